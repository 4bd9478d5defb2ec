/*
 * Wraps a Java request object so .NET code can read its id as a string. The invoker checks the
 * handle's Java class and keeps a global reference to the object's runtime class. It caches the
 * getId method id after the first lookup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Request", "", "IO.Prisavio.Client.IRequestInvoker")]
	public partial interface IRequest : IJavaObject, IJavaPeerable {
		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:IO.Prisavio.Client.IRequestInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Request", DoNotGenerateAcw=true)]
	internal partial class IRequestInvoker : global::Java.Lang.Object, IRequest {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Request");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestInvoker); }
		}

		public static new IRequest GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequest> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Request"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference outlives the current JNI frame, unlike the local one from
			// GetObjectClass, so ThresholdClass and later method lookups stay valid. The local one
			// is deleted right away.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a .NET string, and
				// TransferLocalRef makes it release the Java local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
