namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// One output that an object designs.
	/// </summary>
	public class PellelixOutput
	{
		public PellelixOutput(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public string Description { get; set; }

		public OutputType OutputType { get; set; }
	}
}
