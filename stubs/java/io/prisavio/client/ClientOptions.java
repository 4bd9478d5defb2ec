// Stand-in for the Prisavio client SDK (io.prisavio.client.ClientOptions, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import kotlin.Unit;
import kotlin.jvm.functions.Function1;

/** How a client handles requests, failures and log lines; every part may be null (see {@link ClientUtil}). */
public class ClientOptions {
    private final ConnectionHandler connectionHandler;
    private final FailureHandler failureHandler;
    private final RequestHandler requestHandler;
    private final Function1<? super String, Unit> log;

    public ClientOptions(ConnectionHandler connectionHandler, FailureHandler failureHandler, RequestHandler requestHandler,
            ClientStickiness stickiness, Function1<? super String, Unit> log) {
        this.connectionHandler = connectionHandler;
        this.failureHandler = failureHandler;
        this.requestHandler = requestHandler;
        this.log = log;
    }

    public ConnectionHandler getConnectionHandler() { return connectionHandler; }
    public FailureHandler getFailureHandler() { return failureHandler; }
    public RequestHandler getRequestHandler() { return requestHandler; }
    /** Receives each formatted log line; null sends lines to System.out. */
    public Function1<? super String, Unit> getLog() { return log; }
}
