using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// An output column of an ad hoc report.
	/// </summary>
	public interface IAdhocOutputCol
	{
		/// <summary>
		/// The property (column path) shown in the column.
		/// </summary>
		string PropertyName { get; }

		/// <summary>
		/// The sort order of the column.
		/// </summary>
		SortOrder IsSortColumn { get; }
	}

	/// <summary>
	/// The generated base of an output column.
	/// </summary>
	public interface IAdhocOutputColBase
	{
	}

	/// <summary>
	/// A collection of output columns.
	/// </summary>
	public interface IAdhocOutputColCollection : System.Collections.IEnumerable
	{
		/// <summary>
		/// The number of output columns.
		/// </summary>
		int Count { get; }

		/// <summary>
		/// The key column of the report's business object.
		/// </summary>
		string KeyColumn { get; }

		/// <summary>
		/// Whether the key column is among the output columns.
		/// </summary>
		bool KeyColumnSelected();

		/// <summary>
		/// Whether an ID column is among the output columns.
		/// </summary>
		bool IdColumnSelected();
	}

	/// <summary>
	/// The generated base of a collection of output columns.
	/// </summary>
	public interface IAdhocOutputColCollectionBase
	{
		/// <summary>
		/// The key of the report whose output columns the collection holds.
		/// </summary>
		int AdhocReport { set; }
	}
}
