using System;
using System.Runtime.InteropServices;
using System.Collections;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Interface representing the input section of an pellelix object that a user interface will use to collect data input from the user
	/// </summary>
	[
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("B8E7BAF2-C018-4bc6-875E-6DBD52A8850D"),
		ComVisible(true)
	]
	public interface IPlatformInput
	{
		/// <summary>
		/// Id is the key later passed to IPlatformRequest.AddInput when the user enters a value.
		/// </summary>
		string Id { get; }

		uint Browser { get; }

		bool Optional { get; }

		/// <summary>
		/// Marks a value the host should store protected, such as a password.
		/// </summary>
		bool Encrypted { get; }

		string DefaultValue { get; }

		/// <summary>
		/// Allowed values, for inputs chosen from a list rather than typed.
		/// </summary>
		IEnumerable Options { get; }

	}
}
