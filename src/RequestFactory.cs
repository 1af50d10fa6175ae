/*
 * Hands out a request holding a library path and class name, and a broker that resolves that pair
 * into objects to design or run.
 */
using System;
using System.Runtime.InteropServices;


using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This factory class exposes services that return new request objects.
	/// </summary>
	[
		ComVisible(true),
		ClassInterface(ClassInterfaceType.None),
		Guid("A2FE38AE-8F0D-4bad-AC0D-C1DC1EFD392A")
	]
	public class RequestFactory : IRequestFactory
	{
		/// <summary>
		/// UniqueId stays unset here; a monitor type's Invoke and Stop use it as the cache key, so
		/// set it before those calls.
		/// </summary>
		public IPlatformRequest CreateRequest(String libraryPath, String className)
		{
			PlatformRequest request= new PlatformRequest();
			request.AssemblyFile= libraryPath;
			request.ClassName= className;

			return request;
		}

		/// <summary>
		/// Each call gives a new broker, but cached monitors are static, so every broker shares
		/// them.
		/// </summary>
		public IRequestBroker CreateRequestBroker()
		{
			return new RequestBroker();
		}
	}
}
