/*
 * Binds a Java callback interface that extends IFailureHandler with an OnSuccess callback taking
 * the request and a result object. The invoker lets C# call a Java implementation. After it
 * validates the handle and keeps a global reference to its class, each call resolves its method ID
 * on first use, packs the arguments into JNI values and calls the void Java method. Neither
 * callback converts strings, so no temporary local references need cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Action", "", "IO.Prisavio.Client.IActionInvoker")]
	public partial interface IAction : IFailureHandler, IJavaObject, IJavaPeerable {
		/// <summary>
		/// Connects to Java onSuccess(Request, Object), which returns void. The result is passed as
		/// a plain Java object with no narrower type.
		/// </summary>
		[Register ("onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V", "GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler:IO.Prisavio.Client.IActionInvoker, prisavio-client-xamarin")]
		void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Action", DoNotGenerateAcw=true)]
	internal partial class IActionInvoker : global::Java.Lang.Object, IAction {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Action");

		/// <summary>
		/// Global class reference for the wrapped callback, created in the constructor and released
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IActionInvoker); }
		}

		public static new IAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Action"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		/// <summary>
		/// OnFailure comes from IFailureHandler and forwards the manager, request and failure to
		/// Java onFailure in that order.
		/// </summary>
		public unsafe void OnFailure (global::IO.Prisavio.Client.IManager manager, global::IO.Prisavio.Client.IRequest request, global::IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// Three JNI argument slots on the stack, filled from the managed wrappers of the three
			// objects.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}

		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (global::IO.Prisavio.Client.IRequest request, global::Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Two argument slots matching the signature: the request first, then the result
			// object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (request);
			__args [1] = new JValue (result);
			// CallVoidMethod returns once the Java handler returns, and it yields no value.
			JNIEnv.CallVoidMethod (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
		}
	}
}
