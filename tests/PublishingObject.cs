/*
 * Test object that calls each publish form in a fixed order, then reports three events and logs
 * three messages, so the broker tests can check the sets and the context codes.
 */
using System;
using System.Collections;
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// Publishes in every form, then reports an event and logs a message of each kind.
	/// </summary>
	[PellelixObject("Publishing")]
	public class PublishingObject : IPellelixObject
	{
		public void Design(PellelixDesigner designer)
		{
		}

		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
			response.Publish("Status", "ready");
			response.Publish(new SortedList { { "Key", 1 } });
			response.PublishRange("Size", new[] { 1, 2 });
			response.Publish(new FileData("a.log", 3, new DateTime(2024, 1, 31)));
			// The return of PublishRange is published as Count; the broker test expects 2 here,
			// though one of the two items is a plain string and yields no set.
			response.Publish("Count", response.PublishRange(new object[] { new FileData("b.txt", 4, new DateTime(2024, 2, 1)), "not data" }));

			response.ReportInfoEvent("Started", "first");
			response.ReportWarningEvent("Slow", "second");
			response.ReportErrorEvent("Failed", "third");
			response.LogInfoMessage("info");
			response.LogWarningMessage("warning");
			response.LogErrorMessage("error");
		}
	}
}
