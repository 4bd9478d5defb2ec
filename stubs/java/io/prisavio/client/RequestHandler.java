// Stand-in for the Prisavio client SDK (io.prisavio.client.RequestHandler, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** Sees each new request before it goes to the payment app. */
public interface RequestHandler {
    void onRequest(Request request);
}
