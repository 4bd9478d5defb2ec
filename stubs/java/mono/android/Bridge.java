// Stands in for Mono.Android's Java side (the generated callable wrappers): a C# object implementing
// bound Java interfaces gets a java.lang.reflect.Proxy peer whose calls go to it through the native n.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class Bridge implements InvocationHandler {
    /** Returned by n when the C# object has no member for the method. */
    public static final Object NONE = new Object();

    private volatile long target;

    private Bridge(long target) {
        this.target = target;
    }

    /** A proxy for the interfaces whose calls go to the C# object behind the GCHandle target. */
    public static Object proxy(long target, Class<?>[] interfaces) {
        return Proxy.newProxyInstance(Bridge.class.getClassLoader(), interfaces, new Bridge(target));
    }

    /** Cuts the proxy from its C# object (disposed). */
    public static void release(Object proxy) {
        ((Bridge) Proxy.getInvocationHandler(proxy)).target = 0;
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) throws Throwable {
        String name = method.getName();
        if (method.getDeclaringClass() == Object.class) {
            if (name.equals("hashCode"))
                return System.identityHashCode(proxy);
            if (name.equals("equals"))
                return proxy == args[0];
        }
        long t = target;
        if (t == 0)
            throw new IllegalStateException("the C# object of this proxy was disposed");
        String signature = MethodType.methodType(method.getReturnType(), method.getParameterTypes()).toMethodDescriptorString();
        Object result = n(t, name, signature, args == null ? new Object[0] : args);
        if (result != NONE)
            return result;
        if (method.isDefault())
            return InvocationHandler.invokeDefault(proxy, method, args);
        throw new UnsupportedOperationException("no C# member for " + method.getDeclaringClass().getName() + "." + name + signature);
    }

    private static native Object n(long target, String name, String signature, Object[] args);
}
