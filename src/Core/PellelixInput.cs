using System.Collections;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// One input that an object designs; all but Name are set by the author.
	/// </summary>
	public class PellelixInput
	{
		public PellelixInput(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }

		public BrowserStyle BrowserStyle { get; set; }

		public bool Optional { get; set; }

		public bool PasswordProtected { get; set; }

		public object DefaultValue { get; set; }

		/// <summary>
		/// Values the user may pick from.
		/// </summary>
		public IEnumerable Options { get; set; }
	}
}
