/*
 * Stands in for the IPellelixUtility context in unit tests, doing no real work. Every method that
 * has an out parameter returns the boxed integer 0 as its value. Every other method returns
 * without doing anything. Because PellelixResponse still calls a non-null context, logging and
 * event calls pass through here and have no effect.
 */
namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Represents a null context for unit testing purposes.
	/// </summary>
	public class NullPellelixUtility : IPellelixUtility
	{
		#region IPellelixUtility Members

		public void GetLibraryOptions(string bstrLibraryID, out object pvarLibraryOptions)
		{
			// The out value is always the boxed int 0 rather than null. Callers that unbox the
			// result or call ToString on it therefore get a value instead of a null reference.
			pvarLibraryOptions = 0;
		}

		public void GetResource(string bstrResourceID, out object pvarData)
		{
			pvarData = 0;
		}

		public void GetCounterValue(string bstrCounterID, out object pvarValue)
		{
			pvarValue = 0;
		}

		public void ModifyCounterValue(string bstrCounterID, uint lAction, uint lValue, out object pvarNewValue)
		{
			pvarNewValue = 0;
		}

		public void DidObjectExecuteInBranch(string bstrInstanceID, string bstrToObjectID, string bstrFromObjectID)
		{
			
		}

		public void ReportEvent(uint lType, string bstrSummary, string bstrMessage)
		{
			
		}

		public void TriggerPolicy(string bstrPolicyObjectID, string bstrData)
		{
			
		}

		public void IsSatelliteValid(string bstrName)
		{
			
		}

		public void RetrieveListOfLinkedFromObjects(string bstrInstanceID, string bstrToObjectID, out object pvarLinkedFromObjects)
		{
			pvarLinkedFromObjects = 0;
		}

		public void LogTraceMessage(string bstrMessage, uint logMask)
		{
			
		}

		#endregion
	}
}
