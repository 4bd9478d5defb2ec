// Stand-in for the Prisavio client SDK (io.prisavio.client.Descriptor, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** Describes the connected payment app. */
public interface Descriptor {
    String version();

    String fullVersion();

    record DescriptorRecord(String name, String version, String fullVersion) implements Descriptor {
    }
}
