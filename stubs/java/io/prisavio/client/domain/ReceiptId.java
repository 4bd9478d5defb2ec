// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.ReceiptId, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

public interface ReceiptId {
    record ReceiptIdRecord(String value) implements ReceiptId {
        public String toString() { return value; }
    }
}
