using System;
using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// this interface is the published interface to the pellelix object's output definitions.
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("C9867116-B6EA-4773-B7E9-3425AABBA088")
	]
	public interface IPlatformOutput
	{
		/// <summary>
		/// One output an object publishes; Id matches the published data entries returned from
		/// Invoke.
		/// </summary>
		string Id { get; }

		string Description { get; }

		string OutputType { get; }

		string Name { get; }
	}
}
