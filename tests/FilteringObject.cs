/*
 * Test object whose Execute sends data items, a range and a single value through the filtering
 * view of the response, so the request's filters decide what reaches the host; Design declares
 * nothing.
 */
using System;
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// Publishes through WithFiltering: data items, a range under one id and a single value.
	/// </summary>
	[PellelixObject("Filtering")]
	public class FilteringObject : IPellelixObject
	{
		public void Design(PellelixDesigner designer)
		{
		}

		public void Execute(IPellelixRequest request, IPellelixResponse response)
		{
			IPellelixResponse filtered = response.WithFiltering();
			filtered.PublishRange(new object[]
			{
				new FileData("old.log", 20, new DateTime(2024, 6, 1)),
				new FileData("small.log", 5, new DateTime(2024, 6, 1)),
				new FileData("big.txt", 20, new DateTime(2024, 6, 1)),
				new FileData("new.log", 20, new DateTime(2025, 6, 1))
			});
			filtered.PublishRange("Size", new[] { 5, 20 });
			// Under the broker test's Size > 10 filter this 3 is dropped, and the single-value set
			// is left empty.
			filtered.Publish("Size", 3);
		}
	}
}
