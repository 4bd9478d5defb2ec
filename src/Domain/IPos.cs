using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Prisavio.Client.Domain {

	[Register ("io/prisavio/client/domain/Pos", "", "IO.Prisavio.Client.Domain.IPosInvoker")]
	public partial interface IPos : IJavaObject, IJavaPeerable {
	}
}
