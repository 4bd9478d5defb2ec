// Stand-in for the Prisavio client SDK (io.prisavio.client.domain.Pos, wrapped by the binding), which can't be had here.
package io.prisavio.client.domain;

/** Marks what describes the point of sale. */
public interface Pos {
}
