/*
 * Lets managed code use a Java object that implements the TransactionRequestOptions interface by
 * forwarding each property and method to that object through JNI. The constructor checks the
 * handle against the interface class. It then keeps a global reference to the object's own runtime
 * class. Every member looks up its Java method ID on that class the first time it is used and
 * caches it in an instance field. String arguments become temporary Java strings that are deleted
 * after the call, object arguments pass as their existing handles, and returned references arrive
 * as local references that GetString or GetObject take over.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Transaction {

	[global::Android.Runtime.Register ("io/prisavio/client/transaction/TransactionRequestOptions", DoNotGenerateAcw=true)]
	internal partial class ITransactionRequestOptionsInvoker : global::Java.Lang.Object, ITransactionRequestOptions {
		/// <summary>
		/// Global reference to the interface class, looked up once when the type is first used and
		/// shared by all instances. Only Validate reads it; member lookups go through the
		/// per-instance class_ref instead.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/TransactionRequestOptions");

		/// <summary>
		/// Global reference to the concrete Java class of this object, so method IDs found on it
		/// resolve to the object's own implementation. It is set in the constructor and released in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransactionRequestOptionsInvoker); }
		}

		public static new ITransactionRequestOptions GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransactionRequestOptions> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle whose object does not implement
		/// the interface throws InvalidCastException before the base class takes the handle. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.TransactionRequestOptions"));
			return handle;
		}

		/// <summary>
		/// Resetting class_ref to zero after deleting it keeps a second Dispose from deleting the
		/// same global reference twice. Cached method IDs are not references and need no release.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionRequestOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only in the current JNI frame,
			// so it is promoted to a global one for the wrapper's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_getAmountIsoCodes;
		public unsafe bool AmountIsoCodes {
			get {
				if (id_getAmountIsoCodes == IntPtr.Zero)
					id_getAmountIsoCodes = JNIEnv.GetMethodID (class_ref, "getAmountIsoCodes", "()Z");
				// Signature ()Z means no arguments and a Java boolean result, which
				// CallBooleanMethod returns as bool.
				return JNIEnv.CallBooleanMethod (Handle, id_getAmountIsoCodes);
			}
		}

		IntPtr id_getAppText;
		IntPtr id_setAppText_Ljava_lang_String_;
		public unsafe string? AppText {
			get {
				if (id_getAppText == IntPtr.Zero)
					id_getAppText = JNIEnv.GetMethodID (class_ref, "getAppText", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString delete the returned local reference after
				// copying the text; a Java null gives a null string.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppText), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAppText_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppText_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppText", "(Ljava/lang/String;)V");
				// The setter's argument is a fresh local Java string. The finally block deletes it
				// even when the Java setter throws, so each assignment leaves no reference behind.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setAppText_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		IntPtr id_getAppTitle;
		IntPtr id_setAppTitle_Ljava_lang_String_;
		public unsafe string? AppTitle {
			get {
				if (id_getAppTitle == IntPtr.Zero)
					id_getAppTitle = JNIEnv.GetMethodID (class_ref, "getAppTitle", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAppTitle), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAppTitle_Ljava_lang_String_ == IntPtr.Zero)
					id_setAppTitle_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAppTitle", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					JNIEnv.CallVoidMethod (Handle, id_setAppTitle_Ljava_lang_String_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		IntPtr id_getBatchType;
		IntPtr id_setBatchType_Lio_prisavio_client_domain_BatchType_;
		public unsafe global::IO.Prisavio.Client.Domain.BatchType? BatchType {
			get {
				if (id_getBatchType == IntPtr.Zero)
					id_getBatchType = JNIEnv.GetMethodID (class_ref, "getBatchType", "()Lio/prisavio/client/domain/BatchType;");
				// The returned local reference is handed to GetObject with TransferLocalRef, which
				// takes ownership of it while wrapping it as a BatchType.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.BatchType> (JNIEnv.CallObjectMethod (Handle, id_getBatchType), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setBatchType_Lio_prisavio_client_domain_BatchType_ == IntPtr.Zero)
					id_setBatchType_Lio_prisavio_client_domain_BatchType_ = JNIEnv.GetMethodID (class_ref, "setBatchType", "(Lio/prisavio/client/domain/BatchType;)V");
				JValue* __args = stackalloc JValue [1];
				// The JValue takes the object's existing handle directly, so unlike the string
				// setters no temporary reference is made or deleted; a null value passes a null
				// reference.
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setBatchType_Lio_prisavio_client_domain_BatchType_, __args);
			}
		}

		IntPtr id_getCardHolderLocale;
		IntPtr id_setCardHolderLocale_Ljava_util_Locale_;
		public unsafe global::Java.Util.Locale? CardHolderLocale {
			get {
				if (id_getCardHolderLocale == IntPtr.Zero)
					id_getCardHolderLocale = JNIEnv.GetMethodID (class_ref, "getCardHolderLocale", "()Ljava/util/Locale;");
				return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (Handle, id_getCardHolderLocale), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setCardHolderLocale_Ljava_util_Locale_ == IntPtr.Zero)
					id_setCardHolderLocale_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "setCardHolderLocale", "(Ljava/util/Locale;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCardHolderLocale_Ljava_util_Locale_, __args);
			}
		}

		IntPtr id_getReceipt;
		IntPtr id_setReceipt_Lio_prisavio_client_Tier_;
		public unsafe global::IO.Prisavio.Client.Tier? Receipt {
			get {
				if (id_getReceipt == IntPtr.Zero)
					id_getReceipt = JNIEnv.GetMethodID (class_ref, "getReceipt", "()Lio/prisavio/client/Tier;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallObjectMethod (Handle, id_getReceipt), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setReceipt_Lio_prisavio_client_Tier_ == IntPtr.Zero)
					id_setReceipt_Lio_prisavio_client_Tier_ = JNIEnv.GetMethodID (class_ref, "setReceipt", "(Lio/prisavio/client/Tier;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setReceipt_Lio_prisavio_client_Tier_, __args);
			}
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType p0, global::Java.Lang.Integer? p1, string? p2)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// Only the string argument needs a temporary Java string. p0 and p1 are already Java
			// objects and go in by handle, with a null p1 or p2 passed as a Java null.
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
	}
}
