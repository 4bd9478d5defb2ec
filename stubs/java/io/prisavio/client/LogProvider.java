// Stand-in for the Prisavio client SDK (io.prisavio.client.LogProvider, wrapped by the binding), which can't be had here.
package io.prisavio.client;

public interface LogProvider {
    Logger getLog();
}
