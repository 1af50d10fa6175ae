namespace Pellelix.QuickIntegrationKit.Example
{
	/// <summary>
	/// One word of a text, with its length.
	/// </summary>
	[PellelixData]
	public class WordData
	{
		public WordData(string word)
		{
			Word = word;
		}

		public string Word { get; private set; }

		public int Length
		{
			get { return Word.Length; }
		}
	}
}
