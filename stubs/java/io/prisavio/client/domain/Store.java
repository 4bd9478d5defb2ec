// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Store, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

import io.prisavio.client.Output;

public interface Store extends Output {
    String getId();

    String getName();

    String getAddress();

    Country getCountry();

    String getMerchantId();

    record StoreRecord(String id, String name, String address, Country country, String merchantId) implements Store {
        public String getId() { return id; }
        public String getName() { return name; }
        public String getAddress() { return address; }
        public Country getCountry() { return country; }
        public String getMerchantId() { return merchantId; }
    }
}
