/*
 * Forwards country lookups from C# to the Java Countries object that this wrapper's Handle refers
 * to, one JNI call per method. Each overload caches its JNI method ID the first time it runs and
 * packs its arguments into a stack-allocated JValue array, in the order the JNI descriptor lists
 * them. It then calls the Java instance method and wraps the returned local reference as a managed
 * Country, or as a list for the Currency overload. The method ID fields are reused by all later
 * calls, and managed arguments are held alive until the Java call has returned.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using Kotlin.Jvm.Functions;
using Java.Util;

namespace IO.Prisavio.Client.Domain
{
    public sealed partial class Country : global::Java.Lang.Enum
    {

        public sealed partial class Countries : global::Java.Lang.Object {

            /// <summary>
            /// With no arguments, this overload calls CallObjectMethod without an argument array,
            /// and the finally block has nothing to release.
            /// </summary>
            [Register ("defaultCountry", "()Lio/prisavio/client/domain/Country;", "")]
            public Country DefaultCountry ()
            {
                // The ID is looked up by name plus descriptor, so the two defaultCountry overloads
                // get distinct IDs. Zero means not yet resolved, and two threads racing here both
                // store the same ID.
                if (id_defaultCountry == IntPtr.Zero)
                    id_defaultCountry = JNIEnv.GetMethodID (class_ref, "defaultCountry", "()Lio/prisavio/client/domain/Country;");
                try {
                    // TransferLocalRef gives the returned local reference to the wrapper, which
                    // frees it, so no DeleteLocalRef follows. A null Java result comes back as
                    // null.
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_defaultCountry), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Passes a caller-chosen fallback object to Java unchanged; how Java uses it is
            /// decided on the Java side.
            /// </summary>
            [Register ("defaultCountry", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country DefaultCountry (global::Java.Lang.Object @default)
            {
                if (id_defaultCountry_Ljava_lang_Object_ == IntPtr.Zero)
                    id_defaultCountry_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "defaultCountry", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;");
                try {
                    // The one-slot buffer lives on the stack for this call only, which is enough
                    // because JNI reads the arguments before CallObjectMethod returns.
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (@default);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_defaultCountry_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // JValue copies only the raw handle of @default, so KeepAlive stops the
                    // managed peer from being collected, and its Java reference dropped, while the
                    // native call is still running.
                    global::System.GC.KeepAlive (@default);
                }
            }

            /// <summary>
            /// The int crosses JNI as a primitive, so there is no reference to keep alive or
            /// delete, which is why finally is empty.
            /// </summary>
            [Register ("get", "(I)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Get (int numeric)
            {
                if (id_get_I == IntPtr.Zero)
                    id_get_I = JNIEnv.GetMethodID (class_ref, "get", "(I)Lio/prisavio/client/domain/Country;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (numeric);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_get_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Slot order in __args must match the descriptor: slot 0 is code and slot 1 is the
            /// fallback Country. Swapping them would hand Java objects of the wrong type.
            /// </summary>
            [Register ("get", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Get (global::Java.Lang.Object code, global::IO.Prisavio.Client.Domain.Country @default)
            {
                if (id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ == IntPtr.Zero)
                    id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;");
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (code);
                    __args [1] = new JValue (@default);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_Object_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Each managed argument gets its own KeepAlive, so neither can be finalized
                    // before the call ends.
                    global::System.GC.KeepAlive (code);
                    global::System.GC.KeepAlive (@default);
                }
            }

            /// <summary>
            /// Same shape as the Country-fallback overload, but the fallback is a Kotlin Function0
            /// object; whether and when Java invokes it is not decided here.
            /// </summary>
            [Register ("get", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Get (global::Java.Lang.Object code, global::Kotlin.Jvm.Functions.IFunction0 @default)
            {
                if (id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
                    id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Lio/prisavio/client/domain/Country;");
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (code);
                    __args [1] = new JValue (@default);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (code);
                    global::System.GC.KeepAlive (@default);
                }
            }

            [Register ("get", "(Ljava/lang/String;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Get (string alpha)
            {
                if (id_get_Ljava_lang_String_ == IntPtr.Zero)
                    id_get_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/String;)Lio/prisavio/client/domain/Country;");
                // A C# string has no Java handle, so NewString creates a Java string as a local
                // reference that this method owns, not any wrapper.
                IntPtr native_alpha = JNIEnv.NewString (alpha);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_alpha);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_get_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deleting the string's local reference in finally frees it even when the call
                    // throws; without this, each call would leave one more local reference held.
                    JNIEnv.DeleteLocalRef (native_alpha);
                }
            }

            /// <summary>
            /// Binds the Java of method, not get, so it has its own ID field; sharing one ID
            /// between the two would call the wrong Java method.
            /// </summary>
            [Register ("of", "(I)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Of (int numeric)
            {
                if (id_of_I == IntPtr.Zero)
                    id_of_I = JNIEnv.GetMethodID (class_ref, "of", "(I)Lio/prisavio/client/domain/Country;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (numeric);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_of_I, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// The only single-object overload of of; there is no matching single-object get in
            /// this class.
            /// </summary>
            [Register ("of", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Of (global::Java.Lang.Object code)
            {
                if (id_of_Ljava_lang_Object_ == IntPtr.Zero)
                    id_of_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "of", "(Ljava/lang/Object;)Lio/prisavio/client/domain/Country;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (code);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_of_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (code);
                }
            }

            [Register ("of", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Of (global::Java.Lang.Object code, global::IO.Prisavio.Client.Domain.Country @default)
            {
                if (id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ == IntPtr.Zero)
                    id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_ = JNIEnv.GetMethodID (class_ref, "of", "(Ljava/lang/Object;Lio/prisavio/client/domain/Country;)Lio/prisavio/client/domain/Country;");
                try {
                    // As with get, slot 0 is code and slot 1 is the Country fallback, matching the
                    // descriptor order.
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (code);
                    __args [1] = new JValue (@default);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_of_Ljava_lang_Object_Lio_prisavio_client_domain_Country_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (code);
                    global::System.GC.KeepAlive (@default);
                }
            }

            /// <summary>
            /// Function0 counterpart of the overload above; the Kotlin function object is passed as
            /// a plain reference and kept alive below like any other argument.
            /// </summary>
            [Register ("of", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Of (global::Java.Lang.Object code, global::Kotlin.Jvm.Functions.IFunction0 @default)
            {
                if (id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ == IntPtr.Zero)
                    id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_ = JNIEnv.GetMethodID (class_ref, "of", "(Ljava/lang/Object;Lkotlin/jvm/functions/Function0;)Lio/prisavio/client/domain/Country;");
                try {
                    JValue* __args = stackalloc JValue [2];
                    __args [0] = new JValue (code);
                    __args [1] = new JValue (@default);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_of_Ljava_lang_Object_Lkotlin_jvm_functions_Function0_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    global::System.GC.KeepAlive (code);
                    global::System.GC.KeepAlive (@default);
                }
            }

            /// <summary>
            /// String overload of of; its Java string lives only for the duration of this call.
            /// </summary>
            [Register ("of", "(Ljava/lang/String;)Lio/prisavio/client/domain/Country;", "")]
            public unsafe global::IO.Prisavio.Client.Domain.Country Of (string alpha)
            {
                if (id_of_Ljava_lang_String_ == IntPtr.Zero)
                    id_of_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "of", "(Ljava/lang/String;)Lio/prisavio/client/domain/Country;");
                IntPtr native_alpha = JNIEnv.NewString (alpha);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_alpha);
                    return global::Java.Lang.Object.GetObject<global::IO.Prisavio.Client.Domain.Country> (JNIEnv.CallObjectMethod  (Handle, id_of_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Same cleanup as the string get overload: the local reference is released
                    // whether the call returns or throws.
                    JNIEnv.DeleteLocalRef (native_alpha);
                }
            }

            /// <summary>
            /// The only overload returning a collection: Java answers a Currency with a
            /// java.util.List of countries rather than a single Country.
            /// </summary>
            [Register ("of", "(Ljava/util/Currency;)Ljava/util/List;", "")]
            public unsafe global::System.Collections.Generic.IList<global::IO.Prisavio.Client.Domain.Country> Of (global::Java.Util.Currency currency)
            {
                if (id_of_Ljava_util_Currency_ == IntPtr.Zero)
                    id_of_Ljava_util_Currency_ = JNIEnv.GetMethodID (class_ref, "of", "(Ljava/util/Currency;)Ljava/util/List;");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (currency);
                    // FromJniHandle takes over the returned local reference under TransferLocalRef
                    // and exposes the Java list to callers as IList<Country>.
                    return global::Android.Runtime.JavaList<global::IO.Prisavio.Client.Domain.Country>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_of_Ljava_util_Currency_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The Currency wrapper is kept alive until the list reference has been
                    // obtained.
                    global::System.GC.KeepAlive (currency);
                }
            }
        }
    }
}
