// Stand-in for the Prisavio SDK object io.prisavio.client.domain.Currencies that the binding (src/Domain/Currencies.cs) wraps.
package io.prisavio.client.domain;

import java.util.ArrayList;
import java.util.Comparator;
import java.util.Currency;
import java.util.Date;
import java.util.List;
import java.util.Locale;
import java.util.concurrent.ConcurrentHashMap;
import kotlin.jvm.functions.Function0;

/**
 * ISO 4217 look-ups. A code is an Integer (numeric code), a String (alphabetic code, or its three
 * digits), a Currency, a Locale (its country's currency) or a Country. {@code get} gives null or the
 * default, {@code of} throws IllegalArgumentException where {@code get} would give null. A default is
 * a Currency, a code, or a Function0 (called only when needed) giving either.
 */
public final class Currencies {
    public static final Currencies INSTANCE = new Currencies();
    /** The table by numeric and alphabetic code, plus cached Locale look-ups. */
    public static final ConcurrentHashMap<Object, Currency> b = new ConcurrentHashMap<>();
    /** When the table was built. */
    public static final Date a;

    static {
        List<Currency> all = new ArrayList<>(Currency.getAvailableCurrencies());
        all.sort(Comparator.comparing(Currency::getCurrencyCode)); // a numeric code shared by two goes to the first
        for (Currency c : all) {
            b.put(c.getCurrencyCode(), c);
            if (c.getNumericCode() > 0) b.putIfAbsent(c.getNumericCode(), c);
        }
        a = new Date();
    }

    private Currencies() {}

    /** The currency of the default locale's country, or null. */
    public static Currency defaultCurrency() { return find(Locale.getDefault()); }

    public static Currency defaultCurrency(Object def) {
        Currency c = defaultCurrency();
        return c != null ? c : fallback(def);
    }

    public static Currency get(int numeric) { return find(numeric); }

    public static Currency get(String alpha) { return find(alpha); }

    public static Currency get(Object code, Currency def) {
        Currency c = find(code);
        return c != null ? c : def;
    }

    public static Currency get(Object code, Function0<?> def) {
        Currency c = find(code);
        return c != null ? c : fallback(def);
    }

    public static Currency of(int numeric) { return known(find(numeric), numeric); }

    public static Currency of(String alpha) { return known(find(alpha), alpha); }

    public static Currency of(Object code) { return known(find(code), code); }

    public static Currency of(Object code, Currency def) { return known(get(code, def), code); }

    public static Currency of(Object code, Function0<?> def) { return known(get(code, def), code); }

    static Currency find(Object code) {
        if (code == null || code instanceof Currency) return (Currency) code;
        if (code instanceof Country) return ((Country) code).currency;
        if (code instanceof Number) return b.get(((Number) code).intValue());
        if (code instanceof String) {
            String s = ((String) code).trim().toUpperCase(Locale.ROOT);
            return b.get(s.matches("\\d{1,3}") ? (Object) Integer.valueOf(s) : s);
        }
        if (code instanceof Locale) return b.computeIfAbsent(code, l -> {
            try {
                return Currency.getInstance((Locale) l);
            } catch (IllegalArgumentException noCountry) {
                return null;
            }
        });
        return null;
    }

    private static Currency fallback(Object def) {
        if (def instanceof Function0) def = ((Function0<?>) def).invoke();
        return def == null || def instanceof Currency ? (Currency) def : of(def);
    }

    private static Currency known(Currency c, Object code) {
        if (c == null) throw new IllegalArgumentException("Unknown currency: " + code);
        return c;
    }
}
