using System.Collections;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// One filter that an object designs.
	/// </summary>
	public class PellelixFilter
	{
		public PellelixFilter(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		/// <summary>
		/// The relations the user may choose from, as a combination of flags.
		/// </summary>
		public Relation Relations { get; set; }

		public BrowserStyle BrowserStyle { get; set; }

		public IEnumerable Options { get; set; }
	}
}
