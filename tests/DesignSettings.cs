namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// DesignedObject's configuration.
	/// </summary>
	public class DesignSettings
	{
		public int Columns { get; set; }
	}
}
