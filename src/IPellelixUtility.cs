using System;
using System.Runtime.InteropServices;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// This called back interface is provided to a Execute call.  this interface is the mechanism that the executing pellelix object
	/// uses to call back into the SDK to execute the callback functions provided by the pellelix objects.  It is exactly the same interface
	/// as IPellelixUtility.cs from the integration framework SDK, and can be used as a pointer back into the integration framework SDK.
	/// </summary>
	[
		ComImport,
		InterfaceType(ComInterfaceType.InterfaceIsIUnknown),
		Guid("4f85947a-a0ce-4fca-812e-037cb58835c2"),
		ComVisible(true)
	]
	public interface IPellelixUtility
	{
		/// <summary>
		/// Imported rather than defined here, so the GUID, method order and signatures must match
		/// the host's interface exactly or calls land on the wrong slot.
		/// </summary>
		void GetLibraryOptions(string bstrLibraryID, out object pvarLibraryOptions);
		void GetResource(string bstrResourceID, out object pvarData);
		void GetCounterValue(string bstrCounterID, out object pvarValue);
		/// <summary>
		/// lAction selects how lValue changes the counter; the resulting value comes back in
		/// pvarNewValue.
		/// </summary>
		void ModifyCounterValue(string bstrCounterID, UInt32 lAction, UInt32 lValue, out object pvarNewValue);
		void DidObjectExecuteInBranch(string bstrInstanceID, string bstrToObjectID, string bstrFromObjectID);
		/// <summary>
		/// lType is the host's event category, passed through unchanged.
		/// </summary>
		void ReportEvent(UInt32 lType, string bstrSummary, string bstrMessage);
		void TriggerPolicy(string bstrPolicyObjectID, string bstrData);
		void IsSatelliteValid(string bstrName);
		void RetrieveListOfLinkedFromObjects(string bstrInstanceID, string bstrToObjectID, out object pvarLinkedFromObjects);
		/// <summary>
		/// logMask picks which trace levels record the message.
		/// </summary>
		void LogTraceMessage(string bstrMessage, UInt32 logMask);
	}

}
