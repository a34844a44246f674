using System;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// A record of an ad hoc report run.
	/// </summary>
	public interface IAdhocRunMonitor
	{
	}

	/// <summary>
	/// The generated base of a report run record.
	/// </summary>
	public interface IAdhocRunMonitorBase
	{
	}

	/// <summary>
	/// A collection of report run records.
	/// </summary>
	public interface IAdhocRunMonitorCollection
	{
	}

	/// <summary>
	/// The generated base of a collection of report run records.
	/// </summary>
	public interface IAdhocRunMonitorCollectionBase
	{
		/// <summary>
		/// The key of the report whose runs the collection holds.
		/// </summary>
		int AdhocReport { set; }
	}
}
