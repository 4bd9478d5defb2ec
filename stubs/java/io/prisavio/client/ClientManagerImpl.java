// Stand-in for the Prisavio client SDK: its ClientManager and Client implementations, which can't be had here.
package io.prisavio.client;

import android.app.Activity;
import android.os.Handler;
import io.prisavio.client.config.ConfigManager;
import io.prisavio.client.config.ConfigManagerImpl;
import io.prisavio.client.transaction.TransactionManager;
import io.prisavio.client.transaction.TransactionManagerImpl;
import java.util.ArrayList;
import java.util.IdentityHashMap;
import java.util.Iterator;
import java.util.List;
import java.util.Map;
import java.util.concurrent.TimeUnit;
import java.util.function.Consumer;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;
import payapp.AppData;
import payapp.PaymentApp;

/** The connection to one payment app; answers and callbacks run on its handler thread. */
public final class ClientManagerImpl implements ClientManager {
    private final PaymentApp app;
    private final Handler handler = ClientUtil.newHandler();
    private final Logger log = new Logger.Lines(null);
    private final Map<ClientOptions, ClientImpl> clients = new IdentityHashMap<>();
    private volatile boolean connected, authenticated, configured, disposed;
    private volatile AppData data;
    private volatile Long updated;
    /** No activity lifecycle reaches this stand-in, so no activity is ever resumed. */
    private volatile Activity resumedActivity;

    public ClientManagerImpl(PaymentApp app) { this.app = app; }

    public PaymentApp app() { return app; }

    public Logger getLog() { return log; }

    public boolean getAuthenticated() { return authenticated; }

    public boolean getConfigured() { return configured; }

    public boolean getConnected() { return connected; }

    public Capabilities getCapabilities() { return data == null ? null : data.capabilities(); }

    public Descriptor getDescriptor() { return data == null ? null : data.descriptor(); }

    public String getMinAppVersion() { return data == null ? null : data.minAppVersion(); }

    /** The app asks clients to stay in the background while one of their requests is open. */
    public boolean getMustRemainInBackground() { return data != null && data.background() && getProcessing(); }

    public boolean getResumed() { return resumedActivity != null; }

    public Activity getResumedActivity() { return resumedActivity; }

    public void connect(Consumer<? super Boolean> callback) {
        connect(callback == null ? null : (Function1<Boolean, Unit>) ok -> {
            callback.accept(ok);
            return Unit.INSTANCE;
        });
    }

    /** Asks the app, which re-reads its data file; the callback gets TRUE once connected, FALSE when that failed. */
    public void connect(Function1<? super Boolean, Unit> callback) {
        post(() -> {
            boolean ok = false;
            if (!disposed) try {
                data = app.connect();
                updated = System.nanoTime();
                ok = connected = true;
            } catch (Exception e) {
                connected = false;
                log.err(e, "cannot connect to %s", app);
            }
            if (callback != null) callback.invoke(ok);
        });
    }

    public void disconnect(String reason) {
        connected = authenticated = false;
        for (BaseManager m : managers()) m.failAll(reason);
    }

    /** Disconnects for good; returns the requests that were open (they fail). */
    public List<Request> DisposeClient() {
        disposed = true;
        connected = authenticated = false;
        List<Request> failed = new ArrayList<>();
        for (BaseManager m : managers()) failed.addAll(m.failAll("client disposed"));
        return failed;
    }

    public boolean ClientDisposed() { return disposed; }

    /** Time since the app last reported its capabilities, null before. */
    public Long sinceLastUpdate(TimeUnit unit) {
        Long u = updated;
        return u == null ? null : unit.convert(System.nanoTime() - u, TimeUnit.NANOSECONDS);
    }

    /** The client for these options (the same one for the same options object). */
    public Client withOptions(ClientOptions options) {
        synchronized (clients) {
            return clients.computeIfAbsent(options, o -> new ClientImpl(this, o));
        }
    }

    public boolean getProcessing() {
        for (BaseManager m : managers()) if (m.getProcessing()) return true;
        return false;
    }

    public List<Request> requested() {
        List<Request> all = new ArrayList<>();
        for (BaseManager m : managers()) all.addAll(m.requested());
        return all;
    }

    public Request requested(String requestId) {
        for (BaseManager m : managers()) {
            Request r = m.requested(requestId);
            if (r != null) return r;
        }
        return null;
    }

    public List<Processed> processed() {
        List<Processed> all = new ArrayList<>();
        for (BaseManager m : managers()) all.addAll(m.processed());
        return all;
    }

    public Processed processed(String requestId) {
        for (BaseManager m : managers()) {
            Processed p = m.processed(requestId);
            if (p != null) return p;
        }
        return null;
    }

    public Iterator<Request> iterator() { return requested().iterator(); }

    /** Credentials accepted (true) or refused (false) by the app. */
    public void signedIn(boolean accepted) { authenticated = configured = accepted; }

    /** The app answers after its latency, on the handler thread. */
    void deliver(BaseManager manager, Request r) {
        AppData d = data;
        handler.postDelayed(() -> guard(() -> ClientUtil.processed(manager, app.reply(r))), d == null ? 0 : d.latency());
    }

    void post(Runnable r) { handler.post(() -> guard(r)); }

    private void guard(Runnable r) {
        try {
            r.run();
        } catch (Throwable t) {
            log.err(t, "callback failed");
        }
    }

    private List<BaseManager> managers() {
        List<BaseManager> all = new ArrayList<>();
        synchronized (clients) {
            for (ClientImpl c : clients.values()) {
                all.add(c.transactions);
                all.add(c.config);
            }
        }
        return all;
    }

    /** A client: its options, log and managers. */
    public static final class ClientImpl implements Client {
        private final ClientManagerImpl owner;
        private final ClientOptions options;
        private final Logger log;
        private final TransactionManagerImpl transactions;
        private final ConfigManagerImpl config;

        ClientImpl(ClientManagerImpl owner, ClientOptions options) {
            this.owner = owner;
            this.options = options;
            this.log = new Logger.Lines(options == null ? null : options.getLog());
            this.transactions = new TransactionManagerImpl(this);
            this.config = new ConfigManagerImpl(this);
        }

        public ClientManagerImpl owner() { return owner; }
        public ClientOptions options() { return options; }
        public Logger getLog() { return log; }
        public TransactionManager getTransactionManager() { return transactions; }
        public ConfigManager getConfigManager() { return config; }
    }
}
