using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	/// <summary>
	/// A Kotlin <c>Function2&lt;T, Failure, Unit&gt;</c> for the SDK's single-result callers: the action gets
	/// the result (null on failure) and the failure (null on success).
	/// </summary>
	public class Callback<T> : global::Java.Lang.Object, global::Kotlin.Jvm.Functions.IFunction2 where T : class, IJavaObject
	{
		readonly Action<T, IFailure> callback;

		public Callback (Action<T, IFailure> callback)
		{
			this.callback = callback;
		}

		public global::Java.Lang.Object Invoke (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			callback (p0 == null ? null : global::Java.Lang.Object.GetObject<T> (p0.Handle, JniHandleOwnership.DoNotTransfer),
				p1 == null ? null : global::Java.Lang.Object.GetObject<IFailure> (p1.Handle, JniHandleOwnership.DoNotTransfer));
			return global::Kotlin.Unit.Instance;
		}
	}
}
