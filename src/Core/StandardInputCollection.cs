using System.Collections;
using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// A request's inputs, with ids matched by the comparer it is created with.
	/// </summary>
	public class StandardInputCollection : IInputCollection
	{
		public StandardInputCollection(IEqualityComparer<string> comparer)
		{
			_values = new Dictionary<string, InputValue>(comparer);
		}

		/// <summary>
		/// A later value for the same id replaces the earlier.
		/// </summary>
		public void Add(string id, string value)
		{
			_values[id] = new InputValue(value);
		}

		public bool Contains(string id)
		{
			return _values.ContainsKey(id);
		}

		/// <summary>
		/// Throws KeyNotFoundException for an id that is not there.
		/// </summary>
		public InputValue this[string id]
		{
			get { return _values[id]; }
		}

		public IEnumerable Names
		{
			get { return _values.Keys; }
		}

		private readonly Dictionary<string, InputValue> _values;
	}
}
