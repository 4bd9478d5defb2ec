// Stand-in for the Prisavio client SDK (io.prisavio.client.Request, wrapped by the binding), which can't be had here.
package io.prisavio.client;

public interface Request {
    String getId();

    Long getRequestCode();
}
