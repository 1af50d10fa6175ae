using System;
using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// this is the configuration interface that indicates what user interface type the pellelix object is expecting as user inputs.  the solns
	/// will have to make that user interface, and then stuff back RequiredInputs via a RequestBuilder
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("96B5B75E-0392-43d5-9B51-0B47E24A2BEA")
	]
	public interface IPlatformConfiguration
	{
		/// <summary>
		/// Names the configuration screen the host must show before the object can run; the values
		/// collected go back as request inputs.
		/// </summary>
		string Name { get; }

		string Library { get; }
		
		string Class { get; }

		/// <summary>
		/// Free text telling the user what the configuration is for.
		/// </summary>
		string Usage { get; }
	}
}
