using System;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// This component is the strongly typed generated collection that contains AdhocReportCategory components.
	/// This strongly typed collection object's entity is stored in the <b>ADHOCRPTCAT</b>
	/// table in the database.  This component uses the Paging API to return results.  
	/// Paging allows the stored procedure or query to return the
	/// minimal amount of data for the query instead of the entire result set. 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Tools - Example Suite Rev 8.4.0.0", "8.4.0.0")]
	public class AdhocReportCategoryCollectionBase : ComponentCollection, IAdhocReportCategoryCollectionBase
	{
        // Local data members
        AdhocReportCategoryBase.AdhocReportCategoryBaseData _adhocReportCategoryBaseData = 
																new AdhocReportCategoryBase.AdhocReportCategoryBaseData();
        /// <summary>
        /// The AdhocReportCategoryCollectionBase constructor initializes the table and column
		/// references for the component to four columns.  
		/// </summary>
		public AdhocReportCategoryCollectionBase() : base()
		{
 			m_sTableName = "ADHOCRPTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT", "ADHOCRPTCATKEY", "ADHOCRPTCAT"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public AdhocReportCategoryCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
			m_sTableName = "ADHOCRPTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT", "ADHOCRPTCATKEY", "ADHOCRPTCAT"));
			SetDefaultValues();
		}

        /// <summary>
        /// Moniker of the components contained in this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.Core.Reporting.AdhocReportCategory";
            }
        }

        /// <summary>
        /// Set default values
        /// </summary>
        public override void SetDefaultValues()
        {
            _adhocReportCategoryBaseData.ADDBY = NullDefault.StringDefault;
            _adhocReportCategoryBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _adhocReportCategoryBaseData.ADHOCRPTCATKEY = NullDefault.IntDefault;
            _adhocReportCategoryBaseData.CATNAME = NullDefault.StringDefault;
            _adhocReportCategoryBaseData.MODBY = NullDefault.StringDefault;
            _adhocReportCategoryBaseData.MODDTTM = NullDefault.DateTimeDefault;
            _adhocReportCategoryBaseData.PARENT = NullDefault.IntDefault;
            base.SetDefaultValues();
        }		
 		
        /// <summary>
        /// Parent column from database table ADHOCRPTCAT
        /// </summary>
        public virtual int Parent
        {
            get
            {
                if (CanAutoLoad("PARENT")) LoadByKey();
                return _adhocReportCategoryBaseData.PARENT;
            }
            set
            {
                if (CanAutoLoad("PARENT")) LoadByKey();
                bool bDataChanged = false;
                if (_adhocReportCategoryBaseData.PARENT != value)
                {
                    _adhocReportCategoryBaseData.SetDirty("PARENT");
                    bDataChanged = true;
                    IsValid = false;
                    
                    //***If parent change, then reset to new folder  
                    if (IsEmptyValue(value))
                    {
                        ReportCategoryKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value))
                {
					// Set it to the underlying data and mark it as being null.
                    _adhocReportCategoryBaseData.SetNull("PARENT");
                    _adhocReportCategoryBaseData.PARENT = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportCategoryBaseData.SetNotNull("PARENT");
                    _adhocReportCategoryBaseData.PARENT = value;
                }

                // Notify any subscribers that the column value changed.
                if (bDataChanged)  InternalOnPropertyChanged("PARENT", _adhocReportCategoryBaseData.PARENT);
            }
        }
        
        /// <summary>
        /// ReportCategoryKey column from database table ADHOCRPTCAT
        /// </summary>
        public virtual int ReportCategoryKey
        {
            get
            {
                return _adhocReportCategoryBaseData.ADHOCRPTCATKEY;
            }
            set
            {
                bool bNotifyParent = false;
                bool bDataChanged = false;
                if (_adhocReportCategoryBaseData.ADHOCRPTCATKEY != value)
                {
                    _adhocReportCategoryBaseData.SetDirty("ADHOCRPTCATKEY");
                    bDataChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParent = true;
                }
                if (IsEmptyValue(value))
                {
					// Set it to the underlying data and mark it as being null.
                    _adhocReportCategoryBaseData.SetNull("ADHOCRPTCATKEY");
                    _adhocReportCategoryBaseData.ADHOCRPTCATKEY = NullDefault.IntDefault;
                }
                else
                {
                    _adhocReportCategoryBaseData.SetNotNull("ADHOCRPTCATKEY");
                    _adhocReportCategoryBaseData.ADHOCRPTCATKEY = value;
                }

                // Notify the parent that the persistent key changed,
				// so the containing collection will must update its index.
                if (bNotifyParent)  NotifyParent();

                // Notify any subscribers that the column value changed.
                if (bDataChanged)  InternalOnPropertyChanged("ADHOCRPTCATKEY", _adhocReportCategoryBaseData.ADHOCRPTCATKEY);
            }
        }
										
		/// <summary>
		///  Returns the license for this component.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "";
			}
		}

		/// <summary>
		/// Returns data as a simple, non searchable, non-relatable Welririx.Core.Business.IComponentData class object.
		/// This property is used by Welririx.Core.Business.ComponentCollection.
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility( Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Internal )]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _adhocReportCategoryBaseData;
			}
		}

        #region GetDataValue

		/// <summary>
		///  Gets the specified column value.
		/// </summary>
		public override object GetDataValue(string name)
		{
            object uValue = null;
			switch( name.ToUpper() )
			{
				case "PARENT":
                    if (CanAutoLoad(name)) LoadByKey();
					uValue = _adhocReportCategoryBaseData.PARENT;
					break;
				case "ADHOCRPTCATKEY":
					uValue = _adhocReportCategoryBaseData.ADHOCRPTCATKEY;
					break;
				default:
					uValue = base.GetDataValue(name);
					break;
			}
			return uValue;
		}

		#endregion
 
        /// <summary>
		/// Returns a loaded schema table containing column information.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
 		{
			return AdhocReportCategoryBase.GetSchemaTable(out oTable);
		}

        /// <summary>
        /// Returns a loaded schema table containing column information.
        /// </summary>
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
            {
            oTable = null;
            return GetSchemaTable( out oTable);
        }

        #region SetDataValue

		/// <summary>
		///  Sets the specified column value.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch( name.ToUpper() )
			{
				case "PARENT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is Int32)
					{
						if ((int)value != _adhocReportCategoryBaseData.PARENT)
						{
							//***If parent change, then reset to new folder  
							_adhocReportCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
							_adhocReportCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", _adhocReportCategoryBaseData.PARENT);
                            if (IsEmptyValue(value))
                            {
                                SetDataValue("ADHOCRPTCATKEY", NullDefault.IntDefault);
                            }
                        }
						if (IsEmptyValue(value))
						{
							_adhocReportCategoryBaseData.SetNull("PARENT");
						}
						else
							_adhocReportCategoryBaseData.SetNotNull("PARENT");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				case "ADHOCRPTCATKEY":
					if (value is Int32)
					{
						if ((int)value != _adhocReportCategoryBaseData.ADHOCRPTCATKEY)
						{
							_adhocReportCategoryBaseData.SetDirty("ADHOCRPTCATKEY");
							IsValid = false;
							IsLoaded = false;
							_adhocReportCategoryBaseData.ADHOCRPTCATKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ADHOCRPTCATKEY", _adhocReportCategoryBaseData.ADHOCRPTCATKEY);
						}
						if (IsEmptyValue(value))
						{
							_adhocReportCategoryBaseData.SetNull("ADHOCRPTCATKEY");
						}
						else
							_adhocReportCategoryBaseData.SetNotNull("ADHOCRPTCATKEY");
					}
					else
						result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new String[] { name, "System.Int32", Convert.ToString(value) }));
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		#endregion

	}
}
