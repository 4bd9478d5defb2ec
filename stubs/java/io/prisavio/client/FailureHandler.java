// Stand-in for the Prisavio client SDK (io.prisavio.client.FailureHandler, wrapped by the binding), which can't be had here.
package io.prisavio.client;

public interface FailureHandler {
    void onFailure(Manager manager, Request request, Failure failure);
}
