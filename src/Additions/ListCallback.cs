using System;
using System.Collections.Generic;
using Android.Runtime;

namespace IO.Prisavio.Client
{
	/// <summary>
	/// A Kotlin <c>Function2&lt;List&lt;T&gt;, Failure, Unit&gt;</c> for the SDK's list callers: the action gets
	/// the list (null on failure) and the failure (null on success).
	/// </summary>
	public class ListCallback<T> : global::Java.Lang.Object, global::Kotlin.Jvm.Functions.IFunction2
	{
		readonly Action<IList<T>, IFailure> callback;

		public ListCallback (Action<IList<T>, IFailure> callback)
		{
			this.callback = callback;
		}

		public global::Java.Lang.Object Invoke (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			callback (p0 == null ? null : JavaList<T>.FromJniHandle (p0.Handle, JniHandleOwnership.DoNotTransfer),
				p1 == null ? null : global::Java.Lang.Object.GetObject<IFailure> (p1.Handle, JniHandleOwnership.DoNotTransfer));
			return global::Kotlin.Unit.Instance;
		}
	}
}
