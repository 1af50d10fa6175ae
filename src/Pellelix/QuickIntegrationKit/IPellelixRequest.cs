namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// The request that an object reads its inputs and filters from.
	/// </summary>
	public interface IPellelixRequest
	{
		/// <summary>
		/// Adds a filter that responses made WithFiltering apply.
		/// </summary>
		void AddFilter(string id, Relation relation, object value);

		IInputCollection Inputs { get; }

		IFilterCollection Filters { get; }
	}
}
