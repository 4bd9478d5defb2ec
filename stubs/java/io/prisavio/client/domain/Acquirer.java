// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Acquirer, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

public interface Acquirer {
    record AcquirerRecord(String name) implements Acquirer {
        public String toString() { return name; }
    }
}
