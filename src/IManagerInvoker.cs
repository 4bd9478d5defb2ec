/*
 * Lets managed code call a Java object of type io.prisavio.client.Manager through IManager, and
 * routes calls arriving from Java back to a managed IManager. For each managed member, the code
 * looks up a JNI method ID once against the object's own runtime class (class_ref), packs the
 * arguments into a stack-allocated JValue array and calls through JNIEnv, taking ownership of any
 * returned local reference. Each n_ method works the other way: it wraps the raw JNI handles,
 * calls the managed implementation and returns the result as a new local reference. class_ref is
 * set in the constructor and cleared by Dispose, and every method lookup depends on it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace IO.Prisavio.Client {

	/// <summary>
	/// Wraps a Java object that implements io.prisavio.client.Manager so managed code can call it
	/// through the IManager interface. DoNotGenerateAcw means no Java-side wrapper class is
	/// produced for this type. Java instances are only ever received here, never created.
	/// </summary>
	[Register ("io/prisavio/client/Manager", DoNotGenerateAcw=true)]
	internal class IManagerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.IManager {
		/// <summary>
		/// Global reference to the concrete Java class of this particular instance. It is per
		/// instance, not static, so method IDs are resolved against the object's real class. It is
		/// created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static reference to the interface class, resolved once when the type is initialised. It
		/// is used only by Validate for the instance-of check, never for method lookups.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/Manager");

		/// <summary>
		/// Returns the per-instance class rather than the interface class, so base-class JNI
		/// dispatch also works against the object's actual runtime type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IManagerInvoker); }
		}

		/// <summary>
		/// Turns a raw handle into an IManager through the Java.Lang.Object lookup, honouring the
		/// caller's ownership mode. When the handle already has a managed peer, that peer can come
		/// back instead of a new invoker.
		/// </summary>
		public static new global::IO.Prisavio.Client.IManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor (it is called inside the base(...) argument), so a
		/// handle whose object does not implement the interface throws InvalidCastException before
		/// any wrapper state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.Manager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base dispose and zeroes it, so a second
		/// Dispose call skips DeleteGlobalRef instead of deleting the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated first. The base constructor then takes it according to the
		/// transfer mode, and only after that is Handle usable for GetObjectClass.
		/// </summary>
		public IManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only for the current JNI
			// frame. It is promoted to a global reference and the local one is freed at once, so a
			// long-lived wrapper does not leak local references.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached callback delegate, shared by every instance. It stays null until the handler
		/// getter first runs.
		/// </summary>
		static Delegate cb_getClient;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed delegate on first request and returns the same object
		/// afterwards. JNINativeWrapper.CreateDelegate wraps n_GetClient so that managed exceptions
		/// thrown during the callback are handled at the JNI boundary rather than escaping into
		/// native code.
		/// </summary>
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClient);
			return cb_getClient;
		}

		/// <summary>
		/// Entry point for a call coming from Java. The this handle belongs to the JNI caller,
		/// hence DoNotTransfer. The returned Client is handed back as a fresh local reference that
		/// the Java side then owns.
		/// </summary>
		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Client);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, where IntPtr.Zero means not yet looked up. Because
		/// class_ref differs per object, each instance does its own lookup once.
		/// </summary>
		IntPtr id_getClient;
		public unsafe global::IO.Prisavio.Client.IClient Client {
			get {
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lio/prisavio/client/Client;");
				// CallObjectMethod returns a local reference. TransferLocalRef makes the resulting
				// wrapper own it, so it is released with the wrapper and not left in the JNI
				// frame.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getClient), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to options(Request), built lazily by the getter below.
		/// </summary>
		static Delegate cb_options_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetOptions_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_options_Lio_prisavio_client_Request_ == null)
				cb_options_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Options_Lio_prisavio_client_Request_);
			return cb_options_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Both incoming handles belong to the Java caller, so neither wrapper takes ownership.
		/// Only the returned options object becomes a new local reference for Java.
		/// </summary>
		static IntPtr n_Options_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Options (request));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_options_Lio_prisavio_client_Request_;
		/// <summary>
		/// Looks up options with a Request argument and RequestOptions result, passes the request's
		/// handle in a one-slot JValue array, and wraps the returned reference as IRequestOptions.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequestOptions Options (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_options_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_options_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/RequestOptions;");
			JValue* __args = stackalloc JValue [1];
			// JValue built from the wrapper uses its existing handle directly, so no extra
			// reference is created here and none needs freeing.
			__args [0] = new JValue (request);
			global::IO.Prisavio.Client.IRequestOptions __retval = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_options_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef);
			return __retval;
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
		/// Boolean results need no handle conversion: the managed Process result goes straight back
		/// to Java as a jboolean.
		/// </summary>
		static bool n_Process_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::IO.Prisavio.Client.IRequest request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (request);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_process_Lio_prisavio_client_Request_;
		/// <summary>
		/// The Z at the end of the JNI signature is the boolean return type, which is why
		/// CallBooleanMethod is used instead of CallObjectMethod.
		/// </summary>
		public unsafe bool Process (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_process_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_process_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "process", "(Lio/prisavio/client/Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			bool __rval = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_process_Lio_prisavio_client_Request_, __args);
			return __rval;
		}

		/// <summary>
		/// First of three requestFor bridges. This one carries an action, a boxed Long request code
		/// and a java.util.function.Consumer callback, and it is told apart from the Kotlin
		/// Function1 variant only by the JNI signature.
		/// </summary>
		static Delegate cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
		}

		/// <summary>
		/// The action arrives as a plain Java.Lang.Object even though the Java parameter type is
		/// Action, so whatever Java passes is wrapped without any type check at this point.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Functions.IConsumer _callback = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (action, requestCode, _callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
		/// <summary>
		/// The managed parameter for action is Java.Lang.Object, while the JNI signature expects an
		/// Action. The Java method will receive whatever object the caller supplies.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Java.Util.Functions.IConsumer callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Ljava/util/function/Consumer;)Z");
			// ToLocalJniHandle creates a new local reference that this method owns. The finally
			// block deletes it whether the Java call returns or throws, so repeated calls do not
			// pile up local references.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_action);
				// requestCode is a boxed java.lang.Long object, matching the Ljava/lang/Long;
				// slot, so its handle is passed as-is. A primitive long would not fit this
				// signature.
				__args [1] = new JValue (requestCode);
				__args [2] = new JValue (callback);
				bool __rval = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_, __args);
				return __rval;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the overload whose callback is a Kotlin Function1 instead of a Java
		/// Consumer. It has the same arity and return type as the Consumer version, so the same
		/// marshal delegate type is used.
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
		/// Identical in flow to the Consumer bridge. Only the wrapper type chosen for the third
		/// handle differs, and that choice decides which managed RequestFor overload runs.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1 _callback = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (action, requestCode, _callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Must use its own method ID field. Sharing the Consumer overload's cached ID would invoke
		/// the wrong Java overload, because the two signatures differ only in their last parameter
		/// type.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Kotlin.Jvm.Functions.IFunction1 callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z");
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_action);
				__args [1] = new JValue (requestCode);
				__args [2] = new JValue (callback);
				bool __rval = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_, __args);
				return __rval;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument requestFor, which has no request code. It uses the
		/// PPLL marshal shape because it takes one fewer reference argument than the three-argument
		/// forms.
		/// </summary>
		static Delegate cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ == null)
				cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_RequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_);
			return cb_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
		}

		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Functions.IConsumer _callback = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (action, _callback);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
		/// <summary>
		/// Same flow as the three-argument form with a two-slot argument array. Only the action
		/// gets a temporary local reference, and the finally block frees it.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Util.Functions.IConsumer callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/util/function/Consumer;)Z");
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_action);
				__args [1] = new JValue (callback);
				bool __rval = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_, __args);
				return __rval;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		static Delegate cb_getLog;
#pragma warning disable 0169
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		/// <summary>
		/// The Log member is reached by casting the instance to ILogProvider, so the managed
		/// implementation must also implement that interface for this callback to succeed.
		/// </summary>
		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.ILogProvider) __this).Log);
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		/// <summary>
		/// Calls getLog on the Java object and takes ownership of the returned logger reference.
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
		/// Reads Processing through the IRequests view of the instance and returns the boolean
		/// directly.
		/// </summary>
		static bool n_GetProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return ((global::IO.Prisavio.Client.IRequests) __this).Processing;
		}
#pragma warning restore 0169

		IntPtr id_getProcessing;
		/// <summary>
		/// Each read calls getProcessing on the Java object again; only the method ID is cached,
		/// never the value.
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
		/// Iterator is reached through IRequests. The managed iterator is handed back to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		/// <summary>
		/// Wraps whatever java.util.Iterator the Java object returns. Advancing it goes through the
		/// wrapper to the Java iterator.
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
		/// JavaList.ToLocalJniHandle turns the managed IList into a Java list handle, because the
		/// Java caller expects a java.util.List.
		/// </summary>
		static IntPtr n_Processed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::IO.Prisavio.Client.IProcessed>.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Processed ());
		}
#pragma warning restore 0169

		IntPtr id_processed;
		/// <summary>
		/// The JNI signature returns a raw java.util.List. FromJniHandle wraps it as IList of
		/// IProcessed and takes ownership of the local reference, and element types are only
		/// assumed, not checked here.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed> Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			return JavaList<global::IO.Prisavio.Client.IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed), JniHandleOwnership.TransferLocalRef);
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
		/// The request id arrives as a Java string handle. GetString copies it into a managed
		/// string without taking ownership of the caller's reference.
		/// </summary>
		static IntPtr n_Processed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Processed (requestId));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_processed_Ljava_lang_String_;
		/// <summary>
		/// NewString creates a Java string local reference from the managed id. The finally block
		/// deletes it after the call, including when the call throws.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IProcessed Processed (string requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				global::IO.Prisavio.Client.IProcessed __retval = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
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
		/// Sends the managed Requested list back as a Java list handle, the same way n_Processed
		/// does for processed entries.
		/// </summary>
		static IntPtr n_Requested (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::IO.Prisavio.Client.IRequest>.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Requested ());
		}
#pragma warning restore 0169

		IntPtr id_requested;
		/// <summary>
		/// Looks up requested with no arguments and wraps the returned java.util.List as IList of
		/// IRequest, owning the local reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest> Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			return JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested), JniHandleOwnership.TransferLocalRef);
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
		/// The single-request lookup by id from Java: the id is copied to a managed string and the
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_Requested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.IManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IRequests) __this).Requested (requestId));
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requested_Ljava_lang_String_;
		/// <summary>
		/// Shares the Java method name requested with the list overload, but its String-to-Request
		/// signature gets a separate method ID cache. The string reference is freed in the finally
		/// block.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequest Requested (string requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				global::IO.Prisavio.Client.IRequest __retval = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __retval;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

	}
}
