using System;
using System.Collections;
using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Interface that describes the state of an pellelix object, with an emphasis on the lists of inputs, filters, and outputs
	/// necessary to fill out a user interface
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("621A88A8-5093-4af3-B75B-377B8B852394")
	]
	public interface IPlatformDesign
	{
		/// <summary>
		/// Each list holds the IPlatformFilter, IPlatformInput and IPlatformOutput entries, in that
		/// order, built by the object's own Design call.
		/// </summary>
		IEnumerable Filters { get; }

		IEnumerable Inputs { get; }

		IEnumerable Outputs { get; }		
	}

}
