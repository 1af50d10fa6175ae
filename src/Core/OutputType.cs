namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// The type of an output's values.
	/// </summary>
	public enum OutputType
	{
		String,
		Int32,
		Date
	}
}
