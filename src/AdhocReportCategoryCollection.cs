using System;
using System.Runtime.Serialization;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// This component is the strongly typed collection that contains AdhocReportCategory components.
	/// This strongly typed collection object's entity is stored in the <b>ADHOCRPTCAT</b>
	/// table in the database.  This component uses the Paging API to return results.  
	/// Paging allows the stored procedure or query to return the
	/// minimal amount of data for the query instead of the entire result set. 
	/// </summary>
	[Serializable()]
	public class AdhocReportCategoryCollection : AdhocReportCategoryCollectionBase, IAdhocReportCategoryCollection
	{
        /// <summary>
        /// The AdhocReportCategoryCollection constructor initializes the table and column
		/// references for the component to four columns.  
		/// </summary>
		public AdhocReportCategoryCollection() : base()
		{
		}

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public AdhocReportCategoryCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
