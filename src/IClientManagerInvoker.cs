/*
 * Lets managed code drive a Java object that implements io/prisavio/client/ClientManager through
 * the IClientManager interface, and lets Java call managed IClientManager implementations. The
 * constructor checks the handle against the class looked up once at type load, then keeps a global
 * reference to the object's own runtime class. Each property or method looks up its JNI method ID
 * against that class on first use, caches it in a per-instance field, and then invokes it on
 * Handle with any arguments packed into JValue slots. For calls from Java, each static
 * Get...Handler builds and caches one delegate around an n_ method, which finds the managed object
 * behind native__this, calls the same member, and converts the result back to a JNI reference.
 * Java strings created for outgoing arguments are deleted in a finally block after the call.
 */
using System;
using Android.Runtime;
using Java.Util;
using Java.Lang;
using Kotlin.Jvm.Functions;
using Java.Util.Functions;

namespace IO.Prisavio.Client {
	/// <summary>
	/// Maps this invoker to the Java type name; DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for this managed class, since it only wraps objects that already exist
	/// on the Java side.
	/// </summary>
	[Register ("io/prisavio/client/ClientManager", DoNotGenerateAcw=true)]
	internal class IClientManagerInvoker : Java.Lang.Object, IClientManager {

		/// <summary>
		/// Resolved once when the type is initialized and shared by all instances; Validate uses it
		/// only for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("io/prisavio/client/ClientManager");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a concrete
		/// class rather than the interface; every method ID below is looked up against it. Each
		/// instance owns its own copy and releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base static so callers receive the interface type; transfer decides whether
		/// the wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		public static new IClientManager GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IClientManager> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before the base class or class_ref ever see it; the message names
		/// both the actual and the expected Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "io.prisavio.client.ClientManager"));
			return handle;
		}

