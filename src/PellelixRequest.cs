using System;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Represents the request coming in from the Pellelix engine.
	/// </summary>
	public class PellelixRequest : IPellelixRequest
	{
		private readonly PlatformRequest _request;

		public PellelixRequest(PlatformRequest request)
		{
			_request = request;
		}

		#region IPellelixRequest Members

		/// <summary>
		/// Adds a filter to the request.
		/// </summary>
		public void AddFilter(string id, Relation relation, object value)
		{
			// The relation crosses as its integer value and a null value becomes an empty string,
			// because the platform request takes only an int and a string.
			_request.AddFilter(id, Convert.ToInt32(relation), value == null ? String.Empty : value.ToString());
		}

		/// <summary>
		/// Inputs and filters are read straight from the wrapped platform request, so filters added
		/// here show up in Filters at once.
		/// </summary>
		public IInputCollection Inputs
		{
			get { return _request.Inputs; }
		}

		public IFilterCollection Filters
		{
			get { return _request.Filters; }
		}

		#endregion
	}
}
