// Stands in for the host engine's callback interface (IPellelixUtility), which the host hands to
// Invoke: it prints each event and log message as it comes, and otherwise answers as
// NullPellelixUtility does.
using System;
using Pellelix.QuickIntegrationKit.Framework;

namespace Pellelix.QuickIntegrationKit.Example
{
	/// <summary>
	/// A context that prints the events and log messages of a run.
	/// </summary>
	public class ConsolePellelixUtility : NullPellelixUtility, IPellelixUtility
	{
		public new void ReportEvent(uint lType, string bstrSummary, string bstrMessage)
		{
			Console.WriteLine("event {0}: {1} ({2})", lType, bstrSummary, bstrMessage);
		}

		public new void LogTraceMessage(string bstrMessage, uint logMask)
		{
			Console.WriteLine("log {0}: {1}", logMask, bstrMessage);
		}
	}
}
