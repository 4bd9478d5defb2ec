// Stands in for the Mono.Android bindings of java.util (Currency, Locale, Date, LinkedHashSet, Iterator,
// TimeUnit, ConcurrentHashMap, Consumer), Android.Runtime's Java collection wrappers, the Kotlin stdlib
// binding (Unit, Function0..3, KMappedMarker) and android.os.Handler, android.content.Intent,
// android.app.Activity; all calls go to the JVM through JNIEnv.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Java.Util
{
	[Register ("java/util/Currency", DoNotGenerateAcw = true)]
	public sealed class Currency : Java.Lang.Object
	{
		public Currency (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Currency GetInstance (string currencyCode) =>
			JNIEnv.CallStatic<Currency> ("java/util/Currency", "getInstance", "(Ljava/lang/String;)Ljava/util/Currency;", currencyCode)!;

		public string GetDisplayName (Locale locale) =>
			JNIEnv.Call<string> (Handle, "java/util/Currency", "getDisplayName", "(Ljava/util/Locale;)Ljava/lang/String;", locale)!;
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		public Locale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Locale (string language) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Create ("(Ljava/lang/String;)V", language);

		public Locale (string language, string country) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) =>
			Create ("(Ljava/lang/String;Ljava/lang/String;)V", language, country);
	}

	[Register ("java/util/Date", DoNotGenerateAcw = true)]
	public class Date : Java.Lang.Object
	{
		public Date (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public long Time => JNIEnv.Call<long> (Handle, "java/util/Date", "getTime", "()J");
	}

	[Register ("java/util/LinkedHashSet", DoNotGenerateAcw = true)]
	public class LinkedHashSet : Java.Lang.Object, IEnumerable
	{
		public LinkedHashSet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int Size () => JNIEnv.Call<int> (Handle, "java/util/Set", "size", "()I");

		public bool Contains (Java.Lang.Object? o) => JNIEnv.Call<bool> (Handle, "java/util/Set", "contains", "(Ljava/lang/Object;)Z", o);

		public IEnumerator GetEnumerator () => JavaCollection<Java.Lang.Object>.Iterate (Handle);
	}

	[Register ("java/util/Iterator", "", "Java.Util.IIteratorInvoker")]
	public interface IIterator : IJavaObject, IJavaPeerable
	{
		[Register ("hasNext", "()Z", "")]
		bool HasNext ();

		[Register ("next", "()Ljava/lang/Object;", "")]
		Java.Lang.Object? Next ();
	}

	[Register ("java/util/Iterator", DoNotGenerateAcw = true)]
	internal sealed class IIteratorInvoker : Java.Lang.Object, IIterator
	{
		public IIteratorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Validate (handle, "java/util/Iterator"), transfer) {}

		public bool HasNext () => JNIEnv.Call<bool> (Handle, "java/util/Iterator", "hasNext", "()Z");

		public Java.Lang.Object? Next () => JNIEnv.Call<Java.Lang.Object> (Handle, "java/util/Iterator", "next", "()Ljava/lang/Object;");
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Enum
	{
		internal TimeUnit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static TimeUnit Milliseconds => JNIEnv.GetStatic<TimeUnit> ("java/util/concurrent/TimeUnit", "MILLISECONDS", "Ljava/util/concurrent/TimeUnit;")!;
	}

	[Register ("java/util/concurrent/ConcurrentHashMap", DoNotGenerateAcw = true)]
	public class ConcurrentHashMap : Java.Lang.Object
	{
		public ConcurrentHashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public int Size () => JNIEnv.Call<int> (Handle, "java/util/Map", "size", "()I");
	}
}

namespace Java.Util.Functions
{
	[Register ("java/util/function/Consumer", "", "Java.Util.Functions.IConsumerInvoker")]
	public interface IConsumer : IJavaObject, IJavaPeerable
	{
		[Register ("accept", "(Ljava/lang/Object;)V", "")]
		void Accept (Java.Lang.Object? t);
	}

	[Register ("java/util/function/Consumer", DoNotGenerateAcw = true)]
	internal sealed class IConsumerInvoker : Java.Lang.Object, IConsumer
	{
		public IConsumerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Validate (handle, "java/util/function/Consumer"), transfer) {}

		public void Accept (Java.Lang.Object? t) => JNIEnv.Call<object> (Handle, "java/util/function/Consumer", "accept", "(Ljava/lang/Object;)V", t);
	}
}

namespace Android.Runtime
{
	/// <summary>A live view of a java.util.Collection; elements convert to T as bound methods convert results.</summary>
	public class JavaCollection<T> : Java.Lang.Object, ICollection<T>
	{
		const string C = "java/util/Collection";

