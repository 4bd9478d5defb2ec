// Stand-in for the Prisavio SDK enum io.prisavio.client.Tier that the binding (Tier) wraps.
package io.prisavio.client;

/** Where a request is handled or a record comes from: on the device (LOCAL) or remotely (REMOTE). */
public enum Tier { LOCAL, REMOTE }
