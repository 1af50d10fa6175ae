using System.Collections.Generic;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// A context that records the events and log messages it is given.
	/// </summary>
	public class RecordingUtility : NullPellelixUtility, IPellelixUtility
	{
		public readonly List<string> Calls = new List<string>();

		public new void ReportEvent(uint lType, string bstrSummary, string bstrMessage)
		{
			Calls.Add("event " + lType + " " + bstrSummary + ": " + bstrMessage);
		}

		public new void LogTraceMessage(string bstrMessage, uint logMask)
		{
			Calls.Add("log " + logMask + " " + bstrMessage);
		}
	}
}
