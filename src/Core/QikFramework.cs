using System;
using System.Reflection;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// What the framework reads from types and values through their attributes.
	/// </summary>
	public static class QikFramework
	{
		/// <summary>
		/// True when the type is a pellelix object type marked as a monitor.
		/// </summary>
		public static bool IsMonitor(Type type)
		{
			PellelixObjectAttribute attribute = (PellelixObjectAttribute)Attribute.GetCustomAttribute(type, typeof(PellelixObjectAttribute));
			return attribute != null && attribute.IsMonitor;
		}

		/// <summary>
		/// True when the value is not null and its class has PellelixDataAttribute.
		/// </summary>
		public static bool IsPellelixObjectData(object value)
		{
			return value != null && Attribute.IsDefined(value.GetType(), typeof(PellelixDataAttribute));
		}

		/// <summary>
		/// Wraps one object data value.
		/// </summary>
		public static PellelixDataObject MakePellelixObject(object value)
		{
			return new PellelixDataObject(value);
		}

		/// <summary>
		/// The property with PellelixConfigurationAttribute, or null where the type has none.
		/// </summary>
		internal static PropertyInfo GetConfigurationProperty(Type type)
		{
			foreach (PropertyInfo property in type.GetProperties())
			{
				if (Attribute.IsDefined(property, typeof(PellelixConfigurationAttribute)))
					return property;
			}
			return null;
		}
	}
}
