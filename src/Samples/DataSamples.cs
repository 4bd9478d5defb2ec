using Java.Util.Functions;
using System;
using System.Diagnostics.CodeAnalysis;
namespace IO.Prisavio.Client.Samples
{
	using ITransaction = Domain.ITransaction;

	/// <summary>
	/// A collection of android samples covering how to output of domain and client objects.
	/// </summary>
	[XamarinSample]
	public class DataSamples
	{
		/// <summary>
		/// Prevent instantiation.
		/// </summary>
		private DataSamples()
		{
		}

		/// <summary>
		/// The publicly available prisavio documentation.
		/// </summary>
		/// <returns>The page for the API documentation.</returns>
		[XamarinSample]
		public static string DownloadFrom() => "https://developer.example/api-reference/";

		/// <summary>
		/// Sample on how to use transactions and failures.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		[XamarinSample]
		public static void DestructureTransactionAndFailureSample([NotNull] IClient client) => DestructureTransactionAndFailureSample(client, null);

		/// <summary>
		/// Sample on how to use transactions and failures.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		/// <param name="tier">Target</param>
		[XamarinSample]
		public static void DestructureTransactionAndFailureSample([NotNull] IClient client, [MaybeNull] Tier tier)
		{
			// All output in this sample goes through the client's logger, which the callback
			// captures, so it must be read before the call is made.
			ILogger log = client.Log;
			Transaction.GetTransactions.Caller.Call(
				client.TransactionManager,
				null,
				tier,
				new ListCallback<ITransaction>((transactions, failure) =>
				{
					// Only the failure or the list is inspected, never both; the transaction loop
					// below assumes that a callback without a failure carries a non-null list.
					if (failure is IFailure)
					{
						// Destructure optional request info
						string requestId = failure.RequestId;
						// RequestCode and DetailedCode are boxed Java types, so either may be
						// null, unlike the primitive Code.
						Java.Lang.Long requestCode = failure.RequestCode;
						// Destructure failure info
						int code = failure.Code;
						Java.Lang.Integer detailedCode = failure.DetailedCode;
						string message = failure.Message;
						Tier origin = failure.Origin;
						string version = failure.Version;
						string fullVersion = failure.FullVersion;
						// Destructure error
						Java.Lang.Throwable error = failure.Error;

						// The format strings use Java formatter syntax (%s, %d), not .NET
						// composite formatting.
						log.Log("Failure: (%s, %s)",
							requestId ?? "no request id",
							requestCode is object
								? requestCode.ToString()
								: "no request code"
						);

						log.Log("Failure (code, detailCode) = (%d, %s)",
							code,
							detailedCode
						);

						log.Log("Failure message: %s",
							message
						);

						// The lower-cased tier name is joined to "ly" to form an adverb, so this
						// line reads naturally only for tier names that take that suffix.
						log.Log("Failure originated %sly: %s -> %s",
							origin.Name().ToLower(),
							version,
							fullVersion
						);

						// The throwable is passed to Err even when it is null; only the message
						// text falls back to "no error".
						log.Err(error, "Failure error: %s",
							error != null
								? error.ToString()
								: "no error"
						);
					}
					else
					{
						// Counts receipt requests across the whole list, so that at most three
						// receipts are fetched per callback.
						int receiptRequests = 0;
						for (int i = 0; i < transactions.Count; ++i)
						{
							// Destructure transaction
							ITransaction transaction = transactions[i];
							// Destructure terminal info
							string terminalId = transaction.TerminalId;
							// Destructure ids
							string requestId = transaction.RequestId;
							string posReferenceNumber = transaction.PosReferenceNumber;
							string batchNumber = transaction.BatchNumber;
							string auditNumber = transaction.AuditNumber;
							// Destructure transaction info
							Tier origin = transaction.Origin;
							// Date is milliseconds since the epoch; the %<tF %<tT specifiers below
							// reuse this same argument to print it as a date and a time.
							long epoch = transaction.Date;
							Domain.IAid aid = transaction.Aid;
							string partialPan = transaction.PartialPan;
							Domain.Amount amount = transaction.Amount;
							Domain.ITransactionType transactionType = transaction.Type;
							Domain.ITransactionState transactionState = transaction.State;
							Domain.ILoyaltyId loyaltyId = transaction.LoyaltyId;
							Domain.IReceiptId receiptId = transaction.ReceiptId;
							Domain.Scheme scheme = transaction.Scheme;
							// Destructure amount
							long amountValue = amount.Value;
							Java.Util.Currency amountCurrency = amount.Currency;
							// Destructure aid
							string aidAid = aid.Aid;
							string aidName = aid.Name;
							string aidScheme = aid.Scheme;
							// Acquire optional information
							Domain.IAcquirer acquirer = transaction.Acquirer;
							// The display country falls back to Denmark through DefaultCountry;
							// every amount below is formatted for that country's locale.
							Domain.Country displayCountry = Domain.Country.DefaultCountry(Domain.Country.Denmark);
							Java.Util.Locale displayLocale = displayCountry.Locale();

							log.Log("Transaction #%d", i + 1);

							// A transaction that has a request id is reported as started from the
							// POS, and one without as started in the Prisavio app.
							log.Log("Transaction initiated %sly in %s app: %s",
								origin.Name().ToLower(),
								requestId is object
									? "POS"
									: "Prisavio",
								transaction
							);

							log.Log("Transaction created at %dms since the epoch: %<tF %<tT",
								epoch
							);

							log.Log("Transaction acquirer: %s",
								acquirer
							);

							log.Log("Transaction pos reference number: %s",
								posReferenceNumber ?? "none"
							);

							log.Log("Transaction terminal, batch, and audit number: (%s, %s, %s)",
								terminalId,
								batchNumber,
								auditNumber
							);

							log.Log("Transaction aid: (%s, %s, %s)",
								aidAid,
								aidName,
								aidScheme
							);

							// Value is logged raw, without decimal scaling; ForDisplay below
							// produces the localised form.
							log.Log("Transaction %s for %s %s",
								transactionType.Name().ToLower(),
								amountValue,
								amountCurrency
							);

							// The second ForDisplay argument picks the currency style: the ISO
							// code, the symbol or no currency. For example, 1250 in DKK for
							// Danish gives three variants of the same amount.
							log.Log("Transaction amount display iso code:        %s = %s: '%s'",
								displayCountry,
								displayLocale,
								amount.ForDisplay(displayLocale, Domain.Amount.DisplayCurrencyIsoCode)
							);

							log.Log("Transaction amount display symbol:          %s = %s: '%s'",
								displayCountry,
								displayLocale,
								amount.ForDisplay(displayLocale, Domain.Amount.DisplayCurrencySymbol)
							);

							log.Log("Transaction amount display no currency:     %s = %s: '%s'",
								displayCountry,
								displayLocale,
								amount.ForDisplay(displayLocale, Domain.Amount.DisplayCurrencyNone)
							);

							log.Log("Transaction amount localised currency name: %s = %s: '%s'",
								displayCountry,
								displayLocale,
								amount.Currency.GetDisplayName(displayLocale)
							);

							log.Log("Transaction partial pan: %s",
								partialPan ?? "not available"
							);

							log.Log("Transaction loyalty id, receipt id, and scheme: (%s, %s, %s)",
								loyaltyId != null
									? loyaltyId.ToString()
									: "not available",
								receiptId != null
									? receiptId.ToString()
									: "not available",
								scheme != null
									? scheme.ToString()
									: "none"
							);

							log.Log("Transaction state: %s",
								transactionState.Name()
							);

							log.Log("Transaction json: %s",
								transaction.ToOutput(OutputTypes.Json)
							);

							// Example usage of transactions
							if (requestId != null)
							{
								// Get receipt
								if (receiptRequests++ < 3)
								{
									GetTransactionCallSamples.GetReceiptSample(
										client,
										requestId,
										displayLocale
									);
								}
							}
						}
					}
				})
			);
		}

