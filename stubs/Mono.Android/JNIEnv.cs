// Stands in for Mono.Android's Android.Runtime and Java.Interop runtime (JNIEnv, JValue, RegisterAttribute,
// peers): a real JNI bridge to the OpenJDK 17 JVM that this process starts on first use.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using unsafe FnL = delegate* unmanaged<System.IntPtr, System.IntPtr, System.IntPtr>;
using unsafe FnLL = delegate* unmanaged<System.IntPtr, System.IntPtr, System.IntPtr, System.IntPtr>;
using unsafe FnV = delegate* unmanaged<System.IntPtr, System.IntPtr, void>;
using unsafe FnZ = delegate* unmanaged<System.IntPtr, System.IntPtr, System.IntPtr, byte>;

namespace Java.Interop
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		/// <summary>
		/// This stub discards the type parameters; the Java.Interop attribute keeps them in its
		/// TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string [] typeParameters) {}
	}

	/// <summary>
	/// Empty in this stub; the Java.Interop interface declares peer members such as PeerReference
	/// and Dispose.
	/// </summary>
	public interface IJavaPeerable
	{
	}
}

namespace Android.Runtime
{
	/// <summary>
	/// This stub has no TransferGlobalRef member, which Mono.Android defines with the value 2. As a
	/// result, Release and GetString here only ever delete local references.
	/// </summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Names the Java type or member a managed one binds: (java name) for types and fields, (name, JNI
	/// signature, connector) for methods; for interfaces the third argument names the invoker type.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Constructor, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; set; }
		public string? Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The bridge catches managed exceptions at its own native entry (JNIEnv.Dispatch), so the
		/// delegate needs no wrapper.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

#pragma warning disable 414
	/// <summary>
	/// This stub has constructors only for boolean, int, long and reference values; the
	/// Mono.Android JValue also has constructors for sbyte, char, short, float and double.
	/// </summary>
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue
	{
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] IntPtr l;

		public JValue (IntPtr value) : this () => l = value;
		public JValue (int value) : this () => i = value;
		public JValue (long value) : this () => j = value;
		public JValue (bool value) : this () => z = value ? (byte) 1 : (byte) 0;
		public JValue (IJavaObject value) : this () => l = value == null ? IntPtr.Zero : value.Handle;
	}
