// Stand-in for the Prisavio client SDK (io.prisavio.client.ClientManager, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import android.app.Activity;
import java.util.List;
import java.util.concurrent.TimeUnit;
import java.util.function.Consumer;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

/** The connection to the payment app, shared by the clients made with {@link #withOptions}. */
public interface ClientManager extends LogProvider, Requests {
    boolean getAuthenticated();

    Capabilities getCapabilities();

    boolean getConfigured();

    boolean getConnected();

    Descriptor getDescriptor();

    String getMinAppVersion();

    boolean getMustRemainInBackground();

    boolean getResumed();

    Activity getResumedActivity();

    void connect(Consumer<? super Boolean> callback);

    void connect(Function1<? super Boolean, Unit> callback);

    void disconnect(String reason);

    List<Request> DisposeClient();

    boolean ClientDisposed();

    Long sinceLastUpdate(TimeUnit unit);

    Client withOptions(ClientOptions options);
}
