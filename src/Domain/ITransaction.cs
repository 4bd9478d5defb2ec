/*
 * Binds a Java transaction record that is also an IOutput. It exposes read-only properties for the
 * terminal, request, reference, batch and audit values, the origin tier, a date as a long, and
 * linked objects up to the scheme and acquirer. Each interface property is registered to a Java
 * getter and its JNI signature. The invoker implements each one the same way: on the first read it
 * resolves the getter's method ID against the object's class and caches it in a per-property
 * field, then it calls the getter through JNI and converts the result. Only method IDs are cached,
 * so every read calls into Java again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Domain {

	[Register ("io/prisavio/client/domain/Transaction", "", "IO.Prisavio.Client.Domain.ITransactionInvoker")]
	public partial interface ITransaction : global::IO.Prisavio.Client.IOutput, IJavaObject, IJavaPeerable {
		string TerminalId {
			// Register maps this getter to Java getTerminalId returning a String. Its third
			// argument names the handler connector on ITransactionInvoker in the
			// prisavio-client-xamarin assembly.
			[Register ("getTerminalId", "()Ljava/lang/String;", "GetGetTerminalIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		string RequestId {
			[Register ("getRequestId", "()Ljava/lang/String;", "GetGetRequestIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		string PosReferenceNumber {
			[Register ("getPosReferenceNumber", "()Ljava/lang/String;", "GetGetPosReferenceNumberHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		string BatchNumber {
			[Register ("getBatchNumber", "()Ljava/lang/String;", "GetGetBatchNumberHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		string AuditNumber {
			[Register ("getAuditNumber", "()Ljava/lang/String;", "GetGetAuditNumberHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Tier Origin {
			// The signature ()Lio/prisavio/client/Tier; means the Java getter returns a Tier
			// object, not a primitive or a string.
			[Register ("getOrigin", "()Lio/prisavio/client/Tier;", "GetGetOriginHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		long Date {
			// ()J is the JNI descriptor for a Java long, so the property maps to a C# long.
			[Register ("getDate", "()J", "GetGetDateHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.IAid Aid {
			[Register ("getAid", "()Lio/prisavio/client/domain/Aid;", "GetGetAidHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		string PartialPan {
			[Register ("getPartialPan", "()Ljava/lang/String;", "GetGetPartialPanHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.Amount Amount {
			[Register ("getAmount", "()Lio/prisavio/client/domain/Amount;", "GetGetAmountHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.ITransactionType Type {
			[Register ("getType", "()Lio/prisavio/client/domain/TransactionType;", "GetGetTypeHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.ITransactionState State {
			[Register ("getState", "()Lio/prisavio/client/domain/TransactionState;", "GetGetStateHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.ILoyaltyId LoyaltyId {
			[Register ("getLoyaltyId", "()Lio/prisavio/client/domain/LoyaltyId;", "GetGetLoyaltyIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.IReceiptId ReceiptId {
			[Register ("getReceiptId", "()Lio/prisavio/client/domain/ReceiptId;", "GetGetReceiptIdHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.Scheme Scheme {
			[Register ("getScheme", "()Lio/prisavio/client/domain/Scheme;", "GetGetSchemeHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}

		global::IO.Prisavio.Client.Domain.IAcquirer Acquirer {
			[Register ("getAcquirer", "()Lio/prisavio/client/domain/Acquirer;", "GetGetAcquirerHandler:IO.Prisavio.Client.Domain.ITransactionInvoker, prisavio-client-xamarin")] get;
		}
	}

	[global::Android.Runtime.Register ("io/prisavio/client/domain/Transaction", DoNotGenerateAcw=true)]
	internal partial class ITransactionInvoker : global::Java.Lang.Object, ITransaction {
		/// <summary>
		/// The class is resolved when the invoker type initializes, and Validate checks handles
		/// against it.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/domain/Transaction");

		/// <summary>
		/// Global reference to the runtime class of the wrapped transaction. All the method IDs
		/// below are looked up on it.
		/// </summary>
		IntPtr class_ref;

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ITransactionInvoker); }
		}

		public static new ITransaction GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ITransaction> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming both the actual Java class and the expected one when
		/// the handle is not a Transaction.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.domain.Transaction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only while it is set and then zeroes it, so Dispose can
			// be called twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference from GetObjectClass is local. A global copy is kept so it stays
			// valid across calls and threads, and the local one is released.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		IntPtr id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_;
		public unsafe global::Java.Lang.Object ToOutput (global::IO.Prisavio.Client.IOutputType p0, global::Java.Lang.Integer? p1, string? p2)
		{
			if (id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ == IntPtr.Zero)
				id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "toOutput", "(Lio/prisavio/client/OutputType;Ljava/lang/Integer;Ljava/lang/String;)Ljava/lang/Object;");
			// The string argument becomes a Java local reference that must be deleted after the
			// call.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (native_p2);
				// The Java result comes back as a local reference, and ownership of it passes to
				// the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_toOutput_Lio_prisavio_client_OutputType_Ljava_lang_Integer_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Cached method ID for getTerminalId. It stays zero until TerminalId is first read.
		/// </summary>
		IntPtr id_getTerminalId;
		public unsafe string TerminalId {
			get {
				if (id_getTerminalId == IntPtr.Zero)
					id_getTerminalId = JNIEnv.GetMethodID (class_ref, "getTerminalId", "()Ljava/lang/String;");
				// GetString turns the returned Java string into a .NET string and, with
				// TransferLocalRef, releases the Java local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTerminalId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Filled on the first RequestId read and reused by every later read on this instance.
		/// </summary>
		IntPtr id_getRequestId;
		public unsafe string RequestId {
			get {
				if (id_getRequestId == IntPtr.Zero)
					id_getRequestId = JNIEnv.GetMethodID (class_ref, "getRequestId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getRequestId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPosReferenceNumber;
		public unsafe string PosReferenceNumber {
			get {
				if (id_getPosReferenceNumber == IntPtr.Zero)
					id_getPosReferenceNumber = JNIEnv.GetMethodID (class_ref, "getPosReferenceNumber", "()Ljava/lang/String;");
				// Each read calls getPosReferenceNumber again; the value is not stored on the
				// managed side.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPosReferenceNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getBatchNumber;
		public unsafe string BatchNumber {
			get {
				if (id_getBatchNumber == IntPtr.Zero)
					id_getBatchNumber = JNIEnv.GetMethodID (class_ref, "getBatchNumber", "()Ljava/lang/String;");
				// BatchNumber uses the same JNI call and conversion as the other string getters;
				// only the method ID field differs.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBatchNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAuditNumber;
		public unsafe string AuditNumber {
			get {
				if (id_getAuditNumber == IntPtr.Zero)
					id_getAuditNumber = JNIEnv.GetMethodID (class_ref, "getAuditNumber", "()Ljava/lang/String;");
				// AuditNumber reads a Java String, so the result is converted with GetString
				// instead of being wrapped as an object.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getAuditNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getOrigin;
		public unsafe global::IO.Prisavio.Client.Tier Origin {
			get {
				if (id_getOrigin == IntPtr.Zero)
					id_getOrigin = JNIEnv.GetMethodID (class_ref, "getOrigin", "()Lio/prisavio/client/Tier;");
				// GetObject<Tier> wraps the returned handle in the Tier binding and takes over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallObjectMethod (Handle, id_getOrigin), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getDate;
		public unsafe long Date {
			get {
				if (id_getDate == IntPtr.Zero)
					id_getDate = JNIEnv.GetMethodID (class_ref, "getDate", "()J");
				// CallLongMethod returns the primitive value directly, so there is no reference to
				// free.
				return JNIEnv.CallLongMethod (Handle, id_getDate);
			}
		}

		IntPtr id_getAid;
		public unsafe global::IO.Prisavio.Client.Domain.IAid Aid {
			get {
				if (id_getAid == IntPtr.Zero)
					id_getAid = JNIEnv.GetMethodID (class_ref, "getAid", "()Lio/prisavio/client/domain/Aid;");
				// The result is typed as the IAid interface, so GetObject produces a wrapper for
				// that interface rather than for a concrete class.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IAid> (JNIEnv.CallObjectMethod (Handle, id_getAid), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getPartialPan;
		public unsafe string PartialPan {
			get {
				if (id_getPartialPan == IntPtr.Zero)
					id_getPartialPan = JNIEnv.GetMethodID (class_ref, "getPartialPan", "()Ljava/lang/String;");
				// PartialPan comes from getPartialPan as a String and is converted the same way as
				// TerminalId.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPartialPan), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAmount;
		public unsafe global::IO.Prisavio.Client.Domain.Amount Amount {
			get {
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()Lio/prisavio/client/domain/Amount;");
				// Amount is a concrete class binding, so GetObject<Amount> wraps the handle in
				// that class.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod (Handle, id_getAmount), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getType;
		public unsafe global::IO.Prisavio.Client.Domain.ITransactionType Type {
			get {
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Lio/prisavio/client/domain/TransactionType;");
				// The returned TransactionType exposes its Java name through
				// ITransactionType.Name.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.ITransactionType> (JNIEnv.CallObjectMethod (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getState;
		public unsafe global::IO.Prisavio.Client.Domain.ITransactionState State {
			get {
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Lio/prisavio/client/domain/TransactionState;");
				// The state object is wrapped as ITransactionState, whose Name calls the Java
				// name() method on it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.ITransactionState> (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getLoyaltyId;
		public unsafe global::IO.Prisavio.Client.Domain.ILoyaltyId LoyaltyId {
			get {
				if (id_getLoyaltyId == IntPtr.Zero)
					id_getLoyaltyId = JNIEnv.GetMethodID (class_ref, "getLoyaltyId", "()Lio/prisavio/client/domain/LoyaltyId;");
				// The loyalty ID comes back as an object reference and is wrapped as ILoyaltyId.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.ILoyaltyId> (JNIEnv.CallObjectMethod (Handle, id_getLoyaltyId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getReceiptId;
		public unsafe global::IO.Prisavio.Client.Domain.IReceiptId ReceiptId {
			get {
				if (id_getReceiptId == IntPtr.Zero)
					id_getReceiptId = JNIEnv.GetMethodID (class_ref, "getReceiptId", "()Lio/prisavio/client/domain/ReceiptId;");
				// Returns the transaction's receipt identifier wrapped as IReceiptId, which has no
				// members beyond the Java object itself.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IReceiptId> (JNIEnv.CallObjectMethod (Handle, id_getReceiptId), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getScheme;
		public unsafe global::IO.Prisavio.Client.Domain.Scheme Scheme {
			get {
				if (id_getScheme == IntPtr.Zero)
					id_getScheme = JNIEnv.GetMethodID (class_ref, "getScheme", "()Lio/prisavio/client/domain/Scheme;");
				// Scheme has only an internal constructor that takes a handle, so the instance
				// here comes from wrapping the returned handle.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Scheme> (JNIEnv.CallObjectMethod (Handle, id_getScheme), JniHandleOwnership.TransferLocalRef);
			}
		}

		IntPtr id_getAcquirer;
		public unsafe global::IO.Prisavio.Client.Domain.IAcquirer Acquirer {
			get {
				if (id_getAcquirer == IntPtr.Zero)
					id_getAcquirer = JNIEnv.GetMethodID (class_ref, "getAcquirer", "()Lio/prisavio/client/domain/Acquirer;");
				// The acquirer, the last object-valued property, is wrapped as IAcquirer and takes
				// over the local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.IAcquirer> (JNIEnv.CallObjectMethod (Handle, id_getAcquirer), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
