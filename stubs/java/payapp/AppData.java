// Stand-in for the Prisavio payment app (a host that can't be had here): its data, read from a java.util.Properties file.
package payapp;

import io.prisavio.client.Capabilities;
import io.prisavio.client.Descriptor;
import io.prisavio.client.Tier;
import io.prisavio.client.domain.Acquirer.AcquirerRecord;
import io.prisavio.client.domain.Aid;
import io.prisavio.client.domain.Aid.AidRecord;
import io.prisavio.client.domain.Amount;
import io.prisavio.client.domain.Batch;
import io.prisavio.client.domain.Batch.BatchRecord;
import io.prisavio.client.domain.BatchType;
import io.prisavio.client.domain.Country;
import io.prisavio.client.domain.LoyaltyId.LoyaltyIdRecord;
import io.prisavio.client.domain.PrisavioCredentials;
import io.prisavio.client.domain.Receipt;
import io.prisavio.client.domain.Receipt.ReceiptRecord;
import io.prisavio.client.domain.ReceiptId.ReceiptIdRecord;
import io.prisavio.client.domain.Scheme;
import io.prisavio.client.domain.Store.StoreRecord;
import io.prisavio.client.domain.Transaction;
import io.prisavio.client.domain.Transaction.TransactionRecord;
import io.prisavio.client.domain.TransactionState;
import io.prisavio.client.domain.TransactionType;
import java.time.Instant;
import java.time.ZoneId;
import java.time.format.DateTimeFormatter;
import java.time.format.FormatStyle;
import java.util.ArrayList;
import java.util.Comparator;
import java.util.Currency;
import java.util.HashMap;
import java.util.LinkedHashMap;
import java.util.LinkedHashSet;
import java.util.List;
import java.util.Locale;
import java.util.Map;
import java.util.Properties;
import java.util.function.Function;

/** Everything the app answers with, parsed and checked when it is read (the format is in the README). */
public final class AppData {
    private final Properties p;
    private final Descriptor descriptor;
    private final String minAppVersion;
    private final long latency;
    private final boolean background;
    private final Capabilities capabilities;
    private final StoreRecord store;
    private final List<PrisavioCredentials> credentials;
    private final Map<String, ReceiptEntry> receipts = new HashMap<>();
    private final List<Transaction> transactions;
    private final List<Batch> batches;

    AppData(Properties p) {
        this.p = p;
        String version = get("app.version");
        descriptor = new Descriptor.DescriptorRecord(get("app.name"), version, opt("app.fullVersion", version));
        minAppVersion = opt("app.minAppVersion", null);
        latency = Long.parseLong(opt("app.latency", "0"));
        background = Boolean.parseBoolean(opt("app.background", "false"));
        List<Aid> cards = each("card", k -> new AidRecord(get(k + "aid"), get(k + "name"), get(k + "scheme")));
        String locale = opt("capabilities.locale", null);
        capabilities = new Capabilities.CapabilitiesRecord(cards, set("capabilities.privileges", s -> s),
                set("capabilities.currencies", Currency::getInstance), set("capabilities.countries", Country.Countries.INSTANCE::of),
                set("capabilities.languages", s -> s), locale == null ? null : Locale.forLanguageTag(locale),
                Boolean.parseBoolean(opt("capabilities.amountIsoCodes", "false")));
        String country = opt("store.country", null);
        store = new StoreRecord(get("store.id"), get("store.name"), opt("store.address", null),
                country == null ? null : Country.Countries.INSTANCE.of(country), opt("store.merchantId", null));
        String terminal = get("terminal.id");
        credentials = each("credentials", k -> new PrisavioCredentials(get(k + "key"), get(k + "pin")));
        for (ReceiptEntry r : each("receipt", k -> new ReceiptEntry(get(k + "requestId"), get(k + "id"), opt(k + "footer", null))))
            receipts.put(r.requestId(), r);
        transactions = each("transaction", k -> {
            String requestId = opt(k + "requestId", null), aid = get(k + "aid"), loyalty = opt(k + "loyaltyId", null),
                    acquirer = opt(k + "acquirer", null);
            Aid card = cards.stream().filter(c -> c.getAid().equals(aid)).findFirst()
                    .orElseThrow(() -> new IllegalArgumentException(k + "aid: no card application " + aid));
            ReceiptEntry receipt = requestId == null ? null : receipts.get(requestId);
            return new TransactionRecord(opt(k + "terminalId", terminal), requestId, opt(k + "posReference", null),
                    get(k + "batch"), get(k + "audit"), Tier.valueOf(get(k + "origin")), Instant.parse(get(k + "date")).toEpochMilli(),
                    card, opt(k + "pan", null), new Amount(Long.parseLong(get(k + "amount")), get(k + "currency")),
                    TransactionType.Types.valueOf(get(k + "type")), TransactionState.States.valueOf(get(k + "state")),
                    loyalty == null ? null : new LoyaltyIdRecord(loyalty), receipt == null ? null : new ReceiptIdRecord(receipt.id()),
                    new Scheme(card.getScheme()), acquirer == null ? null : new AcquirerRecord(acquirer));
        });
        batches = each("batch", k -> {
            String number = get(k + "number"), closed = opt(k + "closed", null);
            List<Transaction> in = transactions.stream().filter(t -> t.getBatchNumber().equals(number)).toList();
            Map<String, Long> totals = new LinkedHashMap<>();
            for (Transaction t : in) {
                if (t.getState() != TransactionState.States.APPROVED) continue;
                long v = t.getAmount().getValue();
                totals.merge(t.getAmount().getCurrency().getCurrencyCode(), t.getType() == TransactionType.Types.PURCHASE ? v : -v, Long::sum);
            }
            return new BatchRecord(number, new BatchType(get(k + "type")), opt(k + "terminalId", terminal),
                    Instant.parse(get(k + "opened")).toEpochMilli(), closed == null ? null : Instant.parse(closed).toEpochMilli(),
                    in.size(), totals.entrySet().stream().map(e -> new Amount(e.getValue(), e.getKey())).toList());
        });
    }

