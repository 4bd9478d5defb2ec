/*
 * Binds the Java ClientOptions class for managed callers. The public constructor creates the Java
 * object through JNI with five arguments, all of which may be null. The internal constructor
 * instead wraps a Java object that already exists. The class reference and the constructor id are
 * looked up once and then cached in static fields.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']"
	[global::Android.Runtime.Register ("io/prisavio/client/ClientOptions", DoNotGenerateAcw=true)]
	public sealed class ClientOptions : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass stores the class handle in java_class_handle on the first call and
				// reuses it on later calls.
				return JNIEnv.FindClass ("io/prisavio/client/ClientOptions", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientOptions); }
		}

		/// <summary>
		/// Used when a Java ClientOptions already exists; the transfer value says whether this
		/// wrapper takes over the reference.
		/// </summary>
		internal ClientOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lio_prisavio_client_ConnectionHandler_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientStickiness_Lkotlin_jvm_functions_Function1_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientOptions']/constructor[@name='ClientOptions' and count(parameter)=5]"
		[Register (".ctor", "(Lio/prisavio/client/ConnectionHandler;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientStickiness;Lkotlin/jvm/functions/Function1;)V", "")]
		public unsafe ClientOptions (global::IO.Prisavio.Client.IConnectionHandler? connectionHandler, global::IO.Prisavio.Client.IFailureHandler? failureHandler, global::IO.Prisavio.Client.IRequestHandler? requestHandler, global::IO.Prisavio.Client.ClientStickiness? stickiness, global::Kotlin.Jvm.Functions.IFunction1? log) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [5];
				__args [0] = new JValue (connectionHandler);
				__args [1] = new JValue (failureHandler);
				__args [2] = new JValue (requestHandler);
				// Null arguments pass as Java null, which is how the example leaves its three
				// handlers unset.
				__args [3] = new JValue (stickiness);
				__args [4] = new JValue (log);
				if (id_ctor_Lio_prisavio_client_ConnectionHandler_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientStickiness_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
					id_ctor_Lio_prisavio_client_ConnectionHandler_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientStickiness_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lio/prisavio/client/ConnectionHandler;Lio/prisavio/client/FailureHandler;Lio/prisavio/client/RequestHandler;Lio/prisavio/client/ClientStickiness;Lkotlin/jvm/functions/Function1;)V");
				// Creation takes two steps. StartCreateInstance returns a local reference that
				// SetHandle takes over, and FinishCreateInstance then completes the constructor
				// call on that handle.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lio_prisavio_client_ConnectionHandler_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientStickiness_Lkotlin_jvm_functions_Function1_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lio_prisavio_client_ConnectionHandler_Lio_prisavio_client_FailureHandler_Lio_prisavio_client_RequestHandler_Lio_prisavio_client_ClientStickiness_Lkotlin_jvm_functions_Function1_, __args);
			} finally {
				// KeepAlive keeps each managed argument reachable until the JNI calls have
				// returned, so its Java peer stays valid during construction.
				global::System.GC.KeepAlive (connectionHandler);
				global::System.GC.KeepAlive (failureHandler);
				global::System.GC.KeepAlive (requestHandler);
				global::System.GC.KeepAlive (stickiness);
				global::System.GC.KeepAlive (log);
			}
		}
	}
}
