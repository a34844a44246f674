using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// A filter of an ad hoc report.
	/// </summary>
	public interface IAdhocReportFilter
	{
		/// <summary>
		/// The first opening parenthesis before the filter.
		/// </summary>
		LeftGrouping Grouping1 { get; set; }

		/// <summary>
		/// The second opening parenthesis before the filter.
		/// </summary>
		LeftGrouping Grouping2 { get; set; }

		/// <summary>
		/// The first closing parenthesis after the filter.
		/// </summary>
		RightGrouping Grouping3 { get; set; }

		/// <summary>
		/// The second closing parenthesis after the filter.
		/// </summary>
		RightGrouping Grouping4 { get; set; }

		/// <summary>
		/// The property (column path) the filter tests.
		/// </summary>
		string PropertyName { get; set; }

		/// <summary>
		/// The value the filter tests against.
		/// </summary>
		string PropertyValue { get; set; }

		/// <summary>
		/// The column type of the property.
		/// </summary>
		string ColumnType { get; set; }

		/// <summary>
		/// The condition of the filter.
		/// </summary>
		AdhocReportFilterBase.AdhocCondition Condition { get; set; }

		/// <summary>
		/// How the filter joins the one before it (AND / OR).
		/// </summary>
		Welririx.Core.Data.Concatinator Concatinator { get; set; }

		/// <summary>
		/// The key of the filter (ADHOCFILTERKEY).
		/// </summary>
		int ReportFilterKey { get; }
	}

	/// <summary>
	/// The generated base of a report filter.
	/// </summary>
	public interface IAdhocReportFilterBase
	{
	}

	/// <summary>
	/// A collection of report filters.
	/// </summary>
	public interface IAdhocReportFilterCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// The number of filters.
		/// </summary>
		int Count { get; }
	}

	/// <summary>
	/// The generated base of a collection of report filters.
	/// </summary>
	public interface IAdhocReportFilterCollectionBase
	{
		/// <summary>
		/// The key of the report whose filters the collection holds.
		/// </summary>
		int AdhocReport { set; }
	}
}
