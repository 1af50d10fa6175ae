/*
 * Integration tests that reach the broker through RequestFactory and point it at this test
 * assembly's file. They cover type listing, configuration and license lookup, design, publishing,
 * filtering, event codes, monitor lifetime and the failure on an unknown class. Published sets are
 * flattened to "Id=Value" strings, so the assertions fix both the set order and the item order.
 */
using System;
using System.Linq;
using Pellelix.IntegrationFramework;
using Xunit;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// Each job of the broker, reached as the host reaches it: through RequestFactory.
	/// </summary>
	public class RequestBrokerTests
	{
		private readonly RequestFactory _factory = new RequestFactory();
		/// <summary>
		/// Built from its own factory; the monitor test also invokes through a broker from _factory
		/// and sees the same run continue.
		/// </summary>
		private readonly IRequestBroker _broker = new RequestFactory().CreateRequestBroker();

		private IPlatformRequest Request(Type type)
		{
			return _factory.CreateRequest(type.Assembly.Location, type.FullName);
		}

		private static string[] Sets(IPlatformResponse response)
		{
			// Values are concatenated using the current culture, so expected dates such as
			// 01/31/2024 00:00:00 assume month-first formatting with a 24-hour clock.
			return response.PublishedData.Select(set => string.Join(",", set.Select(data => data.Id + "=" + data.Value))).ToArray();
		}

		[Fact]
		public void GetObjectTypesFromListsTheLibrarysTypesByClassName()
		{
			string library = typeof(DesignedObject).Assembly.Location;
			IPellelixObjectInfo[] types = _broker.GetObjectTypesFrom(library).Cast<IPellelixObjectInfo>().ToArray();

			// Types come back ordered by full class name, so index 2 is DesignedObject and index 4
			// is PublishingObject, which has no configuration and reports empty names with usage
			// None.
			Assert.Equal(new[] { typeof(CountingMonitor), typeof(CountingObject), typeof(DesignedObject), typeof(FilteringObject), typeof(PublishingObject) }.Select(type => type.FullName), types.Select(type => type.ClassName));
			IPellelixObjectInfo designed = types[2];
			Assert.Equal(new object[] { "Designed", "Designs from its configuration", library, "Columns setup", typeof(DesignSettings).FullName, "Optional", false, true, false },
				new object[] { designed.ServiceName, designed.Description, designed.LibraryName, designed.ConfigurationName, designed.ConfigurationClassName, designed.ConfigurationUsage, designed.IsMonitor, designed.ShowFilters, designed.ShowInputs });
			Assert.True(types[0].IsMonitor);
			Assert.Equal(new[] { "", "", "None" }, new[] { types[4].ConfigurationName, types[4].ConfigurationClassName, types[4].ConfigurationUsage });
		}

		[Fact]
		public void GetConfigurationTypeForAndGetLicenseKeyReadTheType()
		{
			IPlatformRequest request = Request(typeof(DesignedObject));
			IPlatformConfiguration configuration = _broker.GetConfigurationTypeFor(request);

			Assert.Equal(new[] { "Columns setup", request.AssemblyFile, typeof(DesignSettings).FullName, "Optional" }, new[] { configuration.Name, configuration.Library, configuration.Class, configuration.Usage });
			Assert.Equal("DESIGNED-KEY", _broker.GetLicenseKey(request));
		}

		[Fact]
		public void GetDesignForDesignsFromTheConfigurationInTheInputs()
		{
			IPlatformRequest request = Request(typeof(DesignedObject));
			// Without a columns input the design holds only the three FileData outputs.
			Assert.Equal(3, _broker.GetDesignFor(request).Outputs.Cast<IPlatformOutput>().Count());

			// Two columns add Column1 and Column2 as string outputs after the three FileData ones.
			request.AddInput("columns", "2");
			IPlatformDesign design = _broker.GetDesignFor(request);

			Assert.Equal(new[] { "Name String", "Size Integer", "Modified Date", "Column1 String", "Column2 String" }, design.Outputs.Cast<IPlatformOutput>().Select(output => output.Id + " " + output.OutputType));
			IPlatformInput[] inputs = design.Inputs.Cast<IPlatformInput>().ToArray();
			Assert.Equal(new object[] { "Folder", true, false, "5", 3u, new[] { "logs", "data" } }, new object[] { inputs[0].Id, inputs[0].Optional, inputs[0].Encrypted, inputs[0].DefaultValue, inputs[0].Browser, inputs[0].Options });
			Assert.Equal(new object[] { "Password", false, true, "", 0u }, new object[] { inputs[1].Id, inputs[1].Optional, inputs[1].Encrypted, inputs[1].DefaultValue, inputs[1].Browser });
			IPlatformFilter filter = Assert.Single(design.Filters.Cast<IPlatformFilter>());
			Assert.Equal(new object[] { "Size", 192u, 1u, new[] { 10, 20 } }, new object[] { filter.Name, filter.Relations, filter.Browser, filter.Options });
		}

		[Fact]
		public void InvokePublishesEachFormIntoItsSet()
		{
			IPlatformResponse response = _broker.Invoke(Request(typeof(PublishingObject)), new NullPellelixUtility());

			// Single-id values share the first set, even Count, which is published last; the
			// SortedList, the range and each data item get one set each, in call order.
			Assert.Equal(new[]
			{
				"Status=ready,Count=2",
				"Key=1",
				"Size=1,Size=2",
				"Name=a.log,Size=3,Modified=01/31/2024 00:00:00",
				"Name=b.txt,Size=4,Modified=02/01/2024 00:00:00"
			}, Sets(response));
		}

		[Fact]
		public void WithFilteringPublishesOnlyWhatTheRequestsFiltersAccept()
		{
			IPlatformRequest request = Request(typeof(FilteringObject));
			request.AddFilter("Size", (int)Relation.GreaterThan, "10");
			request.AddFilter("name", (int)Relation.Contains, "LOG");
			request.AddFilter("Modified", (int)Relation.LessThan, "2025-01-01");

			// Only old.log passes all three filters: small.log fails Size > 10, big.txt lacks LOG,
			// and new.log is not before 2025. From the range only 20 passes, and the lone 3 fails,
			// so the first set stays empty.
			Assert.Equal(new[] { "", "Name=old.log,Size=20,Modified=06/01/2024 00:00:00", "Size=20" }, Sets(_broker.Invoke(request, null)));
		}

		[Fact]
		public void EventsAndLogMessagesReachTheContextWithTheirCodes()
		{
			RecordingUtility context = new RecordingUtility();
			_broker.Invoke(Request(typeof(PublishingObject)), context);

			// Each event is first logged with its summary: info uses mask 4 and type 4, warning
			// uses mask 2 and type 5, and error uses mask 1 and type 6; plain log messages use the
			// same masks.
			Assert.Equal(new[]
			{
				"log 4 Started", "event 4 Started: first",
				"log 2 Slow", "event 5 Slow: second",
				"log 1 Failed", "event 6 Failed: third",
				"log 4 info", "log 2 warning", "log 1 error"
			}, context.Calls);
		}

		[Fact]
		public void MonitorsAreKeptPerRunUntilStopped()
		{
			IPlatformRequest monitor = Request(typeof(CountingMonitor));
			monitor.UniqueId = "monitor run";

			Assert.Equal(new[] { "Runs=1" }, Sets(_broker.Invoke(monitor, null)));
			// A new broker continues the same run, so monitors are kept by UniqueId rather than
			// per broker instance.
			Assert.Equal(new[] { "Runs=2" }, Sets(_factory.CreateRequestBroker().Invoke(monitor, null)));
			_broker.Stop(monitor);
			// After Stop, the next invoke starts a fresh monitor at 1.
			Assert.Equal(new[] { "Runs=1" }, Sets(_broker.Invoke(monitor, null)));
			_broker.Stop(monitor);

			IPlatformRequest plain = Request(typeof(CountingObject));
			plain.UniqueId = "plain run";
			_broker.Invoke(plain, null);
			// A non-monitor is created anew on each invoke, so its count stays at 1.
			Assert.Equal(new[] { "Runs=1" }, Sets(_broker.Invoke(plain, null)));
		}

		[Fact]
		public void AnUnknownClassNameFailsWithTypeLoadException()
		{
			IPlatformRequest request = _factory.CreateRequest(typeof(DesignedObject).Assembly.Location, "NoSuchClass");

			// A class name that is missing from the library makes Invoke throw TypeLoadException
			// instead of returning a response.
			Assert.Throws<TypeLoadException>(() => _broker.Invoke(request, null));
		}
	}
}
