using System;
using System.Reflection;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// Describes a pellelix object type, read from the type's attributes without creating it.
	/// </summary>
	public class PellelixObjectType
	{
		public PellelixObjectType(Type type, string libraryName)
		{
			PellelixObjectAttribute attribute = (PellelixObjectAttribute)Attribute.GetCustomAttribute(type, typeof(PellelixObjectAttribute));
			Name = attribute.Name;
			Description = attribute.Description;
			LicenseKey = attribute.LicenseKey;
			IsMonitor = attribute.IsMonitor;
			ShowFilters = attribute.ShowFilters;
			ShowInputs = attribute.ShowInputs;
			ClassName = type.FullName;
			LibraryName = libraryName;

			ConfigurationName = String.Empty;
			ConfigurationClassName = String.Empty;
			ConfigurationUsage = ConfigurationUsage.None;

			PropertyInfo property = QikFramework.GetConfigurationProperty(type);
			if (property != null)
			{
				PellelixConfigurationAttribute configuration = (PellelixConfigurationAttribute)Attribute.GetCustomAttribute(property, typeof(PellelixConfigurationAttribute));
				ConfigurationName = configuration.Name;
				ConfigurationClassName = property.PropertyType.FullName;
				ConfigurationUsage = configuration.Usage;
			}
		}

		public string Name { get; private set; }

		public string Description { get; private set; }

		public string LicenseKey { get; private set; }

		public bool IsMonitor { get; private set; }

		public bool ShowFilters { get; private set; }

		public bool ShowInputs { get; private set; }

		/// <summary>
		/// The type's full name.
		/// </summary>
		public string ClassName { get; private set; }

		/// <summary>
		/// The path of the library the type came from.
		/// </summary>
		public string LibraryName { get; private set; }

		public string ConfigurationName { get; private set; }

		/// <summary>
		/// The full name of the configuration property's type.
		/// </summary>
		public string ConfigurationClassName { get; private set; }

		public ConfigurationUsage ConfigurationUsage { get; private set; }
	}
}
