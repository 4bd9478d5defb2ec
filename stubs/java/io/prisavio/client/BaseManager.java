// Stand-in for the Prisavio client SDK: the shared part of its managers (transaction, config), which can't be had here.
package io.prisavio.client;

import io.prisavio.client.Failure.FailureRecord;
import java.util.ArrayList;
import java.util.Iterator;
import java.util.LinkedHashMap;
import java.util.List;
import java.util.Map;
import java.util.Objects;
import java.util.UUID;
import java.util.function.Consumer;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

/** Keeps a client's open and processed requests of one kind and hands new ones to the payment app. */
public abstract class BaseManager implements Manager {
    private final ClientManagerImpl.ClientImpl client;
    private final Map<String, Req> open = new LinkedHashMap<>();
    private final List<Processed> done = new ArrayList<>();

    protected BaseManager(ClientManagerImpl.ClientImpl client) { this.client = client; }

    /** Options for a new request (null: none). */
    protected abstract RequestOptions newOptions();

    public Client getClient() { return client; }

    public ClientManagerImpl owner() { return client.owner(); }

    public ClientOptions clientOptions() { return client.options(); }

    public Logger getLog() { return client.getLog(); }

    public RequestOptions options(Request request) { return request instanceof Req q && q.manager == this ? q.options : null; }

    public synchronized boolean getProcessing() { return !open.isEmpty(); }

    public synchronized List<Request> requested() { return List.copyOf(open.values()); }

    public synchronized Request requested(String requestId) { return open.get(requestId); }

    public synchronized List<Processed> processed() { return List.copyOf(done); }

    public synchronized Processed processed(String requestId) {
        for (Processed p : done) if (p.getRequest().getId().equals(requestId)) return p;
        return null;
    }

    public Iterator<Request> iterator() { return requested().iterator(); }

    public boolean requestFor(Action<?> action, Consumer<? super Request> callback) { return requestFor(action, null, callback); }

    public boolean requestFor(Action<?> action, Long requestCode, Consumer<? super Request> callback) {
        return requestFor(action, requestCode, callback == null ? null : (Function1<Request, Unit>) r -> {
            callback.accept(r);
            return Unit.INSTANCE;
        });
    }

    /**
     * Not connected: the options' connection handler gets the action, and false. Else a new open request goes to the
     * callback, then to its request handler (the action if it is one, else the options' one), then to the app.
     */
    public boolean requestFor(Action<?> action, Long requestCode, Function1<? super Request, Unit> callback) {
        Objects.requireNonNull(action, "action");
        if (!owner().getConnected()) {
            ClientUtil.connectionHandler(clientOptions()).onDisconnected(client, action, requestCode);
            return false;
        }
        Req r = new Req(this, action, requestCode, newOptions());
        synchronized (this) {
            open.put(r.id, r);
        }
        if (callback != null) callback.invoke(r);
        ClientUtil.requestHandler(clientOptions(), action).onRequest(r);
        return process(r);
    }

    /** Hands an open request of this manager to the app; false when it is not open or the client is not connected. */
    public boolean process(Request request) {
        if (!(request instanceof Req q) || requested(q.id) != q || !owner().getConnected()) return false;
        owner().deliver(this, q);
        return true;
    }

    /** Moves an open request to processed; null when it is not open. */
    synchronized Processed close(Request r, Failure failure) {
        if (open.remove(r.getId()) == null) return null;
        Processed p = new Processed.ProcessedRecord(r, failure);
        done.add(p);
        return p;
    }

    @SuppressWarnings({"unchecked", "rawtypes"})
    void dispatch(Req r, Object result, Failure failure) {
        if (failure != null) r.action.onFailure(this, r, failure);
        else ((Action) r.action).onSuccess(r, result);
    }

    /** Fails every open request with the reason; their actions hear of it on the handler thread. */
    List<Request> failAll(String reason) {
        List<Request> failed = new ArrayList<>();
        for (Request r : requested()) {
            Failure f = ClientUtil.failure(r.getId(), r.getRequestCode(), FailureRecord.DISCONNECTED, reason);
            if (close(r, f) == null) continue;
            failed.add(r);
            owner().post(() -> dispatch((Req) r, null, f));
        }
        return failed;
    }

    /** A request: unique id, the caller's request code, the action and the options the app reads. */
    public static final class Req implements Request {
        private final String id = UUID.randomUUID().toString();
        private final BaseManager manager;
        private final Action<?> action;
        private final Long requestCode;
        private final RequestOptions options;

        Req(BaseManager manager, Action<?> action, Long requestCode, RequestOptions options) {
            this.manager = manager;
            this.action = action;
            this.requestCode = requestCode;
            this.options = options;
        }

        public String getId() { return id; }
        public Long getRequestCode() { return requestCode; }
        public Action<?> action() { return action; }
        public BaseManager manager() { return manager; }
        public RequestOptions options() { return options; }

        public String toString() {
            String name = action.getClass().getSimpleName();
            return "Request[" + id + ", " + requestCode + ", " + (name.isEmpty() ? action.getClass().getName() : name) + "]";
        }
    }
}
