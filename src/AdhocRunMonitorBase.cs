using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.SystemParameters;
using Welririx.Core.Resources;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;

namespace Welririx.Core.Reporting
{
  /// <summary>
  /// Generated base component for the ad hoc report run monitor (ADHOCMONITOR table).
  /// </summary>
  [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public abstract class AdhocRunMonitorBase : Component, IAdhocRunMonitorBase
  {

    protected static Welririx.Core.Data.SchemaTable m_SchemaTable;
    private static object m_SchemaTableSync = new object();

    private AdhocRunMonitorBaseData _adhocRunMonitorBaseData = new AdhocRunMonitorBaseData();




    #region Constructors
    public AdhocRunMonitorBase() : base()
		{
			m_sTableName = "ADHOCMONITOR";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ADHOCMONITORKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));
      SetDefaultValues();
		}

		public AdhocRunMonitorBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
      m_sTableName = "ADHOCMONITOR";
      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "ADHOCMONITORKEY"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("ADHOCRPTKEY", "ADHOCRPTKEY", "ADHOCRPT"));
      ParentLinkages.Add(new Welririx.Core.Data.DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));
      SetDefaultValues();
		}

    #endregion Constructors
    #region Public Properties

    /// <summary>
    /// For getting the AdhocReport component.
    /// </summary>
    public virtual IAdhocReport AdhocReport
    {
      get
      {
        if (CanAutoLoad("ADHOCRPTKEY"))
        {
          LoadByKey();
        }
        Result res;
        IComponent component = null;
        // If ADHOCRPTKEY is just the default value, set the default value in child component.
        if (_adhocRunMonitorBaseData.ADHOCRPTKEY == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _adhocRunMonitorBaseData.ADHOCRPTKEY = 1;
          _adhocRunMonitorBaseData.SetNotNull("ADHOCRPTKEY"); 
        }
        
        res = this.GetChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport", ref component, true);
        if (res[0].Code == 30)
        {
          ((IAdhocReportBase)component).ReportKey = _adhocRunMonitorBaseData.ADHOCRPTKEY;
        }
        else if (component != null)
        {
          _adhocRunMonitorBaseData.ADHOCRPTKEY = ((IAdhocReportBase)component).ReportKey;
          InternalOnPropertyChanged("ADHOCRPTKEY", _adhocRunMonitorBaseData.ADHOCRPTKEY);
        }
        return (IAdhocReport) component;
      }
      set
      {
        if (CanAutoLoad("ADHOCRPTKEY"))
        {
          LoadByKey();
        }
        bool changed = false;
        if( value == null && _adhocRunMonitorBaseData.ADHOCRPTKEY != Welririx.Core.Business.NullDefault.IntDefault
          ||  value != null && _adhocRunMonitorBaseData.ADHOCRPTKEY != ((IAdhocReportBase) value).ReportKey)
        {
          _adhocRunMonitorBaseData.SetDirty("ADHOCRPTKEY");
          changed = true;
        }
        if (value == null || ((IAdhocReportBase) value).ReportKey == 0) 
        {
          this.RemoveChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport");
          _adhocRunMonitorBaseData.ADHOCRPTKEY = 1;
        }
        else
        {
          this.SetChild("Welririx.Core.Reporting.AdhocReport", "AdhocReport", value);
          _adhocRunMonitorBaseData.ADHOCRPTKEY = ((IAdhocReportBase) value).ReportKey;
        }
        _adhocRunMonitorBaseData.SetNotNull("ADHOCRPTKEY");
        if (changed)
        {
          InternalOnPropertyChanged("ADHOCRPTKEY", _adhocRunMonitorBaseData.ADHOCRPTKEY);
        }
      }
    } // AdhocReport



    /// <summary>
    /// For getting and setting the ReportRunMonitorKey property.
    /// </summary>
    public virtual int ReportRunMonitorKey
    {
      get  
      {
        return _adhocRunMonitorBaseData.ADHOCMONITORKEY;
      }
      set   
      {
        bool changed = false;
        bool fireNotification = false;
        
        if( _adhocRunMonitorBaseData.ADHOCMONITORKEY != value )
        {
          _adhocRunMonitorBaseData.SetDirty("ADHOCMONITORKEY");
          fireNotification = true;
          IsValid = false;
          IsLoaded = false;
          changed = true;
        }
        if (IsEmptyValue(value))
        {
          _adhocRunMonitorBaseData.SetNull("ADHOCMONITORKEY");
          _adhocRunMonitorBaseData.ADHOCMONITORKEY = Welririx.Core.Business.NullDefault.IntDefault;
        }
        else
        {
          _adhocRunMonitorBaseData.SetNotNull("ADHOCMONITORKEY");
          _adhocRunMonitorBaseData.ADHOCMONITORKEY = value;
        }
        
        if (changed)
        {
          NotifyParent();
        }

        if (fireNotification)
        {
          InternalOnPropertyChanged("ADHOCMONITORKEY", _adhocRunMonitorBaseData.ADHOCMONITORKEY);
        }
      }
    } // ReportRunMonitorKey
        

    /// <summary>
    /// For getting and setting the RunEndTime property.
    /// </summary>
    public virtual DateTime RunEndTime
    {
      get  
      {
        if (CanAutoLoad("ENDTIME"))
        {
          LoadByKey();
        }
        return _adhocRunMonitorBaseData.ENDTIME;
      }
      set   
      {
        if (CanAutoLoad("ENDTIME"))
        {
          LoadByKey();
        }
        bool fireNotification = false;
        
        if( _adhocRunMonitorBaseData.ENDTIME != value )
        {
          _adhocRunMonitorBaseData.SetDirty("ENDTIME");
          fireNotification = true;
        }
        if (IsEmptyValue(value))
        {
          _adhocRunMonitorBaseData.SetNull("ENDTIME");
          _adhocRunMonitorBaseData.ENDTIME = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
          _adhocRunMonitorBaseData.SetNotNull("ENDTIME");
          _adhocRunMonitorBaseData.ENDTIME = value;
        }
        
        if (fireNotification)
        {
          InternalOnPropertyChanged("ENDTIME", _adhocRunMonitorBaseData.ENDTIME);
        }
      }
    } // RunEndTime
        

    /// <summary>
    /// For getting and setting the RunStartTime property.
    /// </summary>
    public virtual DateTime RunStartTime
    {
      get  
      {
        if (CanAutoLoad("STARTTIME"))
        {
          LoadByKey();
        }
        return _adhocRunMonitorBaseData.STARTTIME;
      }
      set   
      {
        if (CanAutoLoad("STARTTIME"))
        {
          LoadByKey();
        }
        bool fireNotification = false;
        
        if( _adhocRunMonitorBaseData.STARTTIME != value )
        {
          _adhocRunMonitorBaseData.SetDirty("STARTTIME");
          fireNotification = true;
        }
        if (IsEmptyValue(value))
        {
          _adhocRunMonitorBaseData.SetNull("STARTTIME");
          _adhocRunMonitorBaseData.STARTTIME = Welririx.Core.Business.NullDefault.DateTimeDefault;
        }
        else
        {
          _adhocRunMonitorBaseData.SetNotNull("STARTTIME");
          _adhocRunMonitorBaseData.STARTTIME = value;
        }
        
        if (fireNotification)
        {
          InternalOnPropertyChanged("STARTTIME", _adhocRunMonitorBaseData.STARTTIME);
        }
      }
    } // RunStartTime
        

    /// <summary>
    /// For getting and setting the RunStatus property.
    /// </summary>
    public virtual string RunStatus
    {
      get  
      {
        if (CanAutoLoad("RUNSTATUS"))
        {
          LoadByKey();
        }
        return _adhocRunMonitorBaseData.RUNSTATUS;
      }
      set   
      {
        if (CanAutoLoad("RUNSTATUS"))
        {
          LoadByKey();
        }
        bool fireNotification = false;
        
        if( _adhocRunMonitorBaseData.RUNSTATUS != value )
        {
          _adhocRunMonitorBaseData.SetDirty("RUNSTATUS");
          fireNotification = true;
        }
        if (IsEmptyValue(value))
        {
          _adhocRunMonitorBaseData.SetNull("RUNSTATUS");
          _adhocRunMonitorBaseData.RUNSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
        }
        else
        {
          _adhocRunMonitorBaseData.SetNotNull("RUNSTATUS");
          _adhocRunMonitorBaseData.RUNSTATUS = value;
        }
        
        if (fireNotification)
        {
          InternalOnPropertyChanged("RUNSTATUS", _adhocRunMonitorBaseData.RUNSTATUS);
        }
      }
    } // RunStatus
        
    /// <summary>
    /// For getting the AccessUser component.
    /// </summary>
    public virtual IAccessUser User
    {
      get
      {
        if (CanAutoLoad("USERID"))
        {
          LoadByKey();
        }
        Result res;
        IComponent component = null;
        // If USERID is just the default value, set the default value in child component.
        if (_adhocRunMonitorBaseData.USERID == Welririx.Core.Business.NullDefault.IntDefault)
        {
          _adhocRunMonitorBaseData.USERID = 1;
          _adhocRunMonitorBaseData.SetNotNull("USERID"); 
        }
        
        res = this.GetChild("Welririx.Core.AccessControl.AccessUser", "User", ref component, true);
        if (res[0].Code == 30)
        {
          ((IAccessUserBase)component).UserKey = _adhocRunMonitorBaseData.USERID;
        }
        else if (component != null)
        {
          _adhocRunMonitorBaseData.USERID = ((IAccessUserBase)component).UserKey;
          InternalOnPropertyChanged("USERID", _adhocRunMonitorBaseData.USERID);
        }
        return (IAccessUser) component;
      }
      set
      {
        if (CanAutoLoad("USERID"))
        {
          LoadByKey();
        }
        bool changed = false;
        if( value == null && _adhocRunMonitorBaseData.USERID != Welririx.Core.Business.NullDefault.IntDefault
          ||  value != null && _adhocRunMonitorBaseData.USERID != ((IAccessUserBase) value).UserKey)
        {
          _adhocRunMonitorBaseData.SetDirty("USERID");
          changed = true;
        }
        if (value == null || ((IAccessUserBase) value).UserKey == 0) 
        {
          this.RemoveChild("Welririx.Core.AccessControl.AccessUser", "User");
          _adhocRunMonitorBaseData.USERID = 1;
        }
        else
        {
          this.SetChild("Welririx.Core.AccessControl.AccessUser", "User", value);
          _adhocRunMonitorBaseData.USERID = ((IAccessUserBase) value).UserKey;
        }
        _adhocRunMonitorBaseData.SetNotNull("USERID");
        if (changed)
        {
          InternalOnPropertyChanged("USERID", _adhocRunMonitorBaseData.USERID);
        }
      }
    } // User

		/// <summary>
		/// This member overrides 
		/// <see cref ="Welririx.Core.Business.Component.SystemLicense">Component.SystemLicense</see>.
		/// </summary>
		public override string SystemLicense
		{
			//AdhocRunMonitor will not have specific licenses as it is not a Product.
			get
			{
				return string.Empty; 
			}
		} // SystemLicense

    /// <summary>
    /// Gets the underlying data store of this component.
    /// </summary>
    [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Private)]
    public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _adhocRunMonitorBaseData;
			}
		}

    /// <summary>
    /// This member overrides 
    /// <see cref ="Welririx.Core.Business.Component.CheckAllRequired">Component.CheckAllRequired</see>.
    /// </summary>
    protected override Result CheckAllRequired()
    {
      Result res = Result.Success;
      res = base.CheckAllRequired(); //Check Parents
      return res;
    }

    /// <summary>
    /// This member overrides 
    /// <see cref ="Welririx.Core.Business.Component.CheckChildrenInDatabase">Component.CheckChildrenInDatabase</see>.
    /// </summary>
    protected override Result CheckChildrenInDatabase()
    {
      Result res = Result.Success;
      Result res1 = Result.Success;

			res = base.CheckChildrenInDatabase();
			if (AdhocReport != null)
			{
					res1 = AdhocReport.CheckInDatabase();

					if (!res1.IsSuccess)
					{
						res = res.Add(new Result(9393000, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "AdhocReport" })));
						res = res.Add(res1);
					}
					else if (IsDirty("ADHOCRPTKEY") && !AdhocReport.IsEffective && AdhocReport.IsLoaded)
					{
						res = res.Add(new Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "AdhocReport" })));
					}
					else
					{
						AdhocReport = AdhocReport;
					}
			}
      
      if (User != null)
			{
					res1 = User.CheckInDatabase();

					if (!res1.IsSuccess)
					{
						res = res.Add(new Result(9393001, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidRecord", new string[] { "User" })));
						res = res.Add(res1);
					}
					else if (IsDirty("USERID") && !User.IsEffective && User.IsLoaded)
					{
						res = res.Add(new Result(2029, Welririx.Core.ResultSeverity.Critical, LoadLocalString("Component_ErrorNotEffective", new string[] { "User" })));
					}
					else
					{
						User = User;
					}
			}

      return res;
    }


    /// <returns>
    /// The column value specified by the <code>name</code> parameter as an object.
    /// </returns>
    /// <param name="name">The name of a column or property.</param>
    /// <remarks>
    /// This method can be used to retrieve any DATA VALUE from this component.
    /// </remarks>
    public override object GetDataValue(string name)
    {
      object oResult= null;

      switch(name.ToUpper())
      {
        case "ADDBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.ADDBY;
          break;
        case "ADDDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.ADDDTTM;
          break;
        case "ADHOCMONITORKEY":
          oResult = _adhocRunMonitorBaseData.ADHOCMONITORKEY;
          break;
        case "ADHOCRPTKEY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.ADHOCRPTKEY;
          break;
        case "ENDTIME":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.ENDTIME;
          break;
        case "MODBY":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.MODBY;
          break;
        case "MODDTTM":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.MODDTTM;
          break;
        case "RUNSTATUS":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.RUNSTATUS;
          break;
        case "STARTTIME":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.STARTTIME;
          break;
        case "USERID":
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          oResult = _adhocRunMonitorBaseData.USERID;
          break;
        default:
          oResult = base.GetDataValue(name);
          break;
      }
      return oResult;
    }

    /// <summary>
    /// This member returns information about Foreign Key Relationships
    /// and is used to auto-generate Foreign Key Constraints when the
    /// database is Integrated.
    /// </summary>
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

      if (!oFKRelationships.ContainsKey("FK_ADHOCMONITOR_RPTKEY1"))
      {
        CRelation adhocrpt = new CRelation();
        adhocrpt.Name = "FK_ADHOCMONITOR_RPTKEY";
        adhocrpt.FromProdFamAndTable = "Core.Reporting.ADHOCMONITOR";
        adhocrpt.FromKey = "ADHOCRPTKEY";
        adhocrpt.ToProdFamAndTable = "Core.Reporting.ADHOCRPT";
        adhocrpt.ToKey = "ADHOCRPTKEY";
        adhocrpt.CommonID = "ReportRunMonitor";
        oFKRelationships.Add("FK_ADHOCMONITOR_RPTKEY1", adhocrpt);
      }

      if (!oFKRelationships.ContainsKey("FK_ADHOCMONITOR_USERID1"))
      {
        CRelation accuser = new CRelation();
        accuser.Name = "FK_ADHOCMONITOR_USERID";
        accuser.FromProdFamAndTable = "Core.Reporting.ADHOCMONITOR";
        accuser.FromKey = "USERID";
        accuser.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
        accuser.ToKey = "USRKEY";
        accuser.CommonID = "ReportRunUserId";
        oFKRelationships.Add("FK_ADHOCMONITOR_USERID1", accuser);
      }

      return result;
    }

    /// <summary>
    /// This method builds, once, and returns the schema table describing
    /// the ADHOCMONITOR table and its columns.
    /// </summary>
    public static Result GetSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      
      if (m_SchemaTable == null)
      {
        lock (m_SchemaTableSync)
        {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "ADHOCMONITOR";
            oTable.Owner = "Core_Reporting";
            oTable.CommonID = "AdhocRunMonitor";
            oTable.ProductFamily = "Core.Reporting";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.Core.Reporting.AdhocRunMonitor";
            oTable.TableType = TableType.GeneralComponent;

            SchemaColumn clADDBYc = new SchemaColumn();
            clADDBYc.Name = "ADDBY";
            clADDBYc.CommonID = "AddedBy";
            clADDBYc.DataType = "V";
            clADDBYc.ParentObject = oTable;
            clADDBYc.Length = 30;
            clADDBYc.UseSearchOrder = 0;
            clADDBYc.ShowSearchOrder = 0;
            clADDBYc.DefaultValue = "";
            clADDBYc.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", clADDBYc);

            SchemaColumn clADDDTTMc = new SchemaColumn();
            clADDDTTMc.Name = "ADDDTTM";
            clADDDTTMc.CommonID = "AddedDateTime";
            clADDDTTMc.DataType = "T";
            clADDDTTMc.ParentObject = oTable;
            clADDDTTMc.Length = 0;
            clADDDTTMc.UseSearchOrder = 0;
            clADDDTTMc.ShowSearchOrder = 0;
            clADDDTTMc.DefaultValue = "GETDATE()";
            clADDDTTMc.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", clADDDTTMc);

            SchemaColumn clADHOCRPTKEYc = new SchemaColumn();
            clADHOCRPTKEYc.Name = "ADHOCRPTKEY";
            clADHOCRPTKEYc.CommonID = "AdhocReport";
            clADHOCRPTKEYc.DataType = "I";
            clADHOCRPTKEYc.ParentObject = oTable;
            clADHOCRPTKEYc.Length = 0;
            clADHOCRPTKEYc.UseSearchOrder = 0;
            clADHOCRPTKEYc.ShowSearchOrder = 0;
            clADHOCRPTKEYc.DefaultValue = "1";
            clADHOCRPTKEYc.HasCheckConstraint = false;
            clADHOCRPTKEYc.FKey = "Core.Reporting.ADHOCRPT";
            clADHOCRPTKEYc.FKeyAsCommonID = "Core.Reporting.AdhocReport";
            clADHOCRPTKEYc.FKeyColName = "ADHOCRPTKEY";
            oTable.Columns.Add("ADHOCRPTKEY", clADHOCRPTKEYc);

            SchemaColumn clMODBYc = new SchemaColumn();
            clMODBYc.Name = "MODBY";
            clMODBYc.CommonID = "LastModifiedBy";
            clMODBYc.DataType = "V";
            clMODBYc.ParentObject = oTable;
            clMODBYc.Length = 30;
            clMODBYc.UseSearchOrder = 0;
            clMODBYc.ShowSearchOrder = 0;
            clMODBYc.DefaultValue = "";
            clMODBYc.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", clMODBYc);

            SchemaColumn clMODDTTMc = new SchemaColumn();
            clMODDTTMc.Name = "MODDTTM";
            clMODDTTMc.CommonID = "LastModifiedDateTime";
            clMODDTTMc.DataType = "T";
            clMODDTTMc.ParentObject = oTable;
            clMODDTTMc.Length = 0;
            clMODDTTMc.UseSearchOrder = 0;
            clMODDTTMc.ShowSearchOrder = 0;
            clMODDTTMc.DefaultValue = "";
            clMODDTTMc.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", clMODDTTMc);

            SchemaColumn clADHOCMONITORKEYc = new SchemaColumn();
            clADHOCMONITORKEYc.Name = "ADHOCMONITORKEY";
            clADHOCMONITORKEYc.CommonID = "ReportRunMonitorKey";
            clADHOCMONITORKEYc.DataType = "I";
            clADHOCMONITORKEYc.ParentObject = oTable;
            clADHOCMONITORKEYc.Length = 0;
            clADHOCMONITORKEYc.UseSearchOrder = 0;
            clADHOCMONITORKEYc.ShowSearchOrder = 0;
            clADHOCMONITORKEYc.DefaultValue = "";
            clADHOCMONITORKEYc.HasCheckConstraint = false;
            clADHOCMONITORKEYc.Key = "PRIMARY";
            clADHOCMONITORKEYc.RefTable = "ZEQ_ADHOCMONITOR";
            oTable.PrimaryKeyColl.Add("ADHOCMONITORKEY");
            oTable.Columns.Add("ADHOCMONITORKEY", clADHOCMONITORKEYc);

            SchemaColumn clENDTIMEc = new SchemaColumn();
            clENDTIMEc.Name = "ENDTIME";
            clENDTIMEc.CommonID = "RunEndTime";
            clENDTIMEc.DataType = "T";
            clENDTIMEc.ParentObject = oTable;
            clENDTIMEc.Length = 0;
            clENDTIMEc.UseSearchOrder = 0;
            clENDTIMEc.ShowSearchOrder = 0;
            clENDTIMEc.DefaultValue = "";
            clENDTIMEc.HasCheckConstraint = false;
            oTable.Columns.Add("ENDTIME", clENDTIMEc);

            SchemaColumn clSTARTTIMEc = new SchemaColumn();
            clSTARTTIMEc.Name = "STARTTIME";
            clSTARTTIMEc.CommonID = "RunStartTime";
            clSTARTTIMEc.DataType = "T";
            clSTARTTIMEc.ParentObject = oTable;
            clSTARTTIMEc.Length = 0;
            clSTARTTIMEc.UseSearchOrder = 0;
            clSTARTTIMEc.ShowSearchOrder = 0;
            clSTARTTIMEc.DefaultValue = "";
            clSTARTTIMEc.HasCheckConstraint = false;
            oTable.Columns.Add("STARTTIME", clSTARTTIMEc);

            SchemaColumn clRUNSTATUSc = new SchemaColumn();
            clRUNSTATUSc.Name = "RUNSTATUS";
            clRUNSTATUSc.CommonID = "RunStatus";
            clRUNSTATUSc.DataType = "V";
            clRUNSTATUSc.ParentObject = oTable;
            clRUNSTATUSc.Length = 30;
            clRUNSTATUSc.UseSearchOrder = 0;
            clRUNSTATUSc.ShowSearchOrder = 0;
            clRUNSTATUSc.DefaultValue = "";
            clRUNSTATUSc.HasCheckConstraint = false;
            oTable.Columns.Add("RUNSTATUS", clRUNSTATUSc);

            SchemaColumn clUSERIDc = new SchemaColumn();
            clUSERIDc.Name = "USERID";
            clUSERIDc.CommonID = "User";
            clUSERIDc.DataType = "I";
            clUSERIDc.ParentObject = oTable;
            clUSERIDc.Length = 0;
            clUSERIDc.UseSearchOrder = 0;
            clUSERIDc.ShowSearchOrder = 0;
            clUSERIDc.DefaultValue = "1";
            clUSERIDc.HasCheckConstraint = false;
            clUSERIDc.FKey = "Core.AccessControl.ZACCUSR";
            clUSERIDc.FKeyAsCommonID = "Core.AccessControl.AccessUser";
            clUSERIDc.FKeyColName = "USRKEY";
            oTable.Columns.Add("USERID", clUSERIDc);

            m_SchemaTable = oTable;
          }
        }
      }

      oTable = m_SchemaTable;
      return result;
    }

    /// <summary>
    /// Returns the table name of a child collection. This component has
    /// no child collections, so <c>null</c> is returned.
    /// </summary>
    public static string GetTableNameOfChildCollection(string sFKCommonID)
    {
      return null;

    }

    /// <summary>
    /// Returns the schema table of this component, including the columns
    /// of its parent classes.
    /// </summary>
    protected override Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
      oTable = null;
      result = GetSchemaTable(out oTable);
      if (result.IsSuccess)
      {
        result = AppendParentClassColumnsToSchema(ref oTable);
      }
      return result;
    }

    /// <summary>
    /// This member sets the value for the property or column of the specified name.
    /// </summary>
    public override Result SetDataValue(string name, object value)
    {
      Result oResult = Result.Success;

      switch(name.ToUpper())
      {
        case "ADDBY": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if( (string) value != _adhocRunMonitorBaseData.ADDBY)
            {
              _adhocRunMonitorBaseData.SetDirty("ADDBY");
              _adhocRunMonitorBaseData.ADDBY = (string) value;
              InternalOnPropertyChanged("ADDBY", _adhocRunMonitorBaseData.ADDBY);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("ADDBY");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("ADDBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
          }
          break;
        case "ADDDTTM": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if( (DateTime) value != _adhocRunMonitorBaseData.ADDDTTM)
            {
              _adhocRunMonitorBaseData.SetDirty("ADDDTTM");
              _adhocRunMonitorBaseData.ADDDTTM = (DateTime) value;
              InternalOnPropertyChanged("ADDDTTM", _adhocRunMonitorBaseData.ADDDTTM);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("ADDDTTM");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("ADDDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
          }
          break;
        case "ADHOCMONITORKEY": 
          if (value is int)
          {
            if( (int) value != _adhocRunMonitorBaseData.ADHOCMONITORKEY)
            {
              _adhocRunMonitorBaseData.SetDirty("ADHOCMONITORKEY");
              IsValid = false;
              IsLoaded = false;
              _adhocRunMonitorBaseData.ADHOCMONITORKEY = (int) value;
              NotifyParent();
              InternalOnPropertyChanged("ADHOCMONITORKEY", _adhocRunMonitorBaseData.ADHOCMONITORKEY);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("ADHOCMONITORKEY");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("ADHOCMONITORKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(int).ToString(), Convert.ToString(value)}));
          }
          break;
        case "ADHOCRPTKEY": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if( (int) value != _adhocRunMonitorBaseData.ADHOCRPTKEY)
            {
              _adhocRunMonitorBaseData.SetDirty("ADHOCRPTKEY");
              _adhocRunMonitorBaseData.ADHOCRPTKEY = (int) value;
              InternalOnPropertyChanged("ADHOCRPTKEY", _adhocRunMonitorBaseData.ADHOCRPTKEY);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("ADHOCRPTKEY");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("ADHOCRPTKEY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(int).ToString(), Convert.ToString(value)}));
          }
          break;
        case "ENDTIME": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if( (DateTime) value != _adhocRunMonitorBaseData.ENDTIME)
            {
              _adhocRunMonitorBaseData.SetDirty("ENDTIME");
              _adhocRunMonitorBaseData.ENDTIME = (DateTime) value;
              InternalOnPropertyChanged("ENDTIME", _adhocRunMonitorBaseData.ENDTIME);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("ENDTIME");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("ENDTIME");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
          }
          break;
        case "MODBY": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if( (string) value != _adhocRunMonitorBaseData.MODBY)
            {
              _adhocRunMonitorBaseData.SetDirty("MODBY");
              _adhocRunMonitorBaseData.MODBY = (string) value;
              InternalOnPropertyChanged("MODBY", _adhocRunMonitorBaseData.MODBY);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("MODBY");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("MODBY");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
          }
          break;
        case "MODDTTM": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if( (DateTime) value != _adhocRunMonitorBaseData.MODDTTM)
            {
              _adhocRunMonitorBaseData.SetDirty("MODDTTM");
              _adhocRunMonitorBaseData.MODDTTM = (DateTime) value;
              InternalOnPropertyChanged("MODDTTM", _adhocRunMonitorBaseData.MODDTTM);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("MODDTTM");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("MODDTTM");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
          }
          break;
        case "RUNSTATUS": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is string)
          {
            if( (string) value != _adhocRunMonitorBaseData.RUNSTATUS)
            {
              _adhocRunMonitorBaseData.SetDirty("RUNSTATUS");
              _adhocRunMonitorBaseData.RUNSTATUS = (string) value;
              InternalOnPropertyChanged("RUNSTATUS", _adhocRunMonitorBaseData.RUNSTATUS);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("RUNSTATUS");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("RUNSTATUS");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(String).ToString(), Convert.ToString(value)}));
          }
          break;
        case "STARTTIME": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is DateTime)
          {
            if( (DateTime) value != _adhocRunMonitorBaseData.STARTTIME)
            {
              _adhocRunMonitorBaseData.SetDirty("STARTTIME");
              _adhocRunMonitorBaseData.STARTTIME = (DateTime) value;
              InternalOnPropertyChanged("STARTTIME", _adhocRunMonitorBaseData.STARTTIME);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("STARTTIME");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("STARTTIME");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(DateTime).ToString(), Convert.ToString(value)}));
          }
          break;
        case "USERID": 
          if (CanAutoLoad(name))
          {
            LoadByKey();
          }
          if (value is int)
          {
            if( (int) value != _adhocRunMonitorBaseData.USERID)
            {
              _adhocRunMonitorBaseData.SetDirty("USERID");
              _adhocRunMonitorBaseData.USERID = (int) value;
              InternalOnPropertyChanged("USERID", _adhocRunMonitorBaseData.USERID);
            }
            
            if (IsEmptyValue(value))
            {
              _adhocRunMonitorBaseData.SetNull("USERID");
            }
            else
            {
              _adhocRunMonitorBaseData.SetNotNull("USERID");
            }
          }
          else
          {
            oResult = new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[]{name, typeof(int).ToString(), Convert.ToString(value)}));
          }
          break;
        default:
          oResult = base.SetDataValue(name, value);
          break;
      }
      return oResult;
    }

    /// <summary>
    /// This member overrides 
    /// <see cref ="Welririx.Core.Business.Component.SetDefaultValues">Welririx.Core.Business.Component.SetDefaultValues</see>.
    /// </summary>
    public override void SetDefaultValues()
    {
      _adhocRunMonitorBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
      _adhocRunMonitorBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _adhocRunMonitorBaseData.ADHOCMONITORKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _adhocRunMonitorBaseData.ADHOCRPTKEY = Welririx.Core.Business.NullDefault.IntDefault;
      _adhocRunMonitorBaseData.ENDTIME = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _adhocRunMonitorBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
      _adhocRunMonitorBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _adhocRunMonitorBaseData.RUNSTATUS = Welririx.Core.Business.NullDefault.StringDefault;
      _adhocRunMonitorBaseData.STARTTIME = Welririx.Core.Business.NullDefault.DateTimeDefault;
      _adhocRunMonitorBaseData.USERID = Welririx.Core.Business.NullDefault.IntDefault;
      base.SetDefaultValues();
    }

    #endregion Public Properties
    /// <summary>
    /// Class which provides the data storage of a AdhocRunMonitor component.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class AdhocRunMonitorBaseData : ComponentData<AdhocRunMonitorBaseData>
    {
      #region Data Fields
      public string ADDBY;
      public System.DateTime ADDDTTM;
      public int ADHOCMONITORKEY;
      public int ADHOCRPTKEY;
      public System.DateTime ENDTIME;
      public string MODBY;
      public System.DateTime MODDTTM;
      public string RUNSTATUS;
      public System.DateTime STARTTIME;
      public int USERID;
      #endregion

      /// <summary>
      /// Constructor
      /// </summary>
      public AdhocRunMonitorBaseData() : base(10){}


      /// <summary>
      /// Returns the index of the column that represents 
      /// the column name.
      /// </summary>
      /// <param name="name">Name of the column.</param>
      /// <returns>Index of the column.</returns>
      public override int GetColumnIndex(string name)
      {
        int index = -1;
        switch(name.ToUpper())
        {
                    case "ADDBY":
                  index = 0;
                  break;
                case "ADDDTTM":
                  index = 1;
                  break;
                case "ADHOCMONITORKEY":
                  index = 2;
                  break;
                case "ADHOCRPTKEY":
                  index = 3;
                  break;
                case "ENDTIME":
                  index = 4;
                  break;
                case "MODBY":
                  index = 5;
                  break;
                case "MODDTTM":
                  index = 6;
                  break;
                case "RUNSTATUS":
                  index = 7;
                  break;
                case "STARTTIME":
                  index = 8;
                  break;
                case "USERID":
                  index = 9;
                  break;
              }
        return index;
      }

      protected override void Copy(AdhocRunMonitorBaseData from, AdhocRunMonitorBaseData to)
      {

              to.ADDBY = from.ADDBY;
              to.ADDDTTM = from.ADDDTTM;
              to.ADHOCMONITORKEY = from.ADHOCMONITORKEY;
              to.ADHOCRPTKEY = from.ADHOCRPTKEY;
              to.ENDTIME = from.ENDTIME;
              to.MODBY = from.MODBY;
              to.MODDTTM = from.MODDTTM;
              to.RUNSTATUS = from.RUNSTATUS;
              to.STARTTIME = from.STARTTIME;
              to.USERID = from.USERID;
      }

    }
  }
}
