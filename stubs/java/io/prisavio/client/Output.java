// Stand-in for the Prisavio SDK interface io.prisavio.client.Output that the binding (IOutput) wraps.
package io.prisavio.client;

/** A record that can be rendered by an {@link OutputType}. */
public interface Output {
    default <T> T toOutput(OutputType<T> type, Integer logLevel, String tag) {
        return type.invoke(this, logLevel, tag);
    }
}
