/*
 * Wraps the Java class io/prisavio/client/domain/Amount for .NET code through JNI, so the
 * properties and methods here forward to the Java object behind Handle and keep no per-instance
 * data. Each member looks up a JNI field or method ID on first use, caches it in a static IntPtr,
 * and then reads, writes or calls through JNIEnv. Java objects coming back are wrapped with
 * GetObject or converted with GetString, and both take over the returned local reference.
 * GC.KeepAlive holds managed arguments alive until each Java call returns. Instances are made
 * either by the three public constructors, which create a new Java object, or by the internal
 * handle constructor, which wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Domain {
	/// <summary>
	/// Binds this managed type to the Java class name given here, and DoNotGenerateAcw=true asks
	/// the build not to emit a Java callable wrapper, since the Java class already exists on the
	/// Java side.
	/// </summary>
	[global::Android.Runtime.Register ("io/prisavio/client/domain/Amount", DoNotGenerateAcw=true)]
	public sealed class Amount : global::Java.Lang.Object, global::Java.Lang.IComparable {
		/// <summary>
		/// Cached JNI field ID for the Java field e, where zero means it has not been looked up
		/// yet. It is static because a field ID belongs to the class, not to an instance, so one
		/// lookup serves every Amount.
		/// </summary>
		private static global::System.IntPtr e_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/field[@name='e']"
		[Register ("e")]
		public   double E {
			// Reads the Java double field e directly (JNI type D), without going through any Java
			// getter.
			get {
				// The signature string must match the Java field's declared type exactly,
				// otherwise GetFieldID fails instead of returning an ID.
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "D");
				return JNIEnv.GetDoubleField (Handle, e_jfieldId);
			}
			set {
				if (e_jfieldId == IntPtr.Zero)
					e_jfieldId = JNIEnv.GetFieldID (class_ref, "e", "D");
				try {
					// A primitive double needs no JNI reference, so the finally block has nothing
					// to release here.
					JNIEnv.SetField (Handle, e_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the Java field f, whose JNI type J is a Java long, so F maps to a 64-bit
		/// value.
		/// </summary>
		private static global::System.IntPtr f_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/field[@name='f']"
		[Register ("f")]
		public   long F {
			get {
				if (f_jfieldId == IntPtr.Zero)
					f_jfieldId = JNIEnv.GetFieldID (class_ref, "f", "J");
				return JNIEnv.GetLongField (Handle, f_jfieldId);
			}
			set {
				if (f_jfieldId == IntPtr.Zero)
					f_jfieldId = JNIEnv.GetFieldID (class_ref, "f", "J");
				try {
					JNIEnv.SetField (Handle, f_jfieldId, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for the object field g, which is typed java.util.Currency in Java.
		/// </summary>
		private static global::System.IntPtr g_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/field[@name='g']"
		[Register ("g")]
		public  global::Java.Util.Currency G {
			get {
				if (g_jfieldId == IntPtr.Zero)
					g_jfieldId = JNIEnv.GetFieldID (class_ref, "g", "Ljava/util/Currency;");
				// GetObjectField returns a new local reference, and TransferLocalRef hands it to
				// the returned wrapper so no DeleteLocalRef is needed here.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, g_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (g_jfieldId == IntPtr.Zero)
					g_jfieldId = JNIEnv.GetFieldID (class_ref, "g", "Ljava/util/Currency;");
				// Makes a fresh local reference for SetField. The finally deletes it even if
				// SetField throws, so repeated sets do not pile up local references, and the Java
				// field keeps its own reference to the Currency object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					JNIEnv.SetField (Handle, g_jfieldId, native_value);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached global handle for the Java class, filled by FindClass on first use. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Every field and method lookup in this class goes through class_ref. FindClass takes
		/// java_class_handle by ref, resolves the class once and returns the cached handle
		/// afterwards.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("io/prisavio/client/domain/Amount", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Amount); }
		}

		/// <summary>
		/// Wraps an existing Java Amount instead of creating one, and is the route by which results
		/// of GetObject&lt;Amount&gt; below become managed objects. transfer says whether the
		/// wrapper takes ownership of javaReference.
		/// </summary>
		internal Amount (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID for the Java constructor taking a long and a String.
		/// </summary>
		static IntPtr id_ctor_JLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/constructor[@name='Amount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe Amount (long p0, string p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already bound to this instance, the constructor leaves it in place
			// rather than creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a Java String local reference that must stay valid
			// through both creation steps. The finally deletes it only after the Java constructor
			// has returned.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The two JNI arguments live on the stack only for this call, in signature order:
				// the long first, then the String.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				if (((object) this).GetType () != typeof (Amount)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(JLjava/lang/String;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JLjava/lang/String;)V", __args);
					return;
				}

				// The name <init> together with this exact signature selects the one Java
				// constructor among the overloads.
				if (id_ctor_JLjava_lang_String_ == IntPtr.Zero)
					id_ctor_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/lang/String;)V");
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor, so the handle is
				// already set while that constructor executes.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_lang_String_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the Java constructor taking a long and a java.util.Currency.
		/// </summary>
		static IntPtr id_ctor_JLjava_util_Currency_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/constructor[@name='Amount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Currency']]"
		[Register (".ctor", "(JLjava/util/Currency;)V", "")]
		public unsafe Amount (long p0, global::Java.Util.Currency p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// p1 is passed by its existing JNI handle, so no local reference is created here
				// and none needs deleting.
				__args [1] = new JValue (p1);
				if (((object) this).GetType () != typeof (Amount)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(JLjava/util/Currency;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JLjava/util/Currency;)V", __args);
					return;
				}

				if (id_ctor_JLjava_util_Currency_ == IntPtr.Zero)
					id_ctor_JLjava_util_Currency_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/util/Currency;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_util_Currency_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_util_Currency_, __args);
			} finally {
				// Keeps p1 reachable until the Java constructor has read its handle, so it cannot
				// be finalized mid-call.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached ID for the Java constructor taking a long and a java.util.Locale. It follows the
		/// same two-step creation as the Currency overload.
		/// </summary>
		static IntPtr id_ctor_JLjava_util_Locale_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/constructor[@name='Amount' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Locale']]"
		[Register (".ctor", "(JLjava/util/Locale;)V", "")]
		public unsafe Amount (long p0, global::Java.Util.Locale p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				if (((object) this).GetType () != typeof (Amount)) {
					SetHandle (
							JNIEnv.StartCreateInstance (((object) this).GetType (), "(JLjava/util/Locale;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(JLjava/util/Locale;)V", __args);
					return;
				}

				if (id_ctor_JLjava_util_Locale_ == IntPtr.Zero)
					id_ctor_JLjava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "<init>", "(JLjava/util/Locale;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_JLjava_util_Locale_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_JLjava_util_Locale_, __args);
			} finally {
				// Keeps p1 reachable until the Java constructor has used its handle.
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached ID for getCurrency().
		/// </summary>
		static IntPtr id_getCurrency;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='getCurrency' and count(parameter)=0]"
		public global::Java.Util.Currency Currency {
			[Register ("getCurrency", "()Ljava/util/Currency;", "")]
			get {
				if (id_getCurrency == IntPtr.Zero)
					id_getCurrency = JNIEnv.GetMethodID (class_ref, "getCurrency", "()Ljava/util/Currency;");
				try {
					// The returned local reference is owned and released by the wrapper that
					// GetObject produces.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallObjectMethod  (Handle, id_getCurrency), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for getMajor(), which returns a Java double (signature ()D).
		/// </summary>
		static IntPtr id_getMajor;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='getMajor' and count(parameter)=0]"
		public double Major {
			[Register ("getMajor", "()D", "")]
			get {
				if (id_getMajor == IntPtr.Zero)
					id_getMajor = JNIEnv.GetMethodID (class_ref, "getMajor", "()D");
				try {
					return JNIEnv.CallDoubleMethod  (Handle, id_getMajor);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached ID for getValue(), which returns a Java long (signature ()J).
		/// </summary>
		static IntPtr id_getValue;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='getValue' and count(parameter)=0]"
		public long Value {
			[Register ("getValue", "()J", "")]
			get {
				if (id_getValue == IntPtr.Zero)
					id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()J");
				try {
					return JNIEnv.CallLongMethod  (Handle, id_getValue);
				} finally {
				}
			}
		}

		/// <summary>
		/// Satisfies Java.Lang.IComparable for any Java object. An Amount goes to the typed
		/// overload below, while anything else, including null because the as cast yields null,
		/// throws an ArgumentException with no message.
		/// </summary>
		public int CompareTo (global::Java.Lang.Object other)
		{
			var __peer = other as Amount;
			if (__peer != null)
				return CompareTo (__peer);
			else
				throw new System.ArgumentException ();
		}
		static IntPtr id_compareTo_Lio_prisavio_client_domain_Amount_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Amount']]"
		[Register ("compareTo", "(Lio/prisavio/client/domain/Amount;)I", "")]
		public unsafe int CompareTo (global::IO.Prisavio.Client.Domain.Amount other)
		{
			// The typed overload makes the JNI call itself.
			if (id_compareTo_Lio_prisavio_client_domain_Amount_ == IntPtr.Zero)
				id_compareTo_Lio_prisavio_client_domain_Amount_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Lio/prisavio/client/domain/Amount;)I");
			int __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				// other is passed by its existing handle. The int from Java compareTo is returned
				// unchanged.
				__args [0] = new JValue (other);
				__ret = JNIEnv.CallIntMethod (Handle, id_compareTo_Lio_prisavio_client_domain_Amount_, __args);
				return __ret;
			} finally {
					// Keeps other reachable until CallIntMethod returns, so its handle stays valid
					// during the call.
					GC.KeepAlive (other);
			}
		}

		/// <summary>
		/// Calls copy on this Java object with a long and a Currency and wraps the Java Amount it
		/// returns.
		/// </summary>
		static IntPtr id_copy_JLjava_util_Currency_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.Currency']"
		[Register ("copy", "(JLjava/util/Currency;)Lio/prisavio/client/domain/Amount;", "")]
		public unsafe global::IO.Prisavio.Client.Domain.Amount Copy (long value, global::Java.Util.Currency currency)
		{
			if (id_copy_JLjava_util_Currency_ == IntPtr.Zero)
				id_copy_JLjava_util_Currency_ = JNIEnv.GetMethodID (class_ref, "copy", "(JLjava/util/Currency;)Lio/prisavio/client/domain/Amount;");
			global::IO.Prisavio.Client.Domain.Amount __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (value);
				__args [1] = new JValue (currency);
				// TransferLocalRef makes the wrapper own the returned reference. The caller gets a
				// managed Amount, not a raw handle.
				__ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod (Handle, id_copy_JLjava_util_Currency_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (currency);
			}
		}

		/// <summary>
		/// Cached ID for the forDisplay overload taking a Country.
		/// </summary>
		static IntPtr id_forDisplay_Lio_prisavio_client_domain_Country_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='forDisplay' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Country']]"
		[Register ("forDisplay", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;", "")]
		public unsafe string ForDisplay (global::IO.Prisavio.Client.Domain.Country p0)
		{
			if (id_forDisplay_Lio_prisavio_client_domain_Country_ == IntPtr.Zero)
				id_forDisplay_Lio_prisavio_client_domain_Country_ = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Lio/prisavio/client/domain/Country;)Ljava/lang/String;");
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// GetString turns the returned Java String into a .NET string and releases the
				// local reference in the same step.
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_forDisplay_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for the forDisplay overload taking a Country and an int.
		/// </summary>
		static IntPtr id_forDisplay_Lio_prisavio_client_domain_Country_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='forDisplay' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.domain.Country'] and parameter[2][@type='int']]"
		[Register ("forDisplay", "(Lio/prisavio/client/domain/Country;I)Ljava/lang/String;", "")]
		public unsafe string ForDisplay (global::IO.Prisavio.Client.Domain.Country displayCountry, int displayCurrency)
		{
			if (id_forDisplay_Lio_prisavio_client_domain_Country_I == IntPtr.Zero)
				id_forDisplay_Lio_prisavio_client_domain_Country_I = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Lio/prisavio/client/domain/Country;I)Ljava/lang/String;");
			string __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (displayCountry);
				// displayCurrency is copied into the argument as a plain int with no range check.
				// Any int reaches Java, not only the values 0, 1 and 2 of the constants at the end
				// of the class.
				__args [1] = new JValue (displayCurrency);
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_forDisplay_Lio_prisavio_client_domain_Country_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					// Only displayCountry needs KeepAlive, because the int argument carries no
					// object reference.
					GC.KeepAlive (displayCountry);
			}
		}

		/// <summary>
		/// Cached ID for the forDisplay overload taking a java.util.Locale. Apart from the argument
		/// type, it converts its result the same way as the Country overloads.
		/// </summary>
		static IntPtr id_forDisplay_Ljava_util_Locale_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='forDisplay' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("forDisplay", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
		public unsafe string ForDisplay (global::Java.Util.Locale p0)
		{
			if (id_forDisplay_Ljava_util_Locale_ == IntPtr.Zero)
				id_forDisplay_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Ljava/util/Locale;)Ljava/lang/String;");
			string __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_forDisplay_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for the overload taking a Locale and an int. As with the Country version, the
		/// int is forwarded unchecked.
		/// </summary>
		static IntPtr id_forDisplay_Ljava_util_Locale_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='forDisplay' and count(parameter)=2 and parameter[1][@type='java.util.Locale'] and parameter[2][@type='int']]"
		[Register ("forDisplay", "(Ljava/util/Locale;I)Ljava/lang/String;", "")]
		public unsafe string ForDisplay (global::Java.Util.Locale displayLocale, int displayCurrency)
		{
			if (id_forDisplay_Ljava_util_Locale_I == IntPtr.Zero)
				id_forDisplay_Ljava_util_Locale_I = JNIEnv.GetMethodID (class_ref, "forDisplay", "(Ljava/util/Locale;I)Ljava/lang/String;");
			string __ret;
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (displayLocale);
				__args [1] = new JValue (displayCurrency);
				__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_forDisplay_Ljava_util_Locale_I, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (displayLocale);
			}
		}

		/// <summary>
		/// Cached ID for minus taking another Amount. The result comes back as a newly wrapped Java
		/// Amount.
		/// </summary>
		static IntPtr id_minus_Lio_prisavio_client_domain_Amount_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Amount']]"
		[Register ("minus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;", "")]
		public unsafe global::IO.Prisavio.Client.Domain.Amount Minus (global::IO.Prisavio.Client.Domain.Amount amount)
		{
			if (id_minus_Lio_prisavio_client_domain_Amount_ == IntPtr.Zero)
				id_minus_Lio_prisavio_client_domain_Amount_ = JNIEnv.GetMethodID (class_ref, "minus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;");
			global::IO.Prisavio.Client.Domain.Amount __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (amount);
				__ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod (Handle, id_minus_Lio_prisavio_client_domain_Amount_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (amount);
			}
		}

		/// <summary>
		/// Cached ID for the minus overload whose parameter is java.lang.Long (signature
		/// Ljava/lang/Long;).
		/// </summary>
		static IntPtr id_minus_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='minus' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("minus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;", "")]
		public unsafe global::IO.Prisavio.Client.Domain.Amount Minus (global::Java.Lang.Long p0)
		{
			if (id_minus_Ljava_lang_Long_ == IntPtr.Zero)
				id_minus_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "minus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;");
			global::IO.Prisavio.Client.Domain.Amount __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				__ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod (Handle, id_minus_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached ID for negated(). It takes no arguments, so the method needs no argument buffer
		/// and no KeepAlive.
		/// </summary>
		static IntPtr id_negated;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='negated' and count(parameter)=0]"
		[Register ("negated", "()Lio/prisavio/client/domain/Amount;", "")]
		public global::IO.Prisavio.Client.Domain.Amount Negated ()
		{
			if (id_negated == IntPtr.Zero)
				id_negated = JNIEnv.GetMethodID (class_ref, "negated", "()Lio/prisavio/client/domain/Amount;");
			try {
				return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod  (Handle, id_negated), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached ID for plus taking another Amount. It mirrors Minus, with the same argument
		/// passing and result wrapping.
		/// </summary>
		static IntPtr id_plus_Lio_prisavio_client_domain_Amount_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.domain.Amount']]"
		[Register ("plus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;", "")]
		public unsafe global::IO.Prisavio.Client.Domain.Amount Plus (global::IO.Prisavio.Client.Domain.Amount amount)
		{
			if (id_plus_Lio_prisavio_client_domain_Amount_ == IntPtr.Zero)
				id_plus_Lio_prisavio_client_domain_Amount_ = JNIEnv.GetMethodID (class_ref, "plus", "(Lio/prisavio/client/domain/Amount;)Lio/prisavio/client/domain/Amount;");
			global::IO.Prisavio.Client.Domain.Amount __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (amount);
				__ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod (Handle, id_plus_Lio_prisavio_client_domain_Amount_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (amount);
			}
		}

		/// <summary>
		/// Cached ID for the plus overload taking a boxed java.lang.Long. Callers wrap a number the
		/// same way as for the Long overload of Minus.
		/// </summary>
		static IntPtr id_plus_Ljava_lang_Long_;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client.domain']/class[@name='Amount']/method[@name='plus' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
		[Register ("plus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;", "")]
		public unsafe global::IO.Prisavio.Client.Domain.Amount Plus (global::Java.Lang.Long p0)
		{
			if (id_plus_Ljava_lang_Long_ == IntPtr.Zero)
				id_plus_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "plus", "(Ljava/lang/Long;)Lio/prisavio/client/domain/Amount;");
			global::IO.Prisavio.Client.Domain.Amount __ret;
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				__ret = global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Amount> (JNIEnv.CallObjectMethod (Handle, id_plus_Ljava_lang_Long_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
					GC.KeepAlive (p0);
			}
		}
		// The following are fields from: io/prisavio/client/domain/Amount

		[Register ("DISPLAY_CURRENCY_ISO_CODE")]
		public const int DisplayCurrencyIsoCode = (int) 1;

		/// <summary>
		/// The three int constants are DisplayCurrencyNone = 0, DisplayCurrencyIsoCode = 1 and
		/// DisplayCurrencySymbol = 2. As C# consts they are copied into calling code at compile
		/// time, so a change to the Java fields is only seen after this code is rebuilt.
		/// </summary>
		[Register ("DISPLAY_CURRENCY_NONE")]
		public const int DisplayCurrencyNone = (int) 0;

		/// <summary>
		/// Register maps each constant to its Java static field name, but reading the constant
		/// never touches JNI.
		/// </summary>
		[Register ("DISPLAY_CURRENCY_SYMBOL")]
		public const int DisplayCurrencySymbol = (int) 2;
	}
}
