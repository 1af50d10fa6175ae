using System;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// Marks the property of an object's class that holds its configuration; the property's type
	/// is the configuration class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class PellelixConfigurationAttribute : Attribute
	{
		public PellelixConfigurationAttribute(string name)
		{
			Name = name;
			Usage = ConfigurationUsage.Required;
		}

		public string Name { get; private set; }

		public ConfigurationUsage Usage { get; set; }
	}
}
