/*
 * Lets C# invoke a Java failure callback that receives a manager, the request that failed and the
 * failure. IFailureHandler declares OnFailure with its JNI signature, and IFailureHandlerInvoker
 * wraps a Java handle of that type. The invoker validates the class on construction and resolves
 * the method ID on the first call. It forwards the arguments as their existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/FailureHandler", "", "IO.Prisavio.Client.IFailureHandlerInvoker")]
	public partial interface IFailureHandler : IJavaObject, IJavaPeerable {
		[Register ("onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V", "GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler:IO.Prisavio.Client.IFailureHandlerInvoker, prisavio-client-xamarin")]
		void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/FailureHandler", DoNotGenerateAcw=true)]
	internal partial class IFailureHandlerInvoker : global::Java.Lang.Object, IFailureHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/FailureHandler");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFailureHandlerInvoker); }
		}

		public static new IFailureHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFailureHandler> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException with the actual Java class name when the handle is not a
		/// FailureHandler; otherwise returns it unchanged for the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.FailureHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IFailureHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		/// <summary>
		/// The argument order must follow the signature: Manager, Request, Failure. Passing the
		/// peers' handles directly creates no local references, so nothing needs deleting. The
		/// method ID is cached per instance, so each new invoker looks it up once.
		/// </summary>
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}
	}
}
