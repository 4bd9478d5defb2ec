// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.BatchType, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

public record BatchType(String name) {
    public String toString() { return name; }
}
