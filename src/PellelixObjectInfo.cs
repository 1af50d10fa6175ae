/*
 * Gives COM callers a read-only view of a PellelixObjectType through IPellelixObjectInfo. Each
 * property reads straight through to the wrapped object on every call, so it always reflects that
 * object's current values. Nothing is copied at construction.
 */
using System.Runtime.InteropServices;
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// The implemenetation of the IPellelixObjectInfo interface.
	/// </summary>
	[ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("3BBB84D6-655D-48a7-B945-81E32726F9BD")]
	public class PellelixObjectInfo : IPellelixObjectInfo 
	{
		/// <summary>
		/// The argument is not checked. A null object type fails only when a property is first
		/// read.
		/// </summary>
		public PellelixObjectInfo(PellelixObjectType serviceClass)
		{
			this.serviceClass = serviceClass;
		}

		#region Properties
  	public string ServiceName { get { return serviceClass.Name; }}
  	public string ClassName { get { return serviceClass.ClassName; }}
  	public string LibraryName { get { return serviceClass.LibraryName; }}
  	public string Description { get { return serviceClass.Description; }}
  	public string ConfigurationName { get { return serviceClass.ConfigurationName; }}
  	public string ConfigurationClassName { get { return serviceClass.ConfigurationClassName; }}
  	/// <summary>
  	/// ConfigurationUsage is given as its enum name text, the same way PlatformConfiguration.Usage
  	/// renders it.
  	/// </summary>
  	public string ConfigurationUsage { get { return serviceClass.ConfigurationUsage.ToString(); }}
  	public bool IsMonitor { get { return serviceClass.IsMonitor; }}
  	public bool ShowFilters { get { return serviceClass.ShowFilters; }}
  	public bool ShowInputs { get { return serviceClass.ShowInputs; }}
  	#endregion

		// we are wrapping and providing a different interface so may as well give friendly names.
		private readonly PellelixObjectType serviceClass;
	}
}
