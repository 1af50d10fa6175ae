/*
 * Acts as the host for one library from the command line. It prints each object type the broker
 * finds there. When a class is named, it builds a request from the given inputs, then prints that
 * class's configuration, licence key and design. It then runs the class with a console context and
 * prints every published set. Any exception along the way is printed and ends the program with
 * exit code 1.
 */
using System;
using System.Linq;
using Pellelix.IntegrationFramework;
using Pellelix.QuickIntegrationKit.Framework;

namespace Pellelix.QuickIntegrationKit.Example
{
	/// <summary>
	/// Plays the host engine's part: lists a library's object types and, given a class, shows its
	/// configuration and design, then runs it with the inputs given.
	/// </summary>
	public static class Program
	{
		/// <summary>
		/// Arguments: LIBRARY [CLASS [ID=VALUE ...]].
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length == 0)
			{
				Console.Error.WriteLine("usage: LIBRARY [CLASS [ID=VALUE ...]]");
				return 1;
			}

			RequestFactory factory = new RequestFactory();
			IRequestBroker broker = factory.CreateRequestBroker();
			try
			{
				foreach (IPellelixObjectInfo type in broker.GetObjectTypesFrom(args[0]))
				{
					Console.WriteLine("{0}: {1}, {2}{3}", type.ClassName, type.ServiceName, type.Description, type.IsMonitor ? " (monitor)" : "");
				}
				// With only a library named, listing the types is all there is to do.
				if (args.Length == 1) return 0;

				IPlatformRequest request = factory.CreateRequest(args[0], args[1]);
				foreach (string input in args.Skip(2))
				{
					// Splits at the first '=', so A=b=c gives id A and value b=c; with no '='
					// IndexOf is -1, Substring throws and the catch below returns 1.
					int split = input.IndexOf('=');
					request.AddInput(input.Substring(0, split), input.Substring(split + 1));
				}

				IPlatformConfiguration configuration = broker.GetConfigurationTypeFor(request);
				Console.WriteLine("configuration: {0}, class {1}, usage {2}", configuration.Name, configuration.Class, configuration.Usage);
				Console.WriteLine("licence key: {0}", broker.GetLicenseKey(request));

				IPlatformDesign design = broker.GetDesignFor(request);
				foreach (IPlatformInput input in design.Inputs)
				{
					Console.WriteLine("input {0}{1}", input.Id, input.Optional ? " (optional)" : "");
				}
				foreach (IPlatformOutput output in design.Outputs)
				{
					Console.WriteLine("output {0}: {1}", output.Id, output.OutputType);
				}
				foreach (IPlatformFilter filter in design.Filters)
				{
					// The cast to the flags enum prints a combination by its names, so WordList's
					// Length filter shows as LessThan, GreaterThan.
					Console.WriteLine("filter {0}: {1}", filter.Name, (Relation)filter.Relations);
				}

				IPlatformResponse response = broker.Invoke(request, new ConsolePellelixUtility());
				// Stop follows Invoke for the same request; a monitor is kept per run until its
				// run is stopped.
				broker.Stop(request);
				for (int index = 0; index < response.PublishedData.Count; index++)
				{
					Console.WriteLine("set {0}: {1}", index, String.Join(" ", response.PublishedData[index].Select(data => data.Id + "=" + data.Value)));
				}
				return 0;
			}
			catch (Exception error)
			{
				Console.Error.WriteLine("error: {0}", error.Message);
				return 1;
			}
		}
	}
}
