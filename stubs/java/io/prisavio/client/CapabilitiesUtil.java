// Stand-in for the Prisavio client SDK (io.prisavio.client.CapabilitiesUtil, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import io.prisavio.client.domain.Aid;
import io.prisavio.client.domain.Country;
import io.prisavio.client.domain.Currencies;
import java.util.Collection;
import java.util.Currency;
import java.util.LinkedHashSet;
import java.util.Locale;
import java.util.Set;
import java.util.function.Function;
import kotlin.jvm.functions.Function0;

/** Reads the capabilities the payment app reported; null capabilities have nothing. */
public final class CapabilitiesUtil {
    private CapabilitiesUtil() {
    }

    public static LinkedHashSet<String> cardApplicationIds(Capabilities c) { return cardApplicationIds(c, new LinkedHashSet<>()); }

    public static <C extends Collection<? super String>> C cardApplicationIds(Capabilities c, C into) { return collect(c, into, Aid::getAid); }

    public static LinkedHashSet<String> cardNames(Capabilities c) { return cardNames(c, new LinkedHashSet<>()); }

    public static <C extends Collection<? super String>> C cardNames(Capabilities c, C into) { return collect(c, into, Aid::getName); }

    public static LinkedHashSet<String> cardSchemes(Capabilities c) { return cardSchemes(c, new LinkedHashSet<>()); }

    public static <C extends Collection<? super String>> C cardSchemes(Capabilities c, C into) { return collect(c, into, Aid::getScheme); }

    /** The name of the card application with that AID, or null. */
    public static String cardName(Capabilities c, String aid) {
        Aid a = card(c, aid);
        return a == null ? null : a.getName();
    }

    public static String cardScheme(Capabilities c, String aid) {
        Aid a = card(c, aid);
        return a == null ? null : a.getScheme();
    }

    public static boolean contains(Capabilities c, Privilege privilege) { return privilege != null && contains(c, privilege.getClass()); }

    public static boolean contains(Capabilities c, Class<?> privilege) {
        return c != null && privilege != null && c.privileges().contains(privilege.getSimpleName());
    }

    public static boolean contains(Client client, Privilege privilege) { return contains(capabilities(client), privilege); }

    public static boolean contains(Client client, Class<?> privilege) { return contains(capabilities(client), privilege); }

    public static boolean contains(ClientManager m, Privilege privilege) { return contains(m == null ? null : m.getCapabilities(), privilege); }

    public static boolean contains(ClientManager m, Class<?> privilege) { return contains(m == null ? null : m.getCapabilities(), privilege); }

    /** The currency the key names (numeric or alphabetic code, Currency, Locale, Country) if supported, else the default. */
    public static Currency currency(Capabilities c, Object key, Object fallback) {
        Currency found = key == null ? null : Currencies.get(key, (Currency) null);
        return c != null && found != null && c.currencies().contains(found) ? found : resolve(fallback);
    }

    public static Currency defaultCurrency(Capabilities c) { return defaultCurrency(c, null); }

    /** The supported currency of the capabilities' locale, else the first supported one, else the fallback. */
    public static Currency defaultCurrency(Capabilities c, Object fallback) {
        if (c == null || c.currencies().isEmpty()) return resolve(fallback);
        Locale l = c.locale();
        Currency local = l == null || l.getCountry().isEmpty() ? null : Currency.getInstance(l);
        return c.currencies().contains(local) ? local : c.currencies().iterator().next();
    }

    public static Locale defaultLocale(Capabilities c) { return defaultLocale(c, Locale.getDefault()); }

    public static Locale defaultLocale(Capabilities c, Locale fallback) { return c != null && c.locale() != null ? c.locale() : fallback; }

    /** Ready to take payments: the app reported at least one card application. */
    public static boolean ready(Capabilities c) { return c != null && !c.cards().isEmpty(); }

    public static boolean ready(Client client) { return client instanceof ClientManagerImpl.ClientImpl ci && ready(ci.owner()); }

    public static boolean ready(ClientManager m) { return m != null && m.getConnected() && ready(m.getCapabilities()); }

    public static Set<Country> supportedCountries(Capabilities c) { return c == null ? Set.of() : c.countries(); }

    public static Set<String> supportedLanguages(Capabilities c) { return c == null ? Set.of() : c.languages(); }

    private static Capabilities capabilities(Client client) {
        return client instanceof ClientManagerImpl.ClientImpl ci ? ci.owner().getCapabilities() : null;
    }

    private static Aid card(Capabilities c, String aid) {
        if (c != null) for (Aid a : c.cards()) if (a.getAid().equalsIgnoreCase(aid)) return a;
        return null;
    }

    private static <C extends Collection<? super String>> C collect(Capabilities c, C into, Function<Aid, String> part) {
        if (c != null) for (Aid a : c.cards()) into.add(part.apply(a));
        return into;
    }

    /** A default: a Currency, a Function0 giving one, or a key to look up. */
    private static Currency resolve(Object fallback) {
        if (fallback == null || fallback instanceof Currency) return (Currency) fallback;
        if (fallback instanceof Function0<?> f) return (Currency) f.invoke();
        return Currencies.get(fallback, (Currency) null);
    }
}
