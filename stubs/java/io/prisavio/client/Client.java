// Stand-in for the Prisavio client SDK (io.prisavio.client.Client, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import io.prisavio.client.config.ConfigManager;
import io.prisavio.client.transaction.TransactionManager;

/** A client of the payment app for one set of {@link ClientOptions}. */
public interface Client extends LogProvider {
    TransactionManager getTransactionManager();

    ConfigManager getConfigManager();
}
