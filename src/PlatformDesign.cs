using System;
using System.Collections;
using System.Runtime.InteropServices;

using Pellelix.IntegrationFramework;
using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Provides the methods required by Pellelix to design the activity policy object in the
	/// Pellelix Server Manager.
	/// </summary>
  [Guid("6D41B5CF-E5E3-4596-AD17-6F671F8E6EEB")]
  [ComVisible(true)]
  [ClassInterface(ClassInterfaceType.None)]
	public class PlatformDesign : IPlatformDesign
	{
		/// <summary>
		/// Each property wraps the designer's items lazily; a new wrapper is built on every
		/// enumeration, so the designer lists are read again each time.
		/// </summary>
		private readonly PellelixDesigner _designer;

		public PlatformDesign(PellelixDesigner designer)
		{
			_designer = designer;
		}

		#region IPlatformDesign Members

		/// <summary>
		/// Returns an IPlatformFilter object for each filter defined.
		/// </summary>
		public IEnumerable Filters
		{
      // Deferred with yield, so a change to the designer's filters before enumeration is seen by
      // the caller.
      get
      {
        foreach (PellelixFilter filter in _designer.Filters)
        {
          yield return new PlatformFilter(filter);
        }
      }
		}

		/// <summary>
		/// Returns an IPlatformInput object for each input defined.
		/// </summary>
		public IEnumerable Inputs
		{
      get
      {
        // Each input is copied into a PlatformInput when reached, not when this property is read.
        foreach (PellelixInput input in _designer.Inputs)
        {
        	yield return new PlatformInput(input);
        }
      }
		}

		/// <summary>
		/// Returns an IPlatformOutput object for each output defined.
		/// </summary>
		public IEnumerable Outputs
		{
      get
      {
        foreach (PellelixOutput output in _designer.Outputs)
        {
					yield return new PlatformOutput(output);
        }
      }
		}

		#endregion
	}
}
