// Stand-in for the Prisavio client SDK (io.prisavio.client.transaction.GetTransactions, wrapped by the binding), which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.CallbackAction;
import io.prisavio.client.Failure;
import io.prisavio.client.Request;
import io.prisavio.client.Tier;
import io.prisavio.client.domain.Transaction;
import java.util.List;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;
import kotlin.jvm.functions.Function2;

/** Gets the app's transactions that originated in a tier (null: all). */
public final class GetTransactions extends CallbackAction<List<Transaction>> implements TransactionAction<List<Transaction>> {
    private final Tier tier;

    public GetTransactions(Tier tier, Function2<? super List<Transaction>, ? super Failure, Unit> callback) {
        super(callback);
        this.tier = tier;
    }

    public Tier getTier() { return tier; }

    public static final class Caller {
        private Caller() {
        }

        public static boolean call(TransactionManager manager, Long requestCode, Tier tier,
                Function2<? super List<Transaction>, ? super Failure, Unit> callback) {
            return manager.requestFor(new GetTransactions(tier, callback), requestCode, (Function1<Request, Unit>) null);
        }

        public static boolean call(TransactionManager manager, Function2<? super List<Transaction>, ? super Failure, Unit> callback) {
            return call(manager, null, null, callback);
        }
    }
}
