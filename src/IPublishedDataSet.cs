using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This interface defines a set of output values that the execution call was able to find, published by each item in a loop
	/// </summary>
	[
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("851702B7-7F2C-4725-8367-2CCA19317355"),
		ComVisible(true)
	]
	public interface IPublishedDataSet : IEnumerable<IPublishedData>
	{
		/// <summary>
		/// Entries are indexed from 0 to Count minus 1 for COM clients that cannot enumerate.
		/// </summary>
		int Count { get; }

		IPublishedData this[int index] { get; }
	}
}
