using System.Collections;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// The inputs of a request, by id.
	/// </summary>
	public interface IInputCollection
	{
		bool Contains(string id);

		/// <summary>
		/// Throws KeyNotFoundException for an id that is not there.
		/// </summary>
		InputValue this[string id] { get; }

		IEnumerable Names { get; }
	}
}
