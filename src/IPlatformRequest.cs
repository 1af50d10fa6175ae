using System;
using System.Runtime.InteropServices;

using System.Collections;


namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This interface defines the object that should be constructed for any call against a QIK exposed soln.  it includes inputs required to call into the platform.  such
	/// as an assembly file and class name, the id to the policy being run, the execution run id, etc.
	/// </summary>
	[
		ComVisible(true),
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("15294526-11BD-483a-A7BD-8BF1027248FD")
	]
	public interface IPlatformRequest
	{
		string AssemblyFile{ get; set;}

		string ClassName{ get; set; }

		/// <summary>
		/// Identifies one run; Invoke and Stop use it as the key for a kept monitor object.
		/// </summary>
		String UniqueId{ get; set; }

		/// <summary>
		/// relations holds the same flag values as IPlatformFilter.Relations.
		/// </summary>
		void AddFilter(String id, int relations, String value);

		void AddInput(String id, String value);

		bool ContainsInput(String id);

		/// <summary>
		/// Check ContainsInput first when an input is optional.
		/// </summary>
		String GetInput(String id);

		IEnumerable GetInputNames();
	}
}
