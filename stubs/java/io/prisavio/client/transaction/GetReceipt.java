// Stand-in for the Prisavio client SDK (io.prisavio.client.transaction.GetReceipt, wrapped by the binding), which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.BaseManager;
import io.prisavio.client.CallbackAction;
import io.prisavio.client.Failure;
import io.prisavio.client.Request;
import io.prisavio.client.domain.Receipt;
import java.util.Locale;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;
import kotlin.jvm.functions.Function2;

/** Gets the receipt of the transaction with that request id, in the locale's language. */
public final class GetReceipt extends CallbackAction<Receipt> implements TransactionAction<Receipt> {
    private final String requestId;
    private final Locale locale;

    public GetReceipt(String requestId, Locale locale, Function2<? super Receipt, ? super Failure, Unit> callback) {
        super(callback);
        this.requestId = requestId;
        this.locale = locale;
    }

    public String getRequestId() { return requestId; }

    /** Puts the locale into the request's options as the card holder's. */
    public void onRequest(Request request) {
        if (locale != null && request instanceof BaseManager.Req q && q.options() instanceof TransactionRequestOptions o)
            o.setCardHolderLocale(locale);
    }

    public static final class Caller {
        private Caller() {
        }

        public static boolean call(TransactionManager manager, String requestId, Locale locale,
                Function2<? super Receipt, ? super Failure, Unit> callback) {
            return manager.requestFor(new GetReceipt(requestId, locale, callback), null, (Function1<Request, Unit>) null);
        }
    }
}
