using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// An ad hoc report on the business object named by its TableMoniker.
	/// </summary>
	public interface IAdhocReport : Welririx.Core.Business.IComponent
	{
		/// <summary>
		/// The moniker of the business object the report runs on.
		/// </summary>
		string TableMoniker { get; }

		/// <summary>
		/// The filters of the report.
		/// </summary>
		IAdhocReportFilterCollection ReportFilters { get; }

		/// <summary>
		/// The output columns of the report.
		/// </summary>
		IAdhocOutputColCollection ReportColumns { get; }
	}

	/// <summary>
	/// The generated base of an ad hoc report.
	/// </summary>
	public interface IAdhocReportBase : IAdhocReport
	{
		/// <summary>
		/// The key of the report (ADHOCRPTKEY).
		/// </summary>
		int ReportKey { get; set; }
	}

	/// <summary>
	/// A collection of ad hoc reports.
	/// </summary>
	public interface IAdhocReportCollection
	{
		/// <summary>
		/// The key of the category whose reports the collection holds.
		/// </summary>
		int ReportCategory { set; }
	}

	/// <summary>
	/// The generated base of a collection of ad hoc reports.
	/// </summary>
	public interface IAdhocReportCollectionBase
	{
	}
}
