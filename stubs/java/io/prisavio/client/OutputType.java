// Stand-in for the Prisavio SDK interface io.prisavio.client.OutputType that the binding (IOutputType) wraps.
package io.prisavio.client;

/** Renders an output record; log level and tag may be null. */
public interface OutputType<T> {
    T invoke(Output output, Integer logLevel, String tag);
}
