/*
 * Lets .NET code hand a request to a Java request handler, with OnRequest mapped to the Java
 * onRequest method. The invoker verifies the handle's class and keeps a global reference to the
 * runtime class. It caches the method id on the first call and passes the request as the only JNI
 * argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/RequestHandler", "", "IO.Prisavio.Client.IRequestHandlerInvoker")]
	public partial interface IRequestHandler : IJavaObject, IJavaPeerable {
		[Register ("onRequest", "(Lio/prisavio/client/Request;)V", "GetOnRequest_Lio_prisavio_client_Request_Handler:IO.Prisavio.Client.IRequestHandlerInvoker, prisavio-client-xamarin")]
		void OnRequest (global::IO.Prisavio.Client.IRequest request);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/RequestHandler", DoNotGenerateAcw=true)]
	internal partial class IRequestHandlerInvoker : global::Java.Lang.Object, IRequestHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/RequestHandler");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IRequestHandlerInvoker); }
		}

		public static new IRequestHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IRequestHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException when the Java object is not a RequestHandler. Because
			// the constructor calls this first, the wrapper never holds a handle of another type.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.RequestHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRequestHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onRequest_Lio_prisavio_client_Request_;
		public unsafe void OnRequest (global::IO.Prisavio.Client.IRequest request)
		{
			// This is an instance field because it is looked up on this object's own class_ref.
			if (id_onRequest_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_onRequest_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "onRequest", "(Lio/prisavio/client/Request;)V");
			// The argument array lives on the stack for this call only. The void Java method
			// returns nothing to wrap or release.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			JNIEnv.CallVoidMethod (Handle, id_onRequest_Lio_prisavio_client_Request_, __args);
		}
	}
}
