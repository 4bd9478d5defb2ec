/*
 * Binds a Java transaction state type whose only exposed member is Name, registered to the Java
 * name() method that returns a String. The invoker validates incoming handles and keeps a global
 * reference to the object's class. On each Name call it resolves the method ID once, calls name()
 * through JNI and converts the Java string to .NET.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Domain {

	[Register ("io/prisavio/client/domain/TransactionState", "", "IO.Prisavio.Client.Domain.ITransactionStateInvoker")]
	public partial interface ITransactionState : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The third Register argument points to the connector on ITransactionStateInvoker in
		/// prisavio-client-xamarin.
		/// </summary>
		[Register ("name", "()Ljava/lang/String;", "GetNameHandler:IO.Prisavio.Client.Domain.ITransactionStateInvoker, prisavio-client-xamarin")]
		string Name ();
	}

	[global::Android.Runtime.Register ("io/prisavio/client/domain/TransactionState", DoNotGenerateAcw=true)]
	internal partial class ITransactionStateInvoker : global::Java.Lang.Object, ITransactionState {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/domain/TransactionState");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransactionStateInvoker); }
		}

		public static new ITransactionState GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransactionState> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.domain.TransactionState"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference is needed because the cached method ID is looked up against this
			// class on later calls.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_name;
		public unsafe string Name ()
		{
			if (id_name == IntPtr.Zero)
				id_name = JNIEnv.GetMethodID (class_ref, "name", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the returned Java string reference after
			// copying it.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_name), JniHandleOwnership.TransferLocalRef);
		}
	}
}
