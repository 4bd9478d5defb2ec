// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Transaction, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

import io.prisavio.client.Output;
import io.prisavio.client.Tier;

/** A payment the app made; the request id is null for one started in the app rather than from a POS. */
public interface Transaction extends Output {
    String getTerminalId();

    String getRequestId();

    String getPosReferenceNumber();

    String getBatchNumber();

    String getAuditNumber();

    Tier getOrigin();

    long getDate();

    Aid getAid();

    String getPartialPan();

    Amount getAmount();

    TransactionType getType();

    TransactionState getState();

    LoyaltyId getLoyaltyId();

    ReceiptId getReceiptId();

    Scheme getScheme();

    Acquirer getAcquirer();

    record TransactionRecord(String terminalId, String requestId, String posReferenceNumber, String batchNumber, String auditNumber,
            Tier origin, long date, Aid aid, String partialPan, Amount amount, TransactionType type, TransactionState state,
            LoyaltyId loyaltyId, ReceiptId receiptId, Scheme scheme, Acquirer acquirer) implements Transaction {
        public String getTerminalId() { return terminalId; }
        public String getRequestId() { return requestId; }
        public String getPosReferenceNumber() { return posReferenceNumber; }
        public String getBatchNumber() { return batchNumber; }
        public String getAuditNumber() { return auditNumber; }
        public Tier getOrigin() { return origin; }
        public long getDate() { return date; }
        public Aid getAid() { return aid; }
        public String getPartialPan() { return partialPan; }
        public Amount getAmount() { return amount; }
        public TransactionType getType() { return type; }
        public TransactionState getState() { return state; }
        public LoyaltyId getLoyaltyId() { return loyaltyId; }
        public ReceiptId getReceiptId() { return receiptId; }
        public Scheme getScheme() { return scheme; }
        public Acquirer getAcquirer() { return acquirer; }
    }
}
