using System;
using System.Runtime.InteropServices;

using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// The PlatformConfiguration implements the interface used to communicate
	/// configuration details to Pellelix Manager.
	/// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
	[Guid("EE169E44-A7C7-46e6-9CDC-465D4CB4BE49")]
	public class PlatformConfiguration : IPlatformConfiguration
	{
		/// <summary>
		/// Exposes the configuration part of an object type to the manager; values are read from
		/// the type on each access.
		/// </summary>
		public PlatformConfiguration(PellelixObjectType objectType)
		{
			_objectType = objectType;
		}

		public string Name
		{
			get { return _objectType.ConfigurationName; }
		}

		public string Usage
		{
			// Usage is the enum name text, matching PellelixObjectInfo.ConfigurationUsage.
			get { return _objectType.ConfigurationUsage.ToString(); }
		}

		public string Library
		{
			get { return _objectType.LibraryName; }
		}

		public string Class
		{
			get { return _objectType.ConfigurationClassName; }
		}

		private readonly PellelixObjectType _objectType;
	}
}
