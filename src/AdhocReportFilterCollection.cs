using System;
using Welririx.Core.Data;
using Welririx.Core.Business;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// <code>AdhocReportFilterCollection</code> class extends the framework class <code>AdhocReportFilterCollectionBase</code> to 
	/// include additional functionality for a collection of Welririx components.
	/// </summary>
	[Serializable()]
	public class AdhocReportFilterCollection : AdhocReportFilterCollectionBase, IAdhocReportFilterCollection
	{
		/// <summary>
		/// This is the object constructor that is used by derived classes during their construction.
		/// </summary>
		public AdhocReportFilterCollection() : base()
		{
		}
		
		/// <summary>
		/// The constructor used by .NET framework during deserialize.
		/// </summary>
		/// <param name="info">An instance of the SerializationInfo class with information about the serialized object.</param>
		/// <param name="context">A StreamingContext describing the source and context of the serialized stream.</param>
		public AdhocReportFilterCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
	}
}
