/*
 * Holds the inputs and filters that the Pellelix engine passes in, together with the assembly and
 * class names it sets. Inputs are stored in a collection whose keys ignore case. Filters arrive as
 * integer relations and are turned back into the Relation enum. Filters and FilterSet expose the
 * same collection.
 */
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// The request that the Pellelix Engine passes in, holding the inputs and filters.
	/// </summary>
  [ComVisible(true)]
	[Guid("CD9DFF5F-DF22-4921-961E-9374E7BE1107")]
  [ClassInterface(ClassInterfaceType.None)]
	public class PlatformRequest : IPlatformRequest
	{
		public string UniqueId
		{
			get { return this._uniqueId; }
			set { this._uniqueId = value; }
		}

		/// <summary>
		/// Thanks to the case-insensitive comparer, "Path" and "PATH" name the same input.
		/// </summary>
		private readonly StandardInputCollection _inputs = new StandardInputCollection(CaseInsensitive);
		private readonly FilterSet _filters = new FilterSet();
		private string _assemblyFile = string.Empty;
		private string _className = string.Empty;
		private string _uniqueId = string.Empty;

		#region IPlatformRequest Members

		public IInputCollection Inputs
		{
			get
      {
      	return _inputs;
      }
		}

		public IFilterCollection Filters
		{
			get
      {
      	return _filters;
      }
		}

		public string AssemblyFile
		{
			get
      {
				return _assemblyFile;
      }
			set
      {
      	   _assemblyFile = value;
      }
		}

		public string ClassName
		{
			get
      {
				return _className;
      }
			set
      {
      	 _className = value;
      }
		}

		/// <summary>
		/// This is the same collection instance that Filters returns.
		/// </summary>
		public IFilterCollection FilterSet
		{
			get
      {
      	return _filters;
      }
		}

		public void AddFilter(string id, int relations, string value)
    {
      // PellelixRequest.AddFilter sends the relation as an int, and Enum.ToObject turns it back
      // into a Relation. Enum.ToObject does not check that the number is a defined member.
      Relation relation = (Relation)System.Enum.ToObject(typeof(Relation), relations);
      _filters.Add(new FilterValue(id, relation, value));
    }

    public void AddInput(string id, string value)
    {
      _inputs.Add(id, value);
    }

    public bool ContainsInput(string key)
    {
      return _inputs.Contains(key);
    }

    public string GetInput(string id)
    {
      // get input value and return as a string
      return _inputs[id].AsString();
    }

	  public IEnumerable GetInputNames()
    {
      return _inputs.Names;
    }

		#endregion

		/// <summary>
		/// Equality ignores case through string.Compare, and the hash uses lower-cased text. Keys
		/// that compare equal therefore also hash alike.
		/// </summary>
		private class CaseInsensitiveKeyComparer : IEqualityComparer<string>
    {
      #region IEqualityComparer Members

      public bool Equals(string x, string y)
      {
        return string.Compare(x, y, true) == 0;
      }

      public int GetHashCode(string obj)
      {
        // A null key throws here, because ToLower is called on it.
        return obj.ToLower().GetHashCode();
      }

      #endregion
    }

    private static CaseInsensitiveKeyComparer keyComparer;
    /// <summary>
    /// The comparer is created on first use and shared by every PlatformRequest.
    /// </summary>
    private static CaseInsensitiveKeyComparer CaseInsensitive
    {
      get
      {
        if (keyComparer == null)
        {
          keyComparer = new CaseInsensitiveKeyComparer();
        }

        return keyComparer;
      }
    }
	}
}
