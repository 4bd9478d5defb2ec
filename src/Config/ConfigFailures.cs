using System;
using Android.Runtime;
using Java.Lang;

namespace IO.Prisavio.Client.Config
{
	/// <summary>
	/// <para>Failures generated when managing the config component.</para>
	/// <para title="Declaration" area="java_declaration"><para>[io/prisavio/client/config/ConfigFailures.java]</para><para>public final class ConfigFailures extends <a title="java.lang.Object" href="http://developer.android.com/reference/java/lang/Object.html">Object</a> </para></para>
	/// </summary>
	[Register("io/prisavio/client/config/ConfigFailures", DoNotGenerateAcw = true)]
	public sealed class ConfigFailures : Java.Lang.Object
	{
		/// <summary>
		/// <para> Login failed by invalid pin on host controller when authorising the sdk.</para>
		/// <para title="Declaration" area="java_field"><para>[io/prisavio/client/config/ConfigFailures.java]</para></para>
		/// </summary>
		[Register("LOGIN_FAILED")]
		public const int LoginFailed = 2000;

		/// <summary>
		/// JNI field id of the static INSTANCE field. It is resolved lazily on first access and
		/// cached for all later reads.
		/// </summary>
		static IntPtr INSTANCE_jfieldId;

		/// <summary>
		/// <para>INSTANCE</para>
		/// <para title="Declaration" area="java_field"><para>[io/prisavio/client/config/ConfigFailures.java]</para></para>
		/// </summary>
		[Register("INSTANCE")]
		static ConfigFailures Instance {
			get {
				// A field id stays valid while the class is loaded, so looking it up once is
				// enough.
				if (INSTANCE_jfieldId == IntPtr.Zero)
					INSTANCE_jfieldId = JNIEnv.GetStaticFieldID(class_ref, "INSTANCE", "Lio/prisavio/client/config/ConfigFailures;");
				IntPtr __ret = JNIEnv.GetStaticObjectField(class_ref, INSTANCE_jfieldId);
				// GetStaticObjectField returns a local reference, and TransferLocalRef makes the
				// wrapper take ownership of it and release it.
				return GetObject<IO.Prisavio.Client.Config.ConfigFailures>(__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass caches the class handle in java_class_handle, so the Java lookup runs
				// only once.
				return JNIEnv.FindClass("io/prisavio/client/config/ConfigFailures", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ConfigFailures); }
		}

		internal ConfigFailures (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
