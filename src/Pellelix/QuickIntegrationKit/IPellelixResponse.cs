using System.Collections;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// What an object publishes into while it runs, and its way to report events and log messages.
	/// </summary>
	public interface IPellelixResponse
	{
		/// <summary>
		/// A response that passes on only what the request's filters accept.
		/// </summary>
		IPellelixResponse WithFiltering();

		/// <summary>
		/// Publishes every entry into one new set.
		/// </summary>
		void Publish(IDictionary values);

		/// <summary>
		/// Publishes one value into the current set.
		/// </summary>
		void Publish(string id, object value);

		/// <summary>
		/// Publishes the outputs of one object data value into a new set.
		/// </summary>
		void Publish(object value);

		/// <summary>
		/// Publishes each object data value into its own set; returns how many items were given.
		/// </summary>
		int PublishRange(IEnumerable values);

		/// <summary>
		/// Publishes all values under the one id into one new set; returns how many were published.
		/// </summary>
		int PublishRange(string id, IEnumerable values);

		void ReportInfoEvent(string summary, string details);

		void ReportWarningEvent(string summary, string details);

		void ReportErrorEvent(string summary, string details);

		void LogInfoMessage(string message);

		void LogWarningMessage(string message);

		void LogErrorMessage(string message);
	}
}
