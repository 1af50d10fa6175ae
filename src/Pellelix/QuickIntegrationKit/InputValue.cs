namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// One input's text.
	/// </summary>
	public class InputValue
	{
		public InputValue(string value)
		{
			_value = value;
		}

		/// <summary>
		/// The input's text as given.
		/// </summary>
		public string AsString()
		{
			return _value;
		}

		private readonly string _value;
	}
}
