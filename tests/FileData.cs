using System;

namespace Pellelix.QuickIntegrationKit.Framework.Tests
{
	/// <summary>
	/// Object data with a text, a number and a date output.
	/// </summary>
	[PellelixData]
	public class FileData
	{
		public FileData(string name, int size, DateTime modified)
		{
			Name = name;
			Size = size;
			Modified = modified;
		}

		public string Name { get; private set; }

		public int Size { get; private set; }

		public DateTime Modified { get; private set; }
	}
}
