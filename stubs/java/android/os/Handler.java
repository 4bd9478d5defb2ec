// Stands in for android.os.Handler: posted work runs in order on the handler's own (daemon) thread.
package android.os;

import java.util.concurrent.Executors;
import java.util.concurrent.RejectedExecutionException;
import java.util.concurrent.ScheduledExecutorService;
import java.util.concurrent.TimeUnit;

public class Handler {
    private final ScheduledExecutorService executor;

    /** Stand-in constructor: a handler with a new thread of that name and priority. */
    public Handler(String threadName, int priority) {
        executor = Executors.newSingleThreadScheduledExecutor(r -> {
            Thread thread = new Thread(r, threadName);
            thread.setPriority(priority);
            thread.setDaemon(true);
            return thread;
        });
    }

    public boolean post(Runnable r) {
        return postDelayed(r, 0);
    }

    public boolean postDelayed(Runnable r, long delayMillis) {
        try {
            executor.schedule(() -> {
                try {
                    r.run();
                } catch (Throwable e) {
                    e.printStackTrace();
                }
            }, Math.max(0, delayMillis), TimeUnit.MILLISECONDS);
            return true;
        } catch (RejectedExecutionException e) {
            return false;
        }
    }
}
