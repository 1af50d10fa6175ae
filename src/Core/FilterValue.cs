using System;
using System.Globalization;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// One filter of a request: a relation that a value's text must stand in to Value.
	/// </summary>
	public class FilterValue
	{
		public FilterValue(string id, Relation relation, string value)
		{
			Id = id;
			Relation = relation;
			Value = value;
		}

		public string Id { get; private set; }

		public Relation Relation { get; private set; }

		public string Value { get; private set; }

		/// <summary>
		/// Tests the value's invariant text against Value; text relations ignore case, LessThan and
		/// GreaterThan compare numbers, else dates, else text. Any other relation matches nothing.
		/// </summary>
		public bool Match(object value)
		{
			string text = Convert.ToString(value, CultureInfo.InvariantCulture);

			switch (Relation)
			{
				case Relation.EqualTo:
					return String.Equals(text, Value, StringComparison.OrdinalIgnoreCase);
				case Relation.NotEqualTo:
					return !String.Equals(text, Value, StringComparison.OrdinalIgnoreCase);
				case Relation.Contains:
					return text.IndexOf(Value, StringComparison.OrdinalIgnoreCase) >= 0;
				case Relation.DoesNotContain:
					return text.IndexOf(Value, StringComparison.OrdinalIgnoreCase) < 0;
				case Relation.StartsWith:
					return text.StartsWith(Value, StringComparison.OrdinalIgnoreCase);
				case Relation.EndsWith:
					return text.EndsWith(Value, StringComparison.OrdinalIgnoreCase);
				case Relation.LessThan:
					return Compare(text) < 0;
				case Relation.GreaterThan:
					return Compare(text) > 0;
				default:
					return false;
			}
		}

		private int Compare(string text)
		{
			double number, limit;
			if (Double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number)
				&& Double.TryParse(Value, NumberStyles.Float, CultureInfo.InvariantCulture, out limit))
				return number.CompareTo(limit);

			DateTime date, boundary;
			if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)
				&& DateTime.TryParse(Value, CultureInfo.InvariantCulture, DateTimeStyles.None, out boundary))
				return date.CompareTo(boundary);

			return String.Compare(text, Value, StringComparison.OrdinalIgnoreCase);
		}
	}
}
