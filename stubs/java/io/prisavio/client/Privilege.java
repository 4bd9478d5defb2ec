// Stand-in for the Prisavio client SDK (io.prisavio.client.Privilege, wrapped by the binding), which can't be had here.
package io.prisavio.client;

/** An action the payment app may allow; its class's simple name is listed in the capabilities' privileges. */
public interface Privilege {
}
