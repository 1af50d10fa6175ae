namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// CountingObject kept per run as a monitor.
	/// </summary>
	[PellelixObject("Counting monitor", IsMonitor = true)]
	public class CountingMonitor : CountingObject
	{
	}
}
