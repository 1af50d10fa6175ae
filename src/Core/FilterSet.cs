using System;
using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// The filters of a request; ids are compared ignoring case.
	/// </summary>
	public class FilterSet : IFilterCollection
	{
		public void Add(FilterValue filter)
		{
			_filters.Add(filter);
		}

		/// <summary>
		/// True when every filter on that id accepts the value, and when there is none on that id.
		/// </summary>
		public bool Match(string id, object value)
		{
			foreach (FilterValue filter in _filters)
			{
				if (String.Equals(filter.Id, id, StringComparison.OrdinalIgnoreCase) && !filter.Match(value))
					return false;
			}
			return true;
		}

		private readonly List<FilterValue> _filters = new List<FilterValue>();
	}
}
