/*
 * Forwards format-and-arguments logging from C# to a Java logger. ILogger declares a plain log
 * call and an err call that also carries a Throwable, and ILoggerInvoker wraps a Java handle of
 * that type. Each call converts the format string and the params array to Java local references
 * and invokes the method. It deletes both references whether or not the call succeeds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Logger", "", "IO.Prisavio.Client.ILoggerInvoker")]
	public partial interface ILogger : IJavaObject, IJavaPeerable {
		[Register ("log", "(Ljava/lang/String;[Ljava/lang/Object;)V", "GetLog_Ljava_lang_String_arrayLjava_lang_Object_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
		void Log (string format, params object[] args);

		[Register ("err", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V", "GetErr_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_Handler:IO.Prisavio.Client.ILoggerInvoker, prisavio-client-xamarin")]
		void Err (global::Java.Lang.Throwable? error, string format, params object[] args);
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Logger", DoNotGenerateAcw=true)]
	internal partial class ILoggerInvoker : global::Java.Lang.Object, ILogger {
		/// <summary>
		/// Looked up once for the type and used only by Validate's instance check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Logger");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ILoggerInvoker); }
		}

		public static new ILogger GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILogger> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Logger"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ILoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_log_Ljava_lang_String_arrayLjava_lang_Object_;
		/// <summary>
		/// NewObjectArray turns the managed params array into a Java Object[]. The string and the
		/// array are both local references, and the finally block deletes them so repeated logging
		/// does not fill the local reference table. For example, Log(fmt, a, b) sends one string
		/// reference and a two-element array, and both are freed after the call.
		/// </summary>
		public unsafe void Log (string format, params object[] args)
		{
			if (id_log_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_log_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "log", "(Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_args = JNIEnv.NewObjectArray (args);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_format);
				__args [1] = new JValue (native_args);
				JNIEnv.CallVoidMethod (Handle, id_log_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}

		IntPtr id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_;
		/// <summary>
		/// Same conversion as Log, with the Throwable placed first. error is declared nullable and
		/// goes in as its peer handle, so only the format string and the array need deleting.
		/// </summary>
		public unsafe void Err (global::Java.Lang.Throwable? error, string format, params object[] args)
		{
			if (id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ == IntPtr.Zero)
				id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "err", "(Ljava/lang/Throwable;Ljava/lang/String;[Ljava/lang/Object;)V");
			IntPtr native_format = JNIEnv.NewString (format);
			IntPtr native_args = JNIEnv.NewObjectArray (args);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (error);
				__args [1] = new JValue (native_format);
				__args [2] = new JValue (native_args);
				JNIEnv.CallVoidMethod (Handle, id_err_Ljava_lang_Throwable_Ljava_lang_String_arrayLjava_lang_Object_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_format);
				JNIEnv.DeleteLocalRef (native_args);
			}
		}
	}
}
