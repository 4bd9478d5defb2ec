/*
 * Lets .NET code call a Java object that implements io/prisavio/client/config/ConfigManager
 * through JNI, and lets Java call back into a .NET implementation of the same interface. Each Java
 * method has three parts. An outbound wrapper looks up its method ID against the per-instance
 * class reference, caches it, and invokes it on Handle. A static n_ callback turns raw JNI handles
 * into managed objects and forwards to IConfigManager or IManager. A Get…Handler method caches the
 * delegate for that callback. The constructor must run before any call, because it checks the
 * handle and creates the global class reference that every lookup uses; Dispose releases it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Functions;
using Kotlin.Jvm.Internal.Markers;
using Java.Util.Functions;
using Java.Util;

namespace IO.Prisavio.Client.Config {
	/// <summary>
	/// Ties this class to the Java type name. DoNotGenerateAcw=true stops the build from emitting a
	/// Java-side companion class, since this type only wraps objects that already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/config/ConfigManager", DoNotGenerateAcw=true)]
	internal class IConfigManagerInvoker : global::Java.Lang.Object, global::IO.Prisavio.Client.Config.IConfigManager {
		/// <summary>
		/// Looked up once when the type is first used. Only Validate reads it, to check that a
		/// handle implements the interface before any wrapper is built around it.
		/// </summary>
		static readonly IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/config/ConfigManager");
		/// <summary>
		/// Holds a global reference to the wrapped object's own runtime class, not to the
		/// interface. Every GetMethodID call below resolves against it. It is IntPtr.Zero before
		/// the constructor body runs and again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Gives the base Java.Lang.Object the concrete Java class of the wrapped instance instead
		/// of the interface type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IConfigManagerInvoker); }
		}

		/// <summary>
		/// Hides the base static so callers get the interface type back. The base looks up or
		/// creates the managed peer for the handle, and transfer decides whether that peer takes
		/// over releasing the incoming reference.
		/// </summary>
		public static new global::IO.Prisavio.Client.Config.IConfigManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a wrong handle is rejected before the
		/// base class registers a peer for it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On failure, the message names the handle's actual Java class and the expected
			// interface, for example "Unable to convert instance of type 'x.Y' to type
			// 'io.prisavio.client.config.ConfigManager'".
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.config.ConfigManager"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposes Handle. A second Dispose
		/// finds class_ref already zero, so the same global reference is never deleted twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing here also means a method-ID lookup after disposal gets a zero class instead
			// of a dangling reference.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle passes through Validate first. The body then derives class_ref from the
		/// now-registered Handle, so the order base-call, then class lookup, is required.
		/// </summary>
		public IConfigManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid until the current JNI
			// frame returns. It is promoted to a global reference on the next line so it outlives
			// this call.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local copy is deleted at once so repeated wrapper construction does not fill the
			// thread's local reference table.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Caches the delegate Java calls into for clobber. It is static, so it is shared by all
		/// instances and built at most once per process, aside from a race on first use.
		/// </summary>
		static Delegate cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the native-callable delegate on first request and returns the cached one
		/// afterwards. The cast to the _JniMarshal_PPL_V delegate type fixes the shape: env and
		/// this pointers, one object argument, void return.
		/// </summary>
		static Delegate GetClobber_Lio_prisavio_client_domain_PrisavioCredentials_Handler ()
		{
			if (cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ == null)
				cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Clobber_Lio_prisavio_client_domain_PrisavioCredentials_);
			return cb_clobber_Lio_prisavio_client_domain_PrisavioCredentials_;
		}

		/// <summary>
		/// Entry point when Java calls clobber on a .NET implementation. DoNotTransfer is used
		/// because Java still owns both incoming references, so the wrappers must not delete them.
		/// </summary>
		static void n_Clobber_Lio_prisavio_client_domain_PrisavioCredentials_ (IntPtr jnienv, IntPtr native__this, IntPtr native_credentials)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, GetObject yields null. The ! on the next line only silences the
			// compiler, so the implementation can still receive null.
			global::IO.Prisavio.Client.Domain.PrisavioCredentials? credentials = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.PrisavioCredentials> (native_credentials, JniHandleOwnership.DoNotTransfer);
			__this.Clobber (credentials!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache. It is filled on the first Clobber call and reused
		/// afterwards, because IDs stay valid for as long as class_ref is held.
		/// </summary>
		IntPtr id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_;
		/// <summary>
		/// Calls the Java clobber method on the wrapped object, passing the credentials object's
		/// handle.
		/// </summary>
		public unsafe void Clobber (global::IO.Prisavio.Client.Domain.PrisavioCredentials credentials)
		{
			// The signature string must match the Java method exactly, with one
			// PrisavioCredentials argument and a void return, or the lookup fails and no call is
			// made.
			if (id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ == IntPtr.Zero)
				id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_ = JNIEnv.GetMethodID (class_ref, "clobber", "(Lio/prisavio/client/domain/PrisavioCredentials;)V");
			// The argument array lives on the stack and is freed when the method returns, which is
			// fine because JNI reads it only during the call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (credentials);
			JNIEnv.CallVoidMethod (Handle, id_clobber_Lio_prisavio_client_domain_PrisavioCredentials_, __args);
		}

		/// <summary>
		/// Static delegate cache for the process callback, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_process_Lio_prisavio_client_Request_;
#pragma warning disable 0169
		static Delegate GetProcess_Lio_prisavio_client_Request_Handler ()
		{
			if (cb_process_Lio_prisavio_client_Request_ == null)
				cb_process_Lio_prisavio_client_Request_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Process_Lio_prisavio_client_Request_);
			return cb_process_Lio_prisavio_client_Request_;
		}

		/// <summary>
		/// Java-to-.NET entry for process. The managed bool result goes straight back as the JNI
		/// boolean return value.
		/// </summary>
		static bool n_Process_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Process (request!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_process_Lio_prisavio_client_Request_;
		/// <summary>
		/// Invokes Java process(Request) and returns its boolean result. The ID is resolved with
		/// the signature "(Lio/prisavio/client/Request;)Z", where Z means a boolean return.
		/// </summary>
		public unsafe bool Process (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_process_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_process_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "process", "(Lio/prisavio/client/Request;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_process_Lio_prisavio_client_Request_, __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the three-argument requestFor overload that takes a ConfigAction, a
		/// boxed Long and a Kotlin one-argument function.
		/// </summary>
		static Delegate cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
#pragma warning disable 0169
		static Delegate GetRequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == null)
				cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_RequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_);
			return cb_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		}

		/// <summary>
		/// Unpacks the three borrowed handles into their managed wrappers and forwards them to
		/// IConfigManager.RequestFor. Any argument Java sent as null arrives as null despite the !
		/// markers.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.Config.IConfigAction? p0 = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigAction> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1? p2 = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native_p2, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RequestFor (p0!, p1!, p2!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Outbound call for the ConfigAction overload. Java overloads differ only by signature
		/// string, so this ID is kept apart from the Action-typed requestFor IDs below.
		/// </summary>
		public unsafe bool RequestFor (global::IO.Prisavio.Client.Config.IConfigAction p0, global::Java.Lang.Long p1, global::Kotlin.Jvm.Functions.IFunction1 p2)
		{
			if (id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/config/ConfigAction;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z");
			// Three JValues are built in parameter order. Each wraps the existing handle of its
			// argument, so no new references are created for them.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_requestFor_Lio_prisavio_client_config_ConfigAction_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_, __args);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the getClient property getter callback.
		/// </summary>
		static Delegate cb_getClient;
#pragma warning disable 0169
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClient);
			return cb_getClient;
		}

		/// <summary>
		/// Returns a fresh local reference to the managed Client value. Java then owns that
		/// reference and releases it when its frame ends.
		/// </summary>
		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Client);
		}
#pragma warning restore 0169

		IntPtr id_getClient;
		/// <summary>
		/// Read-only property that maps to Java getClient() and is read fresh from Java on every
		/// access.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IClient Client {
			get {
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lio/prisavio/client/Client;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, which is then responsible for deleting it.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IClient> (JNIEnv.CallObjectMethod  (Handle, id_getClient), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the options callback, which takes a Request and returns a
		/// RequestOptions object.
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
		/// Forwards to Options and converts the managed result to a local handle that Java takes
		/// over on return.
		/// </summary>
		static IntPtr n_Options_Lio_prisavio_client_Request_ (IntPtr jnienv, IntPtr native__this, IntPtr native_request)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::IO.Prisavio.Client.IRequest? request = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (native_request, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Options (request!));
		}
#pragma warning restore 0169

		IntPtr id_options_Lio_prisavio_client_Request_;
		/// <summary>
		/// Calls Java options(Request). The result wrapper owns the returned local reference, and
		/// the non-null assertion means a null from Java still comes back as null.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequestOptions Options (global::IO.Prisavio.Client.IRequest request)
		{
			if (id_options_Lio_prisavio_client_Request_ == IntPtr.Zero)
				id_options_Lio_prisavio_client_Request_ = JNIEnv.GetMethodID (class_ref, "options", "(Lio/prisavio/client/Request;)Lio/prisavio/client/RequestOptions;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (request);
			global::IO.Prisavio.Client.IRequestOptions __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestOptions> (JNIEnv.CallObjectMethod  (Handle, id_options_Lio_prisavio_client_Request_, __args), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the IManager requestFor overload that takes an Action, a boxed Long
		/// and a java.util.function.Consumer.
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
		/// The action arrives typed only as Java.Lang.Object. The cast to IManager selects the
		/// inherited overload rather than the ConfigAction one declared on IConfigManager.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Functions.IConsumer? callback = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::IO.Prisavio.Client.IManager) __this).RequestFor (action!, requestCode!, callback!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_;
		/// <summary>
		/// The action parameter is untyped on the .NET side, so it is turned into a JNI handle by
		/// hand rather than passed straight into a JValue.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Java.Util.Functions.IConsumer callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Ljava/util/function/Consumer;)Z");
			// ToLocalJniHandle makes a new local reference that this method owns. The finally
			// block deletes it whether the Java call returns or throws.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_action);
				// requestCode and callback are passed by their existing handles and need no
				// cleanup here, unlike action.
				__args [1] = new JValue (requestCode);
				__args [2] = new JValue (callback);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Ljava_util_function_Consumer_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the Action, Long, Kotlin Function1 overload of requestFor.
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
		/// Same path as the Consumer variant above, except that the callback is unwrapped as a
		/// Kotlin IFunction1. Dispatch goes through IManager.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native_requestCode, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Long? requestCode = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_requestCode, JniHandleOwnership.DoNotTransfer);
			global::Kotlin.Jvm.Functions.IFunction1? callback = global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction1> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::IO.Prisavio.Client.IManager) __this).RequestFor (action!, requestCode!, callback!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Mirrors the Consumer overload. Only the third parameter type and the signature string
		/// differ, so each overload needs its own cached ID field.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Lang.Long requestCode, global::Kotlin.Jvm.Functions.IFunction1 callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z");
			// The local reference for action is created before try, so the finally block only
			// deletes a reference that was actually created.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (native_action);
				__args [1] = new JValue (requestCode);
				__args [2] = new JValue (callback);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument requestFor, which takes an Action and a Consumer but
		/// no request code.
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
		/// Uses the two-pointer-argument marshal shape (PPLL_Z) because this overload has no Long
		/// parameter.
		/// </summary>
		static bool n_RequestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_action, IntPtr native__callback)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? action = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_action, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Functions.IConsumer? callback = global::Java.Lang.Object.GetObject<global::Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			bool __ret = ((global::IO.Prisavio.Client.IManager) __this).RequestFor (action!, callback!);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_;
		/// <summary>
		/// Two-argument outbound form. Its signature string omits the Long, which is what lets JNI
		/// tell it apart from the three-argument overloads with the same name.
		/// </summary>
		public unsafe bool RequestFor (global::Java.Lang.Object action, global::Java.Util.Functions.IConsumer callback)
		{
			if (id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Action;Ljava/util/function/Consumer;)Z");
			// The same ownership rule as the other Action overloads applies: a local handle is
			// created here and released in finally.
			IntPtr native_action = JNIEnv.ToLocalJniHandle (action);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_action);
				__args [1] = new JValue (callback);
				bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_requestFor_Lio_prisavio_client_Action_Ljava_util_function_Consumer_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_action);
			}
		}

		/// <summary>
		/// Delegate cache for the getLog property callback.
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
		/// The Log property is reached through an IManager cast, since it belongs to that inherited
		/// interface. The result is converted to a new local handle for Java.
		/// </summary>
		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (((global::IO.Prisavio.Client.IManager) __this).Log);
		}
#pragma warning restore 0169

		IntPtr id_getLog;
		/// <summary>
		/// Fetches the Java Logger on every read without caching it; the returned local reference
		/// passes to the wrapper.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.ILogger Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ILogger> (JNIEnv.CallObjectMethod  (Handle, id_getLog), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the getProcessing callback, which has no arguments and a boolean
		/// result (PP_Z).
		/// </summary>
		static Delegate cb_getProcessing;
#pragma warning disable 0169
		static Delegate GetGetProcessingHandler ()
		{
			if (cb_getProcessing == null)
				cb_getProcessing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessing);
			return cb_getProcessing;
		}

		/// <summary>
		/// Returns the implementation's Processing flag directly as a JNI boolean.
		/// </summary>
		static bool n_GetProcessing (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Processing;
		}
#pragma warning restore 0169

		IntPtr id_getProcessing;
		/// <summary>
		/// Maps to Java getProcessing() and queries the Java object on every read, so the value can
		/// change between reads.
		/// </summary>
		public unsafe bool Processing {
			get {
				if (id_getProcessing == IntPtr.Zero)
					id_getProcessing = JNIEnv.GetMethodID (class_ref, "getProcessing", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_getProcessing);
			}
		}

		/// <summary>
		/// Delegate cache for the iterator callback.
		/// </summary>
		static Delegate cb_iterator;
#pragma warning disable 0169
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		/// <summary>
		/// Exposes the implementation's Java iterator to Java callers as a new local handle.
		/// </summary>
		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}
#pragma warning restore 0169

		IntPtr id_iterator;
		/// <summary>
		/// Calls Java iterator(). The returned IIterator wraps, and owns, the local reference from
		/// the call.
		/// </summary>
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			global::Java.Util.IIterator __ret = global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_iterator), JniHandleOwnership.TransferLocalRef)!;
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the no-argument processed() callback, which returns a list.
		/// </summary>
		static Delegate cb_processed;
#pragma warning disable 0169
		static Delegate GetProcessedHandler ()
		{
			if (cb_processed == null)
				cb_processed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Processed);
			return cb_processed;
		}

		/// <summary>
		/// JavaList.ToLocalJniHandle turns the managed IList of IProcessed into a Java List handle
		/// that Java can consume.
		/// </summary>
		static IntPtr n_Processed (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IProcessed>.ToLocalJniHandle (__this.Processed ());
		}
#pragma warning restore 0169

		IntPtr id_processed;
		/// <summary>
		/// The no-argument overload returns every processed entry as a list; the nullable return
		/// type allows for a null Java list.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IProcessed>? Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			// FromJniHandle wraps the Java List as a .NET IList and takes ownership of the local
			// reference through TransferLocalRef.
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processed), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for processed(String), the lookup of one entry by request id.
		/// </summary>
		static Delegate cb_processed_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetProcessed_Ljava_lang_String_Handler ()
		{
			if (cb_processed_Ljava_lang_String_ == null)
				cb_processed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Processed_Ljava_lang_String_);
			return cb_processed_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string into a .NET string before forwarding. The single result is
		/// converted back to a local handle.
		/// </summary>
		static IntPtr n_Processed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer reads the characters but leaves deleting
			// native_requestId to Java.
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Processed (requestId!));
		}
#pragma warning restore 0169

		IntPtr id_processed_Ljava_lang_String_;
		/// <summary>
		/// Looks up one processed entry by request id. A different signature string keeps it apart
		/// from the list-returning processed() overload.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IProcessed? Processed (string requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			// NewString creates a Java string that this method owns. It is deleted in finally
			// after the call, even if the call throws.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				// The ! only silences the compiler. A null result from Java still reaches the
				// caller as null, which matches the nullable return type.
				global::IO.Prisavio.Client.IProcessed __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallObjectMethod  (Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument requested() callback.
		/// </summary>
		static Delegate cb_requested;
#pragma warning disable 0169
		static Delegate GetRequestedHandler ()
		{
			if (cb_requested == null)
				cb_requested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Requested);
			return cb_requested;
		}

		/// <summary>
		/// Marshals the managed list of IRequest back to Java as a Java List handle.
		/// </summary>
		static IntPtr n_Requested (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.ToLocalJniHandle (__this.Requested ());
		}
#pragma warning restore 0169

		IntPtr id_requested;
		/// <summary>
		/// Returns all requested entries. The Java List is wrapped and owns the returned local
		/// reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.IRequest>? Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.IRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_requested), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for requested(String), which looks up one request by id.
		/// </summary>
		static Delegate cb_requested_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRequested_Ljava_lang_String_Handler ()
		{
			if (cb_requested_Ljava_lang_String_ == null)
				cb_requested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Requested_Ljava_lang_String_);
			return cb_requested_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the id to a .NET string and returns the matching request as a new local handle
		/// for Java.
		/// </summary>
		static IntPtr n_Requested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			global::IO.Prisavio.Client.Config.IConfigManager __this = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Config.IConfigManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Requested (requestId!));
		}
#pragma warning restore 0169

		IntPtr id_requested_Ljava_lang_String_;
		/// <summary>
		/// Single-request lookup by id. It follows the same string-ownership pattern as
		/// Processed(string): a local Java string is created before the try and deleted in finally.
		/// </summary>
		public unsafe global::IO.Prisavio.Client.IRequest? Requested (string requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				// TransferLocalRef lets the IRequest wrapper take over the returned local
				// reference; a null from Java comes back as null.
				global::IO.Prisavio.Client.IRequest __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequest> (JNIEnv.CallObjectMethod  (Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef)!;
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

	}
}
