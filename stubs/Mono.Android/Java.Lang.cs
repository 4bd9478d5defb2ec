// Stands in for Mono.Android's Java.Lang bindings (Object, Throwable, Enum, Long, Integer, Class and the
// interfaces the binding uses), working through the JNI bridge in JNIEnv.cs.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	/// <summary>
	/// A managed peer of a Java object. Wrappers hold a global reference to an existing Java object; a C#
	/// subclass made with the parameterless constructor gets a java.lang.reflect.Proxy peer for the Java
	/// interfaces it implements, which calls back into it.
	/// </summary>
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		IntPtr handle;
		// Proxy peers: the Java proxy holds this handle, so the C# object lives as long as it is not
		// disposed.
		GCHandle self;
		bool registered;
		int key;

		public Object ()
		{
			if (GetType () == typeof (Object)) {
				SetHandle (JNIEnv.NewObject (JNIEnv.Cls ("java/lang/Object"), "()V"), JniHandleOwnership.TransferLocalRef);
				return;
			}
			self = GCHandle.Alloc (this);
			SetHandle (JNIEnv.NewProxy (self, GetType ()), JniHandleOwnership.TransferLocalRef);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) => Own (handle, transfer);

		public IntPtr Handle => handle;

		protected virtual IntPtr ThresholdClass => JNIEnv.Cls ("java/lang/Object");

		protected virtual Type ThresholdType => typeof (Object);

		void Own (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
		}

		/// <summary>Pairs this object with a Java object it made; GetObject then returns this object for it.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Own (value, transfer);
			if (handle != IntPtr.Zero && !registered) {
				key = JNIEnv.AddPeer (this);
				registered = true;
			}
		}

		/// <summary>Makes the Java object of this (registered) type with the constructor of that signature.</summary>
		private protected void Create (string signature, params object? [] args) =>
			SetHandle (JNIEnv.NewObject (JNIEnv.ClassOf (GetType ()), signature, args), JniHandleOwnership.TransferLocalRef);

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JNIEnv.GetPeer (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			IntPtr h = handle;
			if (h == IntPtr.Zero)
				return;
			if (registered)
				JNIEnv.RemovePeer (this, key);
			registered = false;
			if (self.IsAllocated) {
				JNIEnv.ReleaseProxy (h);
				self.Free ();
			}
			handle = IntPtr.Zero;
			JNIEnv.DeleteGlobalRef (h);
		}

		~Object () => Dispose (false);

		public override string ToString ()
		{
			if (handle == IntPtr.Zero)
				return GetType ().FullName!;
			// A proxy's Java toString comes back here unless a subclass overrides ToString.
			if (self.IsAllocated)
				return GetType ().FullName + "@" + GetHashCode ().ToString ("x");
			return JNIEnv.Call<string> (handle, "java/lang/Object", "toString", "()Ljava/lang/String;") ?? "null";
		}

		public override bool Equals (object? obj) =>
			ReferenceEquals (this, obj) || (obj is IJavaObject o && handle != IntPtr.Zero && o.Handle != IntPtr.Zero &&
				JNIEnv.Call<bool> (handle, "java/lang/Object", "equals", "(Ljava/lang/Object;)Z", o));

		public override int GetHashCode () =>
			handle == IntPtr.Zero ? RuntimeHelpers.GetHashCode (this) : JNIEnv.Call<int> (handle, "java/lang/Object", "hashCode", "()I");

		static Object? From (object? value) => GetObject<Object> (JNIEnv.ToJava (value), JniHandleOwnership.TransferLocalRef);

		public static implicit operator Object? (string? value) => From (value);
		public static implicit operator Object (int value) => From (value)!;
	}

	/// <summary>A Java exception (or error) as a managed exception; Message and ToString are Java's toString().</summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : Exception, IJavaObject, IJavaPeerable
	{
		IntPtr handle;

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Call<string> (handle, "java/lang/Object", "toString", "()Ljava/lang/String;"))
		{
			this.handle = JNIEnv.NewGlobalRef (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
		}

		public IntPtr Handle => handle;

		public override string ToString () => Message;

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}

		~Throwable () => Dispose (false);
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string Name () => JNIEnv.Call<string> (Handle, "java/lang/Enum", "name", "()Ljava/lang/String;")!;
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) => Create ("(J)V", value);

		public long LongValue () => JNIEnv.Call<long> (Handle, "java/lang/Long", "longValue", "()J");
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw = true)]
	public sealed class Integer : Object
	{
		public Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int IntValue () => JNIEnv.Call<int> (Handle, "java/lang/Integer", "intValue", "()I");
	}

	[Register ("java/lang/Class", DoNotGenerateAcw = true)]
	public sealed class Class : Object
	{
		public Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>The class of that binary name (e.g. "java.util.Locale"), loaded by the application class loader.</summary>
		public static Class ForName (string className)
		{
			IntPtr loader = JNIEnv.CallStatic<IntPtr> ("java/lang/ClassLoader", "getSystemClassLoader", "()Ljava/lang/ClassLoader;");
			try {
				return JNIEnv.CallStatic<Class> ("java/lang/Class", "forName", "(Ljava/lang/String;ZLjava/lang/ClassLoader;)Ljava/lang/Class;", className, true, loader)!;
			} finally {
				JNIEnv.DeleteLocalRef (loader);
			}
		}
	}

	[Register ("java/lang/Comparable", "", "")]
	public interface IComparable : IJavaObject, IJavaPeerable
	{
		[Register ("compareTo", "(Ljava/lang/Object;)I", "")]
		int CompareTo (Object o);
	}

	[Register ("java/lang/Iterable", "", "")]
	public interface IIterable : IJavaObject, IJavaPeerable
	{
		[Register ("iterator", "()Ljava/util/Iterator;", "")]
		Java.Util.IIterator Iterator ();
	}

	[Register ("java/lang/Runnable", "", "")]
	public interface IRunnable : IJavaObject, IJavaPeerable
	{
		[Register ("run", "()V", "")]
		void Run ();
	}
}