		/// <summary>
		/// Example usage of client.TransactionManager.GetTransactions requesting JSON on CallBack for transactions or failures.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		[XamarinSample]
		public static void JsonTransactionSample([NotNull] IClient client)
		{
			ILogger log = client.Log;

			Transaction.GetTransactions.Caller.Call(
				client.TransactionManager,
				new ListCallback<ITransaction>((transactions, failure) =>
				{
					// Log failure as json.
					if (failure != null)
					{
						// Failure and list are checked independently here, so both could be logged
						// if both arrive.
						log.Log("Failure as json: %s", failure.ToOutput(OutputTypes.Json));
					}

					// Log transactions as json.
					if (transactions != null)
					{
						for (int i = 0; i < transactions.Count; ++i)
						{
							ITransaction transaction = transactions[i];
							log.Log("Transaction #%d as json: %s", i + 1, transaction.ToOutput(OutputTypes.Json));
						}
					}
				})
			);
		}

		/// <summary>
		/// The example usage of client.TransactionManager.GetTransactions requesting outputTypes on CallBack for transactions or failures.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		/// <param name="outputType">The type to output.</param>
		[XamarinSample]
		public static void OutputTransactionSample([NotNull] IClient client, [NotNull] IOutputType outputType)
		{
			ILogger log = client.Log;

			Transaction.GetTransactions.Caller.Call(
				client.TransactionManager,
				new ListCallback<ITransaction>((transactions, failure) =>
				{
					// Log failure as outputType.
					if (failure != null)
					{
						log.Log("Failure as %s: %s", outputType, failure.ToOutput(outputType));
					}

					// Log transactions as outputType.
					if (transactions != null)
					{
						for (int i = 0; i < transactions.Count; ++i)
						{
							ITransaction transaction = transactions[i];
							log.Log("Transaction #%d as %s: %s", i + 1, outputType, transaction.ToOutput(outputType));
						}
					}
				})
			);
		}

