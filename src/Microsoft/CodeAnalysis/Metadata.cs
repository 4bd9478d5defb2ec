/*
 * Declares, as internal copies inside this assembly, the attribute types the C# compiler writes
 * into metadata to record nullable reference annotations; warning 1591 (missing XML documentation)
 * is switched off for them.
 */
#pragma warning disable 1591

namespace Microsoft.CodeAnalysis
{
	internal sealed class EmbeddedAttribute : global::System.Attribute
	{
	}
}

namespace System.Runtime.CompilerServices
{
	[global::System.AttributeUsage (
		global::System.AttributeTargets.Class | 
		global::System.AttributeTargets.Field | 
		global::System.AttributeTargets.Event | 
		global::System.AttributeTargets.Parameter | 
		global::System.AttributeTargets.Property | 
		global::System.AttributeTargets.ReturnValue | 
		global::System.AttributeTargets.GenericParameter,
		AllowMultiple = false,
		Inherited = false
	)]
	internal sealed partial class NullableAttribute : global::System.Attribute
	{
		/// <summary>
		/// The single-byte form holds one flag that covers the whole type, type arguments included;
		/// it is stored as a one-element array so readers always get an array.
		/// </summary>
		public NullableAttribute (byte flag) => NullableFlags = new byte [] { flag };

		/// <summary>
		/// One flag per type component, in the order the components appear in the type.
		/// </summary>
		public NullableAttribute (byte[] flags) => NullableFlags = flags;
	}
}

namespace System.Runtime.CompilerServices
{
	[global::System.AttributeUsage (
		global::System.AttributeTargets.Class | 
		global::System.AttributeTargets.Struct | 
		global::System.AttributeTargets.Delegate | 
		global::System.AttributeTargets.Interface | 
		global::System.AttributeTargets.Method,
		AllowMultiple = false,
		Inherited = false
	)]
	internal sealed partial class NullableContextAttribute : global::System.Attribute
	{
		/// <summary>
		/// Gives the default nullability for members inside this type or method that carry no
		/// NullableAttribute of their own.
		/// </summary>
		public NullableContextAttribute (byte flag) => Flag = flag;
	}
}
