/*
 * Gives C# access to the static methods and string constants of the Java class
 * io/prisavio/client/ClientUtil; from C# the class has only an internal constructor and is used
 * through its static members. Each method resolves its JNI method ID on first use and caches it in
 * its own static field. It then packs its arguments into a stack-allocated JValue array, calls the
 * Java method on class_ref, and wraps the returned reference with GetObject or converts it with
 * GetArray. Temporary Java strings and arrays built from C# arguments are deleted in finally
 * blocks, and GC.KeepAlive holds object arguments until the Java call returns. The three const
 * strings name RSA settings in standard Java cryptography form; as C# consts, their values are
 * compiled into every assembly that reads them.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']"
	[Register ("io/prisavio/client/ClientUtil", DoNotGenerateAcw=true)]
	public sealed class ClientUtil : global::Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/field[@name='PRISAVIO_KEY_ALGORITHM']"
		[Register ("PRISAVIO_KEY_ALGORITHM")]
		public const string PrisavioKeyAlgorithm = (string) "RSA";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/field[@name='PRISAVIO_KEY_CHARSET']"
		[Register ("PRISAVIO_KEY_CHARSET")]
		public const string PrisavioKeyCharset = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/field[@name='PRISAVIO_KEY_TRANSFORMATION']"
		[Register ("PRISAVIO_KEY_TRANSFORMATION")]
		public const string PrisavioKeyTransformation = (string) "RSA/ECB/PKCS1Padding";

		/// <summary>
		/// Filled by FindClass through class_ref on first use and then shared by every method below
		/// as the target class of its static calls.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/ClientUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Identifies this binding's Java class and managed type to the Java.Lang.Object base.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientUtil); }
		}

		/// <summary>
		/// Wrapping constructor used when a Java reference has to be represented in C#; no public
		/// constructor exists.
		/// </summary>
		internal ClientUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_call_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='call' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='io.prisavio.client.Action&lt;A&gt;'] and parameter[3][@type='java.lang.Long']]"
		[Register ("call", "(Lio/prisavio/client/Client;Lio/prisavio/client/Action;Ljava/lang/Long;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"A extends io.prisavio.client.Action<?> & io.prisavio.client.RequestHandler"})]
		public static unsafe bool Call (global::IO.Prisavio.Client.IClient p0, global::Java.Lang.Object p1, global::Java.Lang.Long p2)
		{
			// The signature ends in Z, a Java boolean, so the call goes through
			// CallStaticBooleanMethod rather than an object call.
			if (id_call_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_ == IntPtr.Zero)
				id_call_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_ = JNIEnv.GetStaticMethodID (class_ref, "call", "(Lio/prisavio/client/Client;Lio/prisavio/client/Action;Ljava/lang/Long;)Z");
			// p1 is turned into a new local reference that the finally block deletes, while p0 and
			// p2 go into JValue through their wrappers' own handles. JavaTypeParameters records
			// that Java expects p1 to be both an Action and a RequestHandler, although the C#
			// parameter only requires Java.Lang.Object.
			IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
			try {
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (p2);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_call_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_, __args);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive holds the wrappers of all three arguments until the Java call has
				// returned. This keeps collection from releasing Java references whose raw handles
				// were copied into the JValue array.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		static IntPtr id_connectionHandler_Lio_prisavio_client_ClientOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='connectionHandler' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.ClientOptions']]"
		[Register ("connectionHandler", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/ConnectionHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IConnectionHandler ConnectionHandler (global::IO.Prisavio.Client.ClientOptions p0)
		{
			// The returned reference is wrapped as IConnectionHandler; GetObject turns a null Java
			// result into null.
			if (id_connectionHandler_Lio_prisavio_client_ClientOptions_ == IntPtr.Zero)
				id_connectionHandler_Lio_prisavio_client_ClientOptions_ = JNIEnv.GetStaticMethodID (class_ref, "connectionHandler", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/ConnectionHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::IO.Prisavio.Client.IConnectionHandler __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IConnectionHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_connectionHandler_Lio_prisavio_client_ClientOptions_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the ClientOptions wrapper reachable until the Java call is done, because
				// only its handle was passed in JValue.
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_connectionHandlerOf_Lkotlin_jvm_functions_Function3_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='connectionHandlerOf' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.functions.Function3&lt;io.prisavio.client.Client,io.prisavio.client.Action&lt;?&gt;,java.lang.Long,kotlin.Unit&gt;']]"
		[Register ("connectionHandlerOf", "(Lkotlin/jvm/functions/Function3;)Lio/prisavio/client/ConnectionHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IConnectionHandler ConnectionHandlerOf (global::Kotlin.Jvm.Functions.IFunction3 p0)
		{
			// p0 is a Kotlin Function3 passed by handle; Java builds a ConnectionHandler from it,
			// which comes back wrapped as IConnectionHandler.
			if (id_connectionHandlerOf_Lkotlin_jvm_functions_Function3_ == IntPtr.Zero)
				id_connectionHandlerOf_Lkotlin_jvm_functions_Function3_ = JNIEnv.GetStaticMethodID (class_ref, "connectionHandlerOf", "(Lkotlin/jvm/functions/Function3;)Lio/prisavio/client/ConnectionHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::IO.Prisavio.Client.IConnectionHandler __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IConnectionHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_connectionHandlerOf_Lkotlin_jvm_functions_Function3_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_failureHandler_Lio_prisavio_client_ClientOptions_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='failureHandler' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.ClientOptions']]"
		[Register ("failureHandler", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/FailureHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IFailureHandler FailureHandler (global::IO.Prisavio.Client.ClientOptions p0)
		{
			// Same shape as ConnectionHandler, but Java returns a FailureHandler built from the
			// options, wrapped as IFailureHandler.
			if (id_failureHandler_Lio_prisavio_client_ClientOptions_ == IntPtr.Zero)
				id_failureHandler_Lio_prisavio_client_ClientOptions_ = JNIEnv.GetStaticMethodID (class_ref, "failureHandler", "(Lio/prisavio/client/ClientOptions;)Lio/prisavio/client/FailureHandler;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::IO.Prisavio.Client.IFailureHandler __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IFailureHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_failureHandler_Lio_prisavio_client_ClientOptions_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_fromByteArray_arrayBZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='fromByteArray' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='boolean']]"
		[Register ("fromByteArray", "([BZ)[I", "")]
		public static unsafe int[] FromByteArray (byte[] p0, bool p1)
		{
			// Each of the three array methods below copies its C# array into a new Java array,
			// calls Java, reads back an int[] result, and then copies the Java array back into the
			// caller's array.
			if (id_fromByteArray_arrayBZ == IntPtr.Zero)
				id_fromByteArray_arrayBZ = JNIEnv.GetStaticMethodID (class_ref, "fromByteArray", "([BZ)[I");
			// NewArray copies p0 into a new Java byte array of the same length; for example, p0 =
			// {1, 2, 3} becomes a three-element Java array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// GetArray reads the returned Java int array into a new int[] and takes over its
				// local reference.
				int[] __ret = (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromByteArray_arrayBZ, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				return __ret;
			} finally {
				// After the call, the Java array's contents are copied back into p0, so any
				// element Java changed in place shows up in the caller's array. When p0 is null,
				// nothing is copied back or deleted.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_fromCharArray_arrayCZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='fromCharArray' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='boolean']]"
		[Register ("fromCharArray", "([CZ)[I", "")]
		public static unsafe int[] FromCharArray (char[] p0, bool p1)
		{
			// C# char and Java char are both 16-bit UTF-16 units, so the Java array holds the same
			// values as p0.
			if (id_fromCharArray_arrayCZ == IntPtr.Zero)
				id_fromCharArray_arrayCZ = JNIEnv.GetStaticMethodID (class_ref, "fromCharArray", "([CZ)[I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				int[] __ret = (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromCharArray_arrayCZ, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				return __ret;
			} finally {
				if (p0 != null) {
					// Same copy-back as FromByteArray: changes Java made to the char array reach
					// p0 before the local reference is deleted.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_fromHexArray_arrayCZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='fromHexArray' and count(parameter)=2 and parameter[1][@type='char[]'] and parameter[2][@type='boolean']]"
		[Register ("fromHexArray", "([CZ)[I", "")]
		public static unsafe int[] FromHexArray (char[] p0, bool p1)
		{
			// Has the same signature, ([CZ)[I, as FromCharArray but names a different Java method,
			// so it keeps its own cached ID.
			if (id_fromHexArray_arrayCZ == IntPtr.Zero)
				id_fromHexArray_arrayCZ = JNIEnv.GetStaticMethodID (class_ref, "fromHexArray", "([CZ)[I");
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				int[] __ret = (int[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_fromHexArray_arrayCZ, __args), JniHandleOwnership.TransferLocalRef, typeof (int));
				return __ret;
			} finally {
				if (p0 != null) {
					// The input array is copied back here too, so p0 may differ after the call if
					// Java wrote into it.
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_getTier_Lio_prisavio_client_Action_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='getTier' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Action']]"
		[Register ("getTier", "(Lio/prisavio/client/Action;)Lio/prisavio/client/Tier;", "")]
		public static unsafe global::IO.Prisavio.Client.Tier GetTier (global::IO.Prisavio.Client.IAction p0)
		{
			// The action goes in by handle, and the result is wrapped as the class Tier rather
			// than as an interface.
			if (id_getTier_Lio_prisavio_client_Action_ == IntPtr.Zero)
				id_getTier_Lio_prisavio_client_Action_ = JNIEnv.GetStaticMethodID (class_ref, "getTier", "(Lio/prisavio/client/Action;)Lio/prisavio/client/Tier;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				global::IO.Prisavio.Client.Tier __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Tier> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getTier_Lio_prisavio_client_Action_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		static IntPtr id_newHandler;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='newHandler' and count(parameter)=0]"
		[Register ("newHandler", "()Landroid/os/Handler;", "")]
		public static global::Android.OS.Handler NewHandler ()
		{
			// This overload has no arguments, so no JValue array is needed and the method is not
			// marked unsafe.
			if (id_newHandler == IntPtr.Zero)
				id_newHandler = JNIEnv.GetStaticMethodID (class_ref, "newHandler", "()Landroid/os/Handler;");
			try {
				return global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newHandler), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static IntPtr id_newHandler_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='newHandler' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("newHandler", "(Ljava/lang/String;)Landroid/os/Handler;", "")]
		public static unsafe global::Android.OS.Handler NewHandler (string p0)
		{
			// Every newHandler overload keeps its own ID because JNI looks up methods by name and
			// full signature together.
			if (id_newHandler_Ljava_lang_String_ == IntPtr.Zero)
				id_newHandler_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "newHandler", "(Ljava/lang/String;)Landroid/os/Handler;");
			// The Java string made from p0 is deleted in finally once the Handler has been
			// wrapped.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::Android.OS.Handler __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newHandler_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_newHandler_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='newHandler' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("newHandler", "(Ljava/lang/String;I)Landroid/os/Handler;", "")]
		public static unsafe global::Android.OS.Handler NewHandler (string p0, int p1)
		{
			// The String-and-int overload; p1 is passed as a Java int beside the Java string built
			// from p0.
			if (id_newHandler_Ljava_lang_String_I == IntPtr.Zero)
				id_newHandler_Ljava_lang_String_I = JNIEnv.GetStaticMethodID (class_ref, "newHandler", "(Ljava/lang/String;I)Landroid/os/Handler;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				global::Android.OS.Handler __ret = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newHandler_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_processed_Lio_prisavio_client_Requests_Landroid_content_Intent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='processed' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Requests'] and parameter[2][@type='android.content.Intent']]"
		[Register ("processed", "(Lio/prisavio/client/Requests;Landroid/content/Intent;)Lio/prisavio/client/Processed;", "")]
		public static unsafe global::IO.Prisavio.Client.IProcessed Processed (global::IO.Prisavio.Client.IRequests p0, global::Android.Content.Intent p1)
		{
			// Both the Requests object and the Intent are passed by their wrappers' handles; the
			// result is wrapped as IProcessed.
			if (id_processed_Lio_prisavio_client_Requests_Landroid_content_Intent_ == IntPtr.Zero)
				id_processed_Lio_prisavio_client_Requests_Landroid_content_Intent_ = JNIEnv.GetStaticMethodID (class_ref, "processed", "(Lio/prisavio/client/Requests;Landroid/content/Intent;)Lio/prisavio/client/Processed;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::IO.Prisavio.Client.IProcessed __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IProcessed> (JNIEnv.CallStaticObjectMethod  (class_ref, id_processed_Lio_prisavio_client_Requests_Landroid_content_Intent_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// KeepAlive holds both argument wrappers until Java has returned, so their handles
				// stay valid during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static IntPtr id_requestFor_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='requestFor' and count(parameter)=4 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='io.prisavio.client.Action'] and parameter[3][@type='java.lang.Long'] and parameter[4][@type='kotlin.jvm.functions.Function1&lt;io.prisavio.client.Request,kotlin.Unit&gt;']]"
		[Register ("requestFor", "(Lio/prisavio/client/Client;Lio/prisavio/client/Action;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z", "")]
		public static unsafe bool RequestFor (global::IO.Prisavio.Client.IClient p0, global::IO.Prisavio.Client.IAction p1, global::Java.Lang.Long p2, global::Kotlin.Jvm.Functions.IFunction1 p3)
		{
			// Passes the client, action, Long and a Kotlin Function1 over Request, and returns the
			// Java boolean through CallStaticBooleanMethod. Unlike Call, the action here is typed
			// IAction and goes in through its own handle, with no separate local reference.
			if (id_requestFor_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ == IntPtr.Zero)
				id_requestFor_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_ = JNIEnv.GetStaticMethodID (class_ref, "requestFor", "(Lio/prisavio/client/Client;Lio/prisavio/client/Action;Ljava/lang/Long;Lkotlin/jvm/functions/Function1;)Z");
			try {
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_requestFor_Lio_prisavio_client_Client_Lio_prisavio_client_Action_Ljava_lang_Long_Lkotlin_jvm_functions_Function1_, __args);
				return __ret;
			} finally {
				// All four argument wrappers are held until the Java call is complete, including
				// the Function1 that Java receives.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		static IntPtr id_requestHandler_Lio_prisavio_client_ClientOptions_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientUtil']/method[@name='requestHandler' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.ClientOptions'] and parameter[2][@type='java.lang.Object']]"
		[Register ("requestHandler", "(Lio/prisavio/client/ClientOptions;Ljava/lang/Object;)Lio/prisavio/client/RequestHandler;", "")]
		public static unsafe global::IO.Prisavio.Client.IRequestHandler RequestHandler (global::IO.Prisavio.Client.ClientOptions p0, global::Java.Lang.Object p1)
		{
			// Here p1 goes into JValue straight from its wrapper. Call, by contrast, makes and
			// deletes a separate local reference for its Java.Lang.Object argument.
			if (id_requestHandler_Lio_prisavio_client_ClientOptions_Ljava_lang_Object_ == IntPtr.Zero)
				id_requestHandler_Lio_prisavio_client_ClientOptions_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "requestHandler", "(Lio/prisavio/client/ClientOptions;Ljava/lang/Object;)Lio/prisavio/client/RequestHandler;");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				global::IO.Prisavio.Client.IRequestHandler __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.IRequestHandler> (JNIEnv.CallStaticObjectMethod  (class_ref, id_requestHandler_Lio_prisavio_client_ClientOptions_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// KeepAlive holds the options and p1 wrappers until the RequestHandler has been
				// wrapped and returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
