// Stand-in for the Prisavio client SDK (io.prisavio.client.ConnectionHandler, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** Gets the actions requested while the client is not connected. */
public interface ConnectionHandler {
    void onDisconnected(Client client, Action<?> action, Long requestCode);
}