#pragma warning restore 414

	/// <summary>
	/// JNI calls on the calling thread's JNIEnv. The JVM (one per process) is created on first use with
	/// prisavio-stubs.jar (beside this assembly) and the Kotlin stdlib on its class path; every thread is
	/// attached as a daemon. A Java exception left pending by a call is cleared and thrown as
	/// <see cref="Java.Lang.Throwable"/>.
	/// </summary>
	public static unsafe class JNIEnv
	{
		const int Version = 0x00010008;
		static IntPtr vm, none;
		static readonly object gate = new object ();
		[ThreadStatic] static IntPtr env;

		static void** Fn (IntPtr e) => *(void***) e;

		static IntPtr Env {
			get {
				IntPtr e = env;
				if (e != IntPtr.Zero)
					return e;
				if (Volatile.Read (ref vm) == IntPtr.Zero)
					lock (gate)
						if (vm == IntPtr.Zero)
							Start ();
				void** f = Fn (vm);
				if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) f [6]) (vm, &e, Version) != 0 &&
				    ((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) f [7]) (vm, &e, IntPtr.Zero) != 0)
					throw new InvalidOperationException ("AttachCurrentThreadAsDaemon failed");
				return env = e;
			}
		}

		static void Start ()
		{
			string jar = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location) ?? AppContext.BaseDirectory, "prisavio-stubs.jar");
			if (!File.Exists (jar))
				throw new FileNotFoundException ("prisavio-stubs.jar is not beside Mono.Android.dll", jar);
			IntPtr create = NativeLibrary.GetExport (LoadJvm (), "JNI_CreateJavaVM");
			// -Xrs leaves SIGINT/SIGTERM/SIGHUP/SIGQUIT to .NET; the JVM chains the signals it does not
			// own (.NET's SIGSEGV for NullReferenceException) to the handlers installed before it.
			string [] options = { "-Djava.class.path=" + jar + ":/usr/share/java/kotlin-stdlib.jar", "-Xrs", "-Xss2m", "-Dfile.encoding=UTF-8" };
			IntPtr made = IntPtr.Zero;
			Exception? error = null;
			// Made on a thread of its own (not the primordial one), which detaches after; callers attach.
			var thread = new Thread (() => {
				try {
					made = Create (create, options);
				} catch (Exception ex) {
					error = ex;
				}
			}, 16 << 20);
			thread.Start ();
			thread.Join ();
			if (error != null)
				throw new InvalidOperationException ("Starting the JVM failed: " + error.Message, error);
			Volatile.Write (ref vm, made);
		}

		static IntPtr LoadJvm ()
		{
			var paths = new List<string> ();
			string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (!string.IsNullOrEmpty (home))
				paths.Add (Path.Combine (home, "lib/server/libjvm.so"));
			if (Directory.Exists ("/usr/lib/jvm"))
				paths.AddRange (Directory.GetDirectories ("/usr/lib/jvm", "java-17-openjdk-*").OrderBy (d => d).Select (d => Path.Combine (d, "lib/server/libjvm.so")));
			// Only the JVM built for this process's architecture loads.
			foreach (string path in paths)
				if (File.Exists (path) && NativeLibrary.TryLoad (path, out IntPtr lib))
					return lib;
			throw new DllNotFoundException ("No libjvm.so of OpenJDK 17 for this architecture (set JAVA_HOME)");
		}

		struct VMArgs { public int version, count; public IntPtr* options; public byte ignoreUnrecognized; }

		static IntPtr Create (IntPtr create, string [] options)
		{
			IntPtr* o = stackalloc IntPtr [2 * options.Length];  // JavaVMOption { optionString, extraInfo }
			for (int i = 0; i < options.Length; i++)
				(o [2 * i], o [2 * i + 1]) = (Marshal.StringToCoTaskMemUTF8 (options [i]), IntPtr.Zero);
			var args = new VMArgs { version = Version, count = options.Length, options = o };
			IntPtr v, e;
			int rc = ((delegate* unmanaged<IntPtr*, IntPtr*, VMArgs*, int>) create) (&v, &e, &args);
			for (int i = 0; i < options.Length; i++)
				Marshal.FreeCoTaskMem (o [2 * i]);
			if (rc != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM returned " + rc);
			env = e;
			try {
				IntPtr bridge = Cls ("mono/android/Bridge");
				IntPtr* n = stackalloc IntPtr [] {  // JNINativeMethod { name, signature, fnPtr }
					Marshal.StringToCoTaskMemUTF8 ("n"),
					Marshal.StringToCoTaskMemUTF8 ("(JLjava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)Ljava/lang/Object;"),
					(IntPtr) (delegate* unmanaged<IntPtr, IntPtr, long, IntPtr, IntPtr, IntPtr, IntPtr>) &Dispatch,
				};
				((delegate* unmanaged<IntPtr, IntPtr, IntPtr*, int, int>) Fn (e) [215]) (e, bridge, n, 1);
				Check (e);
				none = NewGlobalRef (GetStaticObjectField (bridge, GetStaticFieldID (bridge, "NONE", "Ljava/lang/Object;")));
			} finally {
				((delegate* unmanaged<IntPtr, int>) Fn (v) [5]) (v);
				env = IntPtr.Zero;
			}
			return v;
		}

		static void Check (IntPtr e)
		{
			if (((delegate* unmanaged<IntPtr, byte>) Fn (e) [228]) (e) == 0)
				return;
			IntPtr t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn (e) [15]) (e);
			((delegate* unmanaged<IntPtr, void>) Fn (e) [17]) (e);
			throw (Exception) GetPeer (t, JniHandleOwnership.TransferLocalRef, typeof (global::Java.Lang.Throwable))!;
		}

		static byte [] Utf8 (string s) => Encoding.UTF8.GetBytes (s + "\0");

		// Indices in the JNI function table (jni.h); each Call<Type>MethodA has its CallStatic form 80 on.
		static IntPtr CallL (int i, IntPtr o, IntPtr m, JValue* a) { IntPtr e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (e) [i]) (e, o, m, a); Check (e); return r; }
		static bool CallZ (int i, IntPtr o, IntPtr m, JValue* a) { IntPtr e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, byte>) Fn (e) [i]) (e, o, m, a); Check (e); return r != 0; }
		static int CallI (int i, IntPtr o, IntPtr m, JValue* a) { IntPtr e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, int>) Fn (e) [i]) (e, o, m, a); Check (e); return r; }
		static long CallJ (int i, IntPtr o, IntPtr m, JValue* a) { IntPtr e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, long>) Fn (e) [i]) (e, o, m, a); Check (e); return r; }
		static double CallD (int i, IntPtr o, IntPtr m, JValue* a) { IntPtr e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, double>) Fn (e) [i]) (e, o, m, a); Check (e); return r; }
		static void CallV (int i, IntPtr o, IntPtr m, JValue* a) { IntPtr e = Env; ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e) [i]) (e, o, m, a); Check (e); }

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => CallL (36, jobject, jmethod, null);
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallL (36, jobject, jmethod, parms);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => CallZ (39, jobject, jmethod, null);
		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallZ (39, jobject, jmethod, parms);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod) => CallI (51, jobject, jmethod, null);
		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallI (51, jobject, jmethod, parms);
		/// <summary>
		/// Mono.Android offers each of these calls both with and without a JValue* argument list,
		/// but this stub does not. CallLongMethod and CallDoubleMethod lack the JValue* form, and
		/// CallVoidMethod and CallStaticBooleanMethod lack the parameterless one.
		/// </summary>
		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod) => CallJ (54, jobject, jmethod, null);
		public static double CallDoubleMethod (IntPtr jobject, IntPtr jmethod) => CallD (60, jobject, jmethod, null);
		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => CallV (63, jobject, jmethod, parms);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod) => CallL (116, jclass, jmethod, null);
		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallL (116, jclass, jmethod, parms);
		public static bool CallStaticBooleanMethod (IntPtr jclass, IntPtr jmethod, JValue* parms) => CallZ (119, jclass, jmethod, parms);

		/// <summary>A global reference to the class ('/' or '.' separated name).</summary>
		public static IntPtr FindClass (string classname)
		{
			IntPtr e = Env, local;
			fixed (byte* p = Utf8 (classname.Replace ('.', '/')))
				local = ((delegate* unmanaged<IntPtr, byte*, IntPtr>) Fn (e) [6]) (e, p);
			Check (e);
			IntPtr global = NewGlobalRef (local);
			DeleteLocalRef (local);
			return global;
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			IntPtr c = Volatile.Read (ref cachedJniClassHandle);
			if (c != IntPtr.Zero)
				return c;
			c = FindClass (classname);
			IntPtr old = Interlocked.CompareExchange (ref cachedJniClassHandle, c, IntPtr.Zero);
			if (old == IntPtr.Zero)
				return c;
			DeleteGlobalRef (c);
			return old;
		}

		static IntPtr Id (int i, IntPtr kls, string name, string signature)
		{
			IntPtr e = Env, r;
			fixed (byte* n = Utf8 (name), s = Utf8 (signature))
				r = ((delegate* unmanaged<IntPtr, IntPtr, byte*, byte*, IntPtr>) Fn (e) [i]) (e, kls, n, s);
			Check (e);
			return r;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Id (33, kls, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => Id (113, kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => Id (94, kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Id (144, kls, name, signature);

		static IntPtr Ref (int i, IntPtr a) { IntPtr e = Env; return ((FnL) Fn (e) [i]) (e, a); }
		static IntPtr Ref (int i, IntPtr a, IntPtr b) { IntPtr e = Env; return ((FnLL) Fn (e) [i]) (e, a, b); }

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => Ref (95, jobject, jfieldID);
		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Ref (145, jclass, jfieldID);
		public static long GetLongField (IntPtr jobject, IntPtr jfieldID) { IntPtr e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long>) Fn (e) [101]) (e, jobject, jfieldID); }
		public static double GetDoubleField (IntPtr jobject, IntPtr jfieldID) { IntPtr e = Env; return ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double>) Fn (e) [103]) (e, jobject, jfieldID); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) { IntPtr e = Env; ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void>) Fn (e) [104]) (e, jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, long val) { IntPtr e = Env; ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, long, void>) Fn (e) [110]) (e, jobject, jfieldID, val); }
		public static void SetField (IntPtr jobject, IntPtr jfieldID, double val) { IntPtr e = Env; ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, double, void>) Fn (e) [112]) (e, jobject, jfieldID, val); }

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : Ref (21, jobject);
		static IntPtr NewLocalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : Ref (25, jobject);
		static void Delete (int i, IntPtr h) { if (h != IntPtr.Zero) { IntPtr e = Env; ((FnV) Fn (e) [i]) (e, h); } }
		public static void DeleteGlobalRef (IntPtr jobject) => Delete (22, jobject);
		public static void DeleteLocalRef (IntPtr jobject) => Delete (23, jobject);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewLocalRef (value.Handle);
		public static IntPtr GetObjectClass (IntPtr jobject) => Ref (31, jobject);
		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) { IntPtr e = Env; return ((FnZ) Fn (e) [32]) (e, obj, clazz) != 0; }
		static bool IsSameObject (IntPtr a, IntPtr b) { IntPtr e = Env; return ((FnZ) Fn (e) [24]) (e, a, b) != 0; }

		public static string GetClassNameFromInstance (IntPtr jobject)
		{
			IntPtr c = GetObjectClass (jobject);
			string name = ClassName (c);
			DeleteLocalRef (c);
			return name;
		}

		static string ClassName (IntPtr cls) => Call<string> (cls, "java/lang/Class", "getName", "()Ljava/lang/String;")!;

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
		}

		// Start allocates the Java object, Finish runs its constructor.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => Alloc (jclass);
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, JValue* constructorParameters) => Alloc (ClassOf (type));
		static IntPtr Alloc (IntPtr jclass) { IntPtr e = Env, r = Ref (27, jclass); Check (e); return r; }

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
		{
			IntPtr e = Env;
			((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, JValue*, void>) Fn (e) [93]) (e, instance, jclass, constructorId, constructorParameters);
			Check (e);
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
		{
			IntPtr c = GetObjectClass (instance);
			try {
				FinishCreateInstance (instance, c, GetMethodID (c, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (c);
			}
		}

		/// <summary>The Java class named by the [Register] of the type or of its nearest registered base.</summary>
		internal static IntPtr ClassOf (Type type)
		{
			for (Type? t = type; t != null; t = t.BaseType)
				if (t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
					return Cls (r.Name);
			throw new ArgumentException ("No [Register]ed Java class for " + type);
		}

		public static IntPtr NewString (string text)
		{
			if (text == null)
				return IntPtr.Zero;
			IntPtr e = Env, r;
			fixed (char* p = text)
				r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn (e) [163]) (e, p, text.Length);
			Check (e);
			return r;
		}

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			IntPtr e = Env;
			char [] buffer = new char [((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e) [164]) (e, value)];
			fixed (char* p = buffer)
				((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn (e) [220]) (e, value, 0, buffer.Length, p);
			Release (value, transfer);
			return new string (buffer);
		}

		// Get<Primitive>ArrayRegion; New<Primitive>Array is 24 entries before, Set<Primitive>ArrayRegion 8 after.
		static int Region (Type t) => t == typeof (byte) ? 200 : t == typeof (char) ? 201 : t == typeof (int) ? 203 : 0;

		static void CopyRegion (int i, IntPtr array, Array values)
		{
			IntPtr e = Env;
			var pin = GCHandle.Alloc (values, GCHandleType.Pinned);
			try {
				((delegate* unmanaged<IntPtr, IntPtr, int, int, void*, void>) Fn (e) [i]) (e, array, 0, values.Length, (void*) pin.AddrOfPinnedObject ());
			} finally {
				pin.Free ();
			}
			Check (e);
		}

		static IntPtr NewPrimitiveArray (Array values)
		{
			if (values == null)
				return IntPtr.Zero;
			int i = Region (values.GetType ().GetElementType ()!);
			IntPtr e = Env;
			IntPtr a = ((delegate* unmanaged<IntPtr, int, IntPtr>) Fn (e) [i - 24]) (e, values.Length);
			Check (e);
			CopyRegion (i + 8, a, values);
			return a;
		}

		public static IntPtr NewArray (byte [] array) => NewPrimitiveArray (array);
		public static IntPtr NewArray (char [] array) => NewPrimitiveArray (array);
		public static void CopyArray (IntPtr src, byte [] dest) => CopyRegion (200, src, dest);
		public static void CopyArray (IntPtr src, char [] dest) => CopyRegion (201, src, dest);

		static IntPtr Element (IntPtr array, int index) { IntPtr e = Env; var r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn (e) [173]) (e, array, index); Check (e); return r; }

		/// <summary>A managed copy of a Java array: primitives by region, elements converted to element_type.</summary>
		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			try {
				IntPtr e = Env;
				Array result = Array.CreateInstance (element_type, ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e) [171]) (e, array_ptr));
				// Only byte, char and int elements are copied as primitives in this stub. Any
				// other primitive element type goes through FromJava and throws
				// NotSupportedException, whereas Mono.Android's GetArray handles every primitive
				// type.
				int region = Region (element_type);
				if (region != 0)
					CopyRegion (region, array_ptr, result);
				else
					for (int i = 0; i < result.Length; i++)
						result.SetValue (FromJava (Element (array_ptr, i), element_type, JniHandleOwnership.TransferLocalRef), i);
				return result;
			} finally {
				Release (array_ptr, transfer);
			}
		}

		static IntPtr NewObjectArray (int length, IntPtr cls, Func<int, IntPtr> element, bool local)
		{
			IntPtr e = Env, a = ((delegate* unmanaged<IntPtr, int, IntPtr, IntPtr, IntPtr>) Fn (e) [172]) (e, length, cls, IntPtr.Zero);
			Check (e);
			for (int i = 0; i < length; i++) {
				IntPtr v = element (i);
				((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr, void>) Fn (e) [174]) (e, a, i, v);
				if (local)
					DeleteLocalRef (v);
			}
			return a;
		}

		/// <summary>A java.lang.Object[] of the values, each converted as <see cref="ToJava"/> does.</summary>
		public static IntPtr NewObjectArray (object [] values) =>
			values == null ? IntPtr.Zero : NewObjectArray (values.Length, Cls ("java/lang/Object"), i => ToJava (values [i]), true);

		/// <summary>
		/// A new local reference for a managed value: Java objects by handle, strings, boxed primitives,
		/// anything else as its ToString().
		/// </summary>
		internal static IntPtr ToJava (object? value) => value switch {
			null => IntPtr.Zero,
			IJavaObject o => ToLocalJniHandle (o),
			string s => NewString (s),
			int i => Box ("java/lang/Integer", "I", new JValue (i)),
			long j => Box ("java/lang/Long", "J", new JValue (j)),
			_ => NewString (value.ToString ()!),
		};

		static IntPtr Box (string cls, string type, JValue v) => CallL (116, Cls (cls), M (cls, "valueOf", "(" + type + ")L" + cls + ";", true), &v);

		/// <summary>A Java reference as a value of type t (IntPtr, string, Java object).</summary>
		internal static object? FromJava (IntPtr h, Type t, JniHandleOwnership transfer)
		{
			if (t == typeof (IntPtr))
				return h;
			if (t == typeof (string))
				return GetString (h, transfer);
			if (t == typeof (object) || typeof (IJavaObject).IsAssignableFrom (t))
				return GetPeer (h, transfer, t == typeof (object) ? typeof (global::Java.Lang.Object) : t);
			Release (h, transfer);
			throw new NotSupportedException ("No conversion of a Java object to " + t);
		}

		// ---- cached classes and ids, and calls by name (used by the stand-in types of this assembly) ----

		static readonly ConcurrentDictionary<string, IntPtr> classes = new ConcurrentDictionary<string, IntPtr> ();
		static readonly ConcurrentDictionary<string, IntPtr> ids = new ConcurrentDictionary<string, IntPtr> ();

		internal static IntPtr Cls (string name) => classes.GetOrAdd (name, FindClass);

		internal static IntPtr M (string cls, string name, string sig, bool isStatic = false) =>
			ids.GetOrAdd ((isStatic ? "s " : "") + cls + "." + name + sig, _ => isStatic ? GetStaticMethodID (Cls (cls), name, sig) : GetMethodID (Cls (cls), name, sig));

		internal static T? Call<T> (IntPtr jobject, string cls, string name, string sig, params object? [] args) => Invoke<T> (jobject, M (cls, name, sig), sig, args, 0);

		internal static T? CallStatic<T> (string cls, string name, string sig, params object? [] args) => Invoke<T> (Cls (cls), M (cls, name, sig, true), sig, args, 80);

		internal static T? GetStatic<T> (string cls, string name, string sig) =>
			(T?) FromJava (GetStaticObjectField (Cls (cls), ids.GetOrAdd ("f " + cls + "." + name, _ => GetStaticFieldID (Cls (cls), name, sig))), typeof (T), JniHandleOwnership.TransferLocalRef);

		internal static IntPtr NewObject (IntPtr cls, string sig, params object? [] args)
		{
			JValue* a = stackalloc JValue [args.Length];
			IntPtr* temps = stackalloc IntPtr [args.Length];
			Fill (args, a, temps);
			try {
				IntPtr e = Env;
				IntPtr r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, JValue*, IntPtr>) Fn (e) [30]) (e, cls, GetMethodID (cls, "<init>", sig), a);
				Check (e);
				return r;
			} finally {
				Free (temps, args);
			}
		}

		static T? Invoke<T> (IntPtr target, IntPtr id, string sig, object? [] args, int offset)
		{
			JValue* a = stackalloc JValue [args.Length];
			IntPtr* temps = stackalloc IntPtr [args.Length];
			Fill (args, a, temps);
			try {
				switch (sig [sig.LastIndexOf (')') + 1]) {
				case 'V': CallV (63 + offset, target, id, a); return default;
				case 'Z': return (T) (object) CallZ (39 + offset, target, id, a);
				case 'I': return (T) (object) CallI (51 + offset, target, id, a);
				case 'J': return (T) (object) CallJ (54 + offset, target, id, a);
				default: return (T?) FromJava (CallL (36 + offset, target, id, a), typeof (T), JniHandleOwnership.TransferLocalRef);
				}
			} finally {
				Free (temps, args);
			}
		}

		static void Fill (object? [] args, JValue* a, IntPtr* temps)
		{
			for (int i = 0; i < args.Length; i++) {
				temps [i] = args [i] is string s ? NewString (s) : IntPtr.Zero;
				a [i] = args [i] switch {
					null => default,
					string => new JValue (temps [i]),
					IJavaObject o => new JValue (o),
					IntPtr p => new JValue (p),
					bool z => new JValue (z),
					int n => new JValue (n),
					long l => new JValue (l),
					object v => throw new ArgumentException ("No JNI argument for " + v.GetType ()),
				};
			}
		}

		static void Free (IntPtr* temps, object? [] args)
		{
			for (int i = 0; i < args.Length; i++)
				DeleteLocalRef (temps [i]);
			GC.KeepAlive (args);
		}

		internal static IntPtr Validate (IntPtr handle, string javaInterface)
		{
			if (!IsInstanceOf (handle, Cls (javaInterface)))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					GetClassNameFromInstance (handle), javaInterface.Replace ('/', '.')));
			return handle;
		}

		// ---- peers: C#-made objects by Java identity, and managed types for Java objects ----

		static readonly Dictionary<int, List<WeakReference<global::Java.Lang.Object>>> peers = new Dictionary<int, List<WeakReference<global::Java.Lang.Object>>> ();

		static int IdentityHash (IntPtr h)
		{
			JValue a = new JValue (h);
			return CallI (131, Cls ("java/lang/System"), M ("java/lang/System", "identityHashCode", "(Ljava/lang/Object;)I", true), &a);
		}

		internal static int AddPeer (global::Java.Lang.Object peer)
		{
			int key = IdentityHash (peer.Handle);
			lock (peers) {
				if (!peers.TryGetValue (key, out var list))
					peers [key] = list = new List<WeakReference<global::Java.Lang.Object>> ();
				list.Add (new WeakReference<global::Java.Lang.Object> (peer));
			}
			return key;
		}

		internal static void RemovePeer (global::Java.Lang.Object peer, int key)
		{
			lock (peers)
				if (peers.TryGetValue (key, out var list)) {
					list.RemoveAll (w => !w.TryGetTarget (out var o) || o == peer);
					if (list.Count == 0)
						peers.Remove (key);
				}
		}

		static global::Java.Lang.Object? FindPeer (IntPtr h)
		{
			lock (peers)
				if (peers.Count == 0)
					return null;
			int key = IdentityHash (h);
			lock (peers)
				if (peers.TryGetValue (key, out var list))
					foreach (var w in list)
						if (w.TryGetTarget (out var o) && o.Handle != IntPtr.Zero && IsSameObject (o.Handle, h))
							return o;
			return null;
		}

		static readonly ConcurrentDictionary<Type, ConstructorInfo> wrappers = new ConcurrentDictionary<Type, ConstructorInfo> ();
		static readonly ConcurrentDictionary<Type, Type> invokers = new ConcurrentDictionary<Type, Type> ();
		static readonly ConcurrentDictionary<string, string []> chains = new ConcurrentDictionary<string, string []> ();
		static readonly Dictionary<string, List<Type>> registered = new Dictionary<string, List<Type>> ();
		static readonly HashSet<Assembly> scanned = new HashSet<Assembly> ();

		/// <summary>
		/// The managed object for a Java reference (Java.Lang.Object.GetObject): the C# object that made
		/// this Java object, else a new wrapper of the type that <see cref="Resolve"/> picks.
		/// </summary>
		internal static IJavaObject? GetPeer (IntPtr h, JniHandleOwnership transfer, Type t)
		{
			if (h == IntPtr.Zero)
				return null;
			Type type;
			try {
				var peer = FindPeer (h);
				if (peer != null && t.IsInstanceOfType (peer)) {
					Release (h, transfer);
					return peer;
				}
				type = Resolve (h, t);
			} catch {
				Release (h, transfer);
				throw;
			}
			var ctor = wrappers.GetOrAdd (type, k => k.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new [] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new MissingMethodException (k.FullName, ".ctor(IntPtr, JniHandleOwnership)"));
			return (IJavaObject) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object [] { h, transfer }, null);
		}

		/// <summary>
		/// Interface: the invoker its [Register] names, else its name + "Invoker". Class: the most derived
		/// [Register]ed class of the Java object's class or nearest superclass that is assignable to t.
		/// </summary>
		static Type Resolve (IntPtr h, Type t)
		{
			if (t.IsInterface)
				return invokers.GetOrAdd (t, i => {
					string? connector = i.GetCustomAttribute<RegisterAttribute> (false)?.Connector;
					string name = string.IsNullOrEmpty (connector) ? i.FullName + "Invoker" : connector.Split (',') [0].Trim ();
					return i.Assembly.GetType (name) ?? throw new InvalidCastException ("No invoker type " + name + " for " + i);
				});
			if (t.IsSealed)
				return t;
			foreach (string name in Chain (h)) {
				Type? best = null;
				foreach (Type c in RegisteredClasses (name))
					if (t.IsAssignableFrom (c) && !c.IsAbstract && (best == null || c.IsSubclassOf (best)))
						best = c;
				if (best != null)
					return best;
			}
			return t;
		}

		static string [] Chain (IntPtr h)
		{
			IntPtr c = GetObjectClass (h);
			try {
				return chains.GetOrAdd (ClassName (c), _ => {
					var names = new List<string> ();
					for (IntPtr k = NewLocalRef (c); k != IntPtr.Zero;) {
						names.Add (ClassName (k).Replace ('.', '/'));
						IntPtr super = Ref (10, k);
						DeleteLocalRef (k);
						k = super;
					}
					return names.ToArray ();
				});
			} finally {
				DeleteLocalRef (c);
			}
		}

		static IEnumerable<Type> RegisteredClasses (string javaName)
		{
			lock (scanned) {
				foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (a) && (a == typeof (JNIEnv).Assembly || a.GetReferencedAssemblies ().Any (n => n.Name == "Mono.Android")))
						foreach (Type t in TypesOf (a))
							if (t.IsClass && !t.ContainsGenericParameters && typeof (IJavaObject).IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r) {
								if (!registered.TryGetValue (r.Name, out var list))
									registered [r.Name] = list = new List<Type> ();
								list.Add (t);
							}
				return registered.TryGetValue (javaName, out var found) ? found.ToArray () : Type.EmptyTypes;
			}
		}

		static IEnumerable<Type> TypesOf (Assembly a)
		{
			try {
				return a.GetTypes ();
			} catch (ReflectionTypeLoadException ex) {
				return ex.Types.Where (t => t != null)!;
			}
		}

		// ---- proxies: Java peers of C# objects that implement bound Java interfaces ----

		static readonly ConcurrentDictionary<Type, IntPtr> proxyInterfaces = new ConcurrentDictionary<Type, IntPtr> ();
		static readonly ConcurrentDictionary<Type, Dictionary<string, MethodInfo>> members = new ConcurrentDictionary<Type, Dictionary<string, MethodInfo>> ();

		/// <summary>
		/// A java.lang.reflect.Proxy (local ref) for the Java interfaces the type implements, calling the C#
		/// object behind the GCHandle through <see cref="Dispatch"/>.
		/// </summary>
		internal static IntPtr NewProxy (GCHandle target, Type type)
		{
			IntPtr interfaces = proxyInterfaces.GetOrAdd (type, t => {
				string [] names = t.GetInterfaces ().Select (i => i.GetCustomAttribute<RegisterAttribute> (false)?.Name).OfType<string> ().Distinct ().ToArray ();
				IntPtr a = NewObjectArray (names.Length, Cls ("java/lang/Class"), i => Cls (names [i]), false);
				IntPtr g = NewGlobalRef (a);
				DeleteLocalRef (a);
				return g;
			});
			return CallStatic<IntPtr> ("mono/android/Bridge", "proxy", "(J[Ljava/lang/Class;)Ljava/lang/Object;", (long) GCHandle.ToIntPtr (target), interfaces);
		}

		internal static void ReleaseProxy (IntPtr proxy) => CallStatic<object> ("mono/android/Bridge", "release", "(Ljava/lang/Object;)V", proxy);

		/// <summary>The interface member whose [Register] name and JNI signature match a Java method.</summary>
		static MethodInfo? Member (Type type, string name, string signature)
		{
			var map = members.GetOrAdd (type, t => {
				var d = new Dictionary<string, MethodInfo> ();
				foreach (Type i in t.GetInterfaces ())
					foreach (MethodInfo m in i.GetMethods ()) {
						var r = m.GetCustomAttribute<RegisterAttribute> (false) ??
							i.GetProperties ().FirstOrDefault (p => p.GetMethod == m || p.SetMethod == m)?.GetCustomAttribute<RegisterAttribute> (false);
						if (r?.Signature != null)
							d.TryAdd (r.Name + r.Signature, m);
					}
				return d;
			});
			return map.GetValueOrDefault (name + signature);
		}

		/// <summary>mono.android.Bridge.n: a Java call on a proxy, run on the Java caller's thread.</summary>
		[UnmanagedCallersOnly]
		static IntPtr Dispatch (IntPtr e, IntPtr cls, long target, IntPtr jname, IntPtr jsignature, IntPtr jargs)
		{
			env = e;
			try {
				object o = GCHandle.FromIntPtr ((IntPtr) target).Target!;
				string name = GetString (jname, JniHandleOwnership.DoNotTransfer)!, signature = GetString (jsignature, JniHandleOwnership.DoNotTransfer)!;
				MethodInfo? m = Member (o.GetType (), name, signature);
				if (m == null)
					return name == "toString" && signature == "()Ljava/lang/String;" ? NewString (o.ToString ()!) : NewLocalRef (none);
				ParameterInfo [] ps = m.GetParameters ();
				object? [] args = new object? [ps.Length];
				for (int i = 0; i < ps.Length; i++)
					args [i] = FromJava (Element (jargs, i), ps [i].ParameterType, JniHandleOwnership.TransferLocalRef);
				object? result = m.Invoke (o, BindingFlags.DoNotWrapExceptions, null, args, null);
				return m.ReturnType == typeof (void) ? IntPtr.Zero : ToJava (result);
			} catch (Exception ex) {
				// A managed exception must not unwind into Java: it becomes the Java exception the call throws.
				try {
					if (ex is global::Java.Lang.Throwable t && t.Handle != IntPtr.Zero)
						((delegate* unmanaged<IntPtr, IntPtr, int>) Fn (e) [13]) (e, t.Handle);
					else
						fixed (byte* p = Utf8 (ex.ToString ()))
							((delegate* unmanaged<IntPtr, IntPtr, byte*, int>) Fn (e) [14]) (e, Cls ("java/lang/RuntimeException"), p);
				} catch {
				}
				return IntPtr.Zero;
			}
		}
	}
}
