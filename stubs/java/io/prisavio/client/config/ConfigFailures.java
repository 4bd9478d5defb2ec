// Stand-in for the Prisavio client SDK (io.prisavio.client.config.ConfigFailures, wrapped by the binding), which can't be had here.
package io.prisavio.client.config;

/** Failure codes of the config component. */
public final class ConfigFailures {
    /** The app's host refused the credentials. */
    public static final int LOGIN_FAILED = 2000;
    public static final ConfigFailures INSTANCE = new ConfigFailures();

    private ConfigFailures() {
    }
}
