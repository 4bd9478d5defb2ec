/*
 * Bridges a static Java call that takes a transaction manager and a two-argument Kotlin function,
 * and returns a boolean. The outer GetBatches type only carries its class handle. The nested
 * Caller resolves its own class and the static method id lazily, builds a two-slot argument array
 * on the stack and invokes the method through JNI.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches']"
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetBatches", DoNotGenerateAcw=true)]
	public sealed class GetBatches : global::Java.Lang.Object
	{
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/transaction/GetBatches", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (GetBatches); }
		}

		internal GetBatches (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.transaction']/class[@name='GetBatches.Caller']"
		[global::Android.Runtime.Register ("io/prisavio/client/transaction/GetBatches$Caller", DoNotGenerateAcw=true)]
		public sealed class Caller : global::Java.Lang.Object
		{
			/// <summary>
			/// Caller has its own cached handle because its Java class is the nested
			/// GetBatches$Caller, which is distinct from the outer class.
			/// </summary>
			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("io/prisavio/client/transaction/GetBatches$Caller", ref java_class_handle);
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
			/// Static, so one lookup serves every call. The id belongs to Caller's class, not to
			/// the outer GetBatches class.
			/// </summary>
			static IntPtr id_call_Lio_prisavio_client_transaction_TransactionManager_Lkotlin_jvm_functions_Function2_;
			[Register ("call", "(Lio/prisavio/client/transaction/TransactionManager;Lkotlin/jvm/functions/Function2;)Z", "")]
			public static unsafe bool Call (global::IO.Prisavio.Client.Transaction.ITransactionManager p0, global::Kotlin.Jvm.Functions.IFunction2 p1)
			{
				if (id_call_Lio_prisavio_client_transaction_TransactionManager_Lkotlin_jvm_functions_Function2_ == IntPtr.Zero)
					id_call_Lio_prisavio_client_transaction_TransactionManager_Lkotlin_jvm_functions_Function2_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/transaction/TransactionManager;Lkotlin/jvm/functions/Function2;)Z");
				try {
					JValue* __args = stackalloc JValue [2];
					__args [0] = new JValue (p0);
					__args [1] = new JValue (p1);
					return JNIEnv.CallStaticBooleanMethod (class_ref, id_call_Lio_prisavio_client_transaction_TransactionManager_Lkotlin_jvm_functions_Function2_, __args);
				} finally {
					// Both wrappers are kept reachable until the JNI call returns. This stops the
					// collector from finalizing them, and releasing their Java handles, while the
					// raw handles sit in the argument array.
					global::System.GC.KeepAlive (p0);
					global::System.GC.KeepAlive (p1);
				}
			}
		}
	}
}
