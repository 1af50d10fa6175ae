using System;
using System.Runtime.InteropServices;

using System.Collections;

namespace Pellelix.IntegrationFramework
{
	/// <summary>
	/// Interface that represents the POlicy object's input filter objects.  base type for IIISFilters and any future filters needed
	/// </summary>
	[
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("5F5B7AC6-326F-4dd0-AD86-2F637FA0D33E"),
		ComVisible(true)
	]
	public interface IPlatformFilter
	{
		/// <summary>
		/// Describes one filter the designer offers; Relations and Browser are flag values read by
		/// the host.
		/// </summary>
		string Name { get; }

		uint Relations { get; }

		uint Browser { get; }

		/// <summary>
		/// Choices the user may pick from when setting this filter.
		/// </summary>
		IEnumerable Options { get; }
	}
}
