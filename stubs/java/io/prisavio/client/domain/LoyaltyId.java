// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.LoyaltyId, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

public interface LoyaltyId {
    record LoyaltyIdRecord(String value) implements LoyaltyId {
        public String toString() { return value; }
    }
}
