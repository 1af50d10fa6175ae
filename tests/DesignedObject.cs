/*
 * Test object whose design depends on its configuration: besides fixed inputs, outputs and a Size
 * filter it adds one output per configured column, and its Execute publishes nothing.
 */
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// Designs one output per configured column beside its fixed inputs, outputs and filter.
	/// </summary>
	[PellelixObject("Designed", Description = "Designs from its configuration", LicenseKey = "DESIGNED-KEY", ShowInputs = false)]
	public class DesignedObject : IPellelixObject
	{
		/// <summary>
		/// Optional replaces the attribute's default of Required.
		/// </summary>
		[PellelixConfiguration("Columns setup", Usage = ConfigurationUsage.Optional)]
		public DesignSettings Settings { get; set; }

		public void Design(PellelixDesigner designer)
		{
			PellelixInput folder = designer.AddInput("Folder");
			folder.BrowserStyle = BrowserStyle.Folder;
			folder.Optional = true;
			folder.DefaultValue = 5;
			folder.Options = new[] { "logs", "data" };
			designer.AddInput("Password").PasswordProtected = true;

			designer.AddOutput("Name");
			designer.AddOutput("Size").OutputType = OutputType.Int32;
			designer.AddOutput("Modified").OutputType = OutputType.Date;
			// Settings is only set by SetConfiguration, so that must run before Design; with
			// Columns 2 this adds Column1 and Column2 after Modified, with 0 it adds none.
			for (int column = 1; column <= Settings.Columns; column++)
			{
				designer.AddOutput("Column" + column);
			}

			PellelixFilter size = designer.AddFilter("Size");
			size.Relations = Relation.LessThan | Relation.GreaterThan;
			size.BrowserStyle = BrowserStyle.List;
			size.Options = new[] { 10, 20 };
		}

		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
		}
	}
}
