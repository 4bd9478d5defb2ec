// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.TransactionState, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

public interface TransactionState {
    String name();

    enum States implements TransactionState { APPROVED, DECLINED, CANCELLED }
}
