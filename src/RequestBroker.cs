using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This class provides the primary interface into the QIK framework.  It's methods provide services for creating new QIK objects.
	/// If your soln does not need to talk directly to the QIK object, but instead just needs to display a list of possible
	/// class selections, then this is the only interface that you need to call for executing and designing pellelix objects.
	/// 
	/// this class accepts, as input, a request object.  From that object, it can then create 
	/// more useful objects, as far a building QIK user interfaces go, like an IPlatformDesign.
	/// </summary>
	[
		ComVisible(true),
		ClassInterface(ClassInterfaceType.None),
		Guid("B45E6706-FB27-4b4e-8F07-2BF29C230267")
	]
	public class RequestBroker : IRequestBroker
	{
		public IEnumerable GetObjectTypesFrom(String assemblyPath)
		{
			// Keyed by class name so the list comes back sorted; SortedList.Add throws
			// ArgumentException if two types share a class name, so duplicates fail the whole
			// call.
			SortedList<String, IPellelixObjectInfo> sorter= new SortedList<String, IPellelixObjectInfo>();

			foreach (PellelixObjectType type in DomainManager.FindObjectTypes(assemblyPath))
			{
				sorter.Add(type.ClassName, new PellelixObjectInfo(type));
			}

			// Only the info objects are returned, in class name order; an assembly with no object
			// types yields an empty collection.
			return sorter.Values;
		}

		public IPlatformConfiguration GetConfigurationTypeFor(IPlatformRequest request)
		{
			PellelixObjectType objectType= DomainManager.GetPellelixObjectType(request.AssemblyFile, request.ClassName);

			return new PlatformConfiguration(objectType);
		}

		public String GetLicenseKey(IPlatformRequest request)
		{
			PellelixObjectType type= DomainManager.GetPellelixObjectType(request.AssemblyFile, request.ClassName);
			return type.LicenseKey;
		}

		public IPlatformDesign GetDesignFor(IPlatformRequest request)
		{
			PellelixDesigner designer= new PellelixDesigner();
			// A new object is built for every design call, even for monitor types, so designing
			// never touches a running monitor.
			IInternalPellelixObject pellelixObject= MakeDesignObject(request);

			// if the object needs configuration, populate it
			pellelixObject.SetConfiguration(new PellelixRequest(request as PlatformRequest));

			// fill out the designer
			pellelixObject.Design(designer);

			return new PlatformDesign(designer);
		}

		public IPlatformResponse Invoke(IPlatformRequest request, IPellelixUtility context)
		{
			// Monitor types come back as the object already held for this run's UniqueId, so
			// repeated calls reuse its state.
			IPellelixObject pellelixObject= MakeExecuteObject(request);

			return DoExecute(pellelixObject, new PellelixRequest(request as PlatformRequest), context);
		}
	
		private IPlatformResponse DoExecute(IPellelixObject pellelixObject, PellelixRequest request, IPellelixUtility context)
		{
			PellelixResponse response= new PellelixResponse(request, context);
			pellelixObject.Execute(request, response);

			return response;
		}

		/// <summary>
		/// Removing the entry only forgets the monitor; nothing is called on it, and an unknown
		/// UniqueId is ignored.
		/// </summary>
		public void Stop(IPlatformRequest request)
		{
			lock(_lock)
			{
				if (_monitors.ContainsKey(request.UniqueId))
				{
					_monitors.Remove(request.UniqueId);
				}
			}
		}

		/// <summary>
		/// Static, so monitors outlive any one broker instance and are shared by every broker in
		/// the process, keyed by request UniqueId.
		/// </summary>
		static readonly Dictionary<String, IPellelixObject> _monitors= new Dictionary<String, IPellelixObject>();
		/// <summary>
		/// Guards every read and write of _monitors, because brokers may be called from several
		/// threads.
		/// </summary>
		static readonly object _lock= new object();

		#region Helper Methods
		static IInternalPellelixObject MakeDesignObject(IPlatformRequest request)
		{
			Type type= DomainManager.GetType(request.AssemblyFile, request.ClassName);

			return DomainManager.MakePellelixObject(type);
		}

		static IPellelixObject MakeExecuteObject(IPlatformRequest request)
		{
			Type type= DomainManager.GetType(request.AssemblyFile, request.ClassName);

			// Only monitor types are cached; every other type is built fresh on each Invoke.
			if (QikFramework.IsMonitor(type))
				return GetMonitor(request);
			else
				return DomainManager.MakePellelixObject(type);
		}

		static IPellelixObject GetMonitor(IPlatformRequest request)
		{
			lock(_lock)
			{
				// Lookup and creation sit in one lock, so two calls with the same UniqueId cannot
				// each make their own monitor.
				if (_monitors.ContainsKey(request.UniqueId))
					return _monitors[request.UniqueId];
		
				IPellelixObject pellelixObject= DomainManager.MakePellelixObject(request.AssemblyFile, request.ClassName);
		
				_monitors[request.UniqueId]= pellelixObject;
		
				return pellelixObject;
			}
		}
		#endregion

	}
}
