// Stand-in for the Prisavio client SDK (io.prisavio.client.config.ConfigManager, wrapped by the binding), which can't be had here.
package io.prisavio.client.config;

import io.prisavio.client.Manager;
import io.prisavio.client.Request;
import io.prisavio.client.RequestHandler;
import io.prisavio.client.domain.PrisavioCredentials;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

public interface ConfigManager extends Manager {
    /** Signs in with the credentials; refused ones go to the options' failure handler (ConfigFailures.LOGIN_FAILED). */
    void clobber(PrisavioCredentials credentials);

    boolean requestFor(ConfigAction<?> action, Long requestCode, Function1<? super Request, Unit> callback);

    final class Caller {
        public static final Caller a = new Caller();

        private Caller() {
        }

        /** Requests the action, which is the request's handler. */
        public <A extends ConfigAction<?> & RequestHandler> boolean call(ConfigManager manager, A action, Long requestCode) {
            return manager.requestFor(action, requestCode, (Function1<Request, Unit>) null);
        }
    }
}
