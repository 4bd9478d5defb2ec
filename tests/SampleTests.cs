/*
 * Runs the sample routines against a connected App and checks the lines they log, read back with
 * app.LinesUntil up to a marker line. xUnit creates a new SampleTests instance for each test, so
 * every test gets its own app and log. The destructure sample logs each transaction field by field
 * and then fetches receipts, so its line positions are fixed. The amount lines are rebuilt from
 * the machine's default country rather than hard-coded.
 */
using System.Linq;
using System.Text.RegularExpressions;
using IO.Prisavio.Client;
using IO.Prisavio.Client.Samples;
using Xunit;

namespace Prisavio.Tests
{
	public class SampleTests
	{
		readonly App app = new App ();

		[Fact]
		public void DownloadFromNamesTheDocumentation () => Assert.StartsWith ("https://", DataSamples.DownloadFrom ());

		[Fact]
		public void DestructureLogsEachTransactionAndFetchesReceipts ()
		{
			DataSamples.DestructureTransactionAndFailureSample (app.Client);
			var lines = app.LinesUntil ("Receipt of R-1003 failed");
			// Six transactions each log a "Transaction #n" header, and the indices that follow
			// point into the first transaction's lines.
			Assert.Equal (6, lines.Count (l => Regex.IsMatch (l, "^Transaction #\\d$")));
			Assert.Contains ("Transaction initiated locally in POS app: ", lines [1]);
			Assert.Contains (lines, l => l.StartsWith ("Transaction initiated remotely in Prisavio app: "));
			// The epoch milliseconds are printed raw and then as a formatted date and time.
			Assert.Matches ("^Transaction created at 1714558530000ms since the epoch: \\d{4}-\\d\\d-\\d\\d \\d\\d:\\d\\d:\\d\\d$", lines [2]);
			Assert.Contains ("Transaction terminal, batch, and audit number: (T-1001, 0007, ", lines [5]);
			Assert.Equal ("Transaction aid: (A0000000031010, VISA CREDIT, VISA)", lines [6]);
			Assert.Equal ("Transaction purchase for 1250 DKK", lines [7]);
			// The sample shows amounts for the default country, Denmark when the machine's locale names none.
			var country = IO.Prisavio.Client.Domain.Country.DefaultCountry (IO.Prisavio.Client.Domain.Country.Denmark);
			// Each amount line shows the country, its locale and the formatted amount, computed
			// here from the same inputs with mode 1 for the ISO code, 2 for the symbol and 0 for
			// none. This keeps the test valid on any machine locale.
			var shown = $"{country} = {country.Locale ()}: '";
			var amount = new IO.Prisavio.Client.Domain.Amount (1250, "DKK");
			Assert.Equal ("Transaction amount display iso code:        " + shown + amount.ForDisplay (country.Locale (), 1) + "'", lines [8]);
			Assert.Equal ("Transaction amount display symbol:          " + shown + amount.ForDisplay (country.Locale (), 2) + "'", lines [9]);
			Assert.Equal ("Transaction amount display no currency:     " + shown + amount.ForDisplay (country.Locale (), 0) + "'", lines [10]);
			Assert.StartsWith ("Transaction amount localised currency name: " + shown, lines [11]);
			// The literal Danish strings are checked only when the default country really is
			// Denmark.
			if (country.Equals (IO.Prisavio.Client.Domain.Country.Denmark))
				Assert.Equal (new [] { "'12,50\u00a0DKK'", "'12,50\u00a0kr.'", "'12,50'", "'dansk krone'" }, lines.Skip (8).Take (4).Select (l => l.Substring (l.IndexOf ('\''))));
			Assert.Equal ("Transaction loyalty id, receipt id, and scheme: (L-77, RC-1001, VISA)", lines [13]);
			Assert.Equal ("Transaction state: APPROVED", lines [14]);
			Assert.StartsWith ("Transaction json: {", lines [15]);
			// Three receipt lines are logged, the last being the failure for R-1003. The R-1001
			// receipt is shown in the default country's locale.
			Assert.Equal (3, lines.Count (l => l.StartsWith ("Receipt of R-100")));
			Assert.Contains (lines, l => l.StartsWith ($"Receipt of R-1001 in {country.Locale ()}: {{"));
		}

		[Fact]
		public void DestructureOfOneTierLogsOnlyItsTransactions ()
		{
			// With Tier.Remote only the 2 remote transactions are logged, and no line mentions
			// local ones.
			DataSamples.DestructureTransactionAndFailureSample (app.Client, Tier.Remote);
			var lines = app.LinesUntil ("Receipt of R-1004");
			Assert.Equal (2, lines.Count (l => l.StartsWith ("Transaction initiated remotely")));
			Assert.DoesNotContain (lines, l => l.Contains ("locally"));
		}

