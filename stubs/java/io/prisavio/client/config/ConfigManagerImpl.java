// Stand-in for the Prisavio client SDK: its ConfigManager implementation, which can't be had here.
package io.prisavio.client.config;

import io.prisavio.client.Action;
import io.prisavio.client.BaseManager;
import io.prisavio.client.ClientManagerImpl;
import io.prisavio.client.ClientUtil;
import io.prisavio.client.Failure;
import io.prisavio.client.Manager;
import io.prisavio.client.Request;
import io.prisavio.client.RequestOptions;
import io.prisavio.client.domain.PrisavioCredentials;
import kotlin.Unit;
import kotlin.jvm.functions.Function1;

public final class ConfigManagerImpl extends BaseManager implements ConfigManager {
    public ConfigManagerImpl(ClientManagerImpl.ClientImpl client) { super(client); }

    /** Config requests carry no options. */
    protected RequestOptions newOptions() { return null; }

    public void clobber(PrisavioCredentials credentials) { requestFor((Action<?>) new Login(this, credentials), null, (Function1<Request, Unit>) null); }

    public boolean requestFor(ConfigAction<?> action, Long requestCode, Function1<? super Request, Unit> callback) {
        return super.requestFor((Action<?>) action, requestCode, callback);
    }

    /** Asks the app to check credentials; the answer signs the client manager in or out. */
    public static final class Login implements ConfigAction<Boolean> {
        private final ConfigManagerImpl manager;
        private final PrisavioCredentials credentials;

        Login(ConfigManagerImpl manager, PrisavioCredentials credentials) {
            this.manager = manager;
            this.credentials = credentials;
        }

        public PrisavioCredentials credentials() { return credentials; }

        public void onSuccess(Request request, Boolean accepted) { manager.owner().signedIn(accepted); }

        public void onFailure(Manager m, Request request, Failure failure) {
            manager.owner().signedIn(false);
            ClientUtil.failureHandler(manager.clientOptions()).onFailure(m, request, failure);
        }
    }
}
