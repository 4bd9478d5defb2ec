// Stand-in for the Prisavio SDK enum io.prisavio.client.domain.Country and its Country.Countries look-ups,
// which the binding (src/Domain/Country.Countries.cs and the Country part) wraps.
package io.prisavio.client.domain;

import java.util.ArrayList;
import java.util.Currency;
import java.util.List;
import java.util.Locale;
import kotlin.jvm.functions.Function0;

/** ISO 3166 countries: numeric code, the locale amounts are shown in there (alpha-2/alpha-3 come from it) and its currency. */
public enum Country {
    DENMARK(208, "da", "DK"), SWEDEN(752, "sv", "SE"), NORWAY(578, "nb", "NO"), GERMANY(276, "de", "DE"),
    FRANCE(250, "fr", "FR"), FINLAND(246, "fi", "FI"), UNITED_KINGDOM(826, "en", "GB"), UNITED_STATES(840, "en", "US");

    final int numeric;
    final Locale locale;
    final Currency currency;

    Country(int numeric, String language, String alpha2) {
        this.numeric = numeric;
        locale = new Locale(language, alpha2);
        currency = Currency.getInstance(locale);
    }

    public Locale locale() { return locale; }

    /** The country of the default locale, else the default (see {@link Countries}). */
    public static Country defaultCountry(Object def) { return Countries.INSTANCE.defaultCountry(def); }

    private boolean matches(String code) {
        String s = code.trim().toUpperCase(Locale.ROOT);
        return s.equals(locale.getCountry()) || s.equals(locale.getISO3Country()) || s.equals(String.valueOf(numeric))
                || s.replace(' ', '_').equals(name());
    }

    /**
     * Look-ups. A code is an Integer (numeric code), a String (alpha-2, alpha-3, numeric digits or the
     * name), a Locale (its country), a Currency (the first country using it) or a Country. {@code get}
     * gives null or the default, {@code of} throws IllegalArgumentException where {@code get} would
     * give null. A default is a Country, a code, or a Function0 (called only when needed) giving either.
     */
    public static final class Countries {
        public static final Countries INSTANCE = new Countries();

        private Countries() {}

        /** The country of the default locale, or null. */
        public Country defaultCountry() { return find(Locale.getDefault()); }

        public Country defaultCountry(Object def) {
            Country c = defaultCountry();
            return c != null ? c : fallback(def);
        }

        public Country get(int numeric) { return find(numeric); }

        public Country get(String alpha) { return find(alpha); }

        public Country get(Object code, Country def) {
            Country c = find(code);
            return c != null ? c : def;
        }

        public Country get(Object code, Function0<?> def) {
            Country c = find(code);
            return c != null ? c : fallback(def);
        }

        public Country of(int numeric) { return known(find(numeric), numeric); }

        public Country of(String alpha) { return known(find(alpha), alpha); }

        public Country of(Object code) { return known(find(code), code); }

        public Country of(Object code, Country def) { return known(get(code, def), code); }

        public Country of(Object code, Function0<?> def) { return known(get(code, def), code); }

        /** Every country using the currency, in declaration order (empty when none). */
        public List<Country> of(Currency currency) {
            List<Country> list = new ArrayList<>();
            for (Country c : values()) if (c.currency.equals(currency)) list.add(c);
            return list;
        }

        private static Country find(Object code) {
            if (code instanceof Country) return (Country) code;
            if (code instanceof Locale) code = ((Locale) code).getCountry();
            for (Country c : values()) {
                if (code instanceof Currency ? c.currency == code
                        : code instanceof Number ? c.numeric == ((Number) code).intValue()
                        : code instanceof String && c.matches((String) code)) return c;
            }
            return null;
        }

        private Country fallback(Object def) {
            if (def instanceof Function0) def = ((Function0<?>) def).invoke();
            return def == null || def instanceof Country ? (Country) def : of(def);
        }

        private static Country known(Country c, Object code) {
            if (c == null) throw new IllegalArgumentException("Unknown country: " + code);
            return c;
        }
    }
}
