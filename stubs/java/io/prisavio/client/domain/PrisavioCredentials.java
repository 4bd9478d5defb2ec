// Stand-in for the Prisavio SDK class io.prisavio.client.domain.PrisavioCredentials that the binding wraps.
package io.prisavio.client.domain;

import java.util.Objects;

/** The key and pin a client signs in to the payment app with. */
public final class PrisavioCredentials {
    private final String key;
    private final String pin;

    public PrisavioCredentials(String key, String pin) {
        this.key = Objects.requireNonNull(key, "key");
        this.pin = Objects.requireNonNull(pin, "pin");
    }

    @Override public boolean equals(Object o) {
        return o instanceof PrisavioCredentials && key.equals(((PrisavioCredentials) o).key) && pin.equals(((PrisavioCredentials) o).pin);
    }

    @Override public int hashCode() { return Objects.hash(key, pin); }
}
