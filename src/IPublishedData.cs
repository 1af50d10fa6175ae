using System;
using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This is an interface that defines one piece of published data, in name/value format
	/// </summary>
	[
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("E0FA96E8-6CC4-4dfa-AC79-3D9689B37660"),
		ComVisible(true)
	]
	public interface IPublishedData
	{
		/// <summary>
		/// Id is the output Id from IPlatformOutput; Value is always text.
		/// </summary>
		string Id{ get; }

		string Value{ get; }
	}

}
