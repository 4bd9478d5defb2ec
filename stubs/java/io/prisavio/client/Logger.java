// Stand-in for the Prisavio client SDK (io.prisavio.client.Logger, wrapped by the binding), which can't be had here.
package io.prisavio.client;

import kotlin.Unit;
import kotlin.jvm.functions.Function1;

/** Formats with java.util.Formatter syntax and writes one line per call. */
public interface Logger {
    void log(String format, Object... args);

    void err(Throwable error, String format, Object... args);

    /** Sends lines to a log function, or to System.out when there is none. */
    final class Lines implements Logger {
        private final Function1<? super String, Unit> sink;

        public Lines(Function1<? super String, Unit> sink) { this.sink = sink; }

        public void log(String format, Object... args) { emit(String.format(format, args)); }

        public void err(Throwable error, String format, Object... args) {
            emit(String.format(format, args) + (error == null ? "" : ": " + error));
        }

        private void emit(String line) {
            if (sink != null) sink.invoke(line);
            else System.out.println(line);
        }
    }
}
