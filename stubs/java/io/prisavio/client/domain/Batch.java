// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Batch, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

import io.prisavio.client.Output;
import java.util.List;

/** A batch: when it was opened and closed (null: open), its transactions' count and approved totals per currency. */
public interface Batch extends Output {
    String getNumber();

    BatchType getType();

    String getTerminalId();

    long getOpened();

    Long getClosed();

    int getCount();

    List<Amount> getTotals();

    record BatchRecord(String number, BatchType type, String terminalId, long opened, Long closed, int count, List<Amount> totals)
            implements Batch {
        public String getNumber() { return number; }
        public BatchType getType() { return type; }
        public String getTerminalId() { return terminalId; }
        public long getOpened() { return opened; }
        public Long getClosed() { return closed; }
        public int getCount() { return count; }
        public List<Amount> getTotals() { return totals; }
    }
}
