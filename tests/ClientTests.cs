/*
 * Drives a client through its connection lifecycle and reads what it reports: connection and
 * authentication state, capabilities from the app's data file, credential changes, and the
 * handlers and threads that ClientUtil supplies. Each test builds an App harness, usually already
 * connected. Callbacks fill BlockingCollections, which the test drains with App.Take. Before
 * Connect the manager reports no capabilities and no update time. After Disconnect a manager can
 * connect again, but after DisposeClient it cannot.
 */
using System.Collections.Concurrent;
using System.Linq;
using Android.Runtime;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Config;
using IO.Prisavio.Client.Domain;
using IO.Prisavio.Client.Transaction;
using Java.Util.Concurrent;
using Xunit;

namespace Prisavio.Tests
{
	public class ClientTests
	{
		[Fact]
		public void AClientConnectsAndReflectsWhatHappened ()
		{
			// connect: false leaves the manager fresh, so the values it reports before connecting
			// can be checked.
			var app = new App (connect: false);
			var manager = app.Manager;
			Assert.False (manager.Connected);
			Assert.Null (manager.Capabilities);
			Assert.Null (manager.SinceLastUpdate (TimeUnit.Milliseconds));

			var connected = new BlockingCollection<string> ();
			// The callback receives the outcome as a Java object, so its text "true" is what lands
			// in the collection.
			manager.Connect (new Function1 (ok => connected.Add (ok.ToString ())));
			Assert.Equal ("true", App.Take (connected));
			Assert.True (manager.Connected);
			Assert.False (manager.Authenticated);
			Assert.NotNull (manager.Capabilities);
			Assert.Contains ("Prisavio Pay", manager.Descriptor.ToString ());
			Assert.Equal ("3.0.0", manager.MinAppVersion);
			// Once connected, SinceLastUpdate gives a non-negative elapsed time in the asked unit
			// instead of null.
			Assert.True (manager.SinceLastUpdate (TimeUnit.Milliseconds).LongValue () >= 0);
			Assert.False (manager.Processing || manager.MustRemainInBackground || manager.Resumed);
			Assert.Null (manager.ResumedActivity);
			Assert.Empty (manager.Requested ());
			Assert.False (manager.Iterator ().HasNext ());
			Assert.NotNull (manager.Log);

			var client = app.Client;
			// WithOptions hands back the same client the App already holds, and both managers
			// point back to that client.
			Assert.Equal (client, manager.WithOptions (app.Options));
			Assert.Equal (client, client.TransactionManager.Client);
			Assert.Equal (client, client.ConfigManager.Client);
			// The log takes Java format specifiers. The line that reaches app.Lines has %s and %d
			// filled in, the count being the three card application ids.
			client.Log.Log ("%s has %d card applications", "the app", CapabilitiesUtil.CardApplicationIds (manager.Capabilities).Size ());
			Assert.Equal ("the app has 3 card applications", App.Take (app.Lines));

			manager.Disconnect ("done");
			Assert.False (manager.Connected);
			// A disconnected manager can connect again. DisposeClient returns an empty list here
			// because no request is open, and after it Connect reports false.
			Assert.True (App.Connect (manager));
			Assert.Empty (manager.DisposeClient ());
			Assert.True (manager.ClientDisposed ());
			Assert.False (App.Connect (manager));
		}

		[Fact]
		public void ClobberAuthorisesTheCredentialsOfTheDataFile ()
		{
			var app = new App ();
			// Clobber swaps in new credentials and authorises asynchronously, so the test polls
			// with App.Eventually and then expects no failure to have been reported.
			app.Client.ConfigManager.Clobber (new PrisavioCredentials ("test-key-2", "9876"));
			App.Eventually (() => app.Manager.Authenticated);
			Assert.True (app.Manager.Configured);
			Assert.Empty (app.Failures.Seen);
		}

		[Fact]
		public void ClobberWithAWrongPinOrKeyFailsWithLoginFailed ()
		{
			var app = new App ();
			// A wrong PIN and an unknown key each give one LoginFailed failure from the remote
			// tier, and the manager stays unauthenticated.
			foreach (var credentials in new [] { new PrisavioCredentials ("test-key-1", "0000"), new PrisavioCredentials ("nobody", "1234") }) {
				app.Client.ConfigManager.Clobber (credentials);
				var failure = app.Failures.Next ();
				Assert.Equal (ConfigFailures.LoginFailed, failure.Code);
				Assert.Equal (Tier.Remote, failure.Origin);
				Assert.False (app.Manager.Authenticated);
			}
		}

