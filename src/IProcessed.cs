/*
 * Exposes a Java processed-request object to .NET through two read-only properties: the request it
 * belongs to and its failure. The invoker wraps a JNI handle only after checking its class, and it
 * stores a global reference to the object's runtime class. The first time each property is read,
 * the invoker resolves that getter's method id and caches it per instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Processed", "", "IO.Prisavio.Client.IProcessedInvoker")]
	public partial interface IProcessed : IJavaObject, IJavaPeerable {
		global::IO.Prisavio.Client.IRequest Request {
			[Register ("getRequest", "()Lio/prisavio/client/Request;", "GetGetRequestHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.IFailure Failure {
			[Register ("getFailure", "()Lio/prisavio/client/Failure;", "GetGetFailureHandler:IO.Prisavio.Client.IProcessedInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Processed", DoNotGenerateAcw=true)]
	internal partial class IProcessedInvoker : global::Java.Lang.Object, IProcessed {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Processed");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IProcessedInvoker); }
		}

		public static new IProcessed GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IProcessed> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Rejects a handle whose Java object is not an instance of the Java Processed type,
			// throwing InvalidCastException before any wrapper exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Processed"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field after the delete makes a second Dispose skip the release instead
			// of freeing the same global reference again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IProcessedInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Stays zero until Request is first read; the id is then looked up on class_ref, which is
		/// the object's own class.
		/// </summary>
		IntPtr id_getRequest;
		public unsafe global::IO.Prisavio.Client.IRequest Request {
			get {
				if (id_getRequest == IntPtr.Zero)
					id_getRequest = JNIEnv.GetMethodID (class_ref, "getRequest", "()Lio/prisavio/client/Request;");
				// Each read calls the Java getter again. TransferLocalRef hands the returned local
				// reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (Handle, id_getRequest), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getFailure;
		public unsafe global::IO.Prisavio.Client.IFailure Failure {
			get {
				if (id_getFailure == IntPtr.Zero)
					id_getFailure = JNIEnv.GetMethodID (class_ref, "getFailure", "()Lio/prisavio/client/Failure;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailure> (JNIEnv.CallObjectMethod (Handle, id_getFailure), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
