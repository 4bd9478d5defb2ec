// Stand-in for the Prisavio client SDK (io.prisavio.client.transaction.TransactionManager, wrapped by the binding), which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.Manager;
import io.prisavio.client.Request;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

public interface TransactionManager extends Manager {
    TransactionRequestOptions options(Request request);

    boolean requestFor(TransactionAction<?> action, Long requestCode, Function1<? super Request, Unit> callback);
}
