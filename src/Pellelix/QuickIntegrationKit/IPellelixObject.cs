using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// What an author's class implements to be run by the framework.
	/// </summary>
	public interface IPellelixObject
	{
		/// <summary>
		/// Describes the object's inputs, outputs and filters.
		/// </summary>
		void Design(PellelixDesigner designer);

		/// <summary>
		/// Runs the object, publishing what it finds into the response.
		/// </summary>
		void Execute(IPellelixRequest request, IPellelixResponse response);
	}
}
