/*
 * Lets managed code use a Java object that implements ConfigAction through IConfigAction and
 * IFailureHandler. Managed-to-Java calls look up their method IDs on the object's own runtime
 * class and call through JNI. The static n_ methods handle the other direction: they wrap the raw
 * handles Java passes in and dispatch to the managed implementation. The constructor checks the
 * handle's type and takes a global class reference, which Dispose releases.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Config
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='io.prisavio.client.config']/interface[@name='ConfigAction']"
	[Register ("io/prisavio/client/config/ConfigAction", DoNotGenerateAcw=true)]
	internal class IConfigActionInvoker : global::Java.Lang.Object, IConfigAction, IFailureHandler {
		/// <summary>
		/// Resolved once when the type is initialized and used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigAction");

		/// <summary>
		/// Global reference to the wrapped object's runtime class. It is set in the constructor and
		/// deleted in Dispose, and the per-instance method IDs below are resolved against it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigActionInvoker); }
		}

		public static new IConfigAction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConfigAction> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor's argument, so a handle that is not a
			// ConfigAction throws InvalidCastException before any wrapper state exists.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Resetting to zero means a second Dispose skips DeleteGlobalRef instead of deleting
			// the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IConfigActionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that would not outlive the current JNI
			// frame, so it is promoted to a global one and the local is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate for n_OnSuccess on the first request and returns the
		/// cached one afterwards.
		/// </summary>
		static Delegate GetOnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_Handler ()
		{
			if (cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == null)
				cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_);
			return cb_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		}

		static void n_OnSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request, IntPtr native_result)
		{
			// DoNotTransfer leaves the handles owned by the Java caller, so these wrappers do not
			// delete them.
			IConfigAction __this = global::Java.Lang.Object.GetObject<IConfigAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object result = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			__this.OnSuccess (request, result);
		}
#pragma warning restore 0169

		/// <summary>
		/// Instance field rather than static, since it is looked up against this object's own
		/// class_ref.
		/// </summary>
		IntPtr id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_;
		public unsafe void OnSuccess (IO.Prisavio.Client.IRequest request, Java.Lang.Object result)
		{
			if (id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ == IntPtr.Zero)
				id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onSuccess", "(Lio/prisavio/client/Request;Ljava/lang/Object;)V");
			// Only result gets a new local handle, which is deleted in finally; request is passed
			// straight as a JValue.
			IntPtr native_result = JNIEnv.ToLocalJniHandle (result);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (request);
				__args [1] = new JValue (native_result);
				JNIEnv.CallVoidMethod  (Handle, id_onSuccess_Lio_prisavio_client_Request_Ljava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_result);
			}
		}

		static Delegate cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
#pragma warning disable 0169
		static Delegate GetOnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_Handler ()
		{
			if (cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == null)
				cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_);
			return cb_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		}

		static void n_OnFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ (IntPtr jnienv, IntPtr native__this, IntPtr native_manager, IntPtr native_request, IntPtr native_failure)
		{
			// As in n_OnSuccess, the handles are wrapped without taking ownership. The call is
			// then made through an IFailureHandler cast, the interface that declares OnFailure
			// here.
			IConfigAction __this = global::Java.Lang.Object.GetObject<IConfigAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IManager manager = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IManager> (native_manager, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.IFailure failure = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.IFailure> (native_failure, JniHandleOwnership.DoNotTransfer);
			((IFailureHandler) __this).OnFailure (manager, request, failure);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_;
		public unsafe void OnFailure (IO.Prisavio.Client.IManager manager, IO.Prisavio.Client.IRequest request, IO.Prisavio.Client.IFailure failure)
		{
			if (id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ == IntPtr.Zero)
				id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(Lio/prisavio/client/Manager;Lio/prisavio/client/Request;Lio/prisavio/client/Failure;)V");
			// All three arguments go straight into JValues, so unlike OnSuccess no local reference
			// is created and nothing needs freeing afterwards.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (manager);
			__args [1] = new JValue (request);
			__args [2] = new JValue (failure);
			JNIEnv.CallVoidMethod (Handle, id_onFailure_Lio_prisavio_client_Manager_Lio_prisavio_client_Request_Lio_prisavio_client_Failure_, __args);
		}
	}
}
