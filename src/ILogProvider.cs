/*
 * Declares a single read-only Log property mapped to the Java getLog getter; the client, client
 * manager and manager interfaces inherit it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/LogProvider", "", "IO.Prisavio.Client.ILogProviderInvoker")]
	public partial interface ILogProvider : IJavaObject, IJavaPeerable {
		global::IO.Prisavio.Client.ILogger Log {
			[Register ("getLog", "()Lio/prisavio/client/Logger;", "GetGetLogHandler:IO.Prisavio.Client.ILogProviderInvoker, prisavio-client-xamarin")] get;
		}
	}
}
