namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// Whether the host must show an object type's configuration screen before the object can run.
	/// </summary>
	public enum ConfigurationUsage
	{
		/// <summary>
		/// The type has no configuration.
		/// </summary>
		None,
		Optional,
		Required
	}
}
