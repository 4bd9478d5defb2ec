// Stand-in for the Prisavio client SDK (io.prisavio.client.Action, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** What to do with the payment app's answer to a request. */
public interface Action<R> extends FailureHandler {
    void onSuccess(Request request, R result);
}
