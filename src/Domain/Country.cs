/*
 * Binds the Java enum Country for managed code. Four static properties read the enum constants
 * from Java static fields. DefaultCountry calls a static Java method, and Locale calls an instance
 * method on the wrapped object. Every field or method id is looked up lazily on first use and kept
 * in a static field; they all resolve against the class reference cached by class_ref. The nested
 * Countries class exposes its singleton through Instance.
 */
using System;
using Android.Runtime;

namespace IO.Prisavio.Client.Domain
{
	// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']"
	[global::Android.Runtime.Register ("io/prisavio/client/domain/Country", DoNotGenerateAcw=true)]
	public sealed partial class Country : global::Java.Lang.Enum
	{
		/// <summary>
		/// Holds the field id for DENMARK; it stays zero until Denmark is first read.
		/// </summary>
		static IntPtr DENMARK_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='DENMARK']"
		[Register ("DENMARK")]
		public static global::IO.Prisavio.Client.Domain.Country Denmark {
			get {
				if (DENMARK_jfieldId == IntPtr.Zero)
					DENMARK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DENMARK", "Lio/prisavio/client/domain/Country;");
				// Every read goes back to Java for the field value. Only the field id is cached,
				// not the resulting wrapper.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DENMARK_jfieldId);
				// TransferLocalRef hands the local reference from GetStaticObjectField to the
				// returned wrapper, so no separate delete is needed.
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Sweden follows the same lazy pattern as Denmark with its own field id.
		/// </summary>
		static IntPtr SWEDEN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='SWEDEN']"
		[Register ("SWEDEN")]
		public static global::IO.Prisavio.Client.Domain.Country Sweden {
			get {
				if (SWEDEN_jfieldId == IntPtr.Zero)
					SWEDEN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SWEDEN", "Lio/prisavio/client/domain/Country;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, SWEDEN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Germany's field id is cached the same way.
		/// </summary>
		static IntPtr GERMANY_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='GERMANY']"
		[Register ("GERMANY")]
		public static global::IO.Prisavio.Client.Domain.Country Germany {
			get {
				if (GERMANY_jfieldId == IntPtr.Zero)
					GERMANY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GERMANY", "Lio/prisavio/client/domain/Country;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GERMANY_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// France's field id is cached the same way.
		/// </summary>
		static IntPtr FRANCE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/field[@name='FRANCE']"
		[Register ("FRANCE")]
		public static global::IO.Prisavio.Client.Domain.Country France {
			get {
				if (FRANCE_jfieldId == IntPtr.Zero)
					FRANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FRANCE", "Lio/prisavio/client/domain/Country;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FRANCE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Shared by every member above. The first access to any constant, method or ThresholdClass
		/// triggers the FindClass lookup.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/Country", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Country); }
		}

		/// <summary>
		/// Enum constants are never constructed from managed code, only wrapped from references
		/// that Java returns.
		/// </summary>
		internal Country (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_defaultCountry_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='defaultCountry' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("defaultCountry", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;", "")]
		public static unsafe global::IO.Prisavio.Client.Domain.Country DefaultCountry (global::Java.Lang.Object @default)
		{
			// The static method id is cached on the first call.
			if (id_defaultCountry_Ljava_lang_Object_ == IntPtr.Zero)
				id_defaultCountry_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "defaultCountry", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The argument is passed as a plain Java Object; a null default passes Java null.
				__args [0] = new JValue (@default);
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallStaticObjectMethod (class_ref, id_defaultCountry_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// @default stays reachable until the Java call has returned.
				global::System.GC.KeepAlive (@default);
			}
		}

		static IntPtr id_locale;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country']/method[@name='locale' and count(parameter)=0]"
		[Register ("locale", "()Ljava/util/Locale;", "")]
		public global::Java.Util.Locale Locale ()
		{
			// This is an instance method, so the id comes from GetMethodID and the call goes
			// through this constant's Handle.
			if (id_locale == IntPtr.Zero)
				id_locale = JNIEnv.GetMethodID (class_ref, "locale", "()Ljava/util/Locale;");
			// The returned Locale wrapper takes over the call's local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallObjectMethod (Handle, id_locale), JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country.Countries']"
		[global::Android.Runtime.Register ("io/prisavio/client/domain/Country$Countries", DoNotGenerateAcw=true)]
		public sealed partial class Countries : global::Java.Lang.Object
		{
			/// <summary>
			/// Holds the field id for the Countries singleton, filled on the first read of
			/// Instance.
			/// </summary>
			static IntPtr INSTANCE_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Country.Countries']/field[@name='INSTANCE']"
			[Register ("INSTANCE")]
			public static global::IO.Prisavio.Client.Domain.Country.Countries Instance {
				get {
					if (INSTANCE_jfieldId == IntPtr.Zero)
						INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/domain/Country$Countries;");
					// Each read of Instance fetches the static INSTANCE field again, and a new
					// local reference is handed to the returned wrapper.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
					return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country.Countries> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr java_class_handle;
			internal static IntPtr class_ref {
				get {
					// Countries is nested inside Country, so it is looked up as Country$Countries.
					return JNIEnv.FindClass ("io/prisavio/client/domain/Country$Countries", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (Countries); }
			}

			internal Countries (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_defaultCountry;
			static IntPtr id_defaultCountry_Ljava_lang_Object_;
			static IntPtr id_get_I;
			static IntPtr id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_;
			static IntPtr id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_;
			static IntPtr id_get_Ljava_lang_String_;
			static IntPtr id_of_I;
			static IntPtr id_of_Ljava_lang_Object_;
			static IntPtr id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_;
			static IntPtr id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_;
			static IntPtr id_of_Ljava_lang_String_;
			static IntPtr id_of_Ljava_util_Currency_;
		}
	}
}
