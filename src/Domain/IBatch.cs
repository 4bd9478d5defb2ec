/*
 * Binds the Java Batch type, which is an Output, so a batch can be rendered through ToOutput. The
 * invoker validates the handle, keeps a global reference to the object's runtime class, and calls
 * toOutput on the Java object through JNI. The method id is cached per wrapper the first time it
 * is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Domain {

	[Register ("io/prisavio/client/domain/Batch", "", "IO.Prisavio.Client.Domain.IBatchInvoker")]
	public partial interface IBatch : global::IO.Prisavio.Client.IOutput, IJavaObject, IJavaPeerable {
	}

	[global::Android.Runtime.Register ("io/prisavio/client/domain/Batch", DoNotGenerateAcw=true)]
	internal partial class IBatchInvoker : global::Java.Lang.Object, IBatch {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/domain/Batch");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IBatchInvoker); }
		}

		/// <summary>
		/// Gives a handle back as IBatch without checking it here; the check happens when an
		/// invoker is built.
		/// </summary>
		public static new IBatch GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBatch> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that is not a Batch raises InvalidCastException before the
			// wrapper is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.domain.Batch"));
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
		/// The constructor runs Validate first, then keeps a global reference to the object's class
		/// for method lookups.
		/// </summary>
		public IBatchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// The output type is required; the log level and the tag may be null.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType p0, global::Java.Lang.Integer? p1, string? p2)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// The tag becomes a Java string local reference, and a null tag becomes Java null.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				// The nullable Integer passes as Java null when it is absent.
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// Whatever Java returns is wrapped as a plain Java Object, and the wrapper takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The tag's local reference is deleted in finally, so it is freed even if the call
				// throws.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
