using System;
using System.Collections;

namespace Pellelix.QuickIntegrationKit.Framework.Core
{
	/// <summary>
	/// Passes on to the inner response only what the request's filters accept; events and log
	/// messages pass through unchanged.
	/// </summary>
	public class FilteredResponse : IPellelixResponse
	{
		public FilteredResponse(IFilterCollection filters, IPellelixResponse response)
		{
			_filters = filters;
			_response = response;
		}

		public IPellelixResponse WithFiltering()
		{
			return this;
		}

		/// <summary>
		/// Passed on when every entry matches.
		/// </summary>
		public void Publish(IDictionary values)
		{
			if (values == null || Matches(values))
				_response.Publish(values);
		}

		public void Publish(string id, object value)
		{
			if (_filters.Match(id, value))
				_response.Publish(id, value);
		}

		/// <summary>
		/// Object data is passed on when every output matches; other values go on to be skipped
		/// there.
		/// </summary>
		public void Publish(object value)
		{
			if (Accepts(value))
				_response.Publish(value);
		}

		public int PublishRange(IEnumerable values)
		{
			return _response.PublishRange(Matching(values, Accepts));
		}

		public int PublishRange(string id, IEnumerable values)
		{
			return _response.PublishRange(id, Matching(values, value => _filters.Match(id, value)));
		}

		public void ReportInfoEvent(string summary, string details)
		{
			_response.ReportInfoEvent(summary, details);
		}

		public void ReportWarningEvent(string summary, string details)
		{
			_response.ReportWarningEvent(summary, details);
		}

		public void ReportErrorEvent(string summary, string details)
		{
			_response.ReportErrorEvent(summary, details);
		}

		public void LogInfoMessage(string message)
		{
			_response.LogInfoMessage(message);
		}

		public void LogWarningMessage(string message)
		{
			_response.LogWarningMessage(message);
		}

		public void LogErrorMessage(string message)
		{
			_response.LogErrorMessage(message);
		}

		private bool Accepts(object value)
		{
			return !QikFramework.IsPellelixObjectData(value) || Matches(QikFramework.MakePellelixObject(value).Outputs);
		}

		/// <summary>
		/// The accepted values, in order; null stays null, as the inner response takes it.
		/// </summary>
		private static ArrayList Matching(IEnumerable values, Predicate<object> accepts)
		{
			if (values == null) return null;

			ArrayList matching = new ArrayList();
			foreach (object value in values)
			{
				if (accepts(value))
					matching.Add(value);
			}
			return matching;
		}

		private bool Matches(IDictionary values)
		{
			foreach (DictionaryEntry pair in values)
			{
				if (!_filters.Match(pair.Key.ToString(), pair.Value))
					return false;
			}
			return true;
		}

		private readonly IFilterCollection _filters;
		private readonly IPellelixResponse _response;
	}
}
