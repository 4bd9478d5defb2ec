/*
 * Wraps a Java object that implements the TransactionManager interface so managed code can call it
 * through JNI, and holds static entry points through which Java can reach a managed implementation
 * of the same interface. The constructor checks the handle's Java type, then keeps a global
 * reference to the object's runtime class in class_ref. Each member that calls Java looks up its
 * JNI method ID against that class on first use, caches it in a per-instance field, packs the
 * arguments into a stack-allocated JValue array and makes the call. Object results arrive as local
 * references handed over to the returned wrapper, and the temporary local references made for
 * string and action arguments are deleted in finally blocks. Dispose releases the class reference
 * before the base class releases the instance handle.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Transaction {
	/// <summary>
	/// The attribute ties this class to the Java interface name, and DoNotGenerateAcw=true means no
	/// Java-side wrapper class is produced for it, so it only wraps Java objects that already exist
	/// and is never created from Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/transaction/TransactionManager", DoNotGenerateAcw=true)]
	internal class ITransactionManagerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Transaction.ITransactionManager {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not to the
		/// interface; set once in the constructor, used for every GetMethodID lookup, and reset to
		/// zero by Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Reports the cached class_ref to the runtime as this wrapper's Java class, so no further
		/// class lookup is needed.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Paired with ThresholdClass, naming the invoker type itself as the managed type for that
		/// class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ITransactionManagerInvoker); }
		}

		/// <summary>
		/// Resolves a raw handle to an ITransactionManager, reusing a live wrapper for the same
		/// Java object when one exists; transfer says whether the reference is taken over and later
		/// deleted, or left with the caller.
		/// </summary>
		public static global::IO.Prisavio.Client.Transaction.ITransactionManager GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (handle, transfer);
		}

		/// <summary>
		/// Called inside the base constructor argument list, so it runs ahead of every other
		/// constructor step; the comparison uses the static java_class_ref, which is set when the
		/// type is initialised and is therefore ready by then.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The handle must refer to a Java object implementing
			// io.prisavio.client.transaction.TransactionManager; anything else fails here with
			// InvalidCastException before the base constructor takes ownership, so no wrapper is
			// left around a wrong-typed object.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.transaction.TransactionManager"));
			// Returning the same handle unchanged lets the check sit inline in the base
			// constructor call.
			return handle;
		}

		/// <summary>
		/// Releases the class global reference held by this wrapper, then lets the base class
		/// release the instance reference; both steps run whether disposing is true or false.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// A zero class_ref means the reference was never set or is already released, so there
			// is nothing to delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete makes a second Dispose call skip the release instead of
			// deleting the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// By the time this body runs, Validate has passed and the base constructor has applied
		/// transfer, so Handle refers to a checked object.
		/// </summary>
		public ITransactionManagerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the object's actual class, such as a class implementing the
			// interface; method IDs found on it still resolve the interface methods it implements.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// A local reference is only valid inside the current JNI frame and thread, so it is
			// promoted to a global one that every later member call can use.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is freed at once so it does not occupy the limited local reference
			// table until the frame ends.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the marshaling delegate for Java calls into a managed options implementation; null
		/// until the handler getter first runs, then reused.
		/// </summary>
		static Delegate cb_options_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		/// <summary>
		/// JNINativeWrapper.CreateDelegate wraps the static n_ method so that a managed exception
		/// raised while Java is calling in is handled by the runtime instead of unwinding through
		/// native frames.
		/// </summary>
		static Delegate GetOptions_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_options_Lio_prisavio_client_Request_ == null)
				cb_options_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Options_Lio_prisavio_client_Request_);
			return cb_options_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Entry point for calls from Java: the receiver handle is mapped to the managed
		/// implementation, the request is wrapped without taking its reference because Java still
		/// owns it, and the result goes back as a fresh local reference that Java takes over; a
		/// null result becomes a null reference.
		/// </summary>
		static IntPtr n_Options_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Options (request));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID for options; zero means it has not been looked
		/// up yet.
		/// </summary>
		IntPtr id_options_Lio_prisavio_client_Request_;
		/// <summary>
		/// Satisfies IManager.Options by forwarding to the typed overload below; the narrower
		/// ITransactionRequestOptions result converts to IRequestOptions, so callers through
		/// IManager get the same object.
		/// </summary>
		global::IO.Prisavio.Client.IRequestOptions global::IO.Prisavio.Client.IManager.Options (global::IO.Prisavio.Client.IRequest request) => Options (request);
		public unsafe global::IO.Prisavio.Client.Transaction.ITransactionRequestOptions Options (global::IO.Prisavio.Client.IRequest request)
		{
			// The descriptor must match the Java method exactly, parameter and return types
			// included, or the lookup fails; it is resolved against class_ref, which Dispose
			// clears.
			if (id_options_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_options_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/transaction/TransactionRequestOptions;");
			// One JValue per Java parameter, allocated on the stack for this call only and gone
			// when the method returns.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the existing request wrapper's handle; no new reference is
			// created, so nothing needs deleting afterwards.
			__args [0] = new JValue (request);
			// TransferLocalRef hands the returned local reference to the new wrapper, which
			// becomes responsible for deleting it.
			global::IO.Prisavio.Client.Transaction.ITransactionRequestOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionRequestOptions> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_options_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_process_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetProcess_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_process_Lio_prisavio_client_Request_ == null)
				cb_process_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Process_Lio_prisavio_client_Request_);
			return cb_process_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Java-to-managed path for process; both handles are borrowed, and the managed bool goes
		/// straight back as the JNI boolean.
		/// </summary>
		static bool n_Process_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (request);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_process_Lio_prisavio_client_Request_;
		public unsafe bool Process (global::IO.Prisavio.Client.IRequest request)
		{
			// Same lazy lookup; the trailing Z in the descriptor is the Java boolean return that
			// CallBooleanMethod expects.
			if (id_process_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_process_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "process", "(Lio/prisavio/client/Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_process_Lio_prisavio_client_Request_, __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the three-argument requestFor that takes a TransactionAction and a
		/// Kotlin Function1 callback.
		/// </summary>
		static Delegate cb_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == null)
				cb_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_);
			return cb_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Inbound path for that overload: the three arguments are wrapped without taking their
		/// references, and their static types make the managed call resolve to the
		/// ITransactionAction overload.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.Transaction.ITransactionAction p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The request code arrives as a boxed java.lang.Long, so a null Java value reaches the
			// managed side as null rather than a number.
			global::Java.Lang.Long p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1 p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		public unsafe bool RequestFor (global::IO.Prisavio.Client.Transaction.ITransactionAction p0, global::Java.Lang.Long p1, global::Kotlin.Jvm.Functions.IFunction1 p2)
		{
			if (id_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/transaction/TransactionAction;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z");
			// Three JValues, in the order the Java descriptor lists the parameters; swapping them
			// would pass each argument to the wrong parameter.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			// p1 goes through as a reference to a java.lang.Long object, not a primitive long,
			// matching Ljava/lang/Long; in the descriptor.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_transaction_TransactionAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_, __args);
			return __ret;
		}

		static Delegate cb_getClient;
#pragma warning disable 0169
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClient);
			return cb_getClient;
		}

		/// <summary>
		/// Inbound path for the client getter: the managed Client result is returned as a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Client);
		}
#pragma warning restore 0169

		IntPtr id_getClient;
		/// <summary>
		/// Each read makes a JNI call to getClient; only the method ID is cached, and the client
		/// value itself is never stored on the managed side.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IClient Client {
			get {
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lio/prisavio/client/Client;");
				// The getter takes no arguments, so the CallObjectMethod overload without a JValue
				// array is used.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClient), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
		}

		/// <summary>
		/// Inbound path for the Action plus Consumer overload; the action is wrapped as a plain
		/// Java.Lang.Object because the managed signature has no narrower type for it.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Functions.IConsumer callback = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			// With action typed as Java.Lang.Object and callback as IConsumer, overload resolution
			// picks the Consumer variant below.
			bool __ret = __this.RequestFor (action, requestCode, callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
		/// <summary>
		/// Overload whose action is typed as a plain Java object here while the Java signature
		/// expects io.prisavio.client.Action; the object passed must actually be of that Java type
		/// or the JVM call fails.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Java.Util.Functions.IConsumer callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Ljava/util/function/Consumer;)Z");
			// Creates a new local reference for the action that this method owns; a null action
			// yields zero, which Java receives as null.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			// The try makes sure that reference is deleted even when the Java call throws.
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_action);
				// requestCode and callback go in through their existing wrapper handles, so they
				// need no cleanup.
				__args [1] = new JValue (requestCode);
				__args [2] = new JValue (callback);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_, __args);
				return __ret;
			} finally {
				// Deleting the local reference drops only this method's handle; the action's other
				// references are untouched.
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the Action plus Function1 overload.
		/// </summary>
		static Delegate cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Same as the Consumer entry point except that the callback is wrapped as a Kotlin
		/// Function1.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1 callback = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (action, requestCode, callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Differs from the previous overload only in the callback's type, so a call with a literal
		/// null callback is ambiguous in C# and needs a cast to IConsumer or IFunction1.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Kotlin.Jvm.Functions.IFunction1 callback)
		{
			// This descriptor differs from the Consumer one only in its last parameter, which is
			// how JNI tells the two requestFor methods apart.
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z");
			// Same ownership as the Consumer overload: a local reference owned by this method and
			// released in the finally.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_action);
				__args [1] = new JValue (requestCode);
				__args [2] = new JValue (callback);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument requestFor that has no request code.
		/// </summary>
		static Delegate cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
		}

		/// <summary>
		/// Inbound path with no request code at all; Java reaches it through the two-parameter
		/// signature.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Functions.IConsumer callback = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (action, callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
		/// <summary>
		/// Calls the two-parameter Java requestFor, so no request code value, not even null, is
		/// passed.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Util.Functions.IConsumer callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/util/function/Consumer;)Z");
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				// Two JValues for action and callback, in descriptor order.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_action);
				__args [1] = new JValue (callback);
				bool __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the log getter.
		/// </summary>
		static Delegate cb_getLog;
#pragma warning disable 0169
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		/// <summary>
		/// Inbound path: returns a local reference to the managed Logger, or zero when it is null.
		/// </summary>
		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Log);
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		/// <summary>
		/// Reads the logger through getLog on every access; nothing but the method ID is kept.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.ILogger Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getProcessing;
#pragma warning disable 0169
		static Delegate GetGetProcessingHandler ()
		{
			if (cb_getProcessing == null)
				cb_getProcessing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessing);
			return cb_getProcessing;
		}

		/// <summary>
		/// Inbound path: the managed Processing value is returned directly as a JNI boolean, with
		/// no references involved.
		/// </summary>
		static bool n_GetProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Processing;
		}
#pragma warning restore 0169

		IntPtr id_getProcessing;
		/// <summary>
		/// Fetches the Java flag on every read, so successive reads can differ if the Java object
		/// changes it between them.
		/// </summary>
		public unsafe bool Processing {
			get {
				if (id_getProcessing == IntPtr.Zero)
					id_getProcessing = JNIEnv.GetMethodID (class_ref, "getProcessing", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_getProcessing);
			}
		}

		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Inbound path: returns a local reference to the managed iterator for Java to own.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		/// <summary>
		/// Returns the Java object's own java.util.Iterator wrapped as IIterator; stepping through
		/// it calls that iterator over JNI, not this manager.
		/// </summary>
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_processed;
#pragma warning disable 0169
		static Delegate GetProcessedHandler ()
		{
			if (cb_processed == null)
				cb_processed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Processed);
			return cb_processed;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed IList of IProcessed into a Java list handle
		/// that Java takes over.
		/// </summary>
		static IntPtr n_Processed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IProcessed>.ToLocalJniHandle (__this.Processed ());
		}
#pragma warning restore 0169

		IntPtr id_processed;
		/// <summary>
		/// Shares the Java name processed with the string overload below; the two are told apart
		/// only by their descriptors.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed> Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			// FromJniHandle takes over the returned local reference; the descriptor only says
			// java.util.List, so the IProcessed element type comes from the managed signature.
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_processed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessed_Ljava_lang_String_Handler ()
		{
			if (cb_processed_Ljava_lang_String_ == null)
				cb_processed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Processed_Ljava_lang_String_);
			return cb_processed_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound path: the Java string is read into a managed string, and DoNotTransfer leaves
		/// Java's reference alone.
		/// </summary>
		static IntPtr n_Processed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Processed (requestId));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_processed_Ljava_lang_String_;
		/// <summary>
		/// Looks up one processed entry by request ID; the managed string is turned into a new Java
		/// string for the call.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IProcessed Processed (string requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			// NewString makes a local java.lang.String reference owned by this method, which the
			// finally below deletes.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				// The result reference is handed to the IProcessed wrapper; a null Java result
				// gives a null managed value.
				global::IO.Prisavio.Client.IProcessed __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		static Delegate cb_requested;
#pragma warning disable 0169
		static Delegate GetRequestedHandler ()
		{
			if (cb_requested == null)
				cb_requested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Requested);
			return cb_requested;
		}

		/// <summary>
		/// Inbound path: the managed IList of IRequest is converted into a Java list handle that
		/// Java takes over.
		/// </summary>
		static IntPtr n_Requested (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.ToLocalJniHandle (__this.Requested ());
		}
#pragma warning restore 0169

		IntPtr id_requested;
		/// <summary>
		/// Lists requests through requested with no arguments, the counterpart of Requested(string)
		/// below.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			// As with Processed, the list wrapper takes over the returned local reference.
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requested_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequested_Ljava_lang_String_Handler ()
		{
			if (cb_requested_Ljava_lang_String_ == null)
				cb_requested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Requested_Ljava_lang_String_);
			return cb_requested_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound path: the request ID is read into a managed string without taking Java's
		/// reference.
		/// </summary>
		static IntPtr n_Requested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.Transaction.ITransactionManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Transaction.ITransactionManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Requested (requestId));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requested_Ljava_lang_String_;
		/// <summary>
		/// Looks up one request by ID, following the same steps as Processed(string) but returning
		/// IRequest.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequest Requested (string requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			// Local Java string for the ID, owned by this method until the finally deletes it.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		/// <summary>
		/// Looked up once when the type is initialised and read only by Validate; it names the
		/// interface itself, unlike class_ref, which names each object's concrete class, and it is
		/// never released here.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/transaction/TransactionManager");
	}
}
