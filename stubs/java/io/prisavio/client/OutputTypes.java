// Stand-in for the Prisavio SDK class io.prisavio.client.OutputTypes that the binding (OutputTypes) wraps.
package io.prisavio.client;

import io.prisavio.client.domain.Amount;
import java.lang.reflect.Array;
import java.lang.reflect.InvocationTargetException;
import java.lang.reflect.Method;
import java.lang.reflect.Modifier;
import java.util.Collection;
import java.util.Currency;
import java.util.Date;
import java.util.IdentityHashMap;
import java.util.Locale;
import java.util.Map;
import java.util.Set;
import java.util.TreeMap;

/** The output types the SDK brings. */
public final class OutputTypes {
    /**
     * Renders a record as a JSON object of the getters (getX/isX) its SDK interfaces declare, by name;
     * log level and tag are not used. Values: enums by name, Amount as {"value","currency"}, Currency by
     * code, Locale as a language tag, Date as an ISO instant, collections/arrays/maps, nested records
     * likewise, anything else by toString.
     */
    public static final OutputType<String> JSON = new OutputType<>() {
        @Override public String invoke(Output output, Integer logLevel, String tag) {
            StringBuilder sb = new StringBuilder();
            json(output, sb, java.util.Collections.newSetFromMap(new IdentityHashMap<>()));
            return sb.toString();
        }

        @Override public String toString() { return "JSON"; }
    };

    private OutputTypes() {}

    private static void json(Object v, StringBuilder sb, Set<Object> path) {
        if (v == null || v instanceof Boolean) sb.append(v);
        else if (v instanceof Double || v instanceof Float) sb.append(Double.isFinite(((Number) v).doubleValue()) ? v : null);
        else if (v instanceof Number) sb.append(v);
        else if (v instanceof CharSequence) str(v.toString(), sb);
        else if (v instanceof Enum) str(((Enum<?>) v).name(), sb);
        else if (v instanceof Currency) str(((Currency) v).getCurrencyCode(), sb);
        else if (v instanceof Locale) str(((Locale) v).toLanguageTag(), sb);
        else if (v instanceof Date) str(((Date) v).toInstant().toString(), sb);
        else if (v instanceof Amount) {
            sb.append("{\"value\":").append(((Amount) v).getValue()).append(",\"currency\":");
            str(((Amount) v).getCurrency().getCurrencyCode(), sb);
            sb.append('}');
        } else if (v instanceof Collection || v.getClass().isArray()) {
            Object[] items = v instanceof Collection ? ((Collection<?>) v).toArray() : null;
            int n = items != null ? items.length : Array.getLength(v);
            sb.append('[');
            for (int i = 0; i < n; i++) {
                if (i > 0) sb.append(',');
                json(items != null ? items[i] : Array.get(v, i), sb, path);
            }
            sb.append(']');
        } else if (v instanceof Map) {
            Map<String, Object> m = new TreeMap<>();
            ((Map<?, ?>) v).forEach((k, x) -> m.put(String.valueOf(k), x));
            object(m, sb, path);
        } else {
            Map<String, Object> m = new TreeMap<>();
            for (Class<?> c = v.getClass(); c != null; c = c.getSuperclass())
                for (Class<?> i : c.getInterfaces()) if (!i.getName().startsWith("java.") && !i.getName().startsWith("kotlin."))
                    for (Method x : i.getMethods()) { String p = property(x); if (p != null) m.putIfAbsent(p, x); }
            if (m.isEmpty() || !path.add(v)) { str(v.toString(), sb); return; }
            try {
                for (Map.Entry<String, Object> e : m.entrySet()) e.setValue(((Method) e.getValue()).invoke(v));
            } catch (IllegalAccessException | InvocationTargetException ex) {
                throw new IllegalStateException("Cannot read " + v.getClass().getName(), ex instanceof InvocationTargetException ? ex.getCause() : ex);
            }
            object(m, sb, path);
            path.remove(v);
        }
    }

    private static void object(Map<String, Object> m, StringBuilder sb, Set<Object> path) {
        String sep = "{";
        for (Map.Entry<String, Object> e : m.entrySet()) {
            sb.append(sep);
            sep = ",";
            str(e.getKey(), sb);
            sb.append(':');
            json(e.getValue(), sb, path);
        }
        sb.append(m.isEmpty() ? "{}" : "}");
    }

    /** The property a getter reads ("getPartialPan" -> "partialPan"), or null when it is not one. */
    private static String property(Method x) {
        Class<?> r = x.getReturnType();
        String n = x.getName();
        int k = n.startsWith("get") ? 3 : n.startsWith("is") && (r == boolean.class || r == Boolean.class) ? 2 : 0;
        if (k == 0 || n.length() == k || !Character.isUpperCase(n.charAt(k)) || x.getParameterCount() > 0
                || r == void.class || Modifier.isStatic(x.getModifiers())) return null;
        return n.length() > k + 1 && Character.isUpperCase(n.charAt(k + 1)) ? n.substring(k)
                : Character.toLowerCase(n.charAt(k)) + n.substring(k + 1);
    }

    private static void str(String s, StringBuilder sb) {
        sb.append('"');
        for (char c : s.toCharArray()) {
            if (c == '"' || c == '\\') sb.append('\\').append(c);
            else if (c < 0x20) sb.append(String.format("\\u%04x", (int) c));
            else sb.append(c);
        }
        sb.append('"');
    }
}
