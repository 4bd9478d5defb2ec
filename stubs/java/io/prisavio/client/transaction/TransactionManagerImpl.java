// Stand-in for the Prisavio client SDK: its TransactionManager implementation, which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.Action;
import io.prisavio.client.BaseManager;
import io.prisavio.client.Capabilities;
import io.prisavio.client.ClientManagerImpl;
import io.prisavio.client.Request;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

public final class TransactionManagerImpl extends BaseManager implements TransactionManager {
    public TransactionManagerImpl(ClientManagerImpl.ClientImpl client) { super(client); }

    protected TransactionRequestOptions newOptions() {
        Capabilities c = owner().getCapabilities();
        return new TransactionRequestOptions.OptionsImpl(c != null && c.amountIsoCodes());
    }

    public TransactionRequestOptions options(Request request) { return (TransactionRequestOptions) super.options(request); }

    public boolean requestFor(TransactionAction<?> action, Long requestCode, Function1<? super Request, Unit> callback) {
        return super.requestFor((Action<?>) action, requestCode, callback);
    }
}
