using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.Serialization;

using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Attributes;

namespace Welririx.Core.Reporting
{
	#region AdhocOutputColBase Class Definition
	/// <summary>This Class is the base class for the Component Class AdhocOutputCol.
	/// The AdhocOutputCol Class file is where you should write your individual customizations. This file can be replaced by 
	/// pervasive changes and ANY customizations made to code in this file WILL BE LOST with no backup copies available.</summary>
	[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class AdhocOutputColBase : Component, IAdhocOutputColBase
	{

		#region Public Constructors
		/// <summary>Minimal Constructor for AdhocOutputColBase</summary>
		/// <remarks>Creates and optionally initializes a new AdhocOutputColBase object.</remarks>
		public AdhocOutputColBase() : base()
		{
			this.m_sTableName="ADHOCOPCOL";
			this.KeyColumns.Add(new DBRef(m_sTableName,"ADHOCOPCOLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY","ADHOCRPTKEY","ADHOCRPT"));
			this.SetDefaultValues();
		}

		/// <summary>Special constructor needed for serialization.
		/// This member is used during serialization and deserialization.
		/// It contains the information necessary to return the object to
		/// the state prior to serialization.</summary>
		/// <param name="info">All the data needed to deserialize the object.</param>
		/// <param name="context">The source of the serialized object.</param>
		public AdhocOutputColBase( System.Runtime.Serialization.SerializationInfo info , System.Runtime.Serialization.StreamingContext context ) : base ( info, context )
		{
			this.m_sTableName="ADHOCOPCOL";
			this.KeyColumns.Add(new DBRef(m_sTableName,"ADHOCOPCOLKEY"));
			this.ParentLinkages.Add(new DBParentLinkage("ADHOCRPTKEY","ADHOCRPTKEY","ADHOCRPT"));
			this.SetDefaultValues();
		}
		#endregion


		#region Shared Variable Declarations
		static protected Welririx.Core.Data.SchemaTable m_SchemaTable;
		#endregion

		#region Public Properties

		/// <summary>
		/// Gets or Sets AdhocReport: Adhoc Report
		/// <para />This property is a 'Collection Type' property and can return a Reference to a Child Object.
		/// <para />Returns a AdhocReport Object
		/// </summary>
		public virtual IAdhocReport AdhocReport
		{
			get
			{
				if(this.CanAutoLoad("ADHOCRPTKEY")){this.LoadByKey();}

				// Get the child object using the specified mechanism and type
				Result oResult = null;
				IComponent oChildObject = null;
				if (m_AdhocOutputColBaseData.ADHOCRPTKEY == NullDefault.IntDefault)
				{
					m_AdhocOutputColBaseData.ADHOCRPTKEY = 1;
					m_AdhocOutputColBaseData.SetNotNull("ADHOCRPTKEY");
				}
				oResult = GetChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport", ref oChildObject, true);
				if (oResult[0].Code == 30)
				{
					((IAdhocReportBase)oChildObject).ReportKey = m_AdhocOutputColBaseData.ADHOCRPTKEY;
				}
				else if (oChildObject != null)
				{
					m_AdhocOutputColBaseData.ADHOCRPTKEY = ((IAdhocReportBase)oChildObject).ReportKey;
					InternalOnPropertyChanged("ADHOCRPTKEY", m_AdhocOutputColBaseData.ADHOCRPTKEY);
				}

				return (IAdhocReport)oChildObject;
			}
			set
			{
				if(this.CanAutoLoad("ADHOCRPTKEY")){this.LoadByKey();}

				bool bUpdateOwnProperty = false;
					// If a Child was set, first check that the foreign key being stored in the object
					// is the same as the key in the child object. If they are different then update that key.
				if ((value == null && m_AdhocOutputColBaseData.ADHOCRPTKEY != NullDefault.IntDefault)
				|| (value != null && m_AdhocOutputColBaseData.ADHOCRPTKEY != ((IAdhocReportBase)value).ReportKey))
				{
					m_AdhocOutputColBaseData.SetDirty("ADHOCRPTKEY");
					bUpdateOwnProperty = true;
				}

				// If there is no property to update, that means that the reference is being cleared
				// Only remove a child if it exists
				if (value == null ||((IAdhocReportBase)value).ReportKey == 0)
				{
					RemoveChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport");
					m_AdhocOutputColBaseData.ADHOCRPTKEY = 1;
				}
				else
				{ 
					// Set the child into the component
					SetChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport", (IComponent)value);

					// then make sure the Foreign Key is set correctly
					m_AdhocOutputColBaseData.ADHOCRPTKEY = ((IAdhocReportBase)value).ReportKey;
				}
				//set the ForeignKey to NotNull
				m_AdhocOutputColBaseData.SetNotNull("ADHOCRPTKEY");
				// then if necessary, update the Property
				if (bUpdateOwnProperty)
				{
					InternalOnPropertyChanged("ADHOCRPTKEY",m_AdhocOutputColBaseData.ADHOCRPTKEY);
				}
			}
		}

		/// <summary>
		/// Gets or Sets DisplayName: Display Name
		/// <para />length:100
		/// </summary>
		public virtual string DisplayName
		{
			get
			{
				if(this.CanAutoLoad("DISPLAYNAME")){this.LoadByKey();}
				return m_AdhocOutputColBaseData.DISPLAYNAME;
			}
			set
			{
				if(this.CanAutoLoad("DISPLAYNAME")){this.LoadByKey();}
				bool UpdateProperty = false;
				if (m_AdhocOutputColBaseData.DISPLAYNAME != value)
				{
					m_AdhocOutputColBaseData.SetDirty("DISPLAYNAME");
					UpdateProperty = true;
				}
				if ((Component.IsEmptyValue(value)))
				{
					m_AdhocOutputColBaseData.SetNull("DISPLAYNAME");
					m_AdhocOutputColBaseData.DISPLAYNAME = NullDefault.StringDefault;
				}
				else
				{
					m_AdhocOutputColBaseData.SetNotNull("DISPLAYNAME");
					m_AdhocOutputColBaseData.DISPLAYNAME = value;
				}
				// then if necessary, update the Property
				if (UpdateProperty)
				{
					InternalOnPropertyChanged("DISPLAYNAME", m_AdhocOutputColBaseData.DISPLAYNAME);
				}
			}
		}

		/// <summary>
		/// Gets or Sets DisplayOrder: Display Order
		/// </summary>
		public virtual int DisplayOrder
		{
			get
			{
				if(this.CanAutoLoad("DISPLAYORDER")){this.LoadByKey();}
				return m_AdhocOutputColBaseData.DISPLAYORDER;
			}
			set
			{
				if(this.CanAutoLoad("DISPLAYORDER")){this.LoadByKey();}
				bool UpdateProperty = false;
				if (m_AdhocOutputColBaseData.DISPLAYORDER != value)
				{
					m_AdhocOutputColBaseData.SetDirty("DISPLAYORDER");
					UpdateProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_AdhocOutputColBaseData.SetNull("DISPLAYORDER");
					m_AdhocOutputColBaseData.DISPLAYORDER = NullDefault.IntDefault;
				}
				else
				{
					m_AdhocOutputColBaseData.SetNotNull("DISPLAYORDER");
					m_AdhocOutputColBaseData.DISPLAYORDER = value;
				}
				// then if necessary, update the Property
				if (UpdateProperty)
				{
					InternalOnPropertyChanged("DISPLAYORDER", m_AdhocOutputColBaseData.DISPLAYORDER);
				}
			}
		}

		/// <summary>
		/// Gets or Sets IsSortColumn: Is Sort Column
		/// </summary>
		public virtual Welririx.Core.Reporting.SortOrder IsSortColumn
		{
			get
			{
				if(this.CanAutoLoad("SORTCOL")){this.LoadByKey();}
				return (SortOrder)m_AdhocOutputColBaseData.SORTCOL;
			}
			set
			{
				bool UpdateProperty = false;
				if(this.CanAutoLoad("SORTCOL")){this.LoadByKey();}
				if (m_AdhocOutputColBaseData.SORTCOL != ((int) value))
				{
					m_AdhocOutputColBaseData.SetDirty("SORTCOL");
					UpdateProperty = true;
				}
				if (value == SortOrder.None)
				{
					m_AdhocOutputColBaseData.SetNull("SORTCOL");
					m_AdhocOutputColBaseData.SORTCOL = NullDefault.IntDefault;
				}
				else
				{
					m_AdhocOutputColBaseData.SetNotNull("SORTCOL");
					m_AdhocOutputColBaseData.SORTCOL = ((int) value);
				}
				// then if necessary, update the Property
				if (UpdateProperty)
				{
					InternalOnPropertyChanged("SORTCOL", m_AdhocOutputColBaseData.SORTCOL);
				}
			}
		}

		/// <summary>
		/// Gets or Sets PropertyName: Property Name
		/// <para />length:2000
		/// </summary>
		public virtual string PropertyName
		{
			get
			{
				if(this.CanAutoLoad("PROPNAME")){this.LoadByKey();}
				return m_AdhocOutputColBaseData.PROPNAME;
			}
			set
			{
				if(this.CanAutoLoad("PROPNAME")){this.LoadByKey();}
				bool UpdateProperty = false;
				if (m_AdhocOutputColBaseData.PROPNAME != value)
				{
					m_AdhocOutputColBaseData.SetDirty("PROPNAME");
					UpdateProperty = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_AdhocOutputColBaseData.SetNull("PROPNAME");
					m_AdhocOutputColBaseData.PROPNAME = NullDefault.StringDefault;
				}
				else
				{
					m_AdhocOutputColBaseData.SetNotNull("PROPNAME");
					m_AdhocOutputColBaseData.PROPNAME = value;
				}
				// then if necessary, update the Property
				if (UpdateProperty)
				{
					InternalOnPropertyChanged("PROPNAME", m_AdhocOutputColBaseData.PROPNAME);
				}
			}
		}

		/// <summary>
		/// Gets or Sets ReportOutputColKey: Report Output-Column Key
		/// </summary>
		public virtual int ReportOutputColKey
		{
			get
			{
				return m_AdhocOutputColBaseData.ADHOCOPCOLKEY;
			}
			set
			{
				bool NotifyParentUpdate = false;
				bool UpdateProperty = false;
				if (m_AdhocOutputColBaseData.ADHOCOPCOLKEY != value)
				{
					m_AdhocOutputColBaseData.SetDirty("ADHOCOPCOLKEY");
					UpdateProperty = true;
					IsValid = false;
					IsLoaded = false;
					NotifyParentUpdate = true;
				}
				if (Component.IsEmptyValue(value))
				{
					m_AdhocOutputColBaseData.SetNull("ADHOCOPCOLKEY");
					m_AdhocOutputColBaseData.ADHOCOPCOLKEY = NullDefault.IntDefault;
				}
				else
				{
					m_AdhocOutputColBaseData.SetNotNull("ADHOCOPCOLKEY");
					m_AdhocOutputColBaseData.ADHOCOPCOLKEY = value;
				}
				// if the property was changed, notify any parents that may have a flat collection property on this type
				if (NotifyParentUpdate)
				{
					NotifyParent();
				}
				// then if necessary, update the Property
				if (UpdateProperty)
				{
					InternalOnPropertyChanged("ADHOCOPCOLKEY", m_AdhocOutputColBaseData.ADHOCOPCOLKEY);
				}
			}

		}
		/// <summary>
		/// Gets the License name indicating Customer Subscribed to Adhoc Reporting
		/// </summary>
		public override string  SystemLicense 
		{
			get { return ""; }
		}
		#endregion

		#region Public Methods
		/// <summary>Gets the UnderlyingDataStore for the Component</summary>
		/// <remarks>This property used by the framework is to expose the component's underlying data object.
		/// The Reference returned is generic IComponentData object. If the derived Component's (e.g. Person)
		/// Specific data type is required then the De-reference should contain a safe cast.  E.g Person Class might have:
		///		myPersonData = (PersonData)MyBase.UnderlyingDataStore; .   
		/// If the Specific Component developer adds any private variables, then they should add an Override
		/// to the UnderlyingDataStore that safe casts and returs the specific object</remarks>
		/// <value>An Object that implements the IComponentData Interface</value>		
		[ClientVisibility(ClientVisibility.VisibilityLevel.None)]
		public override IComponentData UnderlyingDataStore
		{
			get{return m_AdhocOutputColBaseData;}
		}

		/// <summary>
		/// Checks whether all required Properties are set for the component
		/// </summary>
		/// <remarks>This method checks whether all required Properties are set for the component.  It does not check whether properties that have no effect on this are set.  This method does not change the state of the component, except that it will change the component's IValid property to false if is does not contain all required information</remarks>
		/// <returns>A Result set where success implies the component contains all required properties and failure implies it does not (otherwise the Result set will indicate which property or properties are not set)</returns>
		protected override Welririx.Core.Result CheckAllRequired()
		{
			Welririx.Core.Result ocResult = Welririx.Core.Result.Success;
			ocResult = base.CheckAllRequired();
			return ocResult;
		}

		/// <summary>Checks the validity of any child objects of this component.</summary>
		/// <returns>A Result Object indicating the validity of AdhocOutputCol's children</returns>
		protected override Welririx.Core.Result CheckChildrenInDatabase()
		{
			Welririx.Core.Result ocResult = Welririx.Core.Result.Success;
			Welririx.Core.Result ocTempResult = Welririx.Core.Result.Success;
			ocResult = base.CheckChildrenInDatabase();
			if (this.AdhocReport != null)
			{
				ocTempResult = AdhocReport.CheckInDatabase();
				if (!ocTempResult.IsSuccess)
				{
					ocResult = ocResult.Add(new Result(9389000, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AdhocReport"})));
					ocResult = ocResult.Add(ocTempResult);
				}
				else if (IsDirty("ADHOCRPTKEY") && !AdhocReport.IsEffective && ((IReadOnlyComponent)AdhocReport).IsLoaded)
				{
					ocResult = ocResult.Add(new Result(2029, ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "AdhocReport" })));
				}
				else
				{
					//force foreignkey to be correct
					AdhocReport = AdhocReport;
				}
			}
			return ocResult;
		}

		/// <summary>Gets the value of a property by mapping to appropriate class
		/// property (or Property Element if no mapping exists) </summary>
		/// <param name="name">String containing the name of the column to get the value for</param>
		/// <returns>An object representing the value of the property</returns>
		public override object GetDataValue(string name) 
		{
			object oResult = null;
			switch (name.ToUpper()) 
			{
				case "ADDBY":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.ADDDTTM;
					break;
				}
				case "ADHOCOPCOLKEY":
				{
					oResult =  m_AdhocOutputColBaseData.ADHOCOPCOLKEY;
					break;
				}
				case "ADHOCRPTKEY":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult =  m_AdhocOutputColBaseData.ADHOCRPTKEY;
					break;
				}
				case "DISPLAYNAME":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.DISPLAYNAME;
					break;
				}
				case "DISPLAYORDER":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.DISPLAYORDER;
					break;
				}
				case "MODBY":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.MODDTTM;
					break;
				}
				case "PROPNAME":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.PROPNAME;
					break;
				}
				case "SORTCOL":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					oResult = m_AdhocOutputColBaseData.SORTCOL;
					break;
				}
				default:
				{
					oResult = base.GetDataValue(name);
					break;
				}
			}
			return oResult;
		}

		/// <summary>
		/// A static version that Reads data about foriegn key relationships that affect this 
		/// component class (but does not require an instance).  Appends them to the ByRef argument
		/// </summary>
		/// <param name="oFKRelationships">A RelationPool to append any FK relationships to.</param>
		/// <returns>Result object indicating success or failure if there was a problem
		///  retrieving or appending the relationships</returns>
		public static Welririx.Core.Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			Welririx.Core.Result ocResult = Welririx.Core.Result.Success;
			if (!oFKRelationships.ContainsKey("FK_ADHOCOPCOL_RPTKEY1"))
			{
				CRelation objRelation = new CRelation();
				objRelation.Name = "FK_ADHOCOPCOL_RPTKEY";
				objRelation.FromProdFamAndTable = "Core.Reporting.ADHOCOPCOL";
				objRelation.FromKey = "ADHOCRPTKEY";
				objRelation.ToProdFamAndTable = "Core.Reporting.ADHOCRPT";
				objRelation.ToKey = "ADHOCRPTKEY";
				objRelation.CommonID = "ReportColumns";
				oFKRelationships.Add("FK_ADHOCOPCOL_RPTKEY1", objRelation);
			}
			return ocResult;
		}

		/// <summary>
		/// A static method that returns the schema information about 
		/// this class AdhocOutputCol including 
		/// its columns.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>A Result object indicating success or failure if there was a problem retrieving the schema information</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result ocResult = Welririx.Core.Result.Success;
			if (m_SchemaTable == null) 
			{ 
				lock(m_SchemaTableSync)
				{
					//Check to see if it's null again.
					if (m_SchemaTable == null) 
					{
						Welririx.Core.Data.SchemaTable oNewSchemaTable = new Welririx.Core.Data.SchemaTable();
						oNewSchemaTable.Name =  "ADHOCOPCOL" ;
						oNewSchemaTable.Owner =  "Core_Reporting" ;
						oNewSchemaTable.CommonID =  "AdhocOutputCol" ;
						oNewSchemaTable.ProductFamily =  "Core.Reporting" ;
						oNewSchemaTable.HasNullRec =  true ;
						oNewSchemaTable.Moniker =  "Welririx.Core.Reporting.AdhocOutputCol" ;
						oNewSchemaTable.TableType = (Welririx.Core.Data.TableType)System.Enum.Parse(typeof(Welririx.Core.Data.TableType), @"T", true);
						Welririx.Core.Data.SchemaColumn oSchemaColumn;
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "ADDBY" ;
						oSchemaColumn.CommonID =  "AddedBy" ;
						oSchemaColumn.DataType =  "V" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  30 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("ADDBY", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "ADDDTTM" ;
						oSchemaColumn.CommonID =  "AddedDateTime" ;
						oSchemaColumn.DataType =  "T" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  0 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "GETDATE()" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("ADDDTTM", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "ADHOCRPTKEY" ;
						oSchemaColumn.CommonID =  "AdhocReport" ;
						oSchemaColumn.DataType =  "I" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  0 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "1" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oSchemaColumn.FKey = "Core.Reporting.ADHOCRPT";
						oSchemaColumn.FKeyAsCommonID = "Core.Reporting.AdhocReport";
						oSchemaColumn.FKeyColName = "ADHOCRPTKEY";
						oNewSchemaTable.Columns.Add("ADHOCRPTKEY", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "DISPLAYNAME" ;
						oSchemaColumn.CommonID =  "DisplayName" ;
						oSchemaColumn.DataType =  "V" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  100 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("DISPLAYNAME", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "DISPLAYORDER" ;
						oSchemaColumn.CommonID =  "DisplayOrder" ;
						oSchemaColumn.DataType =  "I" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  0 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("DISPLAYORDER", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "SORTCOL" ;
						oSchemaColumn.CommonID =  "IsSortColumn" ;
						oSchemaColumn.DataType =  "I" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  0 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "0" ;
						oSchemaColumn.HasCheckConstraint =  true ;
						oNewSchemaTable.Columns.Add("SORTCOL", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "MODBY" ;
						oSchemaColumn.CommonID =  "LastModifiedBy" ;
						oSchemaColumn.DataType =  "V" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  30 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("MODBY", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "MODDTTM" ;
						oSchemaColumn.CommonID =  "LastModifiedDateTime" ;
						oSchemaColumn.DataType =  "T" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  0 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("MODDTTM", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "PROPNAME" ;
						oSchemaColumn.CommonID =  "PropertyName" ;
						oSchemaColumn.DataType =  "V" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  2000 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oNewSchemaTable.Columns.Add("PROPNAME", oSchemaColumn);
						oSchemaColumn = new Welririx.Core.Data.SchemaColumn();
						oSchemaColumn.Name =  "ADHOCOPCOLKEY" ;
						oSchemaColumn.CommonID =  "ReportOutputColKey" ;
						oSchemaColumn.DataType =  "I" ;
						oSchemaColumn.ParentObject =  oNewSchemaTable ;
						oSchemaColumn.Length =  0 ;
						oSchemaColumn.UseSearchOrder =  0;
						oSchemaColumn.ShowSearchOrder =  0;
						oSchemaColumn.DefaultValue =  "" ;
						oSchemaColumn.HasCheckConstraint =  false ;
						oSchemaColumn.Key = "PRIMARY";
						oSchemaColumn.RefTable = "ZEQ_ADHOCOPCOL";
						oNewSchemaTable.PrimaryKeyColl.Add("ADHOCOPCOLKEY");
						oNewSchemaTable.Columns.Add("ADHOCOPCOLKEY", oSchemaColumn);
						m_SchemaTable = oNewSchemaTable;
					}
				
				}
			}
			oTable = m_SchemaTable;
			return ocResult;
		}

		/// <summary>
		/// A static method that returns the Table Name that corresponds to a given
		/// foriegn key relationship
		/// </summary>
		/// <remarks>If no table exists for the key, then the function returns null.</remarks>
		/// <param name="sFKCommonID">A String representing the Common ID of the CRelation that describes the FK from this Component to another</param>
		/// <returns>The table name, or null if there is no table that matches the given foriegn key relationship</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			string sResult = null;
			return sResult;
		}

		/// <summary>
		/// A static method that returns the schema information about 
		/// this class AdhocOutputCol including 
		/// its columns.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns>A Result object indicating success or failure if there was a problem retrieving the schema information</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			Welririx.Core.Result ocResult = Welririx.Core.Result.Success;
			oTable = null;
			ocResult = GetSchemaTable(out oTable);
			if (ocResult.IsSuccess)
			{
				ocResult = AppendParentClassColumnsToSchema(ref oTable);
			}
			return ocResult;
		}

		/// <summary>Sets the value of a column by mapping to appropriate 
		/// class property (or Property Element if no mapping exists)
		/// </summary>
		/// <remarks>SetDataValue does not allow setting of calculated columns. All other columns are
		/// allowed.</remarks>
		/// <param name="name">Name of the Property (case-insensitive)</param>
		/// <param name="value">The object containing the new value</param>
		/// <returns>A Result object indicating success or failure of the Get or Set.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result oResult = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is String)
					{
						if ((String)value != m_AdhocOutputColBaseData.ADDBY)
						{
							m_AdhocOutputColBaseData.SetDirty("ADDBY");
							m_AdhocOutputColBaseData.ADDBY = (String)value;
							InternalOnPropertyChanged("ADDBY", m_AdhocOutputColBaseData.ADDBY);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("ADDBY");
						else
							m_AdhocOutputColBaseData.SetNotNull("ADDBY");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADDDTTM":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_AdhocOutputColBaseData.ADDDTTM)
						{
							m_AdhocOutputColBaseData.SetDirty("ADDDTTM");
							m_AdhocOutputColBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", m_AdhocOutputColBaseData.ADDDTTM);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("ADDDTTM");
						else
							m_AdhocOutputColBaseData.SetNotNull("ADDDTTM");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADHOCOPCOLKEY":
				{
					if (value is System.Int32)
					{
						if ((System.Int32)value != m_AdhocOutputColBaseData.ADHOCOPCOLKEY)
						{
							m_AdhocOutputColBaseData.SetDirty("ADHOCOPCOLKEY");
							IsValid = false;
							IsLoaded = false;
							m_AdhocOutputColBaseData.ADHOCOPCOLKEY = (System.Int32)value;
							NotifyParent();
							InternalOnPropertyChanged("ADHOCOPCOLKEY", m_AdhocOutputColBaseData.ADHOCOPCOLKEY);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("ADHOCOPCOLKEY");
						else
							m_AdhocOutputColBaseData.SetNotNull("ADHOCOPCOLKEY");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "ADHOCRPTKEY":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is System.Int32)
					{
						if ((System.Int32)value != m_AdhocOutputColBaseData.ADHOCRPTKEY)
						{
							m_AdhocOutputColBaseData.SetDirty("ADHOCRPTKEY");
							m_AdhocOutputColBaseData.ADHOCRPTKEY = (System.Int32)value;
							InternalOnPropertyChanged("ADHOCRPTKEY", m_AdhocOutputColBaseData.ADHOCRPTKEY);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("ADHOCRPTKEY");
						else
							m_AdhocOutputColBaseData.SetNotNull("ADHOCRPTKEY");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "DISPLAYNAME":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is String)
					{
						if ((String)value != m_AdhocOutputColBaseData.DISPLAYNAME)
						{
							m_AdhocOutputColBaseData.SetDirty("DISPLAYNAME");
							m_AdhocOutputColBaseData.DISPLAYNAME = (String)value;
							InternalOnPropertyChanged("DISPLAYNAME", m_AdhocOutputColBaseData.DISPLAYNAME);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("DISPLAYNAME");
						else
							m_AdhocOutputColBaseData.SetNotNull("DISPLAYNAME");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "DISPLAYORDER":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is System.Int32)
					{
						if ((System.Int32)value != m_AdhocOutputColBaseData.DISPLAYORDER)
						{
							m_AdhocOutputColBaseData.SetDirty("DISPLAYORDER");
							m_AdhocOutputColBaseData.DISPLAYORDER = (System.Int32)value;
							InternalOnPropertyChanged("DISPLAYORDER", m_AdhocOutputColBaseData.DISPLAYORDER);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("DISPLAYORDER");
						else
							m_AdhocOutputColBaseData.SetNotNull("DISPLAYORDER");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODBY":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is String)
					{
						if ((String)value != m_AdhocOutputColBaseData.MODBY)
						{
							m_AdhocOutputColBaseData.SetDirty("MODBY");
							m_AdhocOutputColBaseData.MODBY = (String)value;
							InternalOnPropertyChanged("MODBY", m_AdhocOutputColBaseData.MODBY);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("MODBY");
						else
							m_AdhocOutputColBaseData.SetNotNull("MODBY");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "MODDTTM":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is System.DateTime)
					{
						if ((System.DateTime)value != m_AdhocOutputColBaseData.MODDTTM)
						{
							m_AdhocOutputColBaseData.SetDirty("MODDTTM");
							m_AdhocOutputColBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", m_AdhocOutputColBaseData.MODDTTM);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("MODDTTM");
						else
							m_AdhocOutputColBaseData.SetNotNull("MODDTTM");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.DateTime", System.Convert.ToString(value)}));
					}
					break;
				}
				case "PROPNAME":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is String)
					{
						if ((String)value != m_AdhocOutputColBaseData.PROPNAME)
						{
							m_AdhocOutputColBaseData.SetDirty("PROPNAME");
							m_AdhocOutputColBaseData.PROPNAME = (String)value;
							InternalOnPropertyChanged("PROPNAME", m_AdhocOutputColBaseData.PROPNAME);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("PROPNAME");
						else
							m_AdhocOutputColBaseData.SetNotNull("PROPNAME");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
					}
					break;
				}
				case "SORTCOL":
				{
					if(this.CanAutoLoad(name)){this.LoadByKey();}
					if (value is SortOrder)
					{
						SetProperty("IsSortColumn", value);
					}
					else if (value is System.Int32)
					{
						if ((System.Int32)value != m_AdhocOutputColBaseData.SORTCOL)
						{
							m_AdhocOutputColBaseData.SetDirty("SORTCOL");
							m_AdhocOutputColBaseData.SORTCOL = (System.Int32)value;
							InternalOnPropertyChanged("SORTCOL", m_AdhocOutputColBaseData.SORTCOL);
						}
						if (Component.IsEmptyValue(value))
							m_AdhocOutputColBaseData.SetNull("SORTCOL");
						else
							m_AdhocOutputColBaseData.SetNotNull("SORTCOL");
					}
					else
					{
						oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", System.Convert.ToString(value)}));
					}
					break;
				}
				default:
				{
					oResult = base.SetDataValue(name, value);
					break;
				}
			}
			return oResult;
		}

		/// <summary>Sets all columns of the component to their default values.</summary>
		public override void SetDefaultValues()
		{
			m_AdhocOutputColBaseData.ADDBY = NullDefault.StringDefault;
			m_AdhocOutputColBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			m_AdhocOutputColBaseData.ADHOCOPCOLKEY = NullDefault.IntDefault;
			m_AdhocOutputColBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
			m_AdhocOutputColBaseData.DISPLAYNAME = NullDefault.StringDefault;
			m_AdhocOutputColBaseData.DISPLAYORDER = NullDefault.IntDefault;
			m_AdhocOutputColBaseData.MODBY = NullDefault.StringDefault;
			m_AdhocOutputColBaseData.MODDTTM = NullDefault.DateTimeDefault;
			m_AdhocOutputColBaseData.PROPNAME = NullDefault.StringDefault;
			m_AdhocOutputColBaseData.SORTCOL = 0;
			base.SetDefaultValues();
		}
		#endregion
		#region Public Class AdhocOutputColBaseData
		/// <summary>Class AdhocOutputColBaseData
		/// Each DataObject stores all the property data for a component. It is 
		/// used by the base classes (from Framework) to store and track 
		/// changes only.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class AdhocOutputColBaseData : ComponentData<AdhocOutputColBaseData>
		{
			#region Public Properties
			public string ADDBY;
			public System.DateTime ADDDTTM;
			public System.Int32 ADHOCOPCOLKEY;
			public System.Int32 ADHOCRPTKEY;
			public string DISPLAYNAME;
			public System.Int32 DISPLAYORDER;
			public string MODBY;
			public System.DateTime MODDTTM;
			public string PROPNAME;
			public System.Int32 SORTCOL;
			#endregion
			#region Constructor
			/// <summary> Constructor for Class AdhocOutputColBaseData. </summary>
			public AdhocOutputColBaseData() : base(10)
			{
			}
			#endregion

			#region Public Methods for AdhocOutputColBaseData

			/// <summary> Appends/Returns the Index of the Column specified by name</summary>
			/// <param name="name">A String representing the name of the column in question</param>
			/// <returns>An Int ordinal representing the index of this column</returns>
			public override int GetColumnIndex(string name)
			{
				int ordinal = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						ordinal = 0;
						break;
					case "ADDDTTM":
						ordinal = 1;
						break;
					case "ADHOCOPCOLKEY":
						ordinal = 2;
						break;
					case "ADHOCRPTKEY":
						ordinal = 3;
						break;
					case "DISPLAYNAME":
						ordinal = 4;
						break;
					case "DISPLAYORDER":
						ordinal = 5;
						break;
					case "MODBY":
						ordinal = 6;
						break;
					case "MODDTTM":
						ordinal = 7;
						break;
					case "PROPNAME":
						ordinal = 8;
						break;
					case "SORTCOL":
						ordinal = 9;
						break;
				}
				return ordinal;
			}

			/// <summary>
			/// Protected access for deep-copying/cloning objects.  Copies data from the first parameter
			/// to the second parameter.
			/// </summary>
			/// <remarks>Copies ALL data from "from" to "to"</remarks>
			/// <param name="from">a copy of the AdhocOutputColBaseData object that should copy from</param>
			/// <param name="to">a copy of the AdhocOutputColBaseData object that should be copied into</param>
			protected override void Copy(AdhocOutputColBaseData from, AdhocOutputColBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.ADHOCOPCOLKEY = from.ADHOCOPCOLKEY;
				to.ADHOCRPTKEY = from.ADHOCRPTKEY;
				to.DISPLAYNAME = from.DISPLAYNAME;
				to.DISPLAYORDER = from.DISPLAYORDER;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.PROPNAME = from.PROPNAME;
				to.SORTCOL = from.SORTCOL;
			}
			#endregion
		}
		#endregion
		#region Private Variable Declarations
		private AdhocOutputColBaseData m_AdhocOutputColBaseData = new AdhocOutputColBaseData();
		private static object m_SchemaTableSync = new object();
		#endregion
	}
	#endregion
}
