/*
 * Adapts a PellelixFilter into the COM-visible IPlatformFilter that PlatformDesign.Filters yields
 * for Pellelix Manager. It exposes the filter's enum settings as unsigned numbers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Pellelix.QuickIntegrationKit;
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.IntegrationFramework
{
	/// <summary>
	/// Represents a filter that is then returned to Pellelix Manager via
	/// the PlatformDesign class.
	/// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
	[Guid("CC0B4383-1F56-4684-AA60-8A6097642C48")]
	public class PlatformFilter : IPlatformFilter
	{
		/// <summary>
		/// Name, Relations and BrowserStyle are read once here, so later changes to the source
		/// filter are not seen. Options keeps the same enumerable reference.
		/// </summary>
		public PlatformFilter(PellelixFilter filter)
		{
			_name = filter.Name;
			_relations = filter.Relations;
			_browser = filter.BrowserStyle;
			_options = filter.Options;
		}

		#region IPlatformFilter Members

		public string Name
		{
			get { return _name; }
		}

		public uint Relations
		{
			// Convert.ToUInt32 passes the enum's underlying number, not its name, to the COM
			// caller. An underlying value below zero would throw OverflowException.
			get { return Convert.ToUInt32(this._relations); }
		}

		public uint Browser
		{
			get { return Convert.ToUInt32(_browser); }
		}

		public IEnumerable Options
		{
			get { return _options; }
		}

		#endregion

		private readonly string _name;
		private readonly Relation _relations;
		private readonly BrowserStyle _browser;
		private readonly IEnumerable _options;
	}
}
