using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// The opening parentheses placed before a report filter.
	/// </summary>
	public enum LeftGrouping
	{
		/// <summary>No opening parenthesis (the value of an unset grouping).</summary>
		NoOpenedParentheses = 0,
		/// <summary>The first opening parenthesis.</summary>
		OpenedParenthesesFirst,
		/// <summary>The second opening parenthesis.</summary>
		OpenedParenthesesSecond,
		/// <summary>The third opening parenthesis.</summary>
		OpenedParenthesesThird,
		/// <summary>The fourth opening parenthesis.</summary>
		OpenedParenthesesFourth
	}
}
