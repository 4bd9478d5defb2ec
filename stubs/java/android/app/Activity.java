// Stands in for android.app.Activity: only the type is used.
package android.app;

public class Activity {
}
