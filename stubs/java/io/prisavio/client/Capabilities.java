// Stand-in for the Prisavio client SDK (io.prisavio.client.Capabilities, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import io.prisavio.client.domain.Aid;
import io.prisavio.client.domain.Country;
import java.util.Currency;
import java.util.List;
import java.util.Locale;
import java.util.Set;

/** What the payment app reported on connect; read through {@link CapabilitiesUtil}. */
public interface Capabilities {
    List<Aid> cards();

    Set<String> privileges();

    Set<Currency> currencies();

    Set<Country> countries();

    Set<String> languages();

    Locale locale();

    boolean amountIsoCodes();

    record CapabilitiesRecord(List<Aid> cards, Set<String> privileges, Set<Currency> currencies, Set<Country> countries,
            Set<String> languages, Locale locale, boolean amountIsoCodes) implements Capabilities {
    }
}
