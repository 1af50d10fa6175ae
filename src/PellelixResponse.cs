/*
 * Collects what a Pellelix object publishes into a list of data sets, and forwards log and event
 * messages to the utility context. Entry 0 of the list is a default set that single Publish(id,
 * value) calls fill. BeginSet opens a fresh set, and EndSet appends it and switches back to the
 * default. Publish(object) runs another Pellelix object against this same response inside such a
 * pair. WithFiltering wraps the response with the request's filters.
 */
using System;
using System.Collections;
using System.Collections.Generic;


using System.Runtime.InteropServices;

using Pellelix.QuickIntegrationKit.Framework.Core;

namespace Pellelix.QuickIntegrationKit.Framework
{
	/// <summary>
	/// Provides a implemenation of the IPellelixResponse interface for the Pellelix Engine.
	/// </summary>
  [Guid("54E638C0-C58D-4668-B0BD-4B0735E73A9A")]
  [ClassInterface(ClassInterfaceType.None)]
  [ComVisible(true)]
	public class PellelixResponse : IPlatformResponse, IPellelixResponse
	{
		/// <summary>
		/// These bit values are passed to LogTraceMessage as the log mask.
		/// </summary>
		private enum LogType
		{
			Error = 0x1,
			Warning = 0x2,
			Info = 0x4
		}

		/// <summary>
		/// These numbers are passed to ReportEvent as the event type and differ from LogType. A
		/// warning therefore sends mask 2 to the trace log and type 5 to the event.
		/// </summary>
		private enum EventType
		{
			Info = 4,
			Warning = 5,
			Error = 6
		}

		public PellelixResponse(IPellelixRequest request, IPellelixUtility context)
		{
			_request = request;
			_context = context;

			// The field initializers have already created _currentSet, so this makes it entry 0 of
			// the published data.
			_publishedData.Add(_currentSet);
		}

		#region IPellelixResponse Members

		public IPublishedDataSets PublishedData
		{
			get { return _publishedData; }
		}

		public IPellelixResponse WithFiltering()
		{
			return new FilteredResponse(_request.Filters, this);
		}

		public void Publish(IDictionary values)
		{
			if (values == null) return;
			
			BeginSet();

			foreach(DictionaryEntry pair in values)
			{
				Publish(pair.Key.ToString(), pair.Value);
			}

			EndSet();
		}

		public void Publish(string id, object value)
		{
			if(String.IsNullOrEmpty(id)) throw new ApplicationException("Name must be specified.");
			// A null value is stored as an empty string.
			_currentSet.Add(id, value ?? String.Empty);
		}

		public void Publish(object value)
		{
			// Values that are not Pellelix object data are ignored, and no set is opened for them.
			if (QikFramework.IsPellelixObjectData(value) == false)
				return;

			BeginSet();

			// The object runs against this response, so its Publish(id, value) calls fill the set
			// that BeginSet just opened.
			QikFramework.MakePellelixObject(value).Execute(_request, this);

			EndSet();
		}

		public int PublishRange(IEnumerable values)
		{
			if (values == null) return 0;

			int count=0;

			foreach(object value in values)
			{
				Publish(value);

				// The count includes values that Publish(object) skipped. Three items, one of them
				// not object data, still return 3.
				count++;
			}

			return count;
		}

		public int PublishRange(string id, IEnumerable values)
		{
			if (String.IsNullOrEmpty(id) || values == null) return 0;

			int count=0;

			BeginSet();

			foreach(object value in values)
			{
				Publish(id, value);

				count++;
			}

			EndSet();

			return count;
		}

		public void ReportInfoEvent(string summary, string details)
		{
			LogMessage(LogType.Info, summary);
			ReportEvent(EventType.Info, summary, details);
		}

		public void ReportWarningEvent(string summary, string details)
		{
			LogMessage(LogType.Warning, summary);
			ReportEvent(EventType.Warning, summary, details);
		}

		public void ReportErrorEvent(string summary, string details)
		{
			LogMessage(LogType.Error, summary);
			ReportEvent(EventType.Error, summary, details);
		}

		public void LogInfoMessage(string message)
		{
			LogMessage(LogType.Info, message);
		}

		public void LogWarningMessage(string message)
		{
			LogMessage(LogType.Warning, message);
		}

		public void LogErrorMessage(string message)
		{
			LogMessage(LogType.Error, message);
		}

		#endregion

		private void LogMessage(LogType type, string message)
		{
			// A null context is allowed, and logging and event reporting then do nothing.
			if (_context != null)
			{
				_context.LogTraceMessage(message, Convert.ToUInt32(type));
			}
		}


		private void ReportEvent(EventType type, string summary, string details)
		{
			if (_context != null)
			{
				_context.ReportEvent(Convert.ToUInt32(type), summary, details);
			}
		}

		private void BeginSet()
		{
			_currentSet = new PublishedDataSet();
		}

		private void EndSet()
		{
			_publishedData.Add(_currentSet);

			// This restores the default set at index 0, so later Publish(id, value) calls do not
			// go into the set just closed.
			_currentSet = _publishedData[0] as PublishedDataSet;
		}

		private readonly IPellelixRequest _request;
		private readonly IPellelixUtility _context;
		private readonly PublishedDataSets _publishedData = new PublishedDataSets();
		private PublishedDataSet _currentSet = new PublishedDataSet();
	}
}
