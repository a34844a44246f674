using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// The sort order of a report output column.
	/// </summary>
	public enum SortOrder
	{
		/// <summary>Not sorted (the value of an unset column).</summary>
		NoSort = 0,
		/// <summary>Not sorted; an alias of NoSort.</summary>
		None = NoSort,
		/// <summary>Sorted ascending.</summary>
		Ascending = 1,
		/// <summary>Sorted descending.</summary>
		Decending = 2
	}
}
