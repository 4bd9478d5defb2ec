// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Receipt, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

import io.prisavio.client.Output;
import java.util.List;
import java.util.Locale;

/** A transaction's receipt, its lines written by the app for the locale. */
public interface Receipt extends Output {
    ReceiptId getReceiptId();

    String getRequestId();

    Locale getLocale();

    List<String> getLines();

    record ReceiptRecord(ReceiptId receiptId, String requestId, Locale locale, List<String> lines) implements Receipt {
        public ReceiptId getReceiptId() { return receiptId; }
        public String getRequestId() { return requestId; }
        public Locale getLocale() { return locale; }
        public List<String> getLines() { return lines; }
    }
}
