// Stand-in for the Prisavio payment app (a host that can't be had here): answers the SDK's requests from a java.util.Properties data file.
package payapp;

import android.content.Intent;
import io.prisavio.client.Action;
import io.prisavio.client.BaseManager;
import io.prisavio.client.ClientManager;
import io.prisavio.client.ClientManagerImpl;
import io.prisavio.client.Failure;
import io.prisavio.client.Failure.FailureRecord;
import io.prisavio.client.Privilege;
import io.prisavio.client.Request;
import io.prisavio.client.Tier;
import io.prisavio.client.config.ConfigFailures;
import io.prisavio.client.config.ConfigManagerImpl;
import io.prisavio.client.config.GetStore;
import io.prisavio.client.transaction.GetBatches;
import io.prisavio.client.transaction.GetReceipt;
import io.prisavio.client.transaction.GetTransactions;
import io.prisavio.client.transaction.TransactionRequestOptions;
import java.io.IOException;
import java.io.Reader;
import java.nio.charset.StandardCharsets;
import java.nio.file.Files;
import java.nio.file.Path;
import java.util.Locale;
import java.util.Properties;

public final class PaymentApp {
    private final Path file;
    private volatile AppData data;

    public PaymentApp(String dataFile) { file = Path.of(dataFile); }

    /** A client manager connected (once it connects) to a new app that answers from the data file. */
    public static ClientManager clientManager(String dataFile) { return new ClientManagerImpl(new PaymentApp(dataFile)); }

    /** The answer the request's app would deliver for it. */
    public static Intent answer(Request request) {
        if (!(request instanceof BaseManager.Req q)) throw new IllegalArgumentException("not a request of the SDK: " + request);
        return q.manager().owner().app().reply(request);
    }

    /** Re-reads the data file: what the app reports on connect. */
    public AppData connect() throws IOException {
        Properties p = new Properties();
        try (Reader r = Files.newBufferedReader(file, StandardCharsets.UTF_8)) {
            p.load(r);
        }
        return data = new AppData(p);
    }

    /** The answer Intent: extras "requestId", and "result" or "failure". */
    public Intent reply(Request request) {
        Object answer;
        try {
            answer = answer((BaseManager.Req) request, data);
        } catch (RuntimeException e) {
            answer = failure(request, FailureRecord.APP_ERROR, e.toString(), Tier.LOCAL, e);
        }
        return new Intent().putExtra("requestId", request.getId()).putExtra(answer instanceof Failure ? "failure" : "result", answer);
    }

    private Object answer(BaseManager.Req r, AppData d) {
        Action<?> a = r.action();
        if (d == null) return failure(r, FailureRecord.NOT_CONNECTED, "the app has no data yet", Tier.LOCAL, null);
        if (a instanceof Privilege && !d.capabilities().privileges().contains(a.getClass().getSimpleName()))
            return failure(r, FailureRecord.NOT_ALLOWED, a.getClass().getSimpleName() + " is not allowed", Tier.LOCAL, null);
        TransactionRequestOptions o = r.options() instanceof TransactionRequestOptions t ? t : null;
        if (a instanceof GetTransactions g) return d.transactions(g.getTier());
        if (a instanceof GetBatches) return d.batches(o == null ? null : o.getBatchType());
        if (a instanceof GetStore) return d.store();
        if (a instanceof GetReceipt g) {
            Locale l = o != null && o.getCardHolderLocale() != null ? o.getCardHolderLocale()
                    : d.capabilities().locale() != null ? d.capabilities().locale() : Locale.getDefault();
            Object receipt = d.receipt(g.getRequestId(), l);
            return receipt != null ? receipt : failure(r, FailureRecord.NOT_FOUND, "no receipt for request id " + g.getRequestId(), Tier.LOCAL, null);
        }
        if (a instanceof ConfigManagerImpl.Login login)
            return d.accepts(login.credentials()) ? Boolean.TRUE : failure(r, ConfigFailures.LOGIN_FAILED, "login failed: credentials refused", Tier.REMOTE, null);
        return failure(r, FailureRecord.UNSUPPORTED, "the app does not know " + a.getClass().getName(), Tier.LOCAL, null);
    }

    private Failure failure(Request r, int code, String message, Tier origin, Throwable error) {
        AppData d = data;
        return new FailureRecord(r.getId(), r.getRequestCode(), code, null, message, origin, d == null ? null : d.descriptor().version(),
                d == null ? null : d.descriptor().fullVersion(), error);
    }

    public String toString() { return "PaymentApp[" + file + "]"; }
}
