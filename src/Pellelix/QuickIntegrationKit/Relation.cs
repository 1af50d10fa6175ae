using System;

namespace Pellelix.QuickIntegrationKit
{
	/// <summary>
	/// How a filter compares a value; a designed filter offers a combination of these, a request's
	/// filter holds one.
	/// </summary>
	[Flags]
	public enum Relation
	{
		EqualTo = 1,
		NotEqualTo = 2,
		Contains = 4,
		DoesNotContain = 8,
		StartsWith = 16,
		EndsWith = 32,
		LessThan = 64,
		GreaterThan = 128
	}
}
