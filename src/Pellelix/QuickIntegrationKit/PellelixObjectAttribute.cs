using System;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// Marks a class as a pellelix object type and describes it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class PellelixObjectAttribute : Attribute
	{
		public PellelixObjectAttribute(string name)
		{
			Name = name;
			ShowFilters = true;
			ShowInputs = true;
		}

		public string Name { get; private set; }

		public string Description { get; set; }

		public string LicenseKey { get; set; }

		/// <summary>
		/// A monitor is kept per run until the run is stopped.
		/// </summary>
		public bool IsMonitor { get; set; }

		public bool ShowFilters { get; set; }

		public bool ShowInputs { get; set; }
	}
}
