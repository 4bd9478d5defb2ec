/*
 * Binds the Java class BatchType as an opaque wrapper that only holds a reference to an existing
 * Java object.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='BatchType']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/BatchType", DoNotGenerateAcw=true)]
	public sealed class BatchType : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/BatchType", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BatchType); }
		}

		/// <summary>
		/// No public constructor exists, so instances come only from Java references.
		/// </summary>
		internal BatchType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
