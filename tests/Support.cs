/*
 * Test helpers that let C# delegates act as Java callback interfaces and drive a client manager
 * obtained through JNI. Function1 feeds log lines and Failures feeds failure reports into blocking
 * collections, which tests drain with App.Take; Take fails the test after Timeout milliseconds. An
 * App builds its manager from a properties file and routes logging and failures into those
 * collections through its options. It then connects the manager unless told not to. Answer calls
 * into Java to get the Intent that would be delivered for a request.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;
using IO.Prisavio.Client;
using Java.Util.Functions;
using Kotlin.Jvm.Functions;
using Xunit;

namespace Prisavio.Tests
{
	// C# callbacks that the SDK calls through the bridge, as an app would write them.
	sealed class Consumer : Java.Lang.Object, IConsumer
	{
		readonly Action<Java.Lang.Object> action;
		public Consumer (Action<Java.Lang.Object> action) => this.action = action;
		public void Accept (Java.Lang.Object t) => action (t);
	}

	sealed class Function0 : Java.Lang.Object, IFunction0
	{
		readonly Func<Java.Lang.Object> func;
		public int Calls;
		public Function0 (Func<Java.Lang.Object> func) => this.func = func;
		/// <summary>
		/// Calls counts invocations so a test can assert how often the Java side asked for a value.
		/// </summary>
		public Java.Lang.Object Invoke () { Calls++; return func (); }
	}

	sealed class Function1 : Java.Lang.Object, IFunction1
	{
		readonly Action<Java.Lang.Object> action;
		public Function1 (Action<Java.Lang.Object> action) => this.action = action;
		/// <summary>
		/// Kotlin function types must return an object, so Unit.Instance is returned in place of a
		/// void result.
		/// </summary>
		public Java.Lang.Object Invoke (Java.Lang.Object p0) { action (p0); return Kotlin.Unit.Instance; }
	}

	sealed class Function3 : Java.Lang.Object, IFunction3
	{
		readonly Action<Java.Lang.Object, Java.Lang.Object, Java.Lang.Object> action;
		public Function3 (Action<Java.Lang.Object, Java.Lang.Object, Java.Lang.Object> action) => this.action = action;
		public Java.Lang.Object Invoke (Java.Lang.Object p0, Java.Lang.Object p1, Java.Lang.Object p2) { action (p0, p1, p2); return Kotlin.Unit.Instance; }
	}

	sealed class Failures : Java.Lang.Object, IFailureHandler
	{
		public readonly BlockingCollection<IFailure> Seen = new BlockingCollection<IFailure> ();
		/// <summary>
		/// Only the failure is kept; the manager and request arguments are dropped.
		/// </summary>
		public void OnFailure (IManager manager, IRequest request, IFailure failure) => Seen.Add (failure);
		public IFailure Next () => App.Take (Seen);
	}

	/// <summary>
	/// The app's part on a device: gets the client manager from the payment app stand-in for a data
	/// file, connects it and makes a client whose log lines the test can read.
	/// </summary>
	sealed class App
	{
		public static readonly string DataFile = Path.Combine (AppContext.BaseDirectory, "app.properties");
		public const int Timeout = 10000;

		/// <summary>The tests' data file with an app that takes a minute to answer, so requests stay open.</summary>
		public static readonly string SlowFile = Slow ();

		static string Slow ()
		{
			// The process id in the name keeps test processes running side by side from writing
			// the same copy.
			var file = Path.Combine (Path.GetTempPath (), $"app-slow-{Environment.ProcessId}.properties");
			File.WriteAllText (file, File.ReadAllText (DataFile) + "\napp.latency=60000\n");
			return file;
		}

		public readonly IClientManager Manager;
		public readonly Failures Failures = new Failures ();
		public readonly BlockingCollection<string> Lines = new BlockingCollection<string> ();
		public readonly ClientOptions Options;
		public readonly IClient Client;

		public App (bool connect = true, IConnectionHandler connection = null, string file = null)
		{
			Manager = ManagerFor (file ?? DataFile);
			// Arguments in order: the caller's connection handler (null by default), the Failures
			// sink, null, high stickiness, and a logger whose lines go into Lines.
			Options = new ClientOptions (connection, Failures, null, ClientStickiness.High, new Function1 (line => Lines.Add (line.ToString ())));
			Client = Manager.WithOptions (Options);
			if (connect)
				Assert.True (Connect (Manager));
		}

		public static unsafe IClientManager ManagerFor (string file)
		{
			IntPtr cls = JNIEnv.FindClass ("payapp/PaymentApp");
			IntPtr id = JNIEnv.GetStaticMethodID (cls, "clientManager", "(Ljava/lang/String;)Lio/prisavio/client/ClientManager;");
			IntPtr path = JNIEnv.NewString (file);
			try {
				JValue* args = stackalloc JValue [1];
				args [0] = new JValue (path);
				// TransferLocalRef hands the returned local reference to the wrapper, so only the
				// path string's local reference is freed in finally.
				return Java.Lang.Object.GetObject<IClientManager> (JNIEnv.CallStaticObjectMethod (cls, id, args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (path);
			}
		}

		/// <summary>The payment app's answer to a request, as the Intent it would deliver.</summary>
		public static unsafe Android.Content.Intent Answer (IRequest request)
		{
			IntPtr cls = JNIEnv.FindClass ("payapp/PaymentApp");
			IntPtr id = JNIEnv.GetStaticMethodID (cls, "answer", "(Lio/prisavio/client/Request;)Landroid/content/Intent;");
			JValue* args = stackalloc JValue [1];
			args [0] = new JValue (request);
			return Java.Lang.Object.GetObject<Android.Content.Intent> (JNIEnv.CallStaticObjectMethod (cls, id, args), JniHandleOwnership.TransferLocalRef);
		}

		public static bool Connect (IClientManager manager)
		{
			var answers = new BlockingCollection<string> ();
			manager.Connect (new Consumer (connected => answers.Add (connected.ToString ())));
			// Any answer other than "true" (for example "false") returns false, while no answer
			// within Timeout fails the test.
			return Take (answers) == "true";
		}

		public static T Take<T> (BlockingCollection<T> items)
		{
			// TryTake waits up to Timeout (10000 ms) and returns false on expiry, which becomes a
			// test failure instead of a hang.
			Assert.True (items.TryTake (out T item, Timeout), "no callback in time");
			return item;
		}

		/// <summary>Log lines until one contains <paramref name="last"/>.</summary>
		public List<string> LinesUntil (string last)
		{
			var lines = new List<string> ();
			// The matching line is kept as the last element, and each wait restarts the 10 s
			// limit, so there is no cap on total time.
			do
				lines.Add (Take (Lines));
			while (!lines [lines.Count - 1].Contains (last));
			return lines;
		}

		public static void Eventually (Func<bool> condition)
		{
			var end = DateTime.UtcNow.AddMilliseconds (Timeout);
			// A condition that is already true returns at once; polling every 20 ms gives roughly
			// 500 checks before the deadline fails the test.
			while (!condition ()) {
				Assert.True (DateTime.UtcNow < end, "condition not met in time");
				System.Threading.Thread.Sleep (20);
			}
		}
	}
}
