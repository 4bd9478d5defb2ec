/*
 * Wraps a Java scheme object and exposes no members. With only an internal constructor that takes
 * a handle, instances come from wrapping existing Java handles, such as the one returned by
 * ITransaction.Scheme.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Scheme']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/Scheme", DoNotGenerateAcw=true)]
	public sealed class Scheme : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Resolved on first access and then kept in java_class_handle.
				return JNIEnv.FindClass ("io/prisavio/client/domain/Scheme", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Scheme); }
		}

		internal Scheme (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
