using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// Publishes how often this instance has run.
	/// </summary>
	[PellelixObject("Counting")]
	public class CountingObject : IPellelixObject
	{
		public void Design(PellelixDesigner designer)
		{
		}

		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
			response.Publish("Runs", ++_runs);
		}

		private int _runs;
	}
}
