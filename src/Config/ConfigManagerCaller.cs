/*
 * Wraps the Java class ConfigManager$Caller for .NET. A static property fetches a shared instance
 * from a Java static field. Call passes a manager, an action and a Long to the Java call method
 * and returns its boolean. JNI field and method IDs are looked up on first use and cached in
 * static fields, and the class handle comes through class_ref.
 */
using System;
using Android.Runtime;
using IO.Prisavio.Client;
using Java.Lang;

namespace IO.Prisavio.Client.Config
{
	/// <summary>
	/// <para>Minimal caller used to trigger a config action against a manager.</para>
	/// </summary>
	[Register ("io/prisavio/client/config/ConfigManager$Caller", DoNotGenerateAcw=true)]
	public sealed class ConfigManagerCaller : Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID for the Java static field a; it stays zero until A is first read.
		/// </summary>
		static IntPtr a_jfieldId;

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/config/ConfigManager$Caller", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigManagerCaller); }
		}

		internal ConfigManagerCaller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("a")]
		public static ConfigManagerCaller A {
			get {
				if (a_jfieldId == IntPtr.Zero)
					a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Lio/prisavio/client/config/ConfigManager$Caller;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, a_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, so this getter needs no DeleteLocalRef of its own.
				return GetObject<ConfigManagerCaller> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		static IntPtr id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_;
		[Register ("call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends io.prisavio.client.config.ConfigAction<?> & io.prisavio.client.RequestHandler"})]
		public unsafe bool Call (IO.Prisavio.Client.Config.IConfigManager p0, Java.Lang.Object p1, Java.Lang.Long p2)
		{
			if (id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "call", "(Lio/prisavio/client/config/ConfigManager;Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;)Z");
			// Only p1 becomes a new local handle, because it is typed as a plain Java.Lang.Object;
			// the finally block deletes it even when the Java call throws.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				bool __ret = JNIEnv.CallBooleanMethod (Handle, id_call_Lio_prisavio_client_config_ConfigManager_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive stops the managed wrappers from being collected, which could release
				// their Java objects, before CallBooleanMethod has returned.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}
	}
}
