using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using IComponent = Welririx.Core.Business.IComponent;
using Data = Welririx.Core.Data;


namespace Welririx.Core.Reporting
{
	/// <summary>
	/// Adhoc Report Category Component.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AdhocReportCategoryBase : Component, IAdhocReportCategoryBase
	{

		/// <summary>
		/// Get the specific data members of the object.
		/// </summary>
		[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class AdhocReportCategoryBaseData : ComponentData<AdhocReportCategoryBaseData>
		{

			// ----- Public Data Members ----- //

			#region Data Members
	
			public string ADDBY;
			public DateTime ADDDTTM;
			public int ADHOCRPTCATKEY;
			public string CATNAME;
			public string MODBY;
			public DateTime MODDTTM;
			public int PARENT;
			#endregion

			#region Ctors

			/// <summary>
			/// Constructor - Sets the number of columns present in the database being viewed
			/// </summary>
			public AdhocReportCategoryBaseData() : base(7)
			{
			}
			#endregion

	
			#region ColumnIndex

			public override int GetColumnIndex(string name)
			{
				int columnIndex;
				switch (name.ToUpper())
				{
					case "ADDBY":
						columnIndex = 0;
						break;
					case "ADDDTTM":
						columnIndex = 1;
						break;
					case "ADHOCRPTCATKEY":
						columnIndex = 2;
						break;
					case "CATNAME":
						columnIndex = 3;
						break;
					case "MODBY":
						columnIndex = 4;
						break;
					case "MODDTTM":
						columnIndex = 5;
						break;
					case "PARENT":
						columnIndex = 6;
						break;
					default:
						columnIndex = -1;
						break;
				}
					
				return columnIndex;
			}

			#endregion
	
			#region Copy

			protected override void Copy(AdhocReportCategoryBaseData from, AdhocReportCategoryBaseData to)
			{
				{
					to.ADDBY = from.ADDBY;
					to.ADDDTTM = from.ADDDTTM;
					to.ADHOCRPTCATKEY = from.ADHOCRPTCATKEY;
					to.CATNAME = from.CATNAME;
					to.MODBY = from.MODBY;
					to.MODDTTM = from.MODDTTM;
					to.PARENT = from.PARENT;
				}
			}
			#endregion
		}

		// ----- Protected Static Variables ----- //
	
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();

		// ----- Private Data Members ----- //

		private AdhocReportCategoryBaseData _adhocReportCategoryBaseData = new AdhocReportCategoryBaseData();

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public AdhocReportCategoryBase()
		{ 
			// Setting key column to primary table primary key column
			m_sTableName = "ADHOCRPTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT","ADHOCRPTCATKEY","ADHOCRPTCAT"));
			// initialize any default values
			SetDefaultValues();
		}

