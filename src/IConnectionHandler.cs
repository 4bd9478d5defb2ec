/*
 * Lets C# call the single disconnect callback of a Java connection handler. IConnectionHandler
 * declares OnDisconnected with its JNI signature, and IConnectionHandlerInvoker wraps a Java
 * handle of that type. The invoker validates the handle's class and keeps a global reference to
 * the object's class. It resolves the method ID on the first call and forwards the three arguments
 * in signature order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/ConnectionHandler", "", "IO.Prisavio.Client.IConnectionHandlerInvoker")]
	public partial interface IConnectionHandler : IJavaObject, IJavaPeerable {
		[Register ("onDisconnected", "(Lio/prisavio/client/Client;Lio/prisavio/client/Action;Ljava/lang/Long;)V", "GetOnDisconnected_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_Handler:IO.Prisavio.Client.IConnectionHandlerInvoker, prisavio-client-xamarin")]
		void OnDisconnected (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.IAction action, global::Java.Lang.Long requestCode);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/ConnectionHandler", DoNotGenerateAcw=true)]
	internal partial class IConnectionHandlerInvoker : global::Java.Lang.Object, IConnectionHandler {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ConnectionHandler");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConnectionHandlerInvoker); }
		}

		public static new IConnectionHandler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IConnectionHandler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.ConnectionHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate throws InvalidCastException before the base class adopts a handle of another
		/// class. The class local reference is then made global and the local one deleted.
		/// </summary>
		public IConnectionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_onDisconnected_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_;
		/// <summary>
		/// Each argument is already a Java peer, so JValue takes its existing handle and no local
		/// references are created, which is why there is no cleanup block. The three-slot array
		/// lives on the stack for this call only. Its order must match the signature: client,
		/// action, request code.
		/// </summary>
		public unsafe void OnDisconnected (global::IO.Prisavio.Client.IClient client, global::IO.Prisavio.Client.IAction action, global::Java.Lang.Long requestCode)
		{
			if (id_onDisconnected_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_ == IntPtr.Zero)
				id_onDisconnected_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "onDisconnected", "(Lio/prisavio/client/Client;Lio/prisavio/client/Action;Ljava/lang/Long;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (client);
			__args [1] = new JValue (action);
			__args [2] = new JValue (requestCode);
			JNIEnv.CallVoidMethod (Handle, id_onDisconnected_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_, __args);
		}
	}
}
