using System;

namespace IO.Prisavio.Client.Samples
{
	/// <summary>
	/// Marks a sample; <c>since</c> names the SDK version it first applies to.
	/// </summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Method)]
	public sealed class XamarinSampleAttribute : Attribute
	{
		public string since;
	}
}
