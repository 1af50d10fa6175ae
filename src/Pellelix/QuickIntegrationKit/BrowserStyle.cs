namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// How the host lets the user pick a value.
	/// </summary>
	public enum BrowserStyle
	{
		None,
		List,
		File,
		Folder
	}
}
