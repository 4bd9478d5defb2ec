/*
 * Lets .NET code call a Java output-type object whose one method takes an output, an optional
 * integer and an optional string, and returns a Java object. Before wrapping a handle, the invoker
 * checks its Java class. It keeps a global reference to the object's runtime class for method
 * lookups and resolves the method id on first use. For the length of the call, it turns the string
 * argument into a Java string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/OutputType", "", "IO.Prisavio.Client.IOutputTypeInvoker")]
	public partial interface IOutputType : IJavaObject, IJavaPeerable {
		[Register ("invoke", "(Lio/prisavio/client/Output;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;", "GetInvoke_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_String_Handler:IO.Prisavio.Client.IOutputTypeInvoker, prisavio-client-xamarin")]
		global::Java.Lang.Object? Invoke (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Integer? p1, string? p2);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/OutputType", DoNotGenerateAcw=true)]
	internal partial class IOutputTypeInvoker : global::Java.Lang.Object, IOutputType {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/OutputType");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IOutputTypeInvoker); }
		}

		public static new IOutputType GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOutputType> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs before the base constructor. A handle of another Java class is therefore
			// rejected, with its real class name, instead of being wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.OutputType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOutputTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes back as a local reference. It is promoted to a global one so later
			// lookups can use it, and then the local slot is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_invoke_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object? Invoke (global::IO.Prisavio.Client.IOutput p0, global::Java.Lang.Integer? p1, string? p2)
		{
			if (id_invoke_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_invoke_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "invoke", "(Lio/prisavio/client/Output;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// This local reference belongs to the call, so the finally block deletes it even when
			// the Java method throws.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_invoke_Lio_prisavio_client_Output_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
