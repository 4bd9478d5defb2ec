using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Config {

	[Register ("io/prisavio/client/config/ConfigAction", "", "IO.Prisavio.Client.Config.IConfigActionInvoker")]
	public partial interface IConfigAction : global::IO.Prisavio.Client.IAction, IJavaObject, IJavaPeerable {
	}
}
