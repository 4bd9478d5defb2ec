// Stand-in for the Prisavio client SDK (io.prisavio.client.config.GetStore, wrapped by the binding), which can't be had here.
package io.prisavio.client.config;

import io.prisavio.client.CallbackAction;
import io.prisavio.client.Failure;
import io.prisavio.client.domain.Store;
import kotlin.Unit;
import kotlin.jvm.functions.Function2;

/** Gets the store the payment app serves. */
public final class GetStore extends CallbackAction<Store> implements ConfigAction<Store> {
    public GetStore(Function2<? super Store, ? super Failure, Unit> callback) { super(callback); }

    public static final class Caller {
        private Caller() {
        }

        public static boolean call(ConfigManager manager, Function2<? super Store, ? super Failure, Unit> callback) {
            return ConfigManager.Caller.a.call(manager, new GetStore(callback), null);
        }
    }
}
