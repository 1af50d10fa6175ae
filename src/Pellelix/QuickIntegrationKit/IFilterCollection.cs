namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// The filters of a request.
	/// </summary>
	public interface IFilterCollection
	{
		/// <summary>
		/// True when every filter on that id accepts the value, and when there is none on that id.
		/// </summary>
		bool Match(string id, object value);
	}
}
