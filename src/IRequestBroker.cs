using System;


using System.Runtime.InteropServices;
using System.Collections;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This exposes the QIK api services.  the services are:
	/// 1. GetObjectTypesFrom - lists all of the pellelix objects exposed by a given DLL, used in populating dropdowns
	/// 2. GetConfigurationTypeFor - returns the configuration object, that indicates any input that the class requires
	/// 3. GetLicenseKey - returns the Unique ID for the class that integrates into PellelixLicenseXChange
	/// 4. GetDesignFor - constructs an pellelix object, and asks it to design itself in terms of inputs, outputs, and input filters
	/// 5. Invoke - constructs an pellelix object, and invokes it via a request passed in via a RequestBuilder
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("827D3A4D-8888-40bc-9A45-56EDB4C91A85")
	]
	public interface IRequestBroker
	{
		/// <summary>
		/// Returns IPellelixObjectInfo items sorted by class name, without running any of them.
		/// </summary>
		IEnumerable GetObjectTypesFrom(String assemblyPath);

		IPlatformConfiguration GetConfigurationTypeFor(IPlatformRequest request);
		
		/// <summary>
		/// Read from the type description, so no object is created.
		/// </summary>
		String GetLicenseKey(IPlatformRequest request);

		/// <summary>
		/// Creates a new object each time, applies the request's configuration, and then asks it to
		/// describe itself.
		/// </summary>
		IPlatformDesign GetDesignFor(IPlatformRequest request);

		/// <summary>
		/// context is handed to the object so it can call back into the host while it runs.
		/// </summary>
		IPlatformResponse Invoke(IPlatformRequest request, IPellelixUtility context);

		/// <summary>
		/// Must be called for each monitor run; otherwise the kept object stays in memory for the
		/// life of the process.
		/// </summary>
		void Stop(IPlatformRequest request);
	}

}