		/// <summary>
		/// Example callback with three parameters.
		/// </summary>
		/// <param name="client">Client to Output from.</param>
		[XamarinSample(since = "1.4")]
		public static void OutputTypeTransactionSample([NotNull] IClient client)
		{
			ILogger log = client.Log;

			// A custom output function: it is handed the output, a nullable log level and a tag,
			// and it may return null; the level and tag are ignored here.
			Func<IOutput, int?, string, Java.Lang.Object> outputType = (output, logLevel, tag) =>
			{
				if (output == null)
				{
					return null;
				}
				else if (output is ITransaction transaction)
				{
					return "Transaction[" + transaction.RequestId + "]";
				}
				else if (output is IFailure failure)
				{
					return "Failure[" + failure.RequestId + "]";
				}
				else
				{
					return output.ToString();
				}
			};

			Transaction.GetTransactions.Caller.Call(
				client.TransactionManager,
				new Transaction.ListTransactionCallback((transactions, failure) =>
				{
					// Log failure as outputType.
					if (failure != null)
					{
						log.Log("Failure as %s: %s", outputType, failure.ToOutput(outputType));
					}

					// Log transactions as outputType.
					if (transactions != null)
					{
						for (int i = 0; i < transactions.Count; ++i)
						{
							ITransaction transaction = transactions[i];
							log.Log("Transaction #%d as %s: %s", i + 1, outputType, transaction.ToOutput(outputType));
						}
					}
				})
			);
		}

		[XamarinSample]
		public static void JsonReceiptSample([NotNull] IClient client, [NotNull] string requestId)
		{
			ILogger log = client.Log;

			// Passing null as the second argument fetches the receipt without extra options;
			// receipts are looked up by the request id of a transaction.
			Transaction.GetReceipt.Caller.Call(
				client.TransactionManager,
				requestId,
				null,
				new Callback<Domain.IReceipt>((receipt, failure) =>
				{
					if (failure != null)
					{
						log.Log("Failure as json: %s", failure.ToOutput(OutputTypes.Json));
					}

					if (receipt != null)
					{
						log.Log("Receipt as json: %s", receipt.ToOutput(OutputTypes.Json));
					}
				})
			);
		}

