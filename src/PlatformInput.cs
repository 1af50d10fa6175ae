/*
 * Adapts a PellelixInput into the COM-visible IPlatformInput that PlatformDesign.Inputs yields. It
 * turns the default value into text and the browser style into an unsigned number.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Represents a input parameter that is passed back from the 
	/// form.
	/// </summary>
  [ComVisible(true)]
	[Guid("28E5F2E0-D894-4a7a-84F0-C3F4A6841184")]
  [ClassInterface(ClassInterfaceType.None)]
  public class PlatformInput : IPlatformInput
	{
		/// <summary>
		/// The values are read from the input once, so later changes to it are not seen. Options
		/// keeps the same enumerable reference.
		/// </summary>
		public PlatformInput(PellelixInput input)
		{
			_id = input.Name;
			_browser = input.BrowserStyle;
			_optional = input.Optional;
			_encrypted = input.PasswordProtected;
			_defaultValue = input.DefaultValue;
			_options = input.Options;
		}

		public string Id
		{
			get { return _id; }
		}

		public bool Optional
		{
			get { return _optional; }
		}

		public bool Encrypted
		{
			get { return _encrypted; }
		}

		public string DefaultValue
		{
			// A null default becomes an empty string. Any other default becomes its ToString text,
			// so a default of 5 yields "5".
			get { return _defaultValue == null ? String.Empty : _defaultValue.ToString(); }
		}

		public uint Browser
		{
			// The enum's underlying number is passed on, not its name.
			get { return Convert.ToUInt32(_browser); }
		}

		public IEnumerable Options
		{
			get { return _options; }
		}

		private readonly string _id;
		private readonly BrowserStyle _browser;
		private readonly IEnumerable _options;
		private readonly object _defaultValue;
		private readonly bool _optional;
		private readonly bool _encrypted;
	}
}
