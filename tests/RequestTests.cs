/*
 * Exercises requests end to end. Typed callers such as GetTransactions, GetReceipt, GetBatches and
 * GetStore send a request to the app and answer through a callback. Managers expose open and
 * processed requests, per-request options, and the routing of actions to the transaction or config
 * manager. Result<T> turns a callback call into a value and fails if the callback fires twice.
 * Failure codes seen here: 1005 for a C# action the app does not know, 1001 before connecting,
 * 1002 on disconnect or dispose, and 1003 for an unknown receipt.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Config;
using IO.Prisavio.Client.Domain;
using IO.Prisavio.Client.Transaction;
using Xunit;

namespace Prisavio.Tests
{
	// An action written in C#: the app does not know it and answers with a failure.
	class CsAction : Java.Lang.Object, IAction, IRequestHandler
	{
		/// <summary>
		/// Filled by the callbacks below and drained by the tests with App.Take.
		/// </summary>
		public readonly BlockingCollection<IFailure> Failures = new BlockingCollection<IFailure> ();
		public readonly BlockingCollection<IRequest> Requests = new BlockingCollection<IRequest> ();
		/// <summary>
		/// The app has no result for this action, so any success fails the test at once.
		/// </summary>
		public void OnSuccess (IRequest request, Java.Lang.Object result) => Assert.Fail ("unexpected result " + result);
		public void OnFailure (IManager manager, IRequest request, IFailure failure) => Failures.Add (failure);
		public void OnRequest (IRequest request) => Requests.Add (request);
	}

	sealed class CsTransactionAction : CsAction, ITransactionAction { }

	sealed class CsConfigAction : CsAction, IConfigAction { }

	public class RequestTests
	{
		/// <summary>
		/// Runs call with a callback that queues the (result, failure) pair and requires call to
		/// report true. It takes the first answer, then waits 300 ms and fails if a second answer
		/// follows.
		/// </summary>
		static (T, IFailure) Result<T> (System.Func<System.Action<T, IFailure>, bool> call)
		{
			var results = new BlockingCollection<(T, IFailure)> ();
			Assert.True (call ((result, failure) => results.Add ((result, failure))));
			var answer = App.Take (results);
			Assert.False (results.TryTake (out _, 300), "answered twice");
			return answer;
		}

		/// <summary>
		/// Passes null as the request code and keeps only the list, dropping the failure.
		/// </summary>
		static IList<ITransaction> Transactions (ITransactionManager manager, Tier tier) =>
			Result<IList<ITransaction>> (done => GetTransactions.Caller.Call (manager, null, tier, new ListCallback<ITransaction> (done))).Item1;

		[Fact]
		public void GetTransactionsGivesTheAppsTransactionsWithEveryMember ()
		{
			var manager = new App ().Client.TransactionManager;
			// The overload without tier or request code covers both tiers: 6 transactions, 4 of
			// them local, so the remaining 2 come from the remote tier.
			var (all, failure) = Result<IList<ITransaction>> (done => GetTransactions.Caller.Call (manager, new ListTransactionCallback (done)));
			Assert.Null (failure);
			Assert.Equal (6, all.Count);
			Assert.Equal (4, Transactions (manager, Tier.Local).Count);
			Assert.All (Transactions (manager, Tier.Remote), t => Assert.Equal (Tier.Remote, t.Origin));

			// R-1001 is checked member by member. Its date is the same instant the sample test
			// expects as 1714558530000 ms.
			var t = all.Single (x => x.RequestId == "R-1001");
			Assert.Equal (("T-1001", Tier.Local, 1250L, "DKK"), (t.TerminalId, t.Origin, t.Amount.Value, t.Amount.Currency.ToString ()));
			Assert.Equal (("A0000000031010", "VISA CREDIT", "VISA"), (t.Aid.Aid, t.Aid.Name, t.Aid.Scheme));
			Assert.Equal (("PURCHASE", "APPROVED"), (t.Type.Name (), t.State.Name ()));
			Assert.Equal (("L-77", "RC-1001", "VISA"), (t.LoyaltyId.ToString (), t.ReceiptId.ToString (), t.Scheme.ToString ()));
			Assert.Equal (new System.DateTimeOffset (2024, 5, 1, 10, 15, 30, System.TimeSpan.Zero).ToUnixTimeMilliseconds (), t.Date);
			Assert.Equal (("POS-1", "0007", "000101", "************1234", "Nets"), (t.PosReferenceNumber, t.BatchNumber, t.AuditNumber, t.PartialPan, t.Acquirer.ToString ()));
			Assert.Contains ("\"requestId\":\"R-1001\"", t.ToOutput (OutputTypes.Json).ToString ());
			// At least one transaction has no request id, and the output-type sample prints that
			// one as Transaction[].
			Assert.Contains (all, x => x.RequestId == null);
		}

		[Fact]
		public void GetReceiptGivesTheReceiptOfATransactionForALocale ()
		{
			var manager = new App ().Client.TransactionManager;
			// The Danish locale shapes the formatted values, so 12,50 appears with a comma.
			var (receipt, failure) = Result<IReceipt> (done => GetReceipt.Caller.Call (manager, "R-1001", new Java.Util.Locale ("da", "DK"), new Callback<IReceipt> (done)));
			Assert.Null (failure);
			var json = receipt.ToOutput (OutputTypes.Json).ToString ();
			Assert.Contains ("RC-1001", json);
			Assert.Contains ("12,50", json);
		}

		[Fact]
		public void AReceiptOfAnUnknownRequestIdIsAFailure ()
		{
			var manager = new App ().Client.TransactionManager;
			// With a null locale the call still gets an answer: failure 1003, naming the unknown
			// id and carrying a request id.
			var (receipt, failure) = Result<IReceipt> (done => GetReceipt.Caller.Call (manager, "R-0000", null, new Callback<IReceipt> (done)));
			Assert.Null (receipt);
			Assert.Equal (1003, failure.Code);
			Assert.NotNull (failure.RequestId);
			Assert.Contains ("R-0000", failure.Message);
			// This failure has origin Local and both version strings, but neither a detailed code
			// nor an error.
			Assert.Equal ((Tier.Local, "3.2.1", "3.2.1 (build 417)"), (failure.Origin, failure.Version, failure.FullVersion));
			Assert.Null (failure.DetailedCode);
			Assert.Null (failure.Error);
			Assert.Contains ("\"code\":1003", failure.ToOutput (OutputTypes.Json).ToString ());
		}

		[Fact]
		public void GetBatchesAndGetStoreGiveTheAppsRecords ()
		{
			var client = new App ().Client;
			var (batches, _) = Result<IList<IBatch>> (done => GetBatches.Caller.Call (client.TransactionManager, new ListCallback<IBatch> (done)));
			// The projection reduces each batch's JSON to the batch number it mentions, so the
			// assertion checks both count and order.
			Assert.Equal (new [] { "0007", "0008" }, batches.Select (b => b.ToOutput (OutputTypes.Json).ToString ()).Select (j => j.Contains ("0007") ? "0007" : j.Contains ("0008") ? "0008" : j));
			var (store, failure) = Result<IStore> (done => GetStore.Caller.Call (client.ConfigManager, new Callback<IStore> (done)));
			Assert.Null (failure);
			Assert.Contains ("\"name\":\"Test Store\"", store.ToOutput (OutputTypes.Json).ToString ());
		}

		[Fact]
		public void ARequestBeforeConnectingFailsWithItsRequestCode ()
		{
			var app = new App (connect: false);
			var failures = new BlockingCollection<IFailure> ();
			// Before connecting, the caller returns false. The callback still gets failure 1001
			// with request code 42 and no request id.
			Assert.False (GetTransactions.Caller.Call (app.Client.TransactionManager, new Java.Lang.Long (42), null, new ListCallback<ITransaction> ((list, f) => failures.Add (f))));
			var failure = App.Take (failures);
			Assert.Equal ((1001, 42L), (failure.Code, failure.RequestCode.LongValue ()));
			Assert.Null (failure.RequestId);
		}

		[Fact]
		public void ManagersHandTheRequestToTheCallbackAndTheAppAnswersIt ()
		{
			var manager = new App ().Client.TransactionManager;
			var action = new CsTransactionAction ();
			IRequest open = null;
			// The Consumer runs while the request is open: the manager is processing, lists the
			// request by id and in its iterator, and hands out mutable options for it. AppText,
			// Receipt and CardHolderLocale read back as set, AmountIsoCodes is already true and
			// BatchType is unset.
			Assert.True (((IManager) manager).RequestFor (action, new Java.Lang.Long (5), new Consumer (r => {
				open = r.JavaCast<IRequest> ();
				Assert.True (manager.Processing);
				Assert.Equal (open.Id, manager.Requested (open.Id).Id);
				Assert.Contains (manager.Requested (), x => x.Id == open.Id);
				Assert.True (manager.Iterator ().HasNext ());
				var options = manager.Options (open);
				options.AppText = "Pay here";
				options.Receipt = Tier.Remote;
				options.CardHolderLocale = new Java.Util.Locale ("sv", "SE");
				Assert.Equal (("Pay here", Tier.Remote, "sv_SE"), (options.AppText, options.Receipt, options.CardHolderLocale.ToString ()));
				Assert.True (options.AmountIsoCodes);
				Assert.Null (options.BatchType);
				Assert.Contains ("Pay here", options.ToOutput (OutputTypes.Json, null, null).ToString ());
			})));
			// The app does not know the C# action and answers with failure 1005, carrying the open
			// request's id and code 5. OnRequest also receives the request.
			var failure = App.Take (action.Failures);
			Assert.Equal ((1005, open.Id, 5L), (failure.Code, failure.RequestId, failure.RequestCode.LongValue ()));
			Assert.Equal (open.Id, App.Take (action.Requests).Id);
			// Once answered, the request moves to Processed, cannot be processed again and is gone
			// from Requested.
			Assert.Equal (open.Id, manager.Processed (open.Id).Request.Id);
			Assert.Contains (manager.Processed (), p => p.Request.Id == open.Id);
			Assert.False (manager.Process (open));
			Assert.Null (manager.Requested (open.Id));

			// The Function1 overload and a null function with a null request code both still open
			// a request that ends in failure 1005.
			Assert.True (((IManager) manager).RequestFor (action, null, new Function1 (r => open = r.JavaCast<IRequest> ())));
			Assert.Equal (open.Id, App.Take (action.Failures).RequestId);
			Assert.True (manager.RequestFor (action, null, (Kotlin.Jvm.Functions.IFunction1) null));
			Assert.Equal (1005, App.Take (action.Failures).Code);
			// Calling Process with the open request from inside the callback returns true, and the
			// answer is still 1005.
			Assert.True (((IManager) manager).RequestFor (action, new Consumer (r => Assert.True (manager.Process (r.JavaCast<IRequest> ())))));
			Assert.Equal (1005, App.Take (action.Failures).Code);
		}

		[Fact]
		public void ConfigManagerAndClientUtilRouteActionsToTheirManager ()
		{
			var app = new App ();
			var config = new CsConfigAction ();
			var requests = new BlockingCollection<IRequest> ();
			// A config action opens its request on the config manager. Options returns null for
			// that request.
			Assert.True (app.Client.ConfigManager.RequestFor (config, new Java.Lang.Long (1), new Function1 (r => requests.Add (r.JavaCast<IRequest> ()))));
			Assert.Equal (App.Take (requests).Id, App.Take (config.Failures).RequestId);
			Assert.Null (app.Client.ConfigManager.Options (App.Take (config.Requests)));

			Assert.True (ConfigManagerCaller.A.Call (app.Client.ConfigManager, config, new Java.Lang.Long (2)));
			Assert.Equal (App.Take (config.Requests).Id, App.Take (config.Failures).RequestId);
			// The failure with request code 2 is recorded among the config manager's processed
			// requests.
			Assert.Contains (app.Client.ConfigManager.Processed (), p => p.Failure.RequestCode.LongValue () == 2);

			var transaction = new CsTransactionAction ();
			// ClientUtil picks the manager by action type: the transaction action with code 3 ends
			// up in the transaction manager's processed list, and the config action in the config
			// manager's.
			Assert.True (ClientUtil.Call (app.Client, transaction, new Java.Lang.Long (3)));
			Assert.Equal (3, App.Take (transaction.Failures).RequestCode.LongValue ());
			Assert.True (ClientUtil.RequestFor (app.Client, config, new Java.Lang.Long (4), new Function1 (r => requests.Add (r.JavaCast<IRequest> ()))));
			Assert.Equal (App.Take (requests).Id, App.Take (config.Failures).RequestId);
			Assert.Contains (app.Client.TransactionManager.Processed (), p => p.Failure.RequestCode.LongValue () == 3);
		}

		[Fact]
		public void ClientUtilProcessedDeliversTheAppsAnswerOnce ()
		{
			// With SlowFile the request stays open in Requested, so the answer is built with
			// App.Answer and delivered by hand.
			var manager = new App (file: App.SlowFile).Client.TransactionManager;
			var results = new BlockingCollection<IList<ITransaction>> ();
			Assert.True (GetTransactions.Caller.Call (manager, null, Tier.Remote, new ListCallback<ITransaction> ((list, failure) => results.Add (list))));
			var request = manager.Requested ().Single ();
			var intent = App.Answer (request);
			// Processed delivers the intent, the callback receives the 2 remote transactions, and
			// the processed record comes back. Delivering the same intent a second time returns
			// null.
			var processed = ClientUtil.Processed (manager, intent);
			Assert.Equal (request.Id, processed.Request.Id);
			Assert.Null (processed.Failure);
			Assert.Equal (2, App.Take (results).Count);
			Assert.Null (ClientUtil.Processed (manager, intent));
			Assert.Empty (manager.Requested ());
		}

		[Fact]
		public void DisconnectOrDisposeWhileARequestIsOpenFailsIt ()
		{
			var app = new App (file: App.SlowFile);
			var failures = new BlockingCollection<IFailure> ();
			Assert.True (GetBatches.Caller.Call (app.Client.TransactionManager, new ListCallback<IBatch> ((list, f) => failures.Add (f))));
			// While a request is open the manager is processing and must remain in the background.
			Assert.True (app.Manager.Processing && app.Manager.MustRemainInBackground);
			Assert.Single (app.Manager.Requested ());
			// Disconnect fails the open request with code 1002, uses the reason text as the
			// message and empties Requested.
			app.Manager.Disconnect ("closing time");
			Assert.Empty (app.Manager.Requested ());
			Assert.False (app.Manager.Processing);
			var failure = App.Take (failures);
			Assert.Equal ((1002, "closing time"), (failure.Code, failure.Message));

			Assert.True (App.Connect (app.Manager));
			Assert.True (GetStore.Caller.Call (app.Client.ConfigManager, new Callback<IStore> ((s, f) => failures.Add (f))));
			// DisposeClient returns the one request still open and also fails it with 1002.
			Assert.Single (app.Manager.DisposeClient ());
			Assert.Equal (1002, App.Take (failures).Code);
		}
	}
}
