// Stand-in for the Prisavio client SDK: the shared part of its actions (GetTransactions, GetReceipt, GetBatches, GetStore), which can't be had here.
package io.prisavio.client;

import kotlin.Unit;
import kotlin.jvm.functions.Function2;

/** An action that calls its callback once, with (result, null) or (null, failure). */
public abstract class CallbackAction<R> implements Action<R>, RequestHandler, Privilege {
    private final Function2<? super R, ? super Failure, Unit> callback;

    protected CallbackAction(Function2<? super R, ? super Failure, Unit> callback) { this.callback = callback; }

    public void onSuccess(Request request, R result) {
        if (callback != null) callback.invoke(result, null);
    }

    public void onFailure(Manager manager, Request request, Failure failure) {
        if (callback != null) callback.invoke(null, failure);
    }

    /** Nothing to prepare by default; the app reads what it needs from the action. */
    public void onRequest(Request request) {
    }
}
