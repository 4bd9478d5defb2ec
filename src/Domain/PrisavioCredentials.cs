/*
 * Wraps a Java credentials object built from a key string and a pin string. Managed code creates
 * one through the public constructor, which allocates the Java object over JNI; wrappers for
 * existing Java handles use the internal constructor. The Java class handle is found on first use
 * and stored in a static field shared by all instances.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='PrisavioCredentials']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/PrisavioCredentials", DoNotGenerateAcw=true)]
	public sealed class PrisavioCredentials : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass with the ref field looks the class up on first access and returns the
				// stored handle afterwards.
				return JNIEnv.FindClass ("io/prisavio/client/domain/PrisavioCredentials", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PrisavioCredentials); }
		}

		internal PrisavioCredentials (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='PrisavioCredentials']/constructor[@name='PrisavioCredentials' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe PrisavioCredentials (string key, string pin) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves no handle. If one is already set, construction stops so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_key = JNIEnv.NewString (key);
			IntPtr native_pin = JNIEnv.NewString (pin);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_key);
				__args [1] = new JValue (native_pin);
				if (id_ctor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Ljava/lang/String;)V");
				// The handle is attached between starting and finishing creation, so the managed
				// peer exists before the Java constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				JNIEnv.DeleteLocalRef (native_pin);
			}
		}
	}
}
