namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// An object the framework can also configure from a request.
	/// </summary>
	public interface IInternalPellelixObject : IPellelixObject
	{
		/// <summary>
		/// Fills the object's configuration from the request's inputs.
		/// </summary>
		void SetConfiguration(IPellelixRequest request);
	}
}
