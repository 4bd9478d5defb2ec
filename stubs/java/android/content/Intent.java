// Stands in for android.content.Intent: a bag of named extras.
package android.content;

import java.util.HashMap;
import java.util.Map;

public class Intent {
    private final Map<String, Object> extras = new HashMap<>();

    public Intent() {
    }

    /** Stand-in: one putExtra for every value type. */
    public Intent putExtra(String name, Object value) {
        extras.put(name, value);
        return this;
    }

    /** Stand-in: the extra of any type, null when absent. */
    public Object getExtra(String name) {
        return extras.get(name);
    }

    public String getStringExtra(String name) {
        return extras.get(name) instanceof String s ? s : null;
    }
}
