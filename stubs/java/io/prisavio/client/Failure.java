// Stand-in for the Prisavio client SDK (io.prisavio.client.Failure, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** Why a request failed; origin, version and full version name who failed it (the SDK, the app or its host). */
public interface Failure extends Output {
    String getRequestId();

    Long getRequestCode();

    int getCode();

    Integer getDetailedCode();

    String getMessage();

    Tier getOrigin();

    String getVersion();

    String getFullVersion();

    Throwable getError();

    record FailureRecord(String requestId, Long requestCode, int code, Integer detailedCode, String message, Tier origin,
            String version, String fullVersion, Throwable error) implements Failure {
        /** Codes of the failures the SDK and the payment app make (config failures are in ConfigFailures). */
        public static final int NOT_CONNECTED = 1001, DISCONNECTED = 1002, NOT_FOUND = 1003, NOT_ALLOWED = 1004,
                UNSUPPORTED = 1005, APP_ERROR = 1006;

        public String getRequestId() { return requestId; }
        public Long getRequestCode() { return requestCode; }
        public int getCode() { return code; }
        public Integer getDetailedCode() { return detailedCode; }
        public String getMessage() { return message; }
        public Tier getOrigin() { return origin; }
        public String getVersion() { return version; }
        public String getFullVersion() { return fullVersion; }
        public Throwable getError() { return error; }
    }
}
