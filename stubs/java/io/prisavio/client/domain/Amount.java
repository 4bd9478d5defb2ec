// Stand-in for the Prisavio SDK class io.prisavio.client.domain.Amount that the binding (src/Domain/Amount.cs) wraps.
package io.prisavio.client.domain;

import java.math.BigDecimal;
import java.text.DecimalFormat;
import java.text.DecimalFormatSymbols;
import java.text.NumberFormat;
import java.util.Currency;
import java.util.Locale;
import java.util.Objects;

/** A value {@code f} in minor units of the currency {@code g}; {@code e} is the value in major units. */
public final class Amount implements Comparable<Amount> {
    public static final int DISPLAY_CURRENCY_NONE = 0;
    public static final int DISPLAY_CURRENCY_ISO_CODE = 1;
    public static final int DISPLAY_CURRENCY_SYMBOL = 2;

    double e;
    long f;
    Currency g;

    public Amount(long value, Currency currency) {
        f = value;
        g = Objects.requireNonNull(currency, "currency");
        e = getMajor();
    }

    public Amount(long value, String currency) { this(value, Currencies.of(currency)); }

    /** In the currency of the locale's country. */
    public Amount(long value, Locale locale) { this(value, Currencies.of((Object) locale)); }

    private BigDecimal decimal() { return BigDecimal.valueOf(f, Math.max(g.getDefaultFractionDigits(), 0)); }

    public double getMajor() { return decimal().doubleValue(); }

    public long getValue() { return f; }

    public Currency getCurrency() { return g; }

    public Amount copy(long value, Currency currency) { return new Amount(value, currency); }

    /** Amounts in different currencies do not compare: IllegalArgumentException. */
    @Override public int compareTo(Amount other) { return Long.compare(f, same(other).f); }

    public Amount plus(Amount other) { return new Amount(Math.addExact(f, same(other).f), g); }

    public Amount minus(Amount other) { return new Amount(Math.subtractExact(f, same(other).f), g); }

    /** Adds minor units; null adds nothing. */
    public Amount plus(Long value) { return new Amount(Math.addExact(f, value == null ? 0 : value), g); }

    public Amount minus(Long value) { return new Amount(Math.subtractExact(f, value == null ? 0 : value), g); }

    public Amount negated() { return new Amount(Math.negateExact(f), g); }

    private Amount same(Amount other) {
        if (!g.equals(other.g)) throw new IllegalArgumentException("Currency mismatch: " + g + " and " + other.g);
        return other;
    }

    /** As {@link #forDisplay(Locale, int)} with the currency symbol. */
    public String forDisplay(Locale locale) { return forDisplay(locale, DISPLAY_CURRENCY_SYMBOL); }

    public String forDisplay(Country country) { return forDisplay(country, DISPLAY_CURRENCY_SYMBOL); }

    public String forDisplay(Country country, int displayCurrency) {
        return forDisplay(country == null ? null : country.locale(), displayCurrency);
    }

    /**
     * The major value formatted for the locale (null: the default locale) with the ISO code, the
     * currency's symbol there, or no currency (DISPLAY_CURRENCY_*). A code or symbol made of letters is
     * kept apart from the digits by a no-break space.
     */
    public String forDisplay(Locale locale, int displayCurrency) {
        if (locale == null) locale = Locale.getDefault();
        if (displayCurrency < DISPLAY_CURRENCY_NONE || displayCurrency > DISPLAY_CURRENCY_SYMBOL)
            throw new IllegalArgumentException("Unknown display currency: " + displayCurrency);
        NumberFormat format = displayCurrency == DISPLAY_CURRENCY_NONE
                ? NumberFormat.getNumberInstance(locale) : NumberFormat.getCurrencyInstance(locale);
        format.setCurrency(g);
        if (displayCurrency == DISPLAY_CURRENCY_ISO_CODE && format instanceof DecimalFormat) {
            DecimalFormatSymbols symbols = ((DecimalFormat) format).getDecimalFormatSymbols();
            symbols.setCurrencySymbol(g.getCurrencyCode());
            ((DecimalFormat) format).setDecimalFormatSymbols(symbols);
        }
        int digits = Math.max(g.getDefaultFractionDigits(), 0);
        format.setMinimumFractionDigits(digits);
        format.setMaximumFractionDigits(digits);
        return format.format(decimal()).replaceAll("(?<=\\p{L})(?=\\d)|(?<=\\d)(?=\\p{L})", "\u00a0");
    }

    @Override public boolean equals(Object o) {
        return o instanceof Amount && f == ((Amount) o).f && g.equals(((Amount) o).g);
    }

    @Override public int hashCode() { return Objects.hash(f, g); }

    /** e.g. "12.50 DKK". */
    @Override public String toString() { return decimal().toPlainString() + " " + g.getCurrencyCode(); }
}