		public JavaCollection (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public int Count => JNIEnv.Call<int> (Handle, C, "size", "()I");

		public bool IsReadOnly => false;

		public void Add (T item) => With (item, v => JNIEnv.Call<bool> (Handle, C, "add", "(Ljava/lang/Object;)Z", v));

		public void Clear () => JNIEnv.Call<object> (Handle, C, "clear", "()V");

		public bool Contains (T item) => With (item, v => JNIEnv.Call<bool> (Handle, C, "contains", "(Ljava/lang/Object;)Z", v));

		public bool Remove (T item) => With (item, v => JNIEnv.Call<bool> (Handle, C, "remove", "(Ljava/lang/Object;)Z", v));

		/// <summary>
		/// There are no argument checks here: a null array with an empty collection passes
		/// silently, and a null array with items gives NullReferenceException. A too-short array
		/// gives IndexOutOfRangeException only after the earlier items are written. The
		/// Mono.Android class checks the array and index first and throws ArgumentNullException or
		/// an argument exception before copying anything.
		/// </summary>
		public void CopyTo (T [] array, int arrayIndex)
		{
			foreach (T item in this)
				array [arrayIndex++] = item;
		}

		public IEnumerator<T> GetEnumerator () => Iterate (Handle);

		IEnumerator IEnumerable.GetEnumerator () => GetEnumerator ();

		/// <summary>Runs the call with the item as a Java reference (primitives boxed).</summary>
		protected static R With<R> (T item, Func<IntPtr, R> call)
		{
			IntPtr v = JNIEnv.ToJava (item);
			try {
				return call (v);
			} finally {
				JNIEnv.DeleteLocalRef (v);
			}
		}

		internal static IEnumerator<T> Iterate (IntPtr iterable)
		{
			using var iterator = JNIEnv.Call<Java.Lang.Object> (iterable, "java/lang/Iterable", "iterator", "()Ljava/util/Iterator;")!;
			while (JNIEnv.Call<bool> (iterator.Handle, "java/util/Iterator", "hasNext", "()Z"))
				yield return JNIEnv.Call<T> (iterator.Handle, "java/util/Iterator", "next", "()Ljava/lang/Object;")!;
		}
	}

	public class JavaList<T> : JavaCollection<T>, IList<T>
	{
		const string L = "java/util/List";

		public JavaList (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaList<T> (handle, transfer);

		/// <summary>A local reference to the list: its own Java list, else a new java.util.ArrayList of its items.</summary>
		public static IntPtr ToLocalJniHandle (IList<T>? items)
		{
			if (items == null)
				return IntPtr.Zero;
			if (items is IJavaObject o)
				return JNIEnv.ToLocalJniHandle (o);
			IntPtr list = JNIEnv.NewObject (JNIEnv.Cls ("java/util/ArrayList"), "()V");
			foreach (T item in items)
				With (item, v => JNIEnv.Call<bool> (list, L, "add", "(Ljava/lang/Object;)Z", v));
			return list;
		}

		public T this [int index] {
			get => JNIEnv.Call<T> (Handle, L, "get", "(I)Ljava/lang/Object;", index)!;
			set => With (value, v => JNIEnv.Call<Java.Lang.Object> (Handle, L, "set", "(ILjava/lang/Object;)Ljava/lang/Object;", index, v));
		}

		public int IndexOf (T item) => With (item, v => JNIEnv.Call<int> (Handle, L, "indexOf", "(Ljava/lang/Object;)I", v));

		public void Insert (int index, T item) => With (item, v => JNIEnv.Call<object> (Handle, L, "add", "(ILjava/lang/Object;)V", index, v));

		public void RemoveAt (int index) => JNIEnv.Call<Java.Lang.Object> (Handle, L, "remove", "(I)Ljava/lang/Object;", index);
	}

	public class JavaSet<T> : JavaCollection<T>
	{
		public JavaSet (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public static ICollection<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaSet<T> (handle, transfer);
	}

	/// <summary>
	/// FromJniHandle returns a managed T[] copied from the Java array, so setting an element later
	/// never reaches Java. In Mono.Android, JavaArray&lt;T&gt; is itself an IList&lt;T&gt; that
	/// wraps the Java array, and writes through it go to that array.
	/// </summary>
	public static class JavaArray<T>
	{
		/// <summary>A managed copy of the Java array.</summary>
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			(T []?) JNIEnv.GetArray (handle, transfer, typeof (T));
	}
}

namespace Kotlin
{
	[Register ("kotlin/Unit", DoNotGenerateAcw = true)]
	public sealed class Unit : Java.Lang.Object
	{
		static Unit? instance;

