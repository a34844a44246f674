using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// The closing parentheses placed after a report filter.
	/// </summary>
	public enum RightGrouping
	{
		/// <summary>No closing parenthesis (the value of an unset grouping).</summary>
		NoClosedParentheses = 0,
		/// <summary>The first closing parenthesis.</summary>
		ClosedParenthesisFirst,
		/// <summary>The second closing parenthesis.</summary>
		ClosedParenthesisSecond,
		/// <summary>The third closing parenthesis.</summary>
		ClosedParenthesisThird,
		/// <summary>The fourth closing parenthesis.</summary>
		ClosedParenthesisFourth
	}
}