		[XamarinSample]
		public static void OutputReceiptSample([NotNull] IClient client, [NotNull] string requestId, [NotNull] IOutputType outputType)
		{
			ILogger log = client.Log;

			Transaction.GetReceipt.Caller.Call(
				client.TransactionManager,
				requestId,
				null,
				new Callback<Domain.IReceipt>((receipt, failure) =>
				{
					if (failure != null)
					{
						log.Log("Failure as %s: %s", outputType, failure.ToOutput(outputType));
					}

					if (receipt != null)
					{
						log.Log("Receipt as %s: %s", outputType, receipt.ToOutput(outputType));
					}
				})
			);
		}

		[XamarinSample]
		public static void JsonBatchSample([NotNull] IClient client)
		{
			ILogger log = client.Log;

			Transaction.GetBatches.Caller.Call(
				client.TransactionManager,
				new ListCallback<Domain.IBatch>((batches, failure) =>
				{
					if (failure != null)
					{
						log.Log("Failure as json: %s", failure.ToOutput(OutputTypes.Json));
					}

					if (batches != null)
					{
						for (int i = 0; i < batches.Count; ++i)
						{
							Domain.IBatch batch = batches[i];
							log.Log("Batch #%d as json: %s", i + 1, batch.ToOutput(OutputTypes.Json));
						}
					}
				})
			);
		}

		[XamarinSample]
		public static void OutputBatchSample([NotNull] IClient client, [NotNull] IOutputType outputType)
		{
			ILogger log = client.Log;

			Transaction.GetBatches.Caller.Call(
				client.TransactionManager,
				new ListCallback<Domain.IBatch>((batches, failure) =>
				{
					if (failure != null)
					{
						log.Log("Failure as %s: %s", outputType, failure.ToOutput(outputType));
					}

					if (batches != null)
					{
						for (int i = 0; i < batches.Count; ++i)
						{
							Domain.IBatch batch = batches[i];
							log.Log("Batch #%d as %s: %s", i + 1, outputType, batch.ToOutput(outputType));
						}
					}
				})
			);
		}

		/// <summary>
		/// Example usage of client.ConfigManager.GetStore requesting JSON on CallBack for store or failure.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		[XamarinSample(since = "1.4")]
		public static void JsonStoreSample([NotNull] IClient client)
		{
			ILogger log = client.Log;

			Config.GetStore.Caller.Call(
				client.ConfigManager,
				new Callback<Domain.IStore>((store, failure) =>
				{
					// Log failure as json.
					if (failure != null)
					{
						log.Log("Failure as json: %s", failure.ToOutput(OutputTypes.Json));
					}

					// Log store as json.
					if (store != null)
					{
						log.Log("Store as json: %s", store.ToOutput(OutputTypes.Json));
					}
				})
			);
		}

		/// <summary>
		/// The example usage of client.ConfigManager.GetStore requesting outputTypes on CallBack for store or failure.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		/// <param name="outputType">The type to output.</param>
		[XamarinSample(since = "1.4")]
		public static void OutputStoreSample([NotNull] IClient client, [NotNull] IOutputType outputType)
		{
			ILogger log = client.Log;

			Config.GetStore.Caller.Call(
				client.ConfigManager,
				new Callback<Domain.IStore>((store, failure) =>
				{
					// Log failure as outputType.
					if (failure != null)
					{
						log.Log("Failure as %s: %s", outputType, failure.ToOutput(outputType));
					}

					// Log store as outputType.
					if (store != null)
					{
						log.Log("Store as %s: %s", outputType, store.ToOutput(outputType));
					}
				})
			);
		}
	}
}
