// Stand-in for the Prisavio client SDK (io.prisavio.client.ClientUtil, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import android.content.Intent;
import android.os.Handler;
import io.prisavio.client.Failure.FailureRecord;
import io.prisavio.client.config.ConfigAction;
import io.prisavio.client.transaction.GetTransactions;
import io.prisavio.client.transaction.TransactionAction;
import java.util.Arrays;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;
import kotlin.jvm.functions.Function3;

public final class ClientUtil {
    /** The version this SDK stand-in reports in the failures it makes. */
    public static final String VERSION = "1.4.0";

    private ClientUtil() {
    }

    public static int[] fromByteArray(byte[] bytes, boolean wipe) {
        try {
            int[] r = new int[bytes.length];
            for (int i = 0; i < r.length; i++) r[i] = bytes[i] & 0xFF;
            return r;
        } finally {
            if (wipe) Arrays.fill(bytes, (byte) 0);
        }
    }

    public static int[] fromCharArray(char[] chars, boolean wipe) {
        try {
            int[] r = new int[chars.length];
            for (int i = 0; i < r.length; i++) r[i] = chars[i];
            return r;
        } finally {
            if (wipe) Arrays.fill(chars, '\0');
        }
    }

    /** Each pair of hex digits becomes one int 0..255. */
    public static int[] fromHexArray(char[] hex, boolean wipe) {
        try {
            if (hex.length % 2 != 0) throw new IllegalArgumentException("odd number of hex digits: " + hex.length);
            int[] r = new int[hex.length / 2];
            for (int i = 0; i < r.length; i++) {
                int hi = Character.digit(hex[2 * i], 16), lo = Character.digit(hex[2 * i + 1], 16);
                if (hi < 0 || lo < 0) throw new IllegalArgumentException("not a hex digit at " + (hi < 0 ? 2 * i : 2 * i + 1));
                r[i] = hi << 4 | lo;
            }
            return r;
        } finally {
            if (wipe) Arrays.fill(hex, '\0');
        }
    }

    public static ConnectionHandler connectionHandler(ClientOptions options) {
        return options != null && options.getConnectionHandler() != null ? options.getConnectionHandler() : Defaults.INSTANCE;
    }

    public static ConnectionHandler connectionHandlerOf(Function3<? super Client, ? super Action<?>, ? super Long, Unit> f) {
        return (client, action, requestCode) -> f.invoke(client, action, requestCode);
    }

    public static FailureHandler failureHandler(ClientOptions options) {
        return options != null && options.getFailureHandler() != null ? options.getFailureHandler() : Defaults.INSTANCE;
    }

    /** The object itself when it is a RequestHandler, else the options' one, else one that does nothing. */
    public static RequestHandler requestHandler(ClientOptions options, Object handler) {
        if (handler instanceof RequestHandler h) return h;
        return options != null && options.getRequestHandler() != null ? options.getRequestHandler() : Defaults.INSTANCE;
    }

    /** The tier the action targets: the tier of a GetTransactions, else null. */
    public static Tier getTier(Action<?> action) {
        return action instanceof GetTransactions g ? g.getTier() : null;
    }

    public static Handler newHandler() { return newHandler("prisavio-client"); }

    public static Handler newHandler(String name) { return newHandler(name, Thread.NORM_PRIORITY); }

    public static Handler newHandler(String name, int priority) { return new Handler(name, priority); }

    /** Requests the action through the client's matching manager; the action is the request's handler. */
    public static <A extends Action<?> & RequestHandler> boolean call(Client client, A action, Long requestCode) {
        return requestFor(client, action, requestCode, null);
    }

    public static boolean requestFor(Client client, Action<?> action, Long requestCode, Function1<? super Request, Unit> callback) {
        Manager manager = managerOf(client, action);
        if (manager == null) throw new IllegalArgumentException("no manager for " + action.getClass().getName());
        return manager.requestFor(action, requestCode, callback);
    }

    /**
     * Takes the app's answer (extras "requestId", and "result" or "failure"): moves the open request with that id to
     * processed and calls its action once. Null when no open request has that id.
     */
    public static Processed processed(Requests requests, Intent intent) {
        Request r = requests.requested(intent.getStringExtra("requestId"));
        if (!(r instanceof BaseManager.Req q)) return null;
        Failure failure = (Failure) intent.getExtra("failure");
        Processed p = q.manager().close(q, failure);
        if (p != null) q.manager().dispatch(q, intent.getExtra("result"), failure);
        return p;
    }

    /** The client's manager for the action's kind, or null. */
    public static Manager managerOf(Client client, Action<?> action) {
        if (action instanceof TransactionAction) return client.getTransactionManager();
        if (action instanceof ConfigAction) return client.getConfigManager();
        return null;
    }

    /** A failure made by this SDK. */
    public static Failure failure(String requestId, Long requestCode, int code, String message) {
        return new FailureRecord(requestId, requestCode, code, null, message, Tier.LOCAL, VERSION, "prisavio-client " + VERSION, null);
    }

    /** Used when the options hold no handler. */
    private enum Defaults implements ConnectionHandler, FailureHandler, RequestHandler {
        INSTANCE;

        /** Fails the action: it was not requested. */
        public void onDisconnected(Client client, Action<?> action, Long requestCode) {
            action.onFailure(managerOf(client, action), null, failure(null, requestCode, FailureRecord.NOT_CONNECTED, "not connected"));
        }

        /** Logs the failure. */
        public void onFailure(Manager manager, Request request, Failure failure) {
            Logger log = manager != null ? manager.getLog() : new Logger.Lines(null);
            log.err(failure.getError(), "%s failed (%d): %s", request == null ? "request" : request, failure.getCode(), failure.getMessage());
        }

        public void onRequest(Request request) {
        }
    }
}
