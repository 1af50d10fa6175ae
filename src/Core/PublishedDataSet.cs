using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// The values published for one item, in the order published.
	/// </summary>
	public class PublishedDataSet : List<IPublishedData>, IPublishedDataSet
	{
		/// <summary>
		/// Adds the value under the id, as its invariant text.
		/// </summary>
		public void Add(string id, object value)
		{
			Add(new PublishedData(id, value));
		}
	}
}
