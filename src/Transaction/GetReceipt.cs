/*
 * Bridges a static Java call that takes a transaction manager, a request id string, an optional
 * locale and a two-argument Kotlin callback, and returns a boolean. The nested Caller resolves its
 * class and method id on first use. It copies the id into a Java string for the call and frees
 * that string afterwards. The sample in this program passes a callback typed to receipts, which
 * gets either a receipt or a failure.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetReceipt']"
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetReceipt", DoNotGenerateAcw=true)]
	public sealed class GetReceipt : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/transaction/GetReceipt", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetReceipt); }
		}

		internal GetReceipt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetReceipt.Caller']"
		[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetReceipt$Caller", DoNotGenerateAcw=true)]
		public sealed class Caller : global::Java.Lang.Object
		{
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/prisavio/client/transaction/GetReceipt$Caller", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Caller); }
			}

			internal Caller (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// There is one static id per JNI signature, shared by all calls and resolved on
			/// Caller's class at first use.
			/// </summary>
			static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lkotlin_jvm_functions_Function2_;
			[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lkotlin/jvm/functions/Function2;)Z", "")]
			public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, string p1, global::Java.Util.Locale? p2, global::Kotlin.Jvm.Functions.IFunction2 p3)
			{
				if (id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lkotlin_jvm_functions_Function2_ == IntPtr.Zero)
					id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lkotlin_jvm_functions_Function2_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Ljava/lang/String;Ljava/util/Locale;Lkotlin/jvm/functions/Function2;)Z");
				// The request id is copied into a Java string. This method owns that local
				// reference until the finally block deletes it.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JValue* __args = stackalloc JValue [4];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (native_p1);
					// p2 is the only argument that the C# signature marks as nullable.
					__args [2] = new JValue (p2);
					__args [3] = new JValue (p3);
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Ljava_lang_String_Ljava_util_Locale_Lkotlin_jvm_functions_Function2_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p1);
					// p1 needs no KeepAlive because the call uses its Java copy, not the .NET
					// string. The three Java wrappers are kept reachable until the call has
					// returned.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p2);
					global::System.GC.KeepAlive (p3);
				}
			}
		}
	}
}
