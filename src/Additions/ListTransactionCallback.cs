using System;
using System.Collections.Generic;

namespace IO.Prisavio.Client.Transaction
{
	/// <summary>
	/// The list callback of <see cref="GetTransactions.Caller"/>.
	/// </summary>
	public class ListTransactionCallback : ListCallback<global::IO.Prisavio.Client.Domain.ITransaction>
	{
		public ListTransactionCallback (Action<IList<global::IO.Prisavio.Client.Domain.ITransaction>, IFailure> callback) : base (callback)
		{
		}
	}
}