		internal Unit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Unit Instance => instance ??= JNIEnv.GetStatic<Unit> ("kotlin/Unit", "INSTANCE", "Lkotlin/Unit;")!;
	}
}

namespace Kotlin.Jvm.Internal.Markers
{
	[Register ("kotlin/jvm/internal/markers/KMappedMarker", "", "")]
	public interface IKMappedMarker : IJavaObject, IJavaPeerable
	{
	}
}

namespace Kotlin.Jvm.Functions
{
	[Register ("kotlin/jvm/functions/Function0", "", "Kotlin.Jvm.Functions.IFunction0Invoker")]
	public interface IFunction0 : IJavaObject, IJavaPeerable
	{
		[Register ("invoke", "()Ljava/lang/Object;", "")]
		Java.Lang.Object? Invoke ();
	}

	[Register ("kotlin/jvm/functions/Function1", "", "Kotlin.Jvm.Functions.IFunction1Invoker")]
	public interface IFunction1 : IJavaObject, IJavaPeerable
	{
		[Register ("invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", "")]
		Java.Lang.Object? Invoke (Java.Lang.Object? p0);
	}

	[Register ("kotlin/jvm/functions/Function2", "", "Kotlin.Jvm.Functions.IFunction2Invoker")]
	public interface IFunction2 : IJavaObject, IJavaPeerable
	{
		[Register ("invoke", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1);
	}

	[Register ("kotlin/jvm/functions/Function3", "", "Kotlin.Jvm.Functions.IFunction3Invoker")]
	public interface IFunction3 : IJavaObject, IJavaPeerable
	{
		[Register ("invoke", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1, Java.Lang.Object? p2);
	}

	[Register ("kotlin/jvm/functions/Function0", DoNotGenerateAcw = true)]
	internal sealed class IFunction0Invoker : Java.Lang.Object, IFunction0
	{
		const string F = "kotlin/jvm/functions/Function0";

		public IFunction0Invoker (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Validate (handle, F), transfer) {}

		public Java.Lang.Object? Invoke () => JNIEnv.Call<Java.Lang.Object> (Handle, F, "invoke", "()Ljava/lang/Object;");
	}

	[Register ("kotlin/jvm/functions/Function1", DoNotGenerateAcw = true)]
	internal sealed class IFunction1Invoker : Java.Lang.Object, IFunction1
	{
		const string F = "kotlin/jvm/functions/Function1";

		public IFunction1Invoker (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Validate (handle, F), transfer) {}

		public Java.Lang.Object? Invoke (Java.Lang.Object? p0) => JNIEnv.Call<Java.Lang.Object> (Handle, F, "invoke", "(Ljava/lang/Object;)Ljava/lang/Object;", p0);
	}

	[Register ("kotlin/jvm/functions/Function2", DoNotGenerateAcw = true)]
	internal sealed class IFunction2Invoker : Java.Lang.Object, IFunction2
	{
		const string F = "kotlin/jvm/functions/Function2";

		public IFunction2Invoker (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Validate (handle, F), transfer) {}

		public Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1) =>
			JNIEnv.Call<Java.Lang.Object> (Handle, F, "invoke", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", p0, p1);
	}

	[Register ("kotlin/jvm/functions/Function3", DoNotGenerateAcw = true)]
	internal sealed class IFunction3Invoker : Java.Lang.Object, IFunction3
	{
		const string F = "kotlin/jvm/functions/Function3";

		public IFunction3Invoker (IntPtr handle, JniHandleOwnership transfer) : base (JNIEnv.Validate (handle, F), transfer) {}

		public Java.Lang.Object? Invoke (Java.Lang.Object? p0, Java.Lang.Object? p1, Java.Lang.Object? p2) =>
			JNIEnv.Call<Java.Lang.Object> (Handle, F, "invoke", "(Ljava/lang/Object;Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", p0, p1, p2);
	}
}

namespace Android.OS
{
	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public class Handler : Java.Lang.Object
	{
		public Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>Runs the action on the handler's thread (through a java.lang.Runnable proxy).</summary>
		public bool Post (Action action)
		{
			var runnable = new Runnable (action);
			bool posted = JNIEnv.Call<bool> (Handle, "android/os/Handler", "post", "(Ljava/lang/Runnable;)Z", runnable);
			if (!posted)
				runnable.Dispose ();
			return posted;
		}

		sealed class Runnable : Java.Lang.Object, Java.Lang.IRunnable
		{
			readonly Action action;

			public Runnable (Action action) => this.action = action ?? throw new ArgumentNullException (nameof (action));

			public void Run ()
			{
				try {
					action ();
				} finally {
					Dispose ();
				}
			}
		}
	}
}

namespace Android.Content
{
	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.App
{
	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : Java.Lang.Object
	{
		public Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
