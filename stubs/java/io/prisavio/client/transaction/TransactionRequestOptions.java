// Stand-in for the Prisavio client SDK (io.prisavio.client.transaction.TransactionRequestOptions, wrapped by the binding), which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.Output;
import io.prisavio.client.RequestOptions;
import io.prisavio.client.Tier;
import io.prisavio.client.domain.BatchType;
import io.prisavio.client.domain.Pos;
import java.util.Locale;

/** Options of one transaction request, read by the payment app when it answers. */
public interface TransactionRequestOptions extends RequestOptions, Output, Pos {
    /** Whether the app shows amounts with ISO codes (its capabilities say so). */
    boolean getAmountIsoCodes();

    String getAppText();
    void setAppText(String text);

    String getAppTitle();
    void setAppTitle(String title);

    /** GetBatches answers only batches of this type (null: all). */
    BatchType getBatchType();
    void setBatchType(BatchType type);

    /** The language of receipts (null: the app's default locale). */
    Locale getCardHolderLocale();
    void setCardHolderLocale(Locale locale);

    Tier getReceipt();
    void setReceipt(Tier receipt);

    final class OptionsImpl implements TransactionRequestOptions {
        private final boolean amountIsoCodes;
        private volatile String appText, appTitle;
        private volatile BatchType batchType;
        private volatile Locale cardHolderLocale;
        private volatile Tier receipt;

        public OptionsImpl(boolean amountIsoCodes) { this.amountIsoCodes = amountIsoCodes; }

        public boolean getAmountIsoCodes() { return amountIsoCodes; }
        public String getAppText() { return appText; }
        public void setAppText(String text) { appText = text; }
        public String getAppTitle() { return appTitle; }
        public void setAppTitle(String title) { appTitle = title; }
        public BatchType getBatchType() { return batchType; }
        public void setBatchType(BatchType type) { batchType = type; }
        public Locale getCardHolderLocale() { return cardHolderLocale; }
        public void setCardHolderLocale(Locale locale) { cardHolderLocale = locale; }
        public Tier getReceipt() { return receipt; }
        public void setReceipt(Tier tier) { receipt = tier; }
    }
}
