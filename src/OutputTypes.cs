/*
 * Exposes the static JSON field of the Java OutputTypes class to .NET as the Json property. The
 * field id and the class handle are each resolved on first use and cached in static fields. The
 * field value itself is read again on every access.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']"
	[global::Android.Runtime.Register ("io/prisavio/client/OutputTypes", DoNotGenerateAcw=true)]
	public sealed class OutputTypes : global::Java.Lang.Object
	{
		static IntPtr JSON_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='OutputTypes']/field[@name='JSON']"
		[Register ("JSON")]
		public static global::IO.Prisavio.Client.IOutputType Json {
			get {
				if (JSON_jfieldId == IntPtr.Zero)
					JSON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "JSON", "Lio/prisavio/client/OutputType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, JSON_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IOutputType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass fills java_class_handle on the first call and reuses it afterwards, so
				// every read of class_ref returns the same handle.
				return JNIEnv.FindClass ("io/prisavio/client/OutputTypes", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (OutputTypes); }
		}

		internal OutputTypes (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
