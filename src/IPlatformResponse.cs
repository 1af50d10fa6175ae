using System;


using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This interface provides the data structure that comes out of every METHOD execution.  When asking a QIK solution to execute,
	/// this is the data that is returned to the platform.  this includes output value pairs.
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("48C5162E-F335-4e23-8C55-E9A3DF7BA1A0")
	]
	public interface IPlatformResponse
	{
		/// <summary>
		/// One set per item the execution produced, so a loop over several items returns several
		/// sets.
		/// </summary>
		IPublishedDataSets PublishedData { get; }
	}
}
