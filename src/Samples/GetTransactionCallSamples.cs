using System;
using System.Diagnostics.CodeAnalysis;
namespace IO.Prisavio.Client.Samples
{
	/// <summary>
	/// Samples of calls made for a single transaction.
	/// </summary>
	[XamarinSample]
	public class GetTransactionCallSamples
	{
		/// <summary>
		/// Prevent instantiation.
		/// </summary>
		private GetTransactionCallSamples()
		{
		}

		/// <summary>
		/// Example usage of client.TransactionManager.GetReceipt logging the receipt of a transaction as JSON, or the failure.
		/// </summary>
		/// <param name="client">Client to operate on.</param>
		/// <param name="requestId">The request id of the transaction.</param>
		/// <param name="locale">The locale of the receipt text.</param>
		[XamarinSample]
		public static void GetReceiptSample([NotNull] IClient client, [NotNull] string requestId, [MaybeNull] Java.Util.Locale locale)
		{
			ILogger log = client.Log;

			Transaction.GetReceipt.Caller.Call(
				client.TransactionManager,
				requestId,
				locale,
				new Callback<Domain.IReceipt>((receipt, failure) =>
				{
					if (failure != null)
					{
						log.Log("Receipt of %s failed: %s", requestId, failure.ToOutput(OutputTypes.Json));
					}
					else
					{
						log.Log("Receipt of %s in %s: %s", requestId, locale, receipt.ToOutput(OutputTypes.Json));
					}
				})
			);
		}
	}
}