		[Fact]
		public void DestructureLogsTheFailureBranch ()
		{
			// Without a connection the request fails with 1001. The sample logs each failure
			// member, with fallback texts for the missing request id, code and error.
			var offline = new App (connect: false);
			DataSamples.DestructureTransactionAndFailureSample (offline.Client);
			Assert.Equal (new [] {
				"Failure: (no request id, no request code)",
				"Failure (code, detailCode) = (1001, null)",
				"Failure message: not connected",
				"Failure originated locally: 1.4.0 -> prisavio-client 1.4.0",
				"Failure error: no error",
			}, offline.LinesUntil ("Failure error"));
		}

		[Fact]
		public void JsonTransactionSampleLogsEachTransactionAsJson ()
		{
			DataSamples.JsonTransactionSample (app.Client);
			var lines = app.LinesUntil ("Transaction #6 as json");
			// Each line's JSON object begins with the acquirer key, and the first line holds
			// R-1001's amount of 1250 DKK.
			Assert.All (lines, l => Assert.Matches ("^Transaction #\\d as json: \\{\"acquirer\":", l));
			Assert.Contains ("\"amount\":{\"value\":1250,\"currency\":\"DKK\"}", lines [0]);
		}

		[Fact]
		public void OutputTransactionSampleUsesTheGivenOutputType ()
		{
			DataSamples.OutputTransactionSample (app.Client, OutputTypes.Json);
			// This sample labels its lines "as JSON" for the output type given, unlike the
			// json-only sample's "as json".
			Assert.StartsWith ("Transaction #1 as JSON: {", app.LinesUntil ("Transaction #6 as JSON").First ());
		}

		[Fact]
		public void OutputTypeTransactionSampleCallsTheCSharpFunction ()
		{
			// The sample passes a C# Func as the output type. Each line shows the .NET type name
			// and the Func's result: Transaction[R-1001], or Transaction[] for the transaction
			// without a request id.
			DataSamples.OutputTypeTransactionSample (app.Client);
			var lines = app.LinesUntil ("Transaction #6 as");
			Assert.EndsWith (": Transaction[R-1001]", lines [0]);
			Assert.Contains ("System.Func", lines [0]);
			Assert.Contains (lines, l => l.EndsWith (": Transaction[]"));
		}

		[Fact]
		public void ReceiptSamplesLogTheReceipt ()
		{
			DataSamples.JsonReceiptSample (app.Client, "R-1001");
			Assert.Contains ("\"receiptId\":\"RC-1001\"", app.LinesUntil ("Receipt as json: {").Single ());
			DataSamples.OutputReceiptSample (app.Client, "R-1002", OutputTypes.Json);
			Assert.Contains ("RC-1002", app.LinesUntil ("Receipt as JSON: {").Single ());
			// The German receipt of R-1004 shows 45,00 with a comma as the decimal mark.
			GetTransactionCallSamples.GetReceiptSample (app.Client, "R-1004", new Java.Util.Locale ("de", "DE"));
			Assert.Contains ("45,00", app.LinesUntil ("Receipt of R-1004 in de_DE: {").Single ());
		}

		[Fact]
		public void ReceiptSamplesLogTheFailureOfAnUnknownRequestId ()
		{
			// For an unknown request id, each receipt sample logs the failure's JSON, with code
			// 1003, instead of a receipt.
			DataSamples.JsonReceiptSample (app.Client, "R-0000");
			Assert.Contains ("\"code\":1003", app.LinesUntil ("Failure as json: {").Single ());
			GetTransactionCallSamples.GetReceiptSample (app.Client, "R-0000", null);
			Assert.Contains ("\"code\":1003", app.LinesUntil ("Receipt of R-0000 failed: {").Single ());
		}

		[Fact]
		public void BatchSamplesLogEachBatch ()
		{
			DataSamples.JsonBatchSample (app.Client);
			// Two batches are logged, the second with number 0008.
			Assert.Contains ("\"number\":\"0008\"", app.LinesUntil ("Batch #2 as json: {").Last ());
			DataSamples.OutputBatchSample (app.Client, OutputTypes.Json);
			Assert.Equal (2, app.LinesUntil ("Batch #2 as JSON: {").Count);
		}

		[Fact]
		public void StoreSamplesLogTheStore ()
		{
			DataSamples.JsonStoreSample (app.Client);
			Assert.Contains ("\"name\":\"Test Store\"", app.LinesUntil ("Store as json: {").Single ());
			DataSamples.OutputStoreSample (app.Client, OutputTypes.Json);
			Assert.Contains ("S-0042", app.LinesUntil ("Store as JSON: {").Single ());
		}
	}
}
