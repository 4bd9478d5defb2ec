// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Aid, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

/** A card application: its AID, name and scheme. */
public interface Aid {
    String getAid();

    String getName();

    String getScheme();

    record AidRecord(String aid, String name, String scheme) implements Aid {
        public String getAid() { return aid; }
        public String getName() { return name; }
        public String getScheme() { return scheme; }
    }
}
