// Stand-in for the Prisavio client SDK (io.prisavio.client.Processed, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** A finished request; the failure is null when it succeeded. */
public interface Processed {
    Request getRequest();

    Failure getFailure();

    record ProcessedRecord(Request request, Failure failure) implements Processed {
        public Request getRequest() { return request; }
        public Failure getFailure() { return failure; }
    }
}
