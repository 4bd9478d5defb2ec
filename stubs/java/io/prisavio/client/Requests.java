// Stand-in for the Prisavio client SDK (io.prisavio.client.Requests, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import java.util.List;
import kotlin.jvm.internal.markers.KMappedMarker;

/** Open (requested) and finished (processed) requests; iterates the open ones. */
public interface Requests extends Iterable<Request>, KMappedMarker {
    boolean getProcessing();

    List<Processed> processed();

    Processed processed(String requestId);

    List<Request> requested();

    Request requested(String requestId);
}
