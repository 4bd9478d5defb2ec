// Stand-in for the Prisavio client SDK (io.prisavio.client.config.ConfigAction, wrapped by the binding), which can't be had here.
package io.prisavio.client.config;

import io.prisavio.client.Action;

/** An action of the config manager. */
public interface ConfigAction<R> extends Action<R> {
}
