/*
 * Exposes the static side of the Java Currencies class to C#: readers for three static fields,
 * plus overloads of defaultCurrency, get and of that each return a java.util.Currency. Every
 * member resolves the class through class_ref, which finds it once and keeps its handle in
 * java_class_handle. Each member then lazily caches its own static field or method ID, packs
 * arguments into a stack-allocated JValue array, calls the static Java member, and wraps the
 * returned local reference under TransferLocalRef. Unlike the Countries wrapper, nothing here uses
 * an instance Handle; all calls target the class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using Kotlin.Jvm.Functions;
using Java.Util;
using Java.Util.Concurrent;

namespace IO.Prisavio.Client.Domain
{
    [global::Android.Runtime.Register ("io/prisavio/client/domain/Currencies", DoNotGenerateAcw=true)]
    public sealed partial class Currencies : global::Java.Lang.Object {

        /// <summary>
        /// Cached JNI field ID for INSTANCE; zero means it has not been looked up yet.
        /// </summary>
        static IntPtr INSTANCE_jfieldId;

        /// <summary>
        /// Private and static: reads the INSTANCE field of its own class type on every access
        /// instead of caching the wrapper, so it reflects the field's current Java value.
        /// </summary>
        [global::Android.Runtime.Register("INSTANCE")]
        static global::IO.Prisavio.Client.Domain.Currencies Instance {
            get {
                if (INSTANCE_jfieldId == IntPtr.Zero)
                    INSTANCE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INSTANCE", "Lio/prisavio/client/domain/Currencies;");
                // GetStaticObjectField returns a fresh local reference, which GetObject below
                // takes over.
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, INSTANCE_jfieldId);
                return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Currencies> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr a_jfieldId;

        /// <summary>
        /// Reads static field a, which the descriptor types as java.util.Date. The name and
        /// descriptor must both match the Java field exactly, or the ID lookup fails.
        /// </summary>
        [Register ("a")]
        public static global::Java.Util.Date A {
            get {
                if (a_jfieldId == IntPtr.Zero)
                    a_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "a", "Ljava/util/Date;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, a_jfieldId);
                // TransferLocalRef makes the Date wrapper the owner of the local reference
                // returned by the field read.
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr b_jfieldId;

        /// <summary>
        /// Returns the raw, non-generic ConcurrentHashMap wrapper for static field b. Its key and
        /// value types are not expressed in this binding, so callers cast entries themselves.
        /// </summary>
        [Register ("b")]
        public static global::Java.Util.Concurrent.ConcurrentHashMap B {
            get {
                if (b_jfieldId == IntPtr.Zero)
                    b_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "b", "Ljava/util/concurrent/ConcurrentHashMap;");
                IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, b_jfieldId);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.ConcurrentHashMap> (__ret, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Class handle cache: FindClass fills it on the first call and returns the stored handle
        /// afterwards, so later calls skip the search.
        /// </summary>
        internal static IntPtr java_class_handle;
        internal static IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("io/prisavio/client/domain/Currencies", ref java_class_handle);
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
        /// type this wrapper represents.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return typeof (Currencies); }
        }

        /// <summary>
        /// GetObject uses this constructor to wrap an existing Java reference; transfer states how
        /// the new peer treats ownership of javaReference.
        /// </summary>
        internal Currencies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Each overload has its own ID field because JNI identifies a method by name and
        /// descriptor together, so overloads sharing a name still resolve to different IDs.
        /// </summary>
        static IntPtr id_defaultCurrency;
        /// <summary>
        /// Static call with no arguments: CallStaticObjectMethod targets class_ref, not an object,
        /// and the finally block has nothing to release.
        /// </summary>
        [Register ("defaultCurrency", "()Ljava/util/Currency;", "")]
        public static global::Java.Util.Currency DefaultCurrency ()
        {
            if (id_defaultCurrency == IntPtr.Zero)
                id_defaultCurrency = JNIEnv.GetStaticMethodID (class_ref, "defaultCurrency", "()Ljava/util/Currency;");
            try {
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCurrency), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        static IntPtr id_defaultCurrency_Ljava_lang_Object_;
        /// <summary>
        /// Passes a fallback object to Java unchanged; what Java does with it is decided on the
        /// Java side.
        /// </summary>
        [Register ("defaultCurrency", "(Ljava/lang/Object;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency DefaultCurrency (global::Java.Lang.Object @default)
        {
            if (id_defaultCurrency_Ljava_lang_Object_ == IntPtr.Zero)
                id_defaultCurrency_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "defaultCurrency", "(Ljava/lang/Object;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (@default);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCurrency_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // JValue carries only the raw handle, so KeepAlive keeps the managed peer of
                // @default from being collected before the static call returns.
                GC.KeepAlive (@default);
            }
        }

        static IntPtr id_get_I;
        /// <summary>
        /// The numeric code crosses JNI as a primitive int, so nothing is kept alive or released.
        /// </summary>
        [Register ("get", "(I)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Get (int numeric)
        {
            if (id_get_I == IntPtr.Zero)
                id_get_I = JNIEnv.GetStaticMethodID (class_ref, "get", "(I)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (numeric);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Arguments go in descriptor order: slot 0 is code and slot 1 the fallback Currency. A
        /// mismatch would pass Java the wrong object types.
        /// </summary>
        static IntPtr id_get_Ljava_lang_Object_Ljava_util_Currency_;
        [Register ("get", "(Ljava/lang/Object;Ljava/util/Currency;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Get (global::Java.Lang.Object code, global::Java.Util.Currency @default)
        {
            if (id_get_Ljava_lang_Object_Ljava_util_Currency_ == IntPtr.Zero)
                id_get_Ljava_lang_Object_Ljava_util_Currency_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/Object;Ljava/util/Currency;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (code);
                __args [1] = new JValue (@default);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_Object_Ljava_util_Currency_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (code);
                GC.KeepAlive (@default);
            }
        }

        /// <summary>
        /// Same as the Currency-fallback overload, except the fallback is a Kotlin Function0; its
        /// evaluation, if any, happens in Java.
        /// </summary>
        static IntPtr id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_;
        [Register ("get", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Get (global::Java.Lang.Object code, global::Kotlin.Jvm.Functions.IFunction0 @default)
        {
            if (id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
                id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (code);
                __args [1] = new JValue (@default);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (code);
                GC.KeepAlive (@default);
            }
        }

        static IntPtr id_get_Ljava_lang_String_;
        [Register ("get", "(Ljava/lang/String;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Get (string alpha)
        {
            if (id_get_Ljava_lang_String_ == IntPtr.Zero)
                id_get_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "get", "(Ljava/lang/String;)Ljava/util/Currency;");
            // NewString turns the C# string into a Java string local reference owned by this
            // method, since no wrapper takes it over.
            IntPtr native_alpha = JNIEnv.NewString (alpha);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_alpha);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Released in finally so the local reference is freed whether the call returns or
                // throws.
                JNIEnv.DeleteLocalRef (native_alpha);
            }
        }

        /// <summary>
        /// Binds the static Java of method, separate from get, so it resolves and caches its own
        /// method ID.
        /// </summary>
        static IntPtr id_of_I;
        [Register ("of", "(I)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Of (int numeric)
        {
            if (id_of_I == IntPtr.Zero)
                id_of_I = JNIEnv.GetStaticMethodID (class_ref, "of", "(I)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (numeric);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_I, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        /// <summary>
        /// Single-object form of of; get has no single-object overload here, so only of accepts a
        /// bare code.
        /// </summary>
        static IntPtr id_of_Ljava_lang_Object_;
        [Register ("of", "(Ljava/lang/Object;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Of (global::Java.Lang.Object code)
        {
            if (id_of_Ljava_lang_Object_ == IntPtr.Zero)
                id_of_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (code);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (code);
            }
        }

        static IntPtr id_of_Ljava_lang_Object_Ljava_util_Currency_;
        [Register ("of", "(Ljava/lang/Object;Ljava/util/Currency;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Of (global::Java.Lang.Object code, global::Java.Util.Currency @default)
        {
            if (id_of_Ljava_lang_Object_Ljava_util_Currency_ == IntPtr.Zero)
                id_of_Ljava_lang_Object_Ljava_util_Currency_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Ljava/util/Currency;)Ljava/util/Currency;");
            try {
                // Slot order mirrors get's two-argument overload: code first, fallback Currency
                // second.
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (code);
                __args [1] = new JValue (@default);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Ljava_util_Currency_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (code);
                GC.KeepAlive (@default);
            }
        }

        /// <summary>
        /// Function0 fallback variant of of; the Kotlin function object is passed and kept alive
        /// like any other reference.
        /// </summary>
        static IntPtr id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_;
        [Register ("of", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Of (global::Java.Lang.Object code, global::Kotlin.Jvm.Functions.IFunction0 @default)
        {
            if (id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
                id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (code);
                __args [1] = new JValue (@default);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (code);
                GC.KeepAlive (@default);
            }
        }

        static IntPtr id_of_Ljava_lang_String_;
        [Register ("of", "(Ljava/lang/String;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Of (string alpha)
        {
            if (id_of_Ljava_lang_String_ == IntPtr.Zero)
                id_of_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "of", "(Ljava/lang/String;)Ljava/util/Currency;");
            // Converted to a Java local reference before the try, so finally only runs once there
            // is a reference to delete.
            IntPtr native_alpha = JNIEnv.NewString (alpha);
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_alpha);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_of_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deleting here balances the NewString above, one local reference per call.
                JNIEnv.DeleteLocalRef (native_alpha);
            }
        }
    }
}
