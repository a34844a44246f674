using System;

namespace Welririx.Core.Reporting
{
	// No scope may be 0: an int 0 is stored as NULL, so a scope of 0 could never be matched.
	/// <summary>
	/// Who may see a report (stored in ADHOCRPT.RPTPUBLIC).
	/// </summary>
	public enum ReportScope
	{
		/// <summary>The report is the user's own.</summary>
		My = 1,
		/// <summary>The report is public.</summary>
		Public = 2
	}
}