		/// <summary>
		/// class_ref is zeroed after deletion so that a second Dispose finds IntPtr.Zero and skips
		/// the delete; the base call comes last and deals with the instance handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Handle is already set by the base constructor at this point, so its class can be queried
		/// here.
		/// </summary>
		public IClientManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference so the class stays usable on later calls and other
			// threads; the local one is dropped straight away to keep the local reference table
			// from growing.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the wrapped object's runtime class and this invoker type to the base class,
		/// which uses them when deciding how member calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClientManagerInvoker); }
		}

		static Delegate cb_getAuthenticated;
		/// <summary>
		/// Built on first request and reused afterwards; _JniMarshal_PP_Z matches a Java method
		/// taking only the environment and this pointer and returning a boolean.
		/// </summary>
		static Delegate GetGetAuthenticatedHandler ()
		{
			if (cb_getAuthenticated == null)
				cb_getAuthenticated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetAuthenticated);
			return cb_getAuthenticated;
		}

		/// <summary>
		/// Entry point when Java calls getAuthenticated on an object whose implementation is
		/// managed; DoNotTransfer because native__this belongs to the calling JNI frame, not to the
		/// wrapper.
		/// </summary>
		static bool n_GetAuthenticated (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Authenticated;
		}

		IntPtr id_getAuthenticated;
		/// <summary>
		/// The "()Z" descriptor selects a no-argument Java method returning a primitive boolean;
		/// the ID is fetched once and then read from id_getAuthenticated on every later call.
		/// </summary>
		public unsafe bool Authenticated {
			get {
				if (id_getAuthenticated == IntPtr.Zero)
					id_getAuthenticated = JNIEnv.GetMethodID (class_ref, "getAuthenticated", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getAuthenticated);
			}
		}

		static Delegate cb_getCapabilities;
		static Delegate GetGetCapabilitiesHandler ()
		{
			if (cb_getCapabilities == null)
				cb_getCapabilities = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCapabilities);
			return cb_getCapabilities;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the managed result's Java peer,
		/// which the JVM frees when the native call returns.
		/// </summary>
		static IntPtr n_GetCapabilities (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Capabilities);
		}

		IntPtr id_getCapabilities;
		public unsafe ICapabilities Capabilities {
			get {
				if (id_getCapabilities == IntPtr.Zero)
					id_getCapabilities = JNIEnv.GetMethodID (class_ref, "getCapabilities", "()Lio/prisavio/client/Capabilities;");
				// TransferLocalRef makes the returned wrapper own the local reference from
				// CallObjectMethod, so it is released instead of piling up in the local reference
				// table.
				return global::Java.Lang.Object.GetObject<ICapabilities> (JNIEnv.CallObjectMethod  (Handle, id_getCapabilities), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getConfigured;
		static Delegate GetGetConfiguredHandler ()
		{
			if (cb_getConfigured == null)
				cb_getConfigured = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetConfigured);
			return cb_getConfigured;
		}

		static bool n_GetConfigured (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Configured;
		}

		IntPtr id_getConfigured;
		/// <summary>
		/// Same lazy lookup and boolean call as Authenticated, against getConfigured.
		/// </summary>
		public unsafe bool Configured {
			get {
				if (id_getConfigured == IntPtr.Zero)
					id_getConfigured = JNIEnv.GetMethodID (class_ref, "getConfigured", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getConfigured);
			}
		}

		static Delegate cb_getConnected;
		static Delegate GetGetConnectedHandler ()
		{
			if (cb_getConnected == null)
				cb_getConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetConnected);
			return cb_getConnected;
		}

		static bool n_GetConnected (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Connected;
		}

		IntPtr id_getConnected;
		public unsafe bool Connected {
			get {
				if (id_getConnected == IntPtr.Zero)
					id_getConnected = JNIEnv.GetMethodID (class_ref, "getConnected", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getConnected);
			}
		}

		static Delegate cb_getDescriptor;
		static Delegate GetGetDescriptorHandler ()
		{
			if (cb_getDescriptor == null)
				cb_getDescriptor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescriptor);
			return cb_getDescriptor;
		}

		static IntPtr n_GetDescriptor (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Descriptor);
		}

		IntPtr id_getDescriptor;
		/// <summary>
		/// Object-returning getters like this one follow the Capabilities pattern: method ID
		/// cached, result wrapped with ownership of the local reference.
		/// </summary>
		public unsafe IDescriptor Descriptor {
			get {
				if (id_getDescriptor == IntPtr.Zero)
					id_getDescriptor = JNIEnv.GetMethodID (class_ref, "getDescriptor", "()Lio/prisavio/client/Descriptor;");
				return global::Java.Lang.Object.GetObject<IDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getDescriptor), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMinAppVersion;
		static Delegate GetGetMinAppVersionHandler ()
		{
			if (cb_getMinAppVersion == null)
				cb_getMinAppVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMinAppVersion);
			return cb_getMinAppVersion;
		}

		/// <summary>
		/// Strings cross as Java strings: NewString turns the managed result into a fresh local
		/// reference that the Java caller receives.
		/// </summary>
		static IntPtr n_GetMinAppVersion (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MinAppVersion);
		}

		IntPtr id_getMinAppVersion;
		public unsafe string MinAppVersion {
			get {
				if (id_getMinAppVersion == IntPtr.Zero)
					id_getMinAppVersion = JNIEnv.GetMethodID (class_ref, "getMinAppVersion", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed string and, because of
				// TransferLocalRef, deletes the local reference afterwards.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMinAppVersion), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMustRemainInBackground;
		static Delegate GetGetMustRemainInBackgroundHandler ()
		{
			if (cb_getMustRemainInBackground == null)
				cb_getMustRemainInBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetMustRemainInBackground);
			return cb_getMustRemainInBackground;
		}

		static bool n_GetMustRemainInBackground (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MustRemainInBackground;
		}

		IntPtr id_getMustRemainInBackground;
		/// <summary>
		/// "()Z" again; the value is read from Java on every access, nothing is cached except the
		/// method ID.
		/// </summary>
		public unsafe bool MustRemainInBackground {
			get {
				if (id_getMustRemainInBackground == IntPtr.Zero)
					id_getMustRemainInBackground = JNIEnv.GetMethodID (class_ref, "getMustRemainInBackground", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getMustRemainInBackground);
			}
		}

		static Delegate cb_getProcessing;
		static Delegate GetGetProcessingHandler ()
		{
			if (cb_getProcessing == null)
				cb_getProcessing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetProcessing);
			return cb_getProcessing;
		}

		static bool n_GetProcessing (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Processing;
		}

		IntPtr id_getProcessing;
		public unsafe bool Processing {
			get {
				if (id_getProcessing == IntPtr.Zero)
					id_getProcessing = JNIEnv.GetMethodID (class_ref, "getProcessing", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getProcessing);
			}
		}

		static Delegate cb_getResumed;
		static Delegate GetGetResumedHandler ()
		{
			if (cb_getResumed == null)
				cb_getResumed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetResumed);
			return cb_getResumed;
		}

		static bool n_GetResumed (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Resumed;
		}

		IntPtr id_getResumed;
		public unsafe bool Resumed {
			get {
				if (id_getResumed == IntPtr.Zero)
					id_getResumed = JNIEnv.GetMethodID (class_ref, "getResumed", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_getResumed);
			}
		}

		static Delegate cb_getResumedActivity;
		static Delegate GetGetResumedActivityHandler ()
		{
			if (cb_getResumedActivity == null)
				cb_getResumedActivity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResumedActivity);
			return cb_getResumedActivity;
		}

		static IntPtr n_GetResumedActivity (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ResumedActivity);
		}

		IntPtr id_getResumedActivity;
		/// <summary>
		/// Typed as an Android Activity, so the result is wrapped as that class rather than an
		/// interface.
		/// </summary>
		public unsafe global::Android.App.Activity ResumedActivity {
			get {
				if (id_getResumedActivity == IntPtr.Zero)
					id_getResumedActivity = JNIEnv.GetMethodID (class_ref, "getResumedActivity", "()Landroid/app/Activity;");
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity> (JNIEnv.CallObjectMethod  (Handle, id_getResumedActivity), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_connect_Ljava_util_function_Consumer_;
		static Delegate GetConnect_Ljava_util_function_Consumer_Handler ()
		{
			if (cb_connect_Ljava_util_function_Consumer_ == null)
				cb_connect_Ljava_util_function_Consumer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Ljava_util_function_Consumer_);
			return cb_connect_Ljava_util_function_Consumer_;
		}

		/// <summary>
		/// The callback handle is wrapped without taking ownership, since Java still owns the
		/// argument reference for the duration of the call.
		/// </summary>
		static void n_Connect_Ljava_util_function_Consumer_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Functions.IConsumer callback = global::Java.Lang.Object.GetObject<Java.Util.Functions.IConsumer> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Connect (callback);
		}

		IntPtr id_connect_Ljava_util_function_Consumer_;
		/// <summary>
		/// Java declares two connect overloads; they share the name and are told apart only by the
		/// descriptor, so each keeps its own method ID field and delegate. The callback travels as
		/// the handle stored in its JValue slot.
		/// </summary>
		public unsafe void Connect (Java.Util.Functions.IConsumer callback)
		{
			if (id_connect_Ljava_util_function_Consumer_ == IntPtr.Zero)
				id_connect_Ljava_util_function_Consumer_ = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/util/function/Consumer;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_util_function_Consumer_, __args);
		}

		static Delegate cb_connect_Lkotlin_jvm_functions_Function1_;
		static Delegate GetConnect_Lkotlin_jvm_functions_Function1_Handler ()
		{
			if (cb_connect_Lkotlin_jvm_functions_Function1_ == null)
				cb_connect_Lkotlin_jvm_functions_Function1_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Connect_Lkotlin_jvm_functions_Function1_);
			return cb_connect_Lkotlin_jvm_functions_Function1_;
		}

		static void n_Connect_Lkotlin_jvm_functions_Function1_ (IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Kotlin.Jvm.Functions.IFunction1 callback = global::Java.Lang.Object.GetObject<Kotlin.Jvm.Functions.IFunction1> (native__callback, JniHandleOwnership.DoNotTransfer);
			__this.Connect (callback);
		}

		IntPtr id_connect_Lkotlin_jvm_functions_Function1_;
		/// <summary>
		/// Kotlin Function1 overload of connect; same single-argument void call as the Consumer
		/// version, resolved through the "(Lkotlin/jvm/functions/Function1;)V" descriptor.
		/// </summary>
		public unsafe void Connect (Kotlin.Jvm.Functions.IFunction1 callback)
		{
			if (id_connect_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_connect_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetMethodID (class_ref, "connect", "(Lkotlin/jvm/functions/Function1;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (callback);
			JNIEnv.CallVoidMethod  (Handle, id_connect_Lkotlin_jvm_functions_Function1_, __args);
		}

		static Delegate cb_disconnect_Ljava_lang_String_;
		static Delegate GetDisconnect_Ljava_lang_String_Handler ()
		{
			if (cb_disconnect_Ljava_lang_String_ == null)
				cb_disconnect_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Disconnect_Ljava_lang_String_);
			return cb_disconnect_Ljava_lang_String_;
		}

		static void n_Disconnect_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java reason string is copied into a managed string; DoNotTransfer leaves the
			// argument reference with the JNI caller.
			string reason = JNIEnv.GetString (native_reason, JniHandleOwnership.DoNotTransfer);
			__this.Disconnect (reason);
		}

		IntPtr id_disconnect_Ljava_lang_String_;
		public unsafe void Disconnect (string reason)
		{
			if (id_disconnect_Ljava_lang_String_ == IntPtr.Zero)
				id_disconnect_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "disconnect", "(Ljava/lang/String;)V");
			// Creates a local Java string for the duration of the call only.
			IntPtr native_reason = JNIEnv.NewString (reason);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_reason);
				JNIEnv.CallVoidMethod  (Handle, id_disconnect_Ljava_lang_String_, __args);
			} finally {
				// The temporary string is released whether the call returns or throws, so repeated
				// disconnects do not build up local references.
				JNIEnv.DeleteLocalRef (native_reason);
			}
		}

		static Delegate cb_DisposeClient;
		static Delegate GetDisposeClientHandler ()
		{
			if (cb_DisposeClient == null)
				cb_DisposeClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisposeClient);
			return cb_DisposeClient;
		}

		static IntPtr n_DisposeClient (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaList converts the managed list into a Java list reference for the caller.
			return JavaList<IRequest>.ToLocalJniHandle (__this.DisposeClient ());
		}

		IntPtr id_DisposeClient;
		/// <summary>
		/// The descriptor only promises a java.util.List; the element type IRequest is applied on
		/// the managed side by JavaList when wrapping the returned reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<IRequest> DisposeClient ()
		{
			if (id_DisposeClient == IntPtr.Zero)
				id_DisposeClient = JNIEnv.GetMethodID (class_ref, "DisposeClient", "()Ljava/util/List;");
			return JavaList<IRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_DisposeClient), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_ClientDisposed;
		static Delegate GetClientDisposedHandler ()
		{
			if (cb_ClientDisposed == null)
				cb_ClientDisposed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_ClientDisposed);
			return cb_ClientDisposed;
		}

		static bool n_ClientDisposed (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClientDisposed ();
		}

		IntPtr id_ClientDisposed;
		/// <summary>
		/// Name is used exactly as the Java method declares it, with a capital first letter; the
		/// result is a primitive boolean.
		/// </summary>
		public unsafe bool ClientDisposed ()
		{
			if (id_ClientDisposed == IntPtr.Zero)
				id_ClientDisposed = JNIEnv.GetMethodID (class_ref, "ClientDisposed", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_ClientDisposed);
		}

		static Delegate cb_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_;
		static Delegate GetSinceLastUpdate_Ljava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_ == null)
				cb_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SinceLastUpdate_Ljava_util_concurrent_TimeUnit_);
			return cb_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_;
		}

		/// <summary>
		/// The TimeUnit argument is wrapped without ownership, and the boxed result is returned to
		/// Java as a new local reference.
		/// </summary>
		static IntPtr n_SinceLastUpdate_Ljava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Util.Concurrent.TimeUnit p0 = global::Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SinceLastUpdate (p0));
			return __ret;
		}

		IntPtr id_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_;
		/// <summary>
		/// Returns a boxed java.lang.Long object rather than a primitive, which is why the
		/// descriptor ends in Ljava/lang/Long; and the result goes through GetObject.
		/// </summary>
		public unsafe Java.Lang.Long SinceLastUpdate (Java.Util.Concurrent.TimeUnit p0)
		{
			if (id_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_ == IntPtr.Zero)
				id_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_ = JNIEnv.GetMethodID (class_ref, "sinceLastUpdate", "(Ljava/util/concurrent/TimeUnit;)Ljava/lang/Long;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			Java.Lang.Long __ret = global::Java.Lang.Object.GetObject<Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_sinceLastUpdate_Ljava_util_concurrent_TimeUnit_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_withOptions_Lio_prisavio_client_ClientOptions_;
		static Delegate GetWithOptions_Lio_prisavio_client_ClientOptions_Handler ()
		{
			if (cb_withOptions_Lio_prisavio_client_ClientOptions_ == null)
				cb_withOptions_Lio_prisavio_client_ClientOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithOptions_Lio_prisavio_client_ClientOptions_);
			return cb_withOptions_Lio_prisavio_client_ClientOptions_;
		}

		static IntPtr n_WithOptions_Lio_prisavio_client_ClientOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_options)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			IO.Prisavio.Client.ClientOptions options = global::Java.Lang.Object.GetObject<IO.Prisavio.Client.ClientOptions> (native_options, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.WithOptions (options));
			return __ret;
		}

		IntPtr id_withOptions_Lio_prisavio_client_ClientOptions_;
		/// <summary>
		/// Passes the options object's handle and wraps the returned Java Client as IClient, taking
		/// ownership of the local reference.
		/// </summary>
		public unsafe IClient WithOptions (IO.Prisavio.Client.ClientOptions options)
		{
			if (id_withOptions_Lio_prisavio_client_ClientOptions_ == IntPtr.Zero)
				id_withOptions_Lio_prisavio_client_ClientOptions_ = JNIEnv.GetMethodID (class_ref, "withOptions", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/Client;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (options);
			IClient __ret = global::Java.Lang.Object.GetObject<IClient> (JNIEnv.CallObjectMethod  (Handle, id_withOptions_Lio_prisavio_client_ClientOptions_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_getLog;
		static Delegate GetGetLogHandler ()
		{
			if (cb_getLog == null)
				cb_getLog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLog);
			return cb_getLog;
		}

		static IntPtr n_GetLog (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Log);
		}

		IntPtr id_getLog;
		/// <summary>
		/// Same lazy-ID getter pattern; the Java return type is io/prisavio/client/Logger, exposed
		/// here as ILogger.
		/// </summary>
		public unsafe ILogger Log {
			get {
				if (id_getLog == IntPtr.Zero)
					id_getLog = JNIEnv.GetMethodID (class_ref, "getLog", "()Lio/prisavio/client/Logger;");
				return global::Java.Lang.Object.GetObject<ILogger> (JNIEnv.CallObjectMethod  (Handle, id_getLog), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_iterator;
		static Delegate GetIteratorHandler ()
		{
			if (cb_iterator == null)
				cb_iterator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Iterator);
			return cb_iterator;
		}

		static IntPtr n_Iterator (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Iterator ());
		}

		IntPtr id_iterator;
		/// <summary>
		/// Exposes the wrapped object's iterator method; the returned Java Iterator is wrapped as
		/// IIterator.
		/// </summary>
		public unsafe global::Java.Util.IIterator Iterator ()
		{
			if (id_iterator == IntPtr.Zero)
				id_iterator = JNIEnv.GetMethodID (class_ref, "iterator", "()Ljava/util/Iterator;");
			return global::Java.Lang.Object.GetObject<global::Java.Util.IIterator> (JNIEnv.CallObjectMethod  (Handle, id_iterator), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_processed;
		static Delegate GetProcessedHandler ()
		{
			if (cb_processed == null)
				cb_processed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Processed);
			return cb_processed;
		}

		static IntPtr n_Processed (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<IProcessed>.ToLocalJniHandle (__this.Processed ());
		}

		IntPtr id_processed;
		/// <summary>
		/// No-argument overload of processed, returning the whole list; the string overload below
		/// shares the Java name and is selected by its descriptor.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<IProcessed> Processed ()
		{
			if (id_processed == IntPtr.Zero)
				id_processed = JNIEnv.GetMethodID (class_ref, "processed", "()Ljava/util/List;");
			return JavaList<IProcessed>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_processed), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_processed_Ljava_lang_String_;
		static Delegate GetProcessed_Ljava_lang_String_Handler ()
		{
			if (cb_processed_Ljava_lang_String_ == null)
				cb_processed_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Processed_Ljava_lang_String_);
			return cb_processed_Ljava_lang_String_;
		}

		static IntPtr n_Processed_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Processed (requestId));
			return __ret;
		}

		IntPtr id_processed_Ljava_lang_String_;
		/// <summary>
		/// Looks up one entry by request id; the Java string for requestId lives only until the
		/// finally block runs.
		/// </summary>
		public unsafe IProcessed Processed (string requestId)
		{
			if (id_processed_Ljava_lang_String_ == IntPtr.Zero)
				id_processed_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "processed", "(Ljava/lang/String;)Lio/prisavio/client/Processed;");
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				// The returned reference is owned by the wrapper before the finally block deletes
				// the argument string, so the result stays valid after cleanup.
				IProcessed __ret = global::Java.Lang.Object.GetObject<IProcessed> (JNIEnv.CallObjectMethod  (Handle, id_processed_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}

		static Delegate cb_requested;
		static Delegate GetRequestedHandler ()
		{
			if (cb_requested == null)
				cb_requested = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Requested);
			return cb_requested;
		}

		static IntPtr n_Requested (IntPtr jnienv, IntPtr native__this)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<IRequest>.ToLocalJniHandle (__this.Requested ());
		}

		IntPtr id_requested;
		/// <summary>
		/// Same list pattern as Processed, with IRequest elements.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<IRequest> Requested ()
		{
			if (id_requested == IntPtr.Zero)
				id_requested = JNIEnv.GetMethodID (class_ref, "requested", "()Ljava/util/List;");
			return JavaList<IRequest>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_requested), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_requested_Ljava_lang_String_;
		static Delegate GetRequested_Ljava_lang_String_Handler ()
		{
			if (cb_requested_Ljava_lang_String_ == null)
				cb_requested_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Requested_Ljava_lang_String_);
			return cb_requested_Ljava_lang_String_;
		}

		static IntPtr n_Requested_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestId)
		{
			IClientManager __this = global::Java.Lang.Object.GetObject<IClientManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string requestId = JNIEnv.GetString (native_requestId, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Requested (requestId));
			return __ret;
		}

		IntPtr id_requested_Ljava_lang_String_;
		/// <summary>
		/// Single-request lookup by id, matching the string overload of processed.
		/// </summary>
		public unsafe IRequest Requested (string requestId)
		{
			if (id_requested_Ljava_lang_String_ == IntPtr.Zero)
				id_requested_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "requested", "(Ljava/lang/String;)Lio/prisavio/client/Request;");
			// The finally below deletes this string even when CallObjectMethod or the wrapping
			// throws.
			IntPtr native_requestId = JNIEnv.NewString (requestId);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_requestId);
				IRequest __ret = global::Java.Lang.Object.GetObject<IRequest> (JNIEnv.CallObjectMethod  (Handle, id_requested_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_requestId);
			}
		}
	}
}
