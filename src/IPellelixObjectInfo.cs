using System;
using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// this interface is what is found in the list returned from IRequestBroker::GetObjectTypesFrom(...)  it provides the ability for
	/// the soln to fill out a list box of available databus objects, without having to load each of the objects.
	/// </summary>
	[
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("57A40B15-8831-4a51-B531-E7DCC3C6D498"),
		ComVisible(true)
	]
	public interface IPellelixObjectInfo
	{
		/// <summary>
		/// Filled from the type description alone, so a list can be built without creating each
		/// object.
		/// </summary>
		string ServiceName { get; }

		string ClassName { get; }

		string LibraryName { get; }

		string Description { get; }

		String ConfigurationName { get; }

		String ConfigurationClassName { get; }

		String ConfigurationUsage { get; }

		/// <summary>
		/// When true, Invoke keeps one live object per run until Stop is called for it.
		/// </summary>
		bool IsMonitor { get; }

		/// <summary>
		/// Tell the designer whether to show the filter and input sections for this object.
		/// </summary>
		bool ShowFilters { get; }

		bool ShowInputs { get; }
	}

}
