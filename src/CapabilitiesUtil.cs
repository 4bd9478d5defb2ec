/*
 * Forwards C# calls to the static methods of the Java CapabilitiesUtil class through JNI. Results
 * come back as Java sets, collections, strings, currencies, locales, booleans or managed
 * collections. Every overload follows the same path: it takes the class reference from class_ref,
 * looks up its static method ID once and caches it, packs the arguments into a stack-allocated
 * JValue array in signature order, makes the call, and turns the result into a managed value. The
 * only state shared between calls is the cached class handle and one cached method ID per
 * overload. Temporary local references made for string and collection arguments are deleted in
 * finally blocks, and GC.KeepAlive keeps each managed argument reachable until the Java call has
 * returned.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using IO.Prisavio.Client.Domain;
using Java.Util;

namespace IO.Prisavio.Client {
    // Metadata.xml XPath class reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']"
    [global::Android.Runtime.Register("io/prisavio/client/CapabilitiesUtil", DoNotGenerateAcw=true)]
    public sealed class CapabilitiesUtil : global::Java.Lang.Object {

        /// <summary>
        /// Holds the JNI handle for the Java class. It starts as IntPtr.Zero and is filled by the
        /// first read of class_ref. It hides the base member of the same name, so lookups in this
        /// type resolve against this class and not the base Java object class.
        /// </summary>
        internal static new IntPtr java_class_handle;
        /// <summary>
        /// Every method below reads this before looking up or calling a static method. The first
        /// read performs the class lookup, and later reads reuse the handle stored in
        /// java_class_handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Passing java_class_handle by reference lets FindClass store the found class
                // handle there. Each later call then returns the stored handle without another
                // lookup by name.
                return JNIEnv.FindClass ("io/prisavio/client/CapabilitiesUtil", ref java_class_handle);
            }
        }

        /// <summary>
        /// Tells the Java.Lang.Object base class which Java class this wrapper stands for. The base
        /// uses this together with ThresholdType when it manages the peer.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. The base class compares it with the runtime
        /// type of an instance.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (CapabilitiesUtil); }
        }

        /// <summary>
        /// Wraps an existing Java reference. The transfer value says whether the wrapper takes
        /// over, copies or leaves alone the incoming reference. Because the constructor is internal
        /// and every other member is static, callers only meet instances that the runtime creates
        /// when it wraps a returned handle.
        /// </summary>
        internal CapabilitiesUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        /// <summary>
        /// Cached method ID for the one-argument cardApplicationIds overload. It stays IntPtr.Zero
        /// until the first call to that overload.
        /// </summary>
        static IntPtr id_cardApplicationIds_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardApplicationIds' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("cardApplicationIds", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;", "")]
        public static unsafe global::Java.Util.LinkedHashSet CardApplicationIds (global::IO.Prisavio.Client.ICapabilities p0)
        {
            // Looks up the method ID only on the first call and then reuses it. The signature
            // string must match the Java declaration exactly, because the one-argument and
            // two-argument overloads differ only in their signatures. A signature that matches
            // nothing makes the lookup fail before any call is made.
            if (id_cardApplicationIds_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_cardApplicationIds_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "cardApplicationIds", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;");
            try {
                // The array holds one JValue per Java parameter, and its size must equal the
                // parameter count in the signature. Here the signature (Capabilities) has one
                // parameter, so the size is 1.
                JValue* __args = stackalloc JValue [1];
                // Builds the argument from the wrapper's existing JNI handle, so no extra local
                // reference is created and there is nothing to delete in the finally block.
                __args [0] = new JValue (p0);
                // The call returns a local reference to the Java LinkedHashSet. TransferLocalRef
                // hands that reference to the wrapper that GetObject returns, so this method does
                // not delete it itself.
                global::Java.Util.LinkedHashSet __ret = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardApplicationIds_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Keeps p0 reachable until the Java call has finished. Without it, the managed
                // peer could be collected while JNI is still using its handle.
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for the two-argument cardApplicationIds overload. This overload takes
        /// an extra collection and returns a collection typed as Object.
        /// </summary>
        static IntPtr id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardApplicationIds' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.util.Collection']]"
        [Register ("cardApplicationIds", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.String>"})]
        public static unsafe global::Java.Lang.Object CardApplicationIds (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Lang.Object p1)
        {
            // Looked up separately from the one-argument overload because its JNI signature
            // differs: it has (Capabilities, Collection) parameters and returns Collection.
            if (id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ == IntPtr.Zero)
                id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "cardApplicationIds", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;");
            // Makes a new local reference for the collection argument, because p1 is a plain
            // Java.Lang.Object and not an interface wrapper. This reference must be released in
            // the finally block.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // The Java method returns the type parameter C, which is bounded by
                // Collection<String>. Here it surfaces as a plain Java.Lang.Object, so callers
                // have to convert the result to a collection type themselves before they can use
                // it as one.
                global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardApplicationIds_Lio_prisavio_client_Capabilities_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Deletes the local reference made for p1. It runs even when the call throws, so
                // repeated calls do not pile up local references in the JNI frame.
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
                // Both arguments are kept alive because the handles of both were passed into the
                // call.
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for cardName, which takes a capabilities object and a string and
        /// returns a string.
        /// </summary>
        static IntPtr id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardName' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.lang.String']]"
        [Register ("cardName", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string CardName (global::IO.Prisavio.Client.ICapabilities p0, string p1)
        {
            if (id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_ == IntPtr.Zero)
                id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cardName", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;");
            // Turns the C# string into a new Java string local reference. That reference is only
            // needed for this call and is deleted in the finally block.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // GetString reads the returned Java string into a C# string. With TransferLocalRef
                // it also releases the returned local reference, so only the managed string
                // reaches the caller.
                string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardName_Lio_prisavio_client_Capabilities_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // Releases the Java string made from p1. No KeepAlive is needed for p1, because a
                // C# string has no Java peer whose collection could invalidate the handle.
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for the one-argument cardNames overload, which returns a LinkedHashSet.
        /// </summary>
        static IntPtr id_cardNames_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardNames' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("cardNames", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;", "")]
        public static unsafe global::Java.Util.LinkedHashSet CardNames (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_cardNames_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_cardNames_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "cardNames", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same ownership rule as in CardApplicationIds: the returned local reference
                // becomes owned by the LinkedHashSet wrapper.
                global::Java.Util.LinkedHashSet __ret = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardNames_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for the two-argument cardNames overload, which takes and returns a
        /// generic collection.
        /// </summary>
        static IntPtr id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardNames' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.util.Collection']]"
        [Register ("cardNames", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.String>"})]
        public static unsafe global::Java.Lang.Object CardNames (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Lang.Object p1)
        {
            if (id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ == IntPtr.Zero)
                id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "cardNames", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;");
            // Local reference for the collection argument. It is deleted in the finally block,
            // just as in the two-argument CardApplicationIds.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // The result is typed only as Java.Lang.Object, so the caller has to cast it to
                // reach collection members.
                global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardNames_Lio_prisavio_client_Capabilities_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for cardScheme, which has the same string-in, string-out shape as
        /// cardName.
        /// </summary>
        static IntPtr id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardScheme' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.lang.String']]"
        [Register ("cardScheme", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string CardScheme (global::IO.Prisavio.Client.ICapabilities p0, string p1)
        {
            if (id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_ == IntPtr.Zero)
                id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "cardScheme", "(Lio/prisavio/client/Capabilities;Ljava/lang/String;)Ljava/lang/String;");
            // A temporary Java string for p1, deleted in the finally block after the call.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                // The returned Java string is converted to a C# string, and its local reference is
                // released through TransferLocalRef.
                string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardScheme_Lio_prisavio_client_Capabilities_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for the one-argument cardSchemes overload.
        /// </summary>
        static IntPtr id_cardSchemes_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardSchemes' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("cardSchemes", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;", "")]
        public static unsafe global::Java.Util.LinkedHashSet CardSchemes (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_cardSchemes_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_cardSchemes_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "cardSchemes", "(Lio/prisavio/client/Capabilities;)Ljava/util/LinkedHashSet;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The LinkedHashSet wrapper takes ownership of the returned reference.
                global::Java.Util.LinkedHashSet __ret = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashSet> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardSchemes_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for the two-argument cardSchemes overload, which takes an extra
        /// collection argument.
        /// </summary>
        static IntPtr id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='cardSchemes' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.util.Collection']]"
        [Register ("cardSchemes", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;", "")]
        [global::Java.Interop.JavaTypeParameters (new string [] {"C extends java.util.Collection<java.lang.String>"})]
        public static unsafe global::Java.Lang.Object CardSchemes (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Lang.Object p1)
        {
            if (id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ == IntPtr.Zero)
                id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_ = JNIEnv.GetStaticMethodID (class_ref, "cardSchemes", "(Lio/prisavio/client/Capabilities;Ljava/util/Collection;)Ljava/util/Collection;");
            // Local reference for the collection argument, released in the finally block.
            IntPtr native_p1 = JNIEnv.ToLocalJniHandle (p1);
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (native_p1);
                global::Java.Lang.Object __ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallStaticObjectMethod  (class_ref, id_cardSchemes_Lio_prisavio_client_Capabilities_Ljava_util_Collection_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                // The cleanup order does not matter here: deleting the local reference and keeping
                // both peers alive all happen after the call has returned.
                JNIEnv.DeleteLocalRef (native_p1);
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for the contains overload that takes a capabilities object and a
        /// privilege. There are six contains overloads, one for each pairing of Capabilities,
        /// Client or ClientManager with Privilege or Class, and each caches its own ID.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='io.prisavio.client.Privilege']]"
        [Register ("contains", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/Privilege;)Z", "")]
        public static unsafe bool Contains (global::IO.Prisavio.Client.ICapabilities p0, global::IO.Prisavio.Client.IPrivilege p1)
        {
            // The trailing Z in the signature means a Java boolean return. This is why
            // CallStaticBooleanMethod is used below instead of the object-returning call.
            if (id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Capabilities;Lio/prisavio/client/Privilege;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // A boolean result carries no reference, so no wrapper or ownership transfer is
                // needed. Both arguments are passed as the existing handles of their wrappers.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_Lio_prisavio_client_Capabilities_Lio_prisavio_client_Privilege_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for contains with a Class argument instead of a privilege object.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.lang.Class']]"
        [Register ("contains", "(Lio/prisavio/client/Capabilities;Ljava/lang/Class;)Z", "")]
        public static unsafe bool Contains (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Lang.Class p1)
        {
            if (id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Capabilities;Ljava/lang/Class;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The Java.Lang.Class wrapper is passed as its existing handle, so no local
                // reference has to be deleted afterwards.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_Lio_prisavio_client_Capabilities_Ljava_lang_Class_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for contains on a client and a privilege. It is separate from the
        /// capabilities overload because the first parameter type in the signature differs.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='io.prisavio.client.Privilege']]"
        [Register ("contains", "(Lio/prisavio/client/Client;Lio/prisavio/client/Privilege;)Z", "")]
        public static unsafe bool Contains (global::IO.Prisavio.Client.IClient p0, global::IO.Prisavio.Client.IPrivilege p1)
        {
            if (id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Client;Lio/prisavio/client/Privilege;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Returns the Java boolean directly; the managed code adds no logic of its own.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_Lio_prisavio_client_Client_Lio_prisavio_client_Privilege_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for contains on a client and a Class.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Client'] and parameter[2][@type='java.lang.Class']]"
        [Register ("contains", "(Lio/prisavio/client/Client;Ljava/lang/Class;)Z", "")]
        public static unsafe bool Contains (global::IO.Prisavio.Client.IClient p0, global::Java.Lang.Class p1)
        {
            if (id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/Client;Ljava/lang/Class;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // Same boolean call pattern; p0 and p1 are kept alive until it returns.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_Lio_prisavio_client_Client_Ljava_lang_Class_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for contains on a client manager and a privilege.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.ClientManager'] and parameter[2][@type='io.prisavio.client.Privilege']]"
        [Register ("contains", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/Privilege;)Z", "")]
        public static unsafe bool Contains (global::IO.Prisavio.Client.IClientManager p0, global::IO.Prisavio.Client.IPrivilege p1)
        {
            if (id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/ClientManager;Lio/prisavio/client/Privilege;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The overload actually run on the Java side is fixed by the cached method ID, not
                // by the runtime types of the arguments.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_Lio_prisavio_client_ClientManager_Lio_prisavio_client_Privilege_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for contains on a client manager and a Class.
        /// </summary>
        static IntPtr id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.ClientManager'] and parameter[2][@type='java.lang.Class']]"
        [Register ("contains", "(Lio/prisavio/client/ClientManager;Ljava/lang/Class;)Z", "")]
        public static unsafe bool Contains (global::IO.Prisavio.Client.IClientManager p0, global::Java.Lang.Class p1)
        {
            if (id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_ == IntPtr.Zero)
                id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_ = JNIEnv.GetStaticMethodID (class_ref, "contains", "(Lio/prisavio/client/ClientManager;Ljava/lang/Class;)Z");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                __args [1] = new JValue (p1);
                // The last contains overload; its result is returned unchanged.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_contains_Lio_prisavio_client_ClientManager_Ljava_lang_Class_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for currency, which takes a capabilities object and two values typed as
        /// Java Object.
        /// </summary>
        static IntPtr id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='currency' and count(parameter)=3 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='java.lang.Object']]"
        [Register ("currency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency Currency (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Lang.Object p1, global::Java.Lang.Object p2)
        {
            if (id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
                id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "currency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;Ljava/lang/Object;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [3];
                // The three slots follow the signature order (Capabilities, Object, Object), so
                // indexes 0, 1 and 2 hold p0, p1 and p2.
                __args [0] = new JValue (p0);
                // p1 and p2 are passed as their existing handles, so unlike the collection
                // overloads this method makes no local references for them to delete.
                __args [1] = new JValue (p1);
                __args [2] = new JValue (p2);
                // The returned Currency local reference is owned by the wrapper that GetObject
                // creates.
                global::Java.Util.Currency __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_currency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
                GC.KeepAlive (p2);
            }
        }

        /// <summary>
        /// Cached method ID for the one-argument defaultCurrency overload.
        /// </summary>
        static IntPtr id_defaultCurrency_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='defaultCurrency' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("defaultCurrency", "(Lio/prisavio/client/Capabilities;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency DefaultCurrency (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_defaultCurrency_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_defaultCurrency_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "defaultCurrency", "(Lio/prisavio/client/Capabilities;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Wraps the returned java.util.Currency, and the wrapper takes over the local
                // reference.
                global::Java.Util.Currency __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCurrency_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for defaultCurrency with an extra Object argument. It has its own ID
        /// because its signature has two parameters.
        /// </summary>
        static IntPtr id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='defaultCurrency' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.lang.Object']]"
        [Register ("defaultCurrency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;)Ljava/util/Currency;", "")]
        public static unsafe global::Java.Util.Currency DefaultCurrency (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Lang.Object p1)
        {
            if (id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_ == IntPtr.Zero)
                id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_ = JNIEnv.GetStaticMethodID (class_ref, "defaultCurrency", "(Lio/prisavio/client/Capabilities;Ljava/lang/Object;)Ljava/util/Currency;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                // p1 goes in as its existing handle in the second slot, matching the
                // (Capabilities, Object) signature.
                __args [1] = new JValue (p1);
                global::Java.Util.Currency __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Currency> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultCurrency_Lio_prisavio_client_Capabilities_Ljava_lang_Object_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for the one-argument defaultLocale overload.
        /// </summary>
        static IntPtr id_defaultLocale_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='defaultLocale' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("defaultLocale", "(Lio/prisavio/client/Capabilities;)Ljava/util/Locale;", "")]
        public static unsafe global::Java.Util.Locale DefaultLocale (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_defaultLocale_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_defaultLocale_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "defaultLocale", "(Lio/prisavio/client/Capabilities;)Ljava/util/Locale;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The returned java.util.Locale is wrapped, and the wrapper takes ownership of the
                // reference.
                global::Java.Util.Locale __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultLocale_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for defaultLocale with an extra Locale argument.
        /// </summary>
        static IntPtr id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='defaultLocale' and count(parameter)=2 and parameter[1][@type='io.prisavio.client.Capabilities'] and parameter[2][@type='java.util.Locale']]"
        [Register ("defaultLocale", "(Lio/prisavio/client/Capabilities;Ljava/util/Locale;)Ljava/util/Locale;", "")]
        public static unsafe global::Java.Util.Locale DefaultLocale (global::IO.Prisavio.Client.ICapabilities p0, global::Java.Util.Locale p1)
        {
            if (id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_ == IntPtr.Zero)
                id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_ = JNIEnv.GetStaticMethodID (class_ref, "defaultLocale", "(Lio/prisavio/client/Capabilities;Ljava/util/Locale;)Ljava/util/Locale;");
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0);
                // The Locale wrapper's handle is passed directly; p1 is listed in the finally
                // block so it stays reachable during the call.
                __args [1] = new JValue (p1);
                global::Java.Util.Locale __ret = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (JNIEnv.CallStaticObjectMethod  (class_ref, id_defaultLocale_Lio_prisavio_client_Capabilities_Ljava_util_Locale_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Cached method ID for ready on a capabilities object. The three ready overloads differ
        /// only in the first parameter's type.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='ready' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("ready", "(Lio/prisavio/client/Capabilities;)Z", "")]
        public static unsafe bool Ready (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_ready_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/Capabilities;)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // A plain boolean result, read directly from CallStaticBooleanMethod.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_ready_Lio_prisavio_client_Capabilities_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for ready on a client.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_Client_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='ready' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Client']]"
        [Register ("ready", "(Lio/prisavio/client/Client;)Z", "")]
        public static unsafe bool Ready (global::IO.Prisavio.Client.IClient p0)
        {
            if (id_ready_Lio_prisavio_client_Client_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_Client_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/Client;)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same boolean call as the capabilities overload, but with a Client signature.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_ready_Lio_prisavio_client_Client_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for ready on a client manager.
        /// </summary>
        static IntPtr id_ready_Lio_prisavio_client_ClientManager_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='ready' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.ClientManager']]"
        [Register ("ready", "(Lio/prisavio/client/ClientManager;)Z", "")]
        public static unsafe bool Ready (global::IO.Prisavio.Client.IClientManager p0)
        {
            if (id_ready_Lio_prisavio_client_ClientManager_ == IntPtr.Zero)
                id_ready_Lio_prisavio_client_ClientManager_ = JNIEnv.GetStaticMethodID (class_ref, "ready", "(Lio/prisavio/client/ClientManager;)Z");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // Same boolean call, using the ClientManager signature.
                bool __ret = JNIEnv.CallStaticBooleanMethod  (class_ref, id_ready_Lio_prisavio_client_ClientManager_, __args);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for supportedCountries. Its Java return type is java.util.Set, but the
        /// C# method returns ICollection&lt;Country&gt;.
        /// </summary>
        static IntPtr id_supportedCountries_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='supportedCountries' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("supportedCountries", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<global::IO.Prisavio.Client.Domain.Country> SupportedCountries (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_supportedCountries_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_supportedCountries_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "supportedCountries", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // JavaSet.FromJniHandle wraps the returned Set so C# code can use it as an
                // ICollection of Country values. TransferLocalRef gives the wrapper ownership of
                // the returned reference.
                global::System.Collections.Generic.ICollection<global::IO.Prisavio.Client.Domain.Country> __ret = global::Android.Runtime.JavaSet<global::IO.Prisavio.Client.Domain.Country>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedCountries_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Cached method ID for supportedLanguages, which also returns a java.util.Set.
        /// </summary>
        static IntPtr id_supportedLanguages_Lio_prisavio_client_Capabilities_;

        // Metadata.xml XPath method reference: path="/api/package[@name='io.prisavio.client']/class[@name='CapabilitiesUtil']/method[@name='supportedLanguages' and count(parameter)=1 and parameter[1][@type='io.prisavio.client.Capabilities']]"
        [Register ("supportedLanguages", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;", "")]
        public static unsafe global::System.Collections.Generic.ICollection<string> SupportedLanguages (global::IO.Prisavio.Client.ICapabilities p0)
        {
            if (id_supportedLanguages_Lio_prisavio_client_Capabilities_ == IntPtr.Zero)
                id_supportedLanguages_Lio_prisavio_client_Capabilities_ = JNIEnv.GetStaticMethodID (class_ref, "supportedLanguages", "(Lio/prisavio/client/Capabilities;)Ljava/util/Set;");
            try {
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (p0);
                // The Set is exposed as an ICollection<string> through JavaSet, and the wrapper
                // owns the returned local reference.
                global::System.Collections.Generic.ICollection<string> __ret = global::Android.Runtime.JavaSet<string>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_supportedLanguages_Lio_prisavio_client_Capabilities_, __args), JniHandleOwnership.TransferLocalRef);
                return __ret;
            } finally {
                GC.KeepAlive (p0);
            }
        }

    }
}
