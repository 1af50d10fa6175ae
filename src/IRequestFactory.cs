using System;

using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This is the first interface to be called into, so that the two services are exposed.  either returning a RequestBroker or a Request
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("985C4825-43AC-4297-BBCC-C5A1D1D51A87")
	]
	public interface IRequestFactory
	{
		/// <summary>
		/// Both methods create new objects on every call; brokers hold no state of their own.
		/// </summary>
		IRequestBroker CreateRequestBroker();

		IPlatformRequest CreateRequest(String libraryPath, String className);
	}

}
