using System;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// Marks a class whose instances are object data: its public properties are the outputs, named
	/// by the property's name, in the order declared.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PellelixDataAttribute : Attribute
	{
	}
}