    public Descriptor descriptor() { return descriptor; }

    public String minAppVersion() { return minAppVersion; }

    /** Milliseconds the app takes to answer a request. */
    public long latency() { return latency; }

    /** Whether clients must stay in the background while a request of theirs is open. */
    public boolean background() { return background; }

    public Capabilities capabilities() { return capabilities; }

    StoreRecord store() { return store; }

    boolean accepts(PrisavioCredentials c) { return credentials.contains(c); }

    List<Transaction> transactions(Tier tier) { return transactions.stream().filter(t -> tier == null || t.getOrigin() == tier).toList(); }

    List<Batch> batches(BatchType type) { return batches.stream().filter(b -> type == null || b.getType().equals(type)).toList(); }

    /** The receipt of the transaction with that request id, written for the locale; null when there is none. */
    Receipt receipt(String requestId, Locale locale) {
        ReceiptEntry r = requestId == null ? null : receipts.get(requestId);
        Transaction t = transactions.stream().filter(x -> requestId != null && requestId.equals(x.getRequestId())).findFirst().orElse(null);
        if (r == null || t == null) return null;
        List<String> lines = new ArrayList<>();
        lines.add(store.getName());
        if (store.getAddress() != null) lines.add(store.getAddress());
        lines.add(DateTimeFormatter.ofLocalizedDateTime(FormatStyle.MEDIUM).withLocale(locale)
                .format(Instant.ofEpochMilli(t.getDate()).atZone(ZoneId.systemDefault())));
        lines.add(t.getType().name() + " " + t.getAmount().forDisplay(locale, 1));
        lines.add(t.getAid().getName() + (t.getPartialPan() == null ? "" : " " + t.getPartialPan()));
        lines.add("AID " + t.getAid().getAid());
        lines.add(t.getState().name());
        if (r.footer() != null) lines.add(r.footer());
        return new ReceiptRecord(new ReceiptIdRecord(r.id()), requestId, locale, List.copyOf(lines));
    }

    private record ReceiptEntry(String requestId, String id, String footer) {
    }

    private String get(String key) {
        String v = opt(key, null);
        if (v == null) throw new IllegalArgumentException("missing " + key);
        return v;
    }

    private String opt(String key, String fallback) {
        String v = p.getProperty(key);
        return v == null || v.isBlank() ? fallback : v.trim();
    }

    private <T> LinkedHashSet<T> set(String key, Function<String, T> parse) {
        LinkedHashSet<T> r = new LinkedHashSet<>();
        for (String s : opt(key, "").split(",")) if (!s.isBlank()) r.add(parse.apply(s.trim()));
        return r;
    }

    /** Applies f to the key prefix ("transaction.1.") of each numbered entry, in number order. */
    private <T> List<T> each(String name, Function<String, T> f) {
        return p.stringPropertyNames().stream().filter(k -> k.startsWith(name + "."))
                .map(k -> Integer.parseInt(k.substring(name.length() + 1).split("\\.")[0])).distinct()
                .sorted(Comparator.naturalOrder()).map(i -> f.apply(name + "." + i + ".")).toList();
    }
}
