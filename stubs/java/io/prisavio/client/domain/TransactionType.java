// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.TransactionType, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

public interface TransactionType {
    String name();

    enum Types implements TransactionType { PURCHASE, REFUND, REVERSAL }
}
