#pragma warning disable 1591

namespace Welririx.Core.Reporting
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Diagnostics;
	using System.CodeDom.Compiler;
	using Welririx.Core;

	using Welririx.Core.Types;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.AccessControl;
	using Welririx.Core.Band;
	using Welririx.Core.Logging;
	using Welririx.Core.AuditTrail;
	using Welririx.Core.Exceptions;
	using Welririx.Core.Security;
	using Welririx.Core.Attributes;
    using Welririx.Core.Data.Paging;
    using Welririx.Core.Licensing;

	/// <summary>
	/// A type-specific collection of <see cref="AdhocReport">AdhocReport</see> objects.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class AdhocReportCollectionBase : ComponentCollection, IPager, IAdhocReportCollectionBase
	{
		#region Business Methods

		private AdhocReportBase.AdhocReportBaseData _adhocReportBaseData = new AdhocReportBase.AdhocReportBaseData();

		public virtual int ReportCategory
		{
			[DebuggerStepThrough]
			get
			{
				if(CanAutoLoad("ADHOCRPTCAT"))
				{
					// Load source if value not in the underlying data store - wait to set IsDirty below 
					// which also affects IsValid and IsComplete
					LoadByKey();	
				}
					
				return _adhocReportBaseData.ADHOCRPTCAT;
				
			}
			set
			{
				if(CanAutoLoad("ADHOCRPTCAT"))
				{
					// Load source if value not in the underlying data store - wait to set IsDirty below 
					// which also affects IsValid and IsComplete
					LoadByKey();	
				}
					
				bool _changed = false;
				if(_adhocReportBaseData.ADHOCRPTCAT != value)
				{
					_adhocReportBaseData.SetDirty("ADHOCRPTCAT");
					_changed = true;
					IsValid = false;

					//NOTE: if changing the source value then set this key to NULL to force a new save.
					if (Component.IsEmptyValue(value))
					{
						ReportKey = NullDefault.IntDefault;

					}

				}
				if (Component.IsEmptyValue(value))
				{
					_adhocReportBaseData.SetNull("ADHOCRPTCAT");
					_adhocReportBaseData.ADHOCRPTCAT = NullDefault.IntDefault;

				}
				else
				{
					_adhocReportBaseData.SetNotNull("ADHOCRPTCAT");
					_adhocReportBaseData.ADHOCRPTCAT = value;
				}
				if(_changed)
				{
					InternalOnPropertyChanged("ADHOCRPTCAT", _adhocReportBaseData.ADHOCRPTCAT);
				}
			}
		}	

		public virtual int ReportKey
		{
			[DebuggerStepThrough]
			get
			{
				return _adhocReportBaseData.ADHOCRPTKEY;
				
			}
			set
			{
				bool _changed = false;
				bool _propertyChanged = false;
				if(_adhocReportBaseData.ADHOCRPTKEY != value)
				{
					_adhocReportBaseData.SetDirty("ADHOCRPTKEY");
					_propertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					_changed = true;
					  
				}
				if (Component.IsEmptyValue(value))
				{
					_adhocReportBaseData.SetNull("ADHOCRPTKEY");
					_adhocReportBaseData.ADHOCRPTKEY = NullDefault.IntDefault;

				}
				else
				{
					_adhocReportBaseData.SetNotNull("ADHOCRPTKEY");
					_adhocReportBaseData.ADHOCRPTKEY = value;
				}
				if(_changed)
				{
					NotifyParent();
				}
				if(_propertyChanged)
				{
					InternalOnPropertyChanged("ADHOCRPTKEY", _adhocReportBaseData.ADHOCRPTKEY);
				}
			}
		}	

		public virtual int ReportTable
		{
			[DebuggerStepThrough]
			get
			{
				if(CanAutoLoad("MDTABLEKEY"))
				{
					// Load source if value not in the underlying data store - wait to set IsDirty below 
					// which also affects IsValid and IsComplete
					LoadByKey();	
				}
					
				return _adhocReportBaseData.MDTABLEKEY;
				
			}
			set
			{
				if(CanAutoLoad("MDTABLEKEY"))
				{
					// Load source if value not in the underlying data store - wait to set IsDirty below 
					// which also affects IsValid and IsComplete
					LoadByKey();	
				}
					
				bool _changed = false;
				if(_adhocReportBaseData.MDTABLEKEY != value)
				{
					_adhocReportBaseData.SetDirty("MDTABLEKEY");
					_changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_adhocReportBaseData.SetNull("MDTABLEKEY");
					_adhocReportBaseData.MDTABLEKEY = NullDefault.IntDefault;

				}
				else
				{
					_adhocReportBaseData.SetNotNull("MDTABLEKEY");
					_adhocReportBaseData.MDTABLEKEY = value;
				}
				if(_changed)
				{
					InternalOnPropertyChanged("MDTABLEKEY", _adhocReportBaseData.MDTABLEKEY);
				}
			}
		}	

		public virtual int User
		{
			[DebuggerStepThrough]
			get
			{
				if(CanAutoLoad("USERID"))
				{
					// Load source if value not in the underlying data store - wait to set IsDirty below 
					// which also affects IsValid and IsComplete
					LoadByKey();	
				}
					
				return _adhocReportBaseData.USERID;
				
			}
			set
			{
				if(CanAutoLoad("USERID"))
				{
					// Load source if value not in the underlying data store - wait to set IsDirty below 
					// which also affects IsValid and IsComplete
					LoadByKey();	
				}
					
				bool _changed = false;
				if(_adhocReportBaseData.USERID != value)
				{
					_adhocReportBaseData.SetDirty("USERID");
					_changed = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_adhocReportBaseData.SetNull("USERID");
					_adhocReportBaseData.USERID = NullDefault.IntDefault;

				}
				else
				{
					_adhocReportBaseData.SetNotNull("USERID");
					_adhocReportBaseData.USERID = value;
				}
				if(_changed)
				{
					InternalOnPropertyChanged("USERID", _adhocReportBaseData.USERID);
				}
			}
		}	

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AdhocReportCollectionBase()
		{
			// Set values for unified data access
			m_sTableName = "ADHOCRPT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCAT"));
			IDColumns.Add(new DBRef(m_sTableName, "RPTNAME"));

			ParentLinkages.Add(new DBParentLinkage("ADHOCRPTCAT", "ADHOCRPTCATKEY", "ADHOCRPTCAT"));
			ParentLinkages.Add(new DBParentLinkage("MDTABLEKEY", "TABLEKEY", "DBTABLE"));
			ParentLinkages.Add(new DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));

			SetDefaultValues();
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public AdhocReportCollectionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Set values for unified data access
			m_sTableName = "ADHOCRPT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCAT"));
			IDColumns.Add(new DBRef(m_sTableName, "RPTNAME"));

			ParentLinkages.Add(new DBParentLinkage("ADHOCRPTCAT", "ADHOCRPTCATKEY", "ADHOCRPTCAT"));
			ParentLinkages.Add(new DBParentLinkage("MDTABLEKEY", "TABLEKEY", "DBTABLE"));
			ParentLinkages.Add(new DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));

			SetDefaultValues();
		}
		#endregion


		#region DataPortal

		#region Pseudo data members

		/// <summary>
		/// Gets whether the target management system is licensed for the current administered entity.
		/// </summary>
		/// <value>A string value.</value>
		public override string SystemLicense
		{
			get
			{
				return "";	
			}
		}
		#endregion

		#region Application Logic - Data

		#region Child handling

		/// <summary>
		/// Returns the moniker of child objects.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.Core.Reporting.AdhocReport";
			}
		}

		#endregion

		public override object GetDataValue(string name)
		{
			object _value = null;
			switch (name.ToUpper())
			{
				case "ADHOCRPTCAT":
					if(CanAutoLoad(name))
					{
						// Load source if value not in the underlying data store - wait to set IsDirty below 
						// which also affects IsValid and IsComplete
						LoadByKey();	
					}

					_value = _adhocReportBaseData.ADHOCRPTCAT;
					break;

				case "ADHOCRPTKEY":
					_value = _adhocReportBaseData.ADHOCRPTKEY;
					break;

				case "MDTABLEKEY":
					if(CanAutoLoad(name))
					{
						// Load source if value not in the underlying data store - wait to set IsDirty below 
						// which also affects IsValid and IsComplete
						LoadByKey();	
					}

					_value = _adhocReportBaseData.MDTABLEKEY;
					break;

				case "USERID":
					if(CanAutoLoad(name))
					{
						// Load source if value not in the underlying data store - wait to set IsDirty below 
						// which also affects IsValid and IsComplete
						LoadByKey();	
					}

					_value = _adhocReportBaseData.USERID;
					break;

				default:
					_value = base.GetDataValue(name);
					break;
			}
			return _value;
		}

		public override Result SetDataValue(string name, object value)
		{
			Result _result = Result.Success;
			switch (name.ToUpper())
			{
				case "ADHOCRPTCAT":
					if(CanAutoLoad(name))
					{
						// Load source if another value dependent on it - wait to set IsDirty below 
						// which also affects IsValid and IsComplete
						LoadByKey();	
					}
						
					if (value is System.Int32)
					{
						if ((int)value != _adhocReportBaseData.ADHOCRPTCAT)
						{
							_adhocReportBaseData.SetDirty("ADHOCRPTCAT");
							IsValid = false;
							_adhocReportBaseData.ADHOCRPTCAT = (int)value;
							InternalOnPropertyChanged("ADHOCRPTCAT", _adhocReportBaseData.ADHOCRPTCAT);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ADHOCRPTKEY", NullDefault.IntDefault);
							}
						}
						if (Component.IsEmptyValue(value))
						{
							_adhocReportBaseData.SetNull("ADHOCRPTCAT");
						}
						else
						{
							_adhocReportBaseData.SetNotNull("ADHOCRPTCAT");
						}
					}
					else
					{
						_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "ADHOCRPTKEY":
					if (value is System.Int32)
					{
						if ((int)value != _adhocReportBaseData.ADHOCRPTKEY)
						{
							_adhocReportBaseData.SetDirty("ADHOCRPTKEY");
							IsValid = false;
							IsLoaded = false;
							_adhocReportBaseData.ADHOCRPTKEY = (int)value;
							NotifyParent();
							InternalOnPropertyChanged("ADHOCRPTKEY", _adhocReportBaseData.ADHOCRPTKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_adhocReportBaseData.SetNull("ADHOCRPTKEY");
						}
						else
						{
							_adhocReportBaseData.SetNotNull("ADHOCRPTKEY");
						}
					}
					else
					{
						_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "MDTABLEKEY":
					if(CanAutoLoad(name))
					{
						// Load source if another value dependent on it - wait to set IsDirty below 
						// which also affects IsValid and IsComplete
						LoadByKey();	
					}
						
					if (value is System.Int32)
					{
						if ((int)value != _adhocReportBaseData.MDTABLEKEY)
						{
							_adhocReportBaseData.SetDirty("MDTABLEKEY");
							_adhocReportBaseData.MDTABLEKEY = (int)value;
							InternalOnPropertyChanged("MDTABLEKEY", _adhocReportBaseData.MDTABLEKEY);
						}
						if (Component.IsEmptyValue(value))
						{
							_adhocReportBaseData.SetNull("MDTABLEKEY");
						}
						else
						{
							_adhocReportBaseData.SetNotNull("MDTABLEKEY");
						}
					}
					else
					{
						_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				case "USERID":
					if(CanAutoLoad(name))
					{
						// Load source if another value dependent on it - wait to set IsDirty below 
						// which also affects IsValid and IsComplete
						LoadByKey();	
					}
						
					if (value is System.Int32)
					{
						if ((int)value != _adhocReportBaseData.USERID)
						{
							_adhocReportBaseData.SetDirty("USERID");
							_adhocReportBaseData.USERID = (int)value;
							InternalOnPropertyChanged("USERID", _adhocReportBaseData.USERID);
						}
						if (Component.IsEmptyValue(value))
						{
							_adhocReportBaseData.SetNull("USERID");
						}
						else
						{
							_adhocReportBaseData.SetNotNull("USERID");
						}
					}
					else
					{
						_result = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", Convert.ToString(value)));
					}
					break;

				default:
					_result = base.SetDataValue(name, value);
					break;
			}
			return _result;
		}

		/// <summary>
		/// Returns the underlying component data.
		/// </summary>
		/// <returns>Component data.</returns>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Restricted)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _adhocReportBaseData;
			}
		}

		/// <summary>
		/// Retrieves the table from the database and returns a Result.  
		/// </summary>
		/// <param name="oTable">Returns a Welririx.Core.Data.SchemaTable object.</param>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return AdhocReportBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Retrieves the table from the database and returns a Result.  
		/// </summary>
		/// <param name="oTable">Returns a Welririx.Core.Data.SchemaTable object.</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the default values.
		/// </summary>
		public override void SetDefaultValues()
		{
			_adhocReportBaseData.ADDBY = NullDefault.StringDefault;
			_adhocReportBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_adhocReportBaseData.ADHOCRPTCAT = NullDefault.IntDefault;
			_adhocReportBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
			_adhocReportBaseData.MDTABLEKEY = NullDefault.IntDefault;
			_adhocReportBaseData.MODBY = NullDefault.StringDefault;
			_adhocReportBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_adhocReportBaseData.ONLYDISTINCT = "N";
			_adhocReportBaseData.RPTDESC = NullDefault.StringDefault;
			_adhocReportBaseData.RPTNAME = NullDefault.StringDefault;
			_adhocReportBaseData.RPTPUBLIC = NullDefault.IntDefault;
			_adhocReportBaseData.RPTQUERY = NullDefault.StringDefault;
			_adhocReportBaseData.TABLEMONIKER = " ";
			_adhocReportBaseData.USERID = NullDefault.IntDefault;

			base.SetDefaultValues();
		}
		#endregion

		#endregion
	}
		
	/// <summary>
	/// A type-specific collection of <see cref="AdhocReport">AdhocReport</see> objects.
	/// </summary>
	[Serializable()]
	public class AdhocReportCollection : AdhocReportCollectionBase, IAdhocReportCollection
	{

		#region Business Methods


		#endregion

		#region Factory Methods
 

		#endregion

		#region Constructor

		/// <summary>
		/// Default constructor.
		/// </summary>
		public AdhocReportCollection() : base()
		{
		}

		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public AdhocReportCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

		#endregion

        #region Load methods

        /// <summary>
        /// Load My reports collection
        /// </summary>
        /// <param name="scope">Reports of certain scope</param>
        /// <param name="categoryKey">Reports of certain category</param>
        public Result LoadMyReports(ReportScope scope, int categoryKey)
        {
			DBOperativeCollection oOp = new DBOperativeCollection();

			oOp.Add(new IDOperativeByCommonID("Core.Reporting", "AdhocReport.ReportScope", ComparisonOperator.Equals, (int)scope));
			if (scope == ReportScope.My)
			{
				oOp.Add(new IDOperativeByCommonID("Core.Reporting", "AdhocReport.AddedBy", ComparisonOperator.EqualsCS, this.UserInfo.UserName));
			}

			oOp.Add(new IDOperativeByCommonID("Core.Reporting", "AdhocReport.ReportCategory.ReportCategoryKey", ComparisonOperator.Equals, categoryKey));

			return Load(oOp);
		}

        #endregion

	}
}

#pragma warning restore 1591