		[Fact]
		public void CapabilitiesComeFromTheAppsDataFile ()
		{
			var app = new App ();
			var caps = app.Manager.Capabilities;
			var ids = CapabilitiesUtil.CardApplicationIds (caps);
			// Ids and names are compared as ordered sequences. Entries at the same position belong
			// together, as CardName confirms below for the first id.
			Assert.Equal (new [] { "A0000000031010", "A0000000041010", "A0000001211010" }, ids.Cast<Java.Lang.Object> ().Select (o => o.ToString ()));
			Assert.True (ids.Contains ("A0000000041010"));
			Assert.Equal (new [] { "VISA CREDIT", "MASTERCARD", "DANKORT" }, CapabilitiesUtil.CardNames (caps).Cast<Java.Lang.Object> ().Select (o => o.ToString ()));
			Assert.Equal (3, CapabilitiesUtil.CardSchemes (caps).Size ());
			// CardApplicationIds with a target adds into that collection and returns it. The
			// target starts with the 3 names and gains the 3 ids, giving 6. The last call yields a
			// LinkedHashSet of 7, so only one scheme was not already held.
			var target = CapabilitiesUtil.CardNames (caps);
			Assert.Equal (target, CapabilitiesUtil.CardApplicationIds (caps, target));
			Assert.Equal (6, target.Size ());
			Assert.Equal (7, ((Java.Util.LinkedHashSet) CapabilitiesUtil.CardSchemes (caps, CapabilitiesUtil.CardNames (caps, target))).Size ());
			Assert.Equal ("VISA CREDIT", CapabilitiesUtil.CardName (caps, "A0000000031010"));
			Assert.Equal ("DANKORT", CapabilitiesUtil.CardScheme (caps, "A0000001211010"));

			// Contains accepts the capabilities, the client or the manager and asks about a Java
			// request class. String is reported false.
			var getStore = Java.Lang.Class.ForName ("io.prisavio.client.config.GetStore");
			Assert.True (CapabilitiesUtil.Contains (caps, getStore));
			Assert.True (CapabilitiesUtil.Contains (app.Client, getStore));
			Assert.True (CapabilitiesUtil.Contains (app.Manager, getStore));
			Assert.False (CapabilitiesUtil.Contains (caps, Java.Lang.Class.ForName ("java.lang.String")));

			var eur = Java.Util.Currency.GetInstance ("EUR");
			// Currency falls back to the given default for a code the capabilities do not yield.
			// DefaultCurrency and DefaultLocale ignore their fallback because the capabilities
			// name their own.
			Assert.Equal (eur, CapabilitiesUtil.Currency (caps, "EUR", null));
			Assert.Equal (eur, CapabilitiesUtil.Currency (caps, "USD", eur));
			Assert.Equal ("DKK", CapabilitiesUtil.DefaultCurrency (caps).ToString ());
			Assert.Equal ("DKK", CapabilitiesUtil.DefaultCurrency (caps, eur).ToString ());
			Assert.Equal ("da_DK", CapabilitiesUtil.DefaultLocale (caps).ToString ());
			Assert.Equal ("da_DK", CapabilitiesUtil.DefaultLocale (caps, new Java.Util.Locale ("en")).ToString ());
			Assert.True (CapabilitiesUtil.Ready (caps) && CapabilitiesUtil.Ready (app.Client) && CapabilitiesUtil.Ready (app.Manager));
			// Countries and languages are sorted before comparing, so their order in the
			// capabilities does not matter.
			Assert.Equal (new [] { "DENMARK", "GERMANY", "SWEDEN" }, CapabilitiesUtil.SupportedCountries (caps).Select (c => c.Name ()).OrderBy (n => n));
			Assert.Equal (new [] { "da", "de", "en", "sv" }, CapabilitiesUtil.SupportedLanguages (caps).OrderBy (n => n));
		}

