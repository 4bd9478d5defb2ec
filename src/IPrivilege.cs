using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client {

	[Register ("io/prisavio/client/Privilege", "", "IO.Prisavio.Client.IPrivilegeInvoker")]
	public partial interface IPrivilege : IJavaObject, IJavaPeerable {
	}
}
