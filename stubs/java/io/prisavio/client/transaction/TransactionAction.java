// Stand-in for the Prisavio client SDK (io.prisavio.client.transaction.TransactionAction, wrapped by the binding), which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.Action;

/** An action of the transaction manager. */
public interface TransactionAction<R> extends Action<R> {
}
