using System;
using System.Globalization;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// One published value, held as its invariant text.
	/// </summary>
	public class PublishedData : IPublishedData
	{
		public PublishedData(string id, object value)
		{
			Id = id;
			Value = Convert.ToString(value, CultureInfo.InvariantCulture);
		}

		public string Id { get; private set; }

		public string Value { get; private set; }
	}
}
