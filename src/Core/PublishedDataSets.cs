using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// The sets that one execution published, in the order added.
	/// </summary>
	public class PublishedDataSets : List<IPublishedDataSet>, IPublishedDataSets
	{
	}
}
