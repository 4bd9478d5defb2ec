/*
 * Maps the LOCAL and REMOTE constants of the Java Tier enum to the static Local and Remote
 * properties. Each property caches its static field id in its own field after the first lookup. On
 * every access it reads the field again and wraps the result as a Tier, using the shared class
 * handle.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='Tier']"
	[global::Android.Runtime.Register ("io/prisavio/client/Tier", DoNotGenerateAcw=true)]
	public sealed class Tier : global::Java.Lang.Enum
	{
		static IntPtr LOCAL_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Tier']/field[@name='LOCAL']"
		[Register ("LOCAL")]
		public static global::IO.Prisavio.Client.Tier Local {
			get {
				if (LOCAL_jfieldId == IntPtr.Zero)
					LOCAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOCAL", "Lio/prisavio/client/Tier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOCAL_jfieldId);
				// TransferLocalRef gives the returned local reference to GetObject, which maps it
				// to a Tier wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr REMOTE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='Tier']/field[@name='REMOTE']"
		[Register ("REMOTE")]
		public static global::IO.Prisavio.Client.Tier Remote {
			get {
				if (REMOTE_jfieldId == IntPtr.Zero)
					REMOTE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REMOTE", "Lio/prisavio/client/Tier;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REMOTE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/Tier", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Tier); }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create Tier wrappers directly and gets
		/// them through Local and Remote.
		/// </summary>
		internal Tier (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
