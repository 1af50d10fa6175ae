using System;
using System.Runtime.InteropServices;

using System.Collections;
using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This interface defines the access available to the list of possible return values from a method execution
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("1D22449E-22AE-4257-A8BE-58B8754CBFC3")
	]
	public interface IPublishedDataSets : IEnumerable<IPublishedDataSet>
	{
		/// <summary>
		/// Count and the indexer let COM clients walk the sets without the generic enumerator.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// Index runs from 0 to Count minus 1.
		/// </summary>
		IPublishedDataSet this[int index] { get; }
	}

}
