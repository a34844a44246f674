using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// A category of ad hoc reports, in a tree of categories.
	/// </summary>
	public interface IAdhocReportCategory : Welririx.Core.Business.IComponent
	{
		/// <summary>
		/// The key of the category (ADHOCRPTCATKEY).
		/// </summary>
		int ReportCategoryKey { get; set; }

		/// <summary>
		/// The name of the category.
		/// </summary>
		string CategoryName { get; set; }

		/// <summary>
		/// The parent category.
		/// </summary>
		IAdhocReportCategory Parent { get; }
	}

	/// <summary>
	/// The generated base of a report category.
	/// </summary>
	public interface IAdhocReportCategoryBase
	{
		/// <summary>
		/// The key of the category (ADHOCRPTCATKEY).
		/// </summary>
		int ReportCategoryKey { get; set; }
	}

	/// <summary>
	/// A collection of report categories.
	/// </summary>
	public interface IAdhocReportCategoryCollection
	{
		/// <summary>
		/// The key of the parent category whose sub-categories the collection holds.
		/// </summary>
		int Parent { set; }
	}

	/// <summary>
	/// The generated base of a collection of report categories.
	/// </summary>
	public interface IAdhocReportCategoryCollectionBase
	{
	}
}
