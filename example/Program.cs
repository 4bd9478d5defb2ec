// Does the Android app's part: gets the client manager from the payment app stand-in for a data file,
// connects a client whose log prints to the console, and runs the library's samples against it.
using System;
using System.IO;
using System.Threading;
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Domain;
using IO.Prisavio.Client.Samples;

// The data file is the first argument made absolute, or app.properties in the program's base
// directory when no argument is given.
string dataFile = args.Length > 0 ? Path.GetFullPath (args [0]) : Path.Combine (AppContext.BaseDirectory, "app.properties");
IClientManager manager = PaymentApp (dataFile);

var connected = new ManualResetEventSlim ();
// The callback prints the connect answer and sets the event, which ends the wait below as soon as
// the manager answers.
manager.Connect ((Java.Util.Functions.IConsumer) new Callback (answer => { Console.WriteLine ($"Connected to {manager.Descriptor}: {answer}"); connected.Set (); }));
// The program exits with 1 if no answer comes within 10 seconds, or if the manager answered but
// still reports that it is not connected.
if (!connected.Wait (10000) || !manager.Connected)
	return 1;

int lines = 0;
// The three handlers are left null. The log function counts each line with Interlocked because it
// may be called on another thread, and Settle compares that count to tell when logging has
// stopped.
IClient client = manager.WithOptions (new ClientOptions (null, null, null, ClientStickiness.Medium,
	new Callback (line => { Interlocked.Increment (ref lines); Console.WriteLine (line); })));
client.ConfigManager.Clobber (new PrisavioCredentials ("example-key", "2468"));
// Settle runs between the credential change and the Authenticated read, so open requests and their
// log lines have time to end first.
Settle ();
Console.WriteLine ($"Authenticated: {manager.Authenticated}");

foreach (Action sample in new Action [] {
	() => DataSamples.DestructureTransactionAndFailureSample (client),
	() => DataSamples.JsonTransactionSample (client),
	() => DataSamples.OutputTypeTransactionSample (client),
	() => DataSamples.JsonReceiptSample (client, "POS-0001"),
	() => DataSamples.JsonReceiptSample (client, "POS-9999"),
	() => DataSamples.JsonBatchSample (client),
	() => DataSamples.JsonStoreSample (client),
}) {
	sample ();
	// Settling after each sample keeps one sample's log output from mixing with the next sample's.
	Settle ();
}
manager.Disconnect ("example done");
return 0;

// Waits until no request is open and the log has been quiet for a moment.
void Settle ()
{
	// Starting seen at -1 forces at least one pass. If lines is 5, seen becomes 5, the loop sleeps
	// 300 ms, and it exits if the count is still 5 and nothing is processing. A new line during
	// the sleep causes another pass.
	for (int seen = -1; seen != lines || manager.Processing; ) {
		seen = lines;
		Thread.Sleep (300);
	}
}

static unsafe IClientManager PaymentApp (string dataFile)
{
	// The static Java method clientManager(String) is looked up on payapp/PaymentApp and called
	// with the data file path as a Java string.
	IntPtr cls = JNIEnv.FindClass ("payapp/PaymentApp");
	IntPtr id = JNIEnv.GetStaticMethodID (cls, "clientManager", "(Ljava/lang/String;)Lio/prisavio/client/ClientManager;");
	IntPtr path = JNIEnv.NewString (dataFile);
	JValue* arg = stackalloc JValue [1];
	arg [0] = new JValue (path);
	// TransferLocalRef lets the wrapper take over the returned local reference. The path's local
	// reference is deleted separately after the call.
	var manager = Java.Lang.Object.GetObject<IClientManager> (JNIEnv.CallStaticObjectMethod (cls, id, arg), JniHandleOwnership.TransferLocalRef);
	JNIEnv.DeleteLocalRef (path);
	return manager;
}

/// <summary>
/// One class implements both Java Consumer and Kotlin Function1, so it serves as the Connect
/// callback and the log function. Either way it hands the action the value's string form, or null.
/// </summary>
sealed class Callback : Java.Lang.Object, Java.Util.Functions.IConsumer, Kotlin.Jvm.Functions.IFunction1
{
	readonly Action<string> action;
	public Callback (Action<string> action) => this.action = action;
	public void Accept (Java.Lang.Object value) => action (value?.ToString ());
	/// <summary>
	/// Function1 must return a value, so Kotlin's Unit is returned after the action runs.
	/// </summary>
	public Java.Lang.Object Invoke (Java.Lang.Object value) { action (value?.ToString ()); return Kotlin.Unit.Instance; }
}