		public AdhocReportCategoryBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Setting key column to primary table primary key column
			m_sTableName = "ADHOCRPTCAT";
			KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCATKEY"));
			IDColumns.Add(new DBRef(m_sTableName, "CATNAME"));
			IDColumns.Add(new DBRef(m_sTableName, "PARENT"));
			ParentLinkages.Add(new DBParentLinkage("PARENT","ADHOCRPTCATKEY","ADHOCRPTCAT"));
			// initialize any default values
			SetDefaultValues();
		}
		#endregion

		#region Schema
	
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result oReturnValue = Result.Success;
			if(m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)
				{
					if(m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "ADHOCRPTCAT";
						oTable.Owner = "Core_Reporting";
						oTable.CommonID = "AdhocReportCategory";
						oTable.ProductFamily = "Core.Reporting";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.Core.Reporting.AdhocReportCategory";
						oTable.TableType = (TableType)(TableType.Embedded|TableType.Base);

						SchemaColumn oColum;
						#region ADDBY
						oColum = new SchemaColumn();
						oColum.Name = "ADDBY";
						oColum.CommonID = "AddedBy";
						oColum.DataType = "V";
						oColum.ParentObject = oTable;
						oColum.Length = 30;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "";
						oColum.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", oColum);
						#endregion
						#region ADDDTTM
						oColum = new SchemaColumn();
						oColum.Name = "ADDDTTM";
						oColum.CommonID = "AddedDateTime";
						oColum.DataType = "T";
						oColum.ParentObject = oTable;
						oColum.Length = 0;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "GETDATE()";
						oColum.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", oColum);
						#endregion
						#region CATNAME
						oColum = new SchemaColumn();
						oColum.Name = "CATNAME";
						oColum.CommonID = "CategoryName";
						oColum.DataType = "V";
						oColum.ParentObject = oTable;
						oColum.Length = 60;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "";
						oColum.HasCheckConstraint = false;
						oColum.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("CategoryName");
						oTable.Columns.Add("CATNAME", oColum);
						#endregion
						#region MODBY
						oColum = new SchemaColumn();
						oColum.Name = "MODBY";
						oColum.CommonID = "LastModifiedBy";
						oColum.DataType = "V";
						oColum.ParentObject = oTable;
						oColum.Length = 30;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "";
						oColum.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", oColum);
						#endregion
						#region MODDTTM
						oColum = new SchemaColumn();
						oColum.Name = "MODDTTM";
						oColum.CommonID = "LastModifiedDateTime";
						oColum.DataType = "T";
						oColum.ParentObject = oTable;
						oColum.Length = 0;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "";
						oColum.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", oColum);
						#endregion
						#region PARENT
						oColum = new SchemaColumn();
						oColum.Name = "PARENT";
						oColum.CommonID = "Parent";
						oColum.DataType = "I";
						oColum.ParentObject = oTable;
						oColum.Length = 0;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "1";
						oColum.HasCheckConstraint = false;
						oColum.FKey = "Core.Reporting.ADHOCRPTCAT";
						oColum.FKeyAsCommonID = "Core.Reporting.AdhocReportCategory";
						oColum.FKeyColName = "ADHOCRPTCATKEY";
						oColum.Key = "UNIQUE";
						oTable.UniqueConstraintColl.Add("Parent");
						oTable.Columns.Add("PARENT", oColum);
						#endregion
						#region ADHOCRPTCATKEY
						oColum = new SchemaColumn();
						oColum.Name = "ADHOCRPTCATKEY";
						oColum.CommonID = "ReportCategoryKey";
						oColum.DataType = "I";
						oColum.ParentObject = oTable;
						oColum.Length = 0;
						oColum.UseSearchOrder = 0;
						oColum.ShowSearchOrder = 0;
						oColum.DefaultValue = "";
						oColum.HasCheckConstraint = false;
						oColum.Key = "PRIMARY";
						oColum.RefTable = "ZEQ_ADHOCRPTCAT";
						oTable.PrimaryKeyColl.Add("ADHOCRPTCATKEY");
						oTable.Columns.Add("ADHOCRPTCATKEY", oColum);
						#endregion
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;	
			return oReturnValue;
		}
		#endregion

		#region IComponent Members

		/// <summary>
		/// Returns the underlying data object collection for the this component
		/// </summary>
		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.PrivateAccess)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _adhocReportCategoryBaseData; }
		}

		public override string SystemLicense
		{
			get { return ""; }
		}
		#endregion

		#region Public Properties

		public virtual string CategoryName
		{
			get
			{
				if (CanAutoLoad("CATNAME")) LoadByKey();
				return _adhocReportCategoryBaseData.CATNAME;
			}
			set
			{
				if (CanAutoLoad("CATNAME")) LoadByKey();
				bool changed = false;
				if (_adhocReportCategoryBaseData.CATNAME != value)
				{
				    _adhocReportCategoryBaseData.SetDirty("CATNAME");
					changed = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						ReportCategoryKey = NullDefault.IntDefault;
	                }
				}
				if (Component.IsEmptyValue(value))
				{
				    _adhocReportCategoryBaseData.SetNull("CATNAME");
				    _adhocReportCategoryBaseData.CATNAME = NullDefault.StringDefault;
				}
				else
				{
				    _adhocReportCategoryBaseData.SetNotNull("CATNAME");
				    _adhocReportCategoryBaseData.CATNAME = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("CATNAME", _adhocReportCategoryBaseData.CATNAME);
				}
			}
		}

		public virtual IAdhocReportCategory Parent
		{
			get
			{
				if (CanAutoLoad("PARENT")) LoadByKey();
				Result result = null;
				IComponent component = null;
				if (_adhocReportCategoryBaseData.PARENT == NullDefault.IntDefault)
				{
					_adhocReportCategoryBaseData.PARENT = 1;
					_adhocReportCategoryBaseData.SetNotNull("PARENT");
				}
				result = GetChild("Welririx.Core.Reporting.AdhocReportCategory", "Parent", ref component, true);
				if (result[0].Code == 30)
				{
                    ((IAdhocReportCategory)component).ReportCategoryKey = _adhocReportCategoryBaseData.PARENT;
                }
				else if (component != null)
				{
                    _adhocReportCategoryBaseData.PARENT = ((IAdhocReportCategory)component).ReportCategoryKey;
					InternalOnPropertyChanged("PARENT", _adhocReportCategoryBaseData.PARENT);
				}
				return ((IAdhocReportCategory)component);
			}
			set
			{
				if (CanAutoLoad("PARENT")) LoadByKey();
				bool changed = false;
				if ((value == null && _adhocReportCategoryBaseData.PARENT != NullDefault.IntDefault) || (value != null && _adhocReportCategoryBaseData.PARENT != ((IAdhocReportCategory)value).ReportCategoryKey))
				{
				    _adhocReportCategoryBaseData.SetDirty("PARENT");
					changed = true;
					IsValid = false;
					if (Component.IsEmptyValue(value))
					{
						ReportCategoryKey = NullDefault.IntDefault;
	                }
				}
				if (value == null || ((IAdhocReportCategory)value).ReportCategoryKey == 0)
				{
					RemoveChild("Welririx.Core.Reporting.AdhocReportCategory", "Parent");
					_adhocReportCategoryBaseData.PARENT = 1;
				}
				else
				{
					SetChild("Welririx.Core.Reporting.AdhocReportCategory", "Parent", (IComponent)value);
                    _adhocReportCategoryBaseData.PARENT = ((IAdhocReportCategory)value).ReportCategoryKey;
				}
				_adhocReportCategoryBaseData.SetNotNull("PARENT");
				if (changed)
				{
					InternalOnPropertyChanged("PARENT", _adhocReportCategoryBaseData.PARENT);
				}
			}
		}

		public virtual IAdhocReportCollection ReportCategory
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.Core.Reporting.AdhocReportCollection", "ReportCategory", ref component);
				if (result[0].Code == 30)
				{
                    ((IAdhocReportCollection)component).ReportCategory = _adhocReportCategoryBaseData.ADHOCRPTCATKEY;
				}
				return ((IAdhocReportCollection)component);
			}
		}

		public virtual int ReportCategoryKey
		{
			get
			{
				return _adhocReportCategoryBaseData.ADHOCRPTCATKEY;
			}
			set
			{
				bool keyChanged = false;
				bool changed = false;
				if (_adhocReportCategoryBaseData.ADHOCRPTCATKEY != value)
				{
				    _adhocReportCategoryBaseData.SetDirty("ADHOCRPTCATKEY");
					changed = true;
					IsValid = false;
					IsLoaded = false;
					keyChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
				    _adhocReportCategoryBaseData.SetNull("ADHOCRPTCATKEY");
				    _adhocReportCategoryBaseData.ADHOCRPTCATKEY = NullDefault.IntDefault;
				}
				else
				{
				    _adhocReportCategoryBaseData.SetNotNull("ADHOCRPTCATKEY");
				    _adhocReportCategoryBaseData.ADHOCRPTCATKEY = value;
				}
				if (keyChanged)
				{
                    NotifyParent();
				}
				if (changed)
				{
					InternalOnPropertyChanged("ADHOCRPTCATKEY", _adhocReportCategoryBaseData.ADHOCRPTCATKEY);
				}
			}
		}

		public virtual IAdhocReportCategoryCollection ReportCategoryParent
		{
			get
			{
				IComponent component = null;
				Result result = GetChild("Welririx.Core.Reporting.AdhocReportCategoryCollection", "ReportCategoryParent", ref component);
				if (result[0].Code == 30)
				{
					((IAdhocReportCategoryCollection)component).Parent = _adhocReportCategoryBaseData.ADHOCRPTCATKEY;
				}
				return ((IAdhocReportCategoryCollection)component);
			}
		}

	    #endregion

		#region Public Overrides

		protected override Result CheckAllRequired()
		{
			Result result = Result.Success;
			Result itemResult = Result.Success;

			result = base.CheckAllRequired();
			return result;
		}

		/// <summary>
		/// Indicates whether the component has children in the database or not.
		/// This method is used when we need to save a new parent component, but one of its children is invalid.
		/// The children not in the database do not need to be validated, so this method skips checking all in use columns.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result itemResult = Result.Success;

			result = base.CheckChildrenInDatabase();
			if (Parent != null)
			{
				itemResult = Parent.CheckInDatabase();
				if (! itemResult.IsSuccess) 
				{
					result = result.Add(new Result(9391000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", "Parent")));
					result = result.Add(itemResult);
				} 
				else if (IsDirty("PARENT") && !Parent.IsEffective && ((IReadOnlyComponent)Parent).IsLoaded)
				{
					result = result.Add(new Result(2029,ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", "Parent")));
				}
				else 
				{
					Parent = Parent;
				}
			}
			return result;
		}

		/// <summary>
		/// Returns the value of the specified component
		/// </summary>
		/// <param name="name">Name of property getting the value of</param>
		/// <returns>Property Value</returns>
		public override Object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _adhocReportCategoryBaseData.ADDBY;
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _adhocReportCategoryBaseData.ADDDTTM;
					break;
				case "ADHOCRPTCATKEY":
					value = _adhocReportCategoryBaseData.ADHOCRPTCATKEY;
					break;
				case "CATNAME":
					if (CanAutoLoad(name)) LoadByKey();
					value = _adhocReportCategoryBaseData.CATNAME;
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					value = _adhocReportCategoryBaseData.MODBY;
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					value = _adhocReportCategoryBaseData.MODDTTM;
					break;
				case "PARENT":
					if (CanAutoLoad(name)) LoadByKey();
					value = _adhocReportCategoryBaseData.PARENT;
					break;
				default:
					value = base.GetDataValue(name); // pass it up
					break;
			}
			return value;
		}

		/// <summary>
		/// Sets the value of the specified component
		/// </summary>
		/// <param name="name">Name of property setting the value of</param>
		/// <param name="value">Value being set</param>
		public override Result SetDataValue(string name, Object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _adhocReportCategoryBaseData.ADDBY)
						{
							_adhocReportCategoryBaseData.SetDirty("ADDBY");
						    _adhocReportCategoryBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _adhocReportCategoryBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("ADDBY");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "ADDDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _adhocReportCategoryBaseData.ADDDTTM)
						{
							_adhocReportCategoryBaseData.SetDirty("ADDDTTM");
						    _adhocReportCategoryBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _adhocReportCategoryBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("ADDDTTM");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "ADHOCRPTCATKEY":
					if (value is int)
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
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("ADHOCRPTCATKEY");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("ADHOCRPTCATKEY");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				case "CATNAME":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _adhocReportCategoryBaseData.CATNAME)
						{
							_adhocReportCategoryBaseData.SetDirty("CATNAME");
							IsValid = false;
						    _adhocReportCategoryBaseData.CATNAME = (string)value;
							InternalOnPropertyChanged("CATNAME", _adhocReportCategoryBaseData.CATNAME);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ADHOCRPTCATKEY", NullDefault.IntDefault);
			                }
						}
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("CATNAME");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("CATNAME");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODBY":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is string)
					{
						if ((string)value != _adhocReportCategoryBaseData.MODBY)
						{
							_adhocReportCategoryBaseData.SetDirty("MODBY");
						    _adhocReportCategoryBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _adhocReportCategoryBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("MODBY");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
				case "MODDTTM":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is DateTime)
					{
						if ((DateTime)value != _adhocReportCategoryBaseData.MODDTTM)
						{
							_adhocReportCategoryBaseData.SetDirty("MODDTTM");
						    _adhocReportCategoryBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _adhocReportCategoryBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("MODDTTM");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}
					break;
				case "PARENT":
					if (CanAutoLoad(name)) LoadByKey();
					if (value is int)
					{
						if ((int)value != _adhocReportCategoryBaseData.PARENT)
						{
							_adhocReportCategoryBaseData.SetDirty("PARENT");
							IsValid = false;
						    _adhocReportCategoryBaseData.PARENT = (int)value;
							InternalOnPropertyChanged("PARENT", _adhocReportCategoryBaseData.PARENT);
							if (Component.IsEmptyValue(value))
							{
								SetDataValue("ADHOCRPTCATKEY", NullDefault.IntDefault);
			                }
						}
						if (Component.IsEmptyValue(value))
						{
						    _adhocReportCategoryBaseData.SetNull("PARENT");
						}
						else
						{
						    _adhocReportCategoryBaseData.SetNotNull("PARENT");
						}
					}
					else
					{
						result =  new Result(28011,ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}
					break;
				default:
					result = base.SetDataValue(name, value); // pass it up
					break;
			}
			return result;
		}
		#endregion
		#region Foreign Key Relationships
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			Result oReturnValue = Result.Success;
			if (oFKRelationships.ContainsKey("FK_ADHOCRPTCAT_PARENT1") == false)
			{
				CRelation oRelation = new CRelation();
				oRelation.Name = "FK_ADHOCRPTCAT_PARENT";
				oRelation.FromProdFamAndTable = "Core.Reporting.ADHOCRPTCAT";
				oRelation.FromKey = "PARENT";
				oRelation.ToProdFamAndTable = "Core.Reporting.ADHOCRPTCAT";
				oRelation.ToKey = "ADHOCRPTCATKEY";
                oRelation.CommonID = "ReportCategoryParent";  
                oFKRelationships.Add("FK_ADHOCRPTCAT_PARENT1", oRelation);
			}
			return oReturnValue;
		}
		#endregion
		#region Child Table Names

		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			if (sFKCommonID.CompareTo("ReportCategoryParent") == 0)
			{
				return "Core.Reporting.AdhocReportCategory";
			}
			if (sFKCommonID.CompareTo("ReportCategory") == 0)
			{
				return "Core.Reporting.AdhocReport";
			}
			return null;
		}

		#endregion
		#region Schema Table (used by SQL Builder)
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result oReturnValue = Result.Success;
			oTable = null;
			oReturnValue = AdhocReportCategoryBase.GetSchemaTable(out oTable);
			if(oReturnValue.IsSuccess)
			{
				oReturnValue = AppendParentClassColumnsToSchema(ref oTable);
			}
			oTable = SchemaData;	
			return oReturnValue;
		}
		#endregion

		#region NullOut

		/// <summary>
		/// Sets all the components properties to empty values.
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
		#endregion
	}
}
