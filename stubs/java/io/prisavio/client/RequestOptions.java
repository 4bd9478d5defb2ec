// Stand-in for the Prisavio client SDK (io.prisavio.client.RequestOptions, wrapped by the binding), which can't be had here.
package io.prisavio.client;

public interface RequestOptions {
}
