/*
 * Adapts a PellelixOutput into the COM-visible IPlatformOutput that PlatformDesign.Outputs yields.
 * It reports the output type as one of three type names.
 */
using System;
using System.Runtime.InteropServices;

using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Platform Output class.
	/// </summary>
  [ComVisible(true)]
	[Guid("1982554C-9A9C-478e-9F76-4E596D01CCB6")]
  [ClassInterface(ClassInterfaceType.None)]
	public class PlatformOutput : IPlatformOutput
  {
    /// <summary>
    /// The name, description and type are read once at construction.
    /// </summary>
    public PlatformOutput(PellelixOutput output)
    {
      _name = output.Name;
      _description = output.Description;
      _type = output.OutputType;
    }

		public string Id
    {
      get { return _name; }
    }

    public string Description
    {
      get { return _description; }
    }

		public string OutputType
    {
      get 
      {
        // Only Date and Int32 get their own names, "Date" and "Integer". Every other output type
        // is reported as "String".
        if (_type == Core.OutputType.Date)
        {
          return "Date";
        }
        else if (_type == Core.OutputType.Int32)
        {
          return "Integer";
        }

        return "String";
      }
    }

		public string Name
		{
			get { return _name; }
		}

		/// <summary>
		/// Id and Name both show _name, because the class returns the same value for both
		/// properties.
		/// </summary>
		public override string ToString()
    {
      return string.Format("Id: {0}, Name {1}, Description {2}, Type{3}", _name, _name, _description, _type);
    }
  
    private readonly string _name;
    private readonly string _description;
    private readonly Core.OutputType _type;
  }
}
