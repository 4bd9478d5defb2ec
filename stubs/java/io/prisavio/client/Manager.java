// Stand-in for the Prisavio client SDK (io.prisavio.client.Manager, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import java.util.function.Consumer;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

/** Makes requests of one kind and hands them to the payment app. */
public interface Manager extends LogProvider, Requests {
    Client getClient();

    RequestOptions options(Request request);

    boolean process(Request request);

    boolean requestFor(Action<?> action, Long requestCode, Consumer<? super Request> callback);

    boolean requestFor(Action<?> action, Long requestCode, Function1<? super Request, Unit> callback);

    boolean requestFor(Action<?> action, Consumer<? super Request> callback);
}
