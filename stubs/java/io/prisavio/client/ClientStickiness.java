// Stand-in for the Prisavio SDK enum io.prisavio.client.ClientStickiness that the binding (src/ClientStickiness.cs) wraps.
package io.prisavio.client;

/** How firmly a client keeps its connection to the payment app; {@code e} is the values array. */
public enum ClientStickiness {
    NONE, LOW, MEDIUM, HIGH, MAXIMUM;

    public static final ClientStickiness[] e = values();
}
