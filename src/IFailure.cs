/*
 * Gives C# read access to a Java failure object. Its fields cover request id and code, an int code
 * and a boxed detailed code, a message, an origin tier, two version strings and a Throwable. It
 * also carries the toOutput conversion inherited from IOutput. IFailureInvoker wraps a Java handle
 * after checking its class and caches each Java method ID in its own field on first use. Strings
 * come back through JNIEnv.GetString, objects through GetObject and the int code directly. Each
 * returned local reference is handed over with TransferLocalRef, so none accumulate across calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Failure", "", "IO.Prisavio.Client.IFailureInvoker")]
	public partial interface IFailure : global::IO.Prisavio.Client.IOutput, IJavaObject, IJavaPeerable {
		string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		global::Java.Lang.Long RequestCode {
			[Register ("getRequestCode", "()Ljava/lang/Long;", "GetGetRequestCodeHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		int Code {
			[Register ("getCode", "()I", "GetGetCodeHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		global::Java.Lang.Integer DetailedCode {
			[Register ("getDetailedCode", "()Ljava/lang/Integer;", "GetGetDetailedCodeHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		string Message {
			[Register ("getMessage", "()Ljava/lang/String;", "GetGetMessageHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Tier Origin {
			[Register ("getOrigin", "()Lio/prisavio/client/Tier;", "GetGetOriginHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		string Version {
			[Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		string FullVersion {
			[Register ("getFullVersion", "()Ljava/lang/String;", "GetGetFullVersionHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}

		global::Java.Lang.Throwable Error {
			[Register ("getError", "()Ljava/lang/Throwable;", "GetGetErrorHandler:IO.Prisavio.Client.IFailureInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/Failure", DoNotGenerateAcw=true)]
	internal partial class IFailureInvoker : global::Java.Lang.Object, IFailure {
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Failure");

		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IFailureInvoker); }
		}

		public static new IFailure GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IFailure> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Failure"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
			// global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs before the base constructor stores the handle, so a handle of another Java
		/// class fails with InvalidCastException naming both classes. The class local reference is
		/// promoted to a global one and the local one is released at once.
		/// </summary>
		public IFailureInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_;
		/// <summary>
		/// Only the string argument needs converting: NewString makes a Java string local
		/// reference, which the finally block deletes even when the call throws. p0 and p1 go in as
		/// their existing Java handles. The Java method is generic in T, so the result arrives as a
		/// plain Java.Lang.Object the caller must cast.
		/// </summary>
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType p0, global::Java.Lang.Integer? p1, string? p2)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		IntPtr id_getRequestId;
		public unsafe string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				// GetString turns the returned java.lang.String into a C# string and, with
				// TransferLocalRef, takes over its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getRequestCode;
		public unsafe global::Java.Lang.Long RequestCode {
			get {
				if (id_getRequestCode == IntPtr.Zero)
					id_getRequestCode = JNIEnv.GetMethodID (class_ref, "getRequestCode", "()Ljava/lang/Long;");
				// The Java getter returns an object reference, so the value arrives wrapped as
				// Java.Lang.Long rather than a C# long.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod (Handle, id_getRequestCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getCode;
		public unsafe int Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()I");
				// The only primitive getter here: CallIntMethod returns the jint directly, so
				// there is no reference to release.
				return JNIEnv.CallIntMethod (Handle, id_getCode);
			}
		}

		IntPtr id_getDetailedCode;
		public unsafe global::Java.Lang.Integer DetailedCode {
			get {
				if (id_getDetailedCode == IntPtr.Zero)
					id_getDetailedCode = JNIEnv.GetMethodID (class_ref, "getDetailedCode", "()Ljava/lang/Integer;");
				// Boxed Integer alongside the plain int Code, following the Ljava/lang/Integer
				// return in its signature.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (Handle, id_getDetailedCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getMessage;
		public unsafe string Message {
			get {
				if (id_getMessage == IntPtr.Zero)
					id_getMessage = JNIEnv.GetMethodID (class_ref, "getMessage", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMessage), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getOrigin;
		public unsafe global::IO.Prisavio.Client.Tier Origin {
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lio/prisavio/client/Tier;");
				// Tier is a managed wrapper class, so GetObject maps the returned handle to a Tier
				// peer.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallObjectMethod (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getVersion;
		public unsafe string Version {
			get {
				if (id_getVersion == IntPtr.Zero)
					id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getFullVersion;
		public unsafe string FullVersion {
			get {
				if (id_getFullVersion == IntPtr.Zero)
					id_getFullVersion = JNIEnv.GetMethodID (class_ref, "getFullVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFullVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getError;
		public unsafe global::Java.Lang.Throwable Error {
			get {
				if (id_getError == IntPtr.Zero)
					id_getError = JNIEnv.GetMethodID (class_ref, "getError", "()Ljava/lang/Throwable;");
				// Returns the Java Throwable as its Java.Lang.Throwable peer; the getter only
				// reads it and does not throw it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (JNIEnv.CallObjectMethod (Handle, id_getError), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
