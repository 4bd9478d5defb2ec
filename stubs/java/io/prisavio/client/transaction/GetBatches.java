// Stand-in for the Prisavio client SDK (io.prisavio.client.transaction.GetBatches, wrapped by the binding), which can't be had here.
package io.prisavio.client.transaction;

import io.prisavio.client.CallbackAction;
import io.prisavio.client.Failure;
import io.prisavio.client.Request;
import io.prisavio.client.domain.Batch;
import java.util.List;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;
import kotlin.jvm.functions.Function2;

/** Gets the app's batches (of the request options' batch type, if set). */
public final class GetBatches extends CallbackAction<List<Batch>> implements TransactionAction<List<Batch>> {
    public GetBatches(Function2<? super List<Batch>, ? super Failure, Unit> callback) { super(callback); }

    public static final class Caller {
        private Caller() {
        }

        public static boolean call(TransactionManager manager, Function2<? super List<Batch>, ? super Failure, Unit> callback) {
            return manager.requestFor(new GetBatches(callback), null, (Function1<Request, Unit>) null);
        }
    }
}
