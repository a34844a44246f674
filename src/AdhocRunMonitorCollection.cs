using System;
using System.Runtime.Serialization;
using Welririx.Core;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// The custom, non-generated implementation of AdhocRunMonitorCollectionBase. To meet your business
	///		requirements add your own methods, properties, etc. to this class.
	/// </summary>
	[ Serializable ]
	public class AdhocRunMonitorCollection : AdhocRunMonitorCollectionBase, IAdhocRunMonitorCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public AdhocRunMonitorCollection() : base() 
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public AdhocRunMonitorCollection(SerializationInfo info, StreamingContext context) : base (info, context){ }
		#endregion
	}
}
