/*
 * Lets managed code render an output record with a plain delegate. ToOutput wraps the delegate in
 * FuncOutputType and passes it to the record's own ToOutput with no log level and no tag. When
 * Java invokes that type, the record is rewrapped as a transaction or failure interface if its
 * Java class matches, and the boxed Integer level is unboxed to a nullable int.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	public static class OutputExtensions
	{
		/// <summary>
		/// Renders the record with a managed output function of (record, log level, tag).
		/// </summary>
		public static global::Java.Lang.Object ToOutput (this IOutput output, Func<IOutput, int?, string, global::Java.Lang.Object> outputType)
		{
			return output.ToOutput (new FuncOutputType (outputType), null, null);
		}

		/// <summary>
		/// An OutputType that hands the function a transaction or failure as its bound interface.
		/// </summary>
		sealed class FuncOutputType : global::Java.Lang.Object, IOutputType
		{
			/// <summary>
			/// The class handles are filled in by JNIEnv.FindClass on first use and are shared by
			/// every instance.
			/// </summary>
			static IntPtr transaction_class, failure_class;

			readonly Func<IOutput, int?, string, global::Java.Lang.Object> func;

			public FuncOutputType (Func<IOutput, int?, string, global::Java.Lang.Object> func)
			{
				this.func = func;
			}

			public global::Java.Lang.Object Invoke (IOutput p0, global::Java.Lang.Integer p1, string p2)
			{
				return func (Specific (p0), p1 == null ? (int?) null : p1.IntValue (), p2);
			}

			static bool Is (IntPtr handle, string name, ref IntPtr cls)
			{
				return JNIEnv.IsInstanceOf (handle, JNIEnv.FindClass (name, ref cls));
			}

			static IOutput Specific (IOutput output)
			{
				IntPtr h = output == null ? IntPtr.Zero : output.Handle;
				if (h == IntPtr.Zero)
					return output;
				// The transaction check comes before the failure check. A null handle, or a class
				// that matches neither, leaves the record as given.
				if (Is (h, "io/prisavio/client/domain/Transaction", ref transaction_class))
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.ITransaction> (h, JniHandleOwnership.DoNotTransfer);
				if (Is (h, "io/prisavio/client/Failure", ref failure_class))
					return global::Java.Lang.Object.GetObject<IFailure> (h, JniHandleOwnership.DoNotTransfer);
				return output;
			}
		}
	}
}
