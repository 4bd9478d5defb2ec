/*
 * Exposes the Java enum io/prisavio/client/ClientStickiness to C#. Its five constants (High, Low,
 * Maximum, Medium, None) and the static array field e are read from static Java fields, while
 * ValueOf and Values call the enum's static Java methods. Every member reaches Java through
 * class_ref, and each keeps its own JNI field ID or method ID in a static IntPtr that is looked up
 * on first use. Results arrive as local references that GetObject or the array helpers take over,
 * so callers never release them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']"
	[global::Android.Runtime.Register("io/prisavio/client/ClientStickiness", DoNotGenerateAcw=true)]
	public sealed class ClientStickiness : global::Java.Lang.Enum
	{
		/// <summary>
		/// Zero means the HIGH field ID has not been looked up yet. The first read of High resolves
		/// it by name and type signature, and later reads reuse it. The other field and method IDs
		/// in this class follow the same pattern.
		/// </summary>
		static IntPtr HIGH_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/field[@name='HIGH']"
		[Register ("HIGH")]
		public static global::IO.Prisavio.Client.ClientStickiness High {
			get {
				if (HIGH_jfieldId == IntPtr.Zero)
					HIGH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HIGH", "Lio/prisavio/client/ClientStickiness;");
				// The Java field is read again on every access instead of being held as a C#
				// object. TransferLocalRef hands the returned local reference to GetObject, so
				// this getter must not delete it itself.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HIGH_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LOW_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/field[@name='LOW']"
		[Register ("LOW")]
		public static global::IO.Prisavio.Client.ClientStickiness Low {
			get {
				if (LOW_jfieldId == IntPtr.Zero)
					LOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LOW", "Lio/prisavio/client/ClientStickiness;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LOW_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MAXIMUM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/field[@name='MAXIMUM']"
		[Register ("MAXIMUM")]
		public static global::IO.Prisavio.Client.ClientStickiness Maximum {
			get {
				if (MAXIMUM_jfieldId == IntPtr.Zero)
					MAXIMUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAXIMUM", "Lio/prisavio/client/ClientStickiness;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MAXIMUM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr MEDIUM_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/field[@name='MEDIUM']"
		[Register ("MEDIUM")]
		public static global::IO.Prisavio.Client.ClientStickiness Medium {
			get {
				if (MEDIUM_jfieldId == IntPtr.Zero)
					MEDIUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MEDIUM", "Lio/prisavio/client/ClientStickiness;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MEDIUM_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr NONE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::IO.Prisavio.Client.ClientStickiness None {
			get {
				if (NONE_jfieldId == IntPtr.Zero)
					NONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NONE", "Lio/prisavio/client/ClientStickiness;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NONE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID for the static field named e. Its signature begins with "[", so it holds an
		/// array of this enum rather than a single constant.
		/// </summary>
		static IntPtr e_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/field[@name='e']"
		[Register ("e")]
		public static global::System.Collections.Generic.IList<global::IO.Prisavio.Client.ClientStickiness> E {
			get {
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "e", "[Lio/prisavio/client/ClientStickiness;");
				// JavaArray.FromJniHandle turns the Java array reference into an IList and takes
				// over its local reference.
				return global::Android.Runtime.JavaArray<global::IO.Prisavio.Client.ClientStickiness>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, e_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass writes the resolved class into java_class_handle through the ref parameter.
		/// The lookup by name therefore runs once, and every later member access reuses the stored
		/// handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/ClientStickiness", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ClientStickiness); }
		}

		/// <summary>
		/// GetObject uses this constructor to wrap an existing Java reference; transfer states
		/// whether that reference is taken over.
		/// </summary>
		internal ClientStickiness (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Ljava_lang_String_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/constructor[@name='ClientStickiness' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe ClientStickiness (string p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance, the constructor returns without
			// creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// This Java string local reference is deleted in the finally block on every path,
			// including the subclass return and any exception from the JNI calls.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				const string __id = "(Ljava/lang/String;I)V";
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				// A C# subclass gets its Java instance created from its own Java type, matched by
				// the signature string, so the cached ClientStickiness constructor ID is not used
				// on this path.
				if (GetType () != typeof (ClientStickiness)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}
				// For this exact type, the <init>(String, int) ID is resolved once and cached.
				// StartCreateInstance yields the object that SetHandle binds here, and
				// FinishCreateInstance must follow with the same arguments to complete
				// construction.
				if (id_ctor_Ljava_lang_String_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The name goes to Java's static valueOf as a temporary Java string, and the returned
		/// constant is wrapped as ClientStickiness. The string is deleted in finally whether or not
		/// the call throws.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lio/prisavio/client/ClientStickiness;", "")]
		public static unsafe global::IO.Prisavio.Client.ClientStickiness ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lio/prisavio/client/ClientStickiness;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				global::IO.Prisavio.Client.ClientStickiness __ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.ClientStickiness> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='ClientStickiness']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lio/prisavio/client/ClientStickiness;", "")]
		public static unsafe global::IO.Prisavio.Client.ClientStickiness[] Values ()
		{
			// GetArray converts the Java array returned by values() into a managed
			// ClientStickiness[] whose elements wrap the Java constants. It takes over the array's
			// local reference.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lio/prisavio/client/ClientStickiness;");
			try {
				return (global::IO.Prisavio.Client.ClientStickiness[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::IO.Prisavio.Client.ClientStickiness));
			} finally {
			}
		}

	}
}