		[Fact]
		public void CapabilitiesAskedBeforeConnectingOrForUnknownIds ()
		{
			// Before connecting, Ready and Contains return false rather than throwing. After
			// connecting, unknown ids give null names and schemes.
			var app = new App (connect: false);
			Assert.False (CapabilitiesUtil.Ready (app.Manager));
			Assert.False (CapabilitiesUtil.Ready (app.Client));
			Assert.False (CapabilitiesUtil.Contains (app.Manager, Java.Lang.Class.ForName ("io.prisavio.client.config.GetStore")));
			Assert.True (App.Connect (app.Manager));
			Assert.Null (CapabilitiesUtil.CardName (app.Manager.Capabilities, "A0000000999999"));
			Assert.Null (CapabilitiesUtil.CardScheme (app.Manager.Capabilities, "A0000000999999"));
		}

		[Fact]
		public void ClientUtilHandsOutTheOptionsHandlersAndNamedHandlerThreads ()
		{
			var app = new App ();
			// FailureHandler returns the very handler the options hold. RequestHandler still
			// returns a handler when given an arbitrary object.
			Assert.Same (app.Failures, ClientUtil.FailureHandler (app.Options));
			Assert.NotNull (ClientUtil.ConnectionHandler (app.Options));
			Assert.NotNull (ClientUtil.RequestHandler (app.Options, "not a handler"));

			var threads = new BlockingCollection<string> ();
			// Each handler runs its posted action on a named Java thread: the default name, or the
			// name given. The names are sorted because the posts may finish in any order.
			foreach (var handler in new [] { ClientUtil.NewHandler (), ClientUtil.NewHandler ("till"), ClientUtil.NewHandler ("till-2", 7) })
				Assert.True (handler.Post (() => threads.Add (JavaThreadName ())));
			Assert.Equal (new [] { "prisavio-client", "till", "till-2" }, new [] { App.Take (threads), App.Take (threads), App.Take (threads) }.OrderBy (n => n));
		}

		[Fact]
		public void AConnectionHandlerOfAFunctionIsCalledForARequestWhileDisconnected ()
		{
			// The Function3 receives the client, the action and the request code as Java objects,
			// which the lambda narrows with JavaCast and a Long cast.
			var calls = new BlockingCollection<(IClient, IAction, Java.Lang.Long)> ();
			var handler = ClientUtil.ConnectionHandlerOf (new Function3 ((client, action, code) =>
				calls.Add ((client.JavaCast<IClient> (), action.JavaCast<IAction> (), (Java.Lang.Long) code))));
			var app = new App (connect: false, connection: handler);
			// Calling while disconnected returns false and routes the request to the connection
			// handler, with request code 9 and the action's tier.
			Assert.False (GetTransactions.Caller.Call (app.Client.TransactionManager, new Java.Lang.Long (9), Tier.Remote, new ListTransactionCallback ((list, failure) => { })));
			var (c, a, requestCode) = App.Take (calls);
			Assert.Equal (app.Client, c);
			Assert.Equal (9, requestCode.LongValue ());
			Assert.Equal (Tier.Remote, ClientUtil.GetTier (a));
		}

		/// <summary>
		/// Holds the JNI class handle that FindClass fills on first use and reuses afterwards.
		/// </summary>
		static System.IntPtr thread_class;

		/// <summary>
		/// Reads the current Java thread's name through JNI, which is the name the handlers give
		/// their threads. TransferLocalRef releases the string's local reference, and the finally
		/// block releases the thread's, so repeated calls leave no local references behind.
		/// </summary>
		static string JavaThreadName ()
		{
			var cls = JNIEnv.FindClass ("java/lang/Thread", ref thread_class);
			var thread = JNIEnv.CallStaticObjectMethod (cls, JNIEnv.GetStaticMethodID (cls, "currentThread", "()Ljava/lang/Thread;"));
			try {
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (thread, JNIEnv.GetMethodID (cls, "getName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (thread);
			}
		}
	}

	static class Casts
	{
		/// <summary>
		/// Wraps the same Java handle as T without taking ownership, so the original wrapper keeps
		/// its reference. Callbacks hand over plain Java objects, and tests need them as
		/// interfaces.
		/// </summary>
		public static T JavaCast<T> (this Java.Lang.Object value) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (value.Handle, JniHandleOwnership.DoNotTransfer);
	}
}
