namespace Welririx.Core.Reporting {
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using Welririx.Core;
    using Welririx.Core.Attributes;
    using Welririx.Core.AccessControl;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.MetaData;
    
    
    /// <summary>
    ///Database Class Name: AdhocReportBase
    ///</summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public abstract class AdhocReportBase : Welririx.Core.Business.Component, IAdhocReportBase {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
        public class AdhocReportBaseData : Welririx.Core.Business.ComponentData<AdhocReportBaseData> {
            
            public string ADDBY;
            
            public System.DateTime ADDDTTM;
            
            public int ADHOCRPTCAT;
            
            public int ADHOCRPTKEY;
            
            public int MDTABLEKEY;
            
            public string MODBY;
            
            public System.DateTime MODDTTM;
            
            public string ONLYDISTINCT;
            
            public string RPTDESC;
            
            public string RPTNAME;
            
            public int RPTPUBLIC;
            
            public string RPTQUERY;
            
            public string TABLEMONIKER;
            
            public int USERID;
            
            /// <summary>
            ///Initializes a new instance of the ComponentData class.
            ///</summary>
            public AdhocReportBaseData() : 
                    base(14) {
            }
            
            /// <summary>
            ///Returns the index of the column in the table's structure
            ///</summary>
            public override int GetColumnIndex(string name) {
                int index = -1;
                switch (name.ToUpper()) {
                    case "ADDBY":
                        index = 0;
                        break;
                    case "ADDDTTM":
                        index = 1;
                        break;
                    case "ADHOCRPTCAT":
                        index = 2;
                        break;
                    case "ADHOCRPTKEY":
                        index = 3;
                        break;
                    case "MDTABLEKEY":
                        index = 4;
                        break;
                    case "MODBY":
                        index = 5;
                        break;
                    case "MODDTTM":
                        index = 6;
                        break;
                    case "ONLYDISTINCT":
                        index = 7;
                        break;
                    case "RPTDESC":
                        index = 8;
                        break;
                    case "RPTNAME":
                        index = 9;
                        break;
                    case "RPTPUBLIC":
                        index = 10;
                        break;
                    case "RPTQUERY":
                        index = 11;
                        break;
                    case "TABLEMONIKER":
                        index = 12;
                        break;
                    case "USERID":
                        index = 13;
                        break;
                }
                
                return index;
            }
            
            /// <summary>
            ///Perform a copy from the given source to the destination
            ///</summary>
            /// <param name="from">from ComponentData</param>
            /// <param name="to">to ComponentData</param>
            protected override void Copy(AdhocReportBaseData from, AdhocReportBaseData to) {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.ADHOCRPTCAT = from.ADHOCRPTCAT;
                to.ADHOCRPTKEY = from.ADHOCRPTKEY;
                to.MDTABLEKEY = from.MDTABLEKEY;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
                to.ONLYDISTINCT = from.ONLYDISTINCT;
                to.RPTDESC = from.RPTDESC;
                to.RPTNAME = from.RPTNAME;
                to.RPTPUBLIC = from.RPTPUBLIC;
                to.RPTQUERY = from.RPTQUERY;
                to.TABLEMONIKER = from.TABLEMONIKER;
                to.USERID = from.USERID;
            }
        }
        
        /// <summary>
        ///Table structure for ADHOCRPT
        ///</summary>
        protected static SchemaTable m_SchemaTable = null;
        
        private static object m_SchemaTableSync = new object();
        
        private AdhocReportBaseData _adhocReportBaseData = new AdhocReportBaseData();
        
        /// <summary>
        ///Initializes a new instance of the AdhocReportBase class
        ///</summary>
        public AdhocReportBase() : 
                base() {
            m_sTableName = "ADHOCRPT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCAT"));
            IDColumns.Add(new DBRef(m_sTableName, "RPTNAME"));
            ParentLinkages.Add(new DBParentLinkage("ADHOCRPTCAT", "ADHOCRPTCATKEY", "ADHOCRPTCAT"));
            ParentLinkages.Add(new DBParentLinkage("MDTABLEKEY", "TABLEKEY", "DBTABLE"));
            ParentLinkages.Add(new DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        ///Initializes a new instance of the AdhocReportBase class
        ///</summary>
        /// <param name="info">info SerializationInfo</param>
        /// <param name="context">context StreamingContext</param>
        public AdhocReportBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
                base(info, context) {
            m_sTableName = "ADHOCRPT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "ADHOCRPTKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "ADHOCRPTCAT"));
            IDColumns.Add(new DBRef(m_sTableName, "RPTNAME"));
            ParentLinkages.Add(new DBParentLinkage("ADHOCRPTCAT", "ADHOCRPTCATKEY", "ADHOCRPTCAT"));
            ParentLinkages.Add(new DBParentLinkage("MDTABLEKEY", "TABLEKEY", "DBTABLE"));
            ParentLinkages.Add(new DBParentLinkage("USERID", "USRKEY", "ZACCUSR"));
            this.SetDefaultValues();
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.ONLYDISTINCT associated with this component
        ///</summary>
        public virtual bool OnlyDistinct {
            get {
                if (CanAutoLoad("ONLYDISTINCT")) {
                    LoadByKey();
                }
                return _adhocReportBaseData.ONLYDISTINCT == "Y";
            }
            set {
                if (CanAutoLoad("ONLYDISTINCT")) {
                    LoadByKey();
                }
                bool flag = false;
                if (_adhocReportBaseData.ONLYDISTINCT != (value?"Y":"N")) {
                    _adhocReportBaseData.SetDirty("ONLYDISTINCT");
                    flag = true;
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("ONLYDISTINCT");
                    _adhocReportBaseData.ONLYDISTINCT = "N";
                }
                else {
                    _adhocReportBaseData.SetNotNull("ONLYDISTINCT");
                    _adhocReportBaseData.ONLYDISTINCT = (value?"Y":"N");
                }
                if (flag) {
                    InternalOnPropertyChanged("ONLYDISTINCT", _adhocReportBaseData.ONLYDISTINCT);
                }
            }
        }
        
        /// <summary>
        ///The AdhocReportCategory component associated with this component
        ///ADHOCRPT.ADHOCRPTCAT to be a parent of ADHOCRPTCAT.ADHOCRPTCATKEY
        ///</summary>
        public virtual IAdhocReportCategory ReportCategory {
            get {
                if (CanAutoLoad("ADHOCRPTCAT")) {
                    LoadByKey();
                }
                Result result = null;
                Welririx.Core.Business.IComponent child = null;
                if ((_adhocReportBaseData.ADHOCRPTCAT == NullDefault.IntDefault)) {
                    _adhocReportBaseData.ADHOCRPTCAT = 1;
                    _adhocReportBaseData.SetNotNull("ADHOCRPTCAT");
                }
                result = GetChild("Welririx.Core.Reporting.AdhocReportCategory", "ReportCategory", ref child, true);
                if ((result[0].Code == 30)) {
                    ((IAdhocReportCategoryBase)(IAdhocReportCategory)child).ReportCategoryKey = _adhocReportBaseData.ADHOCRPTCAT;
                }
                else {
                    if ((null != child)) {
                        _adhocReportBaseData.ADHOCRPTCAT = ((IAdhocReportCategoryBase)(IAdhocReportCategory)child).ReportCategoryKey;
                        InternalOnPropertyChanged("ADHOCRPTCAT", _adhocReportBaseData.ADHOCRPTCAT);
                    }
                }
                return ((IAdhocReportCategory)(child));
            }
            set {
                if (CanAutoLoad("ADHOCRPTCAT")) {
                    LoadByKey();
                }
                bool flag = false;
                if (((null == value) 
                            && (_adhocReportBaseData.ADHOCRPTCAT != NullDefault.IntDefault)) 
                            || ((null != value) 
                            && (_adhocReportBaseData.ADHOCRPTCAT != ((IAdhocReportCategoryBase)value).ReportCategoryKey))) {
                    _adhocReportBaseData.SetDirty("ADHOCRPTCAT");
                    flag = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        this.ReportKey = NullDefault.IntDefault;
                    }
                }
                if (((null == value) || (((IAdhocReportCategoryBase)value).ReportCategoryKey == 0))) {
                    RemoveChild("Welririx.Core.Reporting.AdhocReportCategory", "ReportCategory");
                    _adhocReportBaseData.ADHOCRPTCAT = 1;
                }
                else {
                    SetChild("Welririx.Core.Reporting.AdhocReportCategory", "ReportCategory", value);
                    _adhocReportBaseData.ADHOCRPTCAT = ((IAdhocReportCategoryBase)value).ReportCategoryKey;
                }
                _adhocReportBaseData.SetNotNull("ADHOCRPTCAT");
                if (flag) {
                    InternalOnPropertyChanged("ADHOCRPTCAT", _adhocReportBaseData.ADHOCRPTCAT);
                }
            }
        }
        
        /// <summary>
        ///The AdhocOutputColCollection component associated with this component
        ///AdhocOutputCol.ADHOCRPT to be a child of ADHOCRPT.ADHOCRPTKEY
        ///</summary>
        public virtual IAdhocOutputColCollection ReportColumns {
            get {
                Welririx.Core.Business.IComponent componentCollection = null;
                Result result = GetChild("Welririx.Core.Reporting.AdhocOutputColCollection", "ReportColumns", ref componentCollection);
                if ((result[0].Code == 30)) {
                    ((IAdhocOutputColCollectionBase)(IAdhocOutputColCollection)componentCollection).AdhocReport = _adhocReportBaseData.ADHOCRPTKEY;
                }
                return ((IAdhocOutputColCollection)(componentCollection));
            }
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.RPTDESC associated with this component
        ///</summary>
        public virtual string ReportDesc {
            get {
                if (CanAutoLoad("RPTDESC")) {
                    LoadByKey();
                }
                return _adhocReportBaseData.RPTDESC;
            }
            set {
                if (CanAutoLoad("RPTDESC")) {
                    LoadByKey();
                }
                bool flag = false;
                if (_adhocReportBaseData.RPTDESC != value) {
                    _adhocReportBaseData.SetDirty("RPTDESC");
                    flag = true;
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("RPTDESC");
                    _adhocReportBaseData.RPTDESC = NullDefault.StringDefault;
                }
                else {
                    _adhocReportBaseData.SetNotNull("RPTDESC");
                    _adhocReportBaseData.RPTDESC = value;
                }
                if (flag) {
                    InternalOnPropertyChanged("RPTDESC", _adhocReportBaseData.RPTDESC);
                }
            }
        }
        
        /// <summary>
        ///The AdhocReportFilterCollection component associated with this component
        ///AdhocReportFilter.ADHOCRPT to be a child of ADHOCRPT.ADHOCRPTKEY
        ///</summary>
        public virtual IAdhocReportFilterCollection ReportFilters {
            get {
                Welririx.Core.Business.IComponent componentCollection = null;
                Result result = GetChild("Welririx.Core.Reporting.AdhocReportFilterCollection", "ReportFilters", ref componentCollection);
                if ((result[0].Code == 30)) {
                    ((IAdhocReportFilterCollectionBase)(IAdhocReportFilterCollection)componentCollection).AdhocReport = _adhocReportBaseData.ADHOCRPTKEY;
                }
                return ((IAdhocReportFilterCollection)(componentCollection));
            }
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.ADHOCRPTKEY associated with this component
        ///</summary>
        public virtual int ReportKey {
            get {
                return _adhocReportBaseData.ADHOCRPTKEY;
            }
            set {
                bool flag = false;
                bool notifyProperties = false;
                if (_adhocReportBaseData.ADHOCRPTKEY != value) {
                    _adhocReportBaseData.SetDirty("ADHOCRPTKEY");
                    notifyProperties = true;
                    IsValid = false;
                    IsLoaded = false;
                    flag = true;
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("ADHOCRPTKEY");
                    _adhocReportBaseData.ADHOCRPTKEY = NullDefault.IntDefault;
                }
                else {
                    _adhocReportBaseData.SetNotNull("ADHOCRPTKEY");
                    _adhocReportBaseData.ADHOCRPTKEY = value;
                }
                if (flag) {
                    NotifyParent();
                }
                if (notifyProperties) {
                    InternalOnPropertyChanged("ADHOCRPTKEY", _adhocReportBaseData.ADHOCRPTKEY);
                }
            }
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.RPTNAME associated with this component
        ///</summary>
        public virtual string ReportName {
            get {
                if (CanAutoLoad("RPTNAME")) {
                    LoadByKey();
                }
                return _adhocReportBaseData.RPTNAME;
            }
            set {
                if (CanAutoLoad("RPTNAME")) {
                    LoadByKey();
                }
                bool flag = false;
                if (_adhocReportBaseData.RPTNAME != value) {
                    _adhocReportBaseData.SetDirty("RPTNAME");
                    flag = true;
                    IsValid = false;
                    if (IsEmptyValue(value)) {
                        this.ReportKey = NullDefault.IntDefault;
                    }
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("RPTNAME");
                    _adhocReportBaseData.RPTNAME = NullDefault.StringDefault;
                }
                else {
                    _adhocReportBaseData.SetNotNull("RPTNAME");
                    _adhocReportBaseData.RPTNAME = value;
                }
                if (flag) {
                    InternalOnPropertyChanged("RPTNAME", _adhocReportBaseData.RPTNAME);
                }
            }
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.RPTQUERY associated with this component
        ///</summary>
        public virtual string ReportQuery {
            get {
                if (CanAutoLoad("RPTQUERY")) {
                    LoadByKey();
                }
                return _adhocReportBaseData.RPTQUERY;
            }
            set {
                if (CanAutoLoad("RPTQUERY")) {
                    LoadByKey();
                }
                bool flag = false;
                if (_adhocReportBaseData.RPTQUERY != value) {
                    _adhocReportBaseData.SetDirty("RPTQUERY");
                    flag = true;
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("RPTQUERY");
                    _adhocReportBaseData.RPTQUERY = NullDefault.StringDefault;
                }
                else {
                    _adhocReportBaseData.SetNotNull("RPTQUERY");
                    _adhocReportBaseData.RPTQUERY = value;
                }
                if (flag) {
                    InternalOnPropertyChanged("RPTQUERY", _adhocReportBaseData.RPTQUERY);
                }
            }
        }
        
        /// <summary>
        ///The AdhocRunMonitorCollection component associated with this component
        ///AdhocRunMonitor.ADHOCRPT to be a child of ADHOCRPT.ADHOCRPTKEY
        ///</summary>
        public virtual IAdhocRunMonitorCollection ReportRunMonitor {
            get {
                Welririx.Core.Business.IComponent componentCollection = null;
                Result result = GetChild("Welririx.Core.Reporting.AdhocRunMonitorCollection", "ReportRunMonitor", ref componentCollection);
                if ((result[0].Code == 30)) {
                    ((IAdhocRunMonitorCollectionBase)(IAdhocRunMonitorCollection)componentCollection).AdhocReport = _adhocReportBaseData.ADHOCRPTKEY;
                }
                return ((IAdhocRunMonitorCollection)(componentCollection));
            }
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.RPTPUBLIC associated with this component
        ///</summary>
        public virtual int ReportScope {
            get {
                if (CanAutoLoad("RPTPUBLIC")) {
                    LoadByKey();
                }
                return _adhocReportBaseData.RPTPUBLIC;
            }
            set {
                if (CanAutoLoad("RPTPUBLIC")) {
                    LoadByKey();
                }
                bool flag = false;
                if (_adhocReportBaseData.RPTPUBLIC != value) {
                    _adhocReportBaseData.SetDirty("RPTPUBLIC");
                    flag = true;
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("RPTPUBLIC");
                    _adhocReportBaseData.RPTPUBLIC = NullDefault.IntDefault;
                }
                else {
                    _adhocReportBaseData.SetNotNull("RPTPUBLIC");
                    _adhocReportBaseData.RPTPUBLIC = value;
                }
                if (flag) {
                    InternalOnPropertyChanged("RPTPUBLIC", _adhocReportBaseData.RPTPUBLIC);
                }
            }
        }
        
        /// <summary>
        ///The Table component associated with this component
        ///ADHOCRPT.MDTABLEKEY to be a parent of DBTABLE.TABLEKEY
        ///</summary>
        public virtual ITable ReportTable {
            get {
                if (CanAutoLoad("MDTABLEKEY")) {
                    LoadByKey();
                }
                Result result = null;
                Welririx.Core.Business.IComponent child = null;
                if ((_adhocReportBaseData.MDTABLEKEY == NullDefault.IntDefault) 
                            && this.IsValidating) {
                    result = GetChild("Welririx.MetaData.Table", "ReportTable", ref child, false);
                }
                else {
                    result = GetChild("Welririx.MetaData.Table", "ReportTable", ref child, true);
                }
                if ((result[0].Code == 30)) {
                    ((ITableBase)(ITable)child).Key = _adhocReportBaseData.MDTABLEKEY;
                }
                else {
                    if ((null == child)) {
                        if (!this.IsValidating) {
                            _adhocReportBaseData.MDTABLEKEY = NullDefault.IntDefault;
                        }
                    }
                    else {
                        _adhocReportBaseData.MDTABLEKEY = ((ITableBase)(ITable)child).Key;
                        InternalOnPropertyChanged("MDTABLEKEY", _adhocReportBaseData.MDTABLEKEY);
                    }
                }
                return ((Welririx.MetaData.ITable)(child));
            }
            set {
                if (CanAutoLoad("MDTABLEKEY")) {
                    LoadByKey();
                }
                bool flag = false;
                if (((null == value) 
                            && (_adhocReportBaseData.MDTABLEKEY != NullDefault.IntDefault)) 
                            || ((null != value) 
                            && (_adhocReportBaseData.MDTABLEKEY != ((ITableBase)value).Key))) {
                    _adhocReportBaseData.SetDirty("MDTABLEKEY");
                    flag = true;
                }
                if (((null == value) || (((ITableBase)value).Key == 0))) {
                    RemoveChild("Welririx.MetaData.Table", "ReportTable");
                    _adhocReportBaseData.MDTABLEKEY = 0;
                    _adhocReportBaseData.SetNull("MDTABLEKEY");
                }
                else {
                    SetChild("Welririx.MetaData.Table", "ReportTable", value);
                    _adhocReportBaseData.MDTABLEKEY = ((ITableBase)value).Key;
                    _adhocReportBaseData.SetNotNull("MDTABLEKEY");
                }
                if (flag) {
                    InternalOnPropertyChanged("MDTABLEKEY", _adhocReportBaseData.MDTABLEKEY);
                }
            }
        }
        
        /// <summary>
        ///The field value of ADHOCRPT.TABLEMONIKER associated with this component
        ///</summary>
        public virtual string TableMoniker {
            get {
                if (CanAutoLoad("TABLEMONIKER")) {
                    LoadByKey();
                }
                return _adhocReportBaseData.TABLEMONIKER;
            }
            set {
                if (CanAutoLoad("TABLEMONIKER")) {
                    LoadByKey();
                }
                bool flag = false;
                if (_adhocReportBaseData.TABLEMONIKER != value) {
                    _adhocReportBaseData.SetDirty("TABLEMONIKER");
                    flag = true;
                }
                if (IsEmptyValue(value)) {
                    _adhocReportBaseData.SetNull("TABLEMONIKER");
                    _adhocReportBaseData.TABLEMONIKER = NullDefault.StringDefault;
                }
                else {
                    _adhocReportBaseData.SetNotNull("TABLEMONIKER");
                    _adhocReportBaseData.TABLEMONIKER = value;
                }
                if (flag) {
                    InternalOnPropertyChanged("TABLEMONIKER", _adhocReportBaseData.TABLEMONIKER);
                }
            }
        }
        
        /// <summary>
        ///The AccessUser component associated with this component
        ///ADHOCRPT.USERID to be a parent of ZACCUSR.USRKEY
        ///</summary>
        public virtual IAccessUser User {
            get {
                if (CanAutoLoad("USERID")) {
                    LoadByKey();
                }
                Result result = null;
                Welririx.Core.Business.IComponent child = null;
                if ((_adhocReportBaseData.USERID == NullDefault.IntDefault)) {
                    _adhocReportBaseData.USERID = 1;
                    _adhocReportBaseData.SetNotNull("USERID");
                }
                result = GetChild("Welririx.Core.AccessControl.AccessUser", "User", ref child, true);
                if ((result[0].Code == 30)) {
                    ((Welririx.Core.AccessControl.IAccessUserBase)(Welririx.Core.AccessControl.IAccessUser)child).UserKey = _adhocReportBaseData.USERID;
                }
                else {
                    if ((null != child)) {
                        _adhocReportBaseData.USERID = ((Welririx.Core.AccessControl.IAccessUserBase)(Welririx.Core.AccessControl.IAccessUser)child).UserKey;
                        InternalOnPropertyChanged("USERID", _adhocReportBaseData.USERID);
                    }
                }
                return ((Welririx.Core.AccessControl.IAccessUser)(child));
            }
            set {
                if (CanAutoLoad("USERID")) {
                    LoadByKey();
                }
                bool flag = false;
                if (((null == value) 
                            && (_adhocReportBaseData.USERID != NullDefault.IntDefault)) 
                            || ((null != value) 
                            && (_adhocReportBaseData.USERID != ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey))) {
                    _adhocReportBaseData.SetDirty("USERID");
                    flag = true;
                }
                if (((null == value) || (((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey == 0))) {
                    RemoveChild("Welririx.Core.AccessControl.AccessUser", "User");
                    _adhocReportBaseData.USERID = 1;
                }
                else {
                    SetChild("Welririx.Core.AccessControl.AccessUser", "User", value);
                    _adhocReportBaseData.USERID = ((Welririx.Core.AccessControl.IAccessUserBase)value).UserKey;
                }
                _adhocReportBaseData.SetNotNull("USERID");
                if (flag) {
                    InternalOnPropertyChanged("USERID", _adhocReportBaseData.USERID);
                }
            }
        }
        
        /// <summary>
        ///The system license of Reporting
        ///</summary>
        /// <returns>String that contains the system license</returns>
        public override string SystemLicense {
            get {
                return "";
            }
        }
        
        /// <summary>
        ///Gets reference to the underlying (non-read only) data store for this component
        ///Warning: To be used internally or used with caution. Client code using this, needs
        ///to make sure it uses SetDirty() appropriately when setting the underlying data store's fields
        ///
        ///</summary>
        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Extension)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _adhocReportBaseData;
            }
        }
        
        /// <summary>
        ///Checks whether all required fields have been set in this component
        ///</summary>
        /// <returns>Result Object</returns>
        protected override Result CheckAllRequired() {
            Result check = Result.Success;
            Result tmpResult = Result.Success;
            check = base.CheckAllRequired();
            if (this.IsNull("TABLEMONIKER")) {
                check = check.Add(new Result(9390002, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", new string[] {
                                    "TableMoniker",
                                    "AdhocReport"})));
            }
            return check;
        }
        
        /// <summary>
        ///Checks whether all non-empty component properties have corresponding records in the 
        ///database. If a property is empty no checking occurs
        ///</summary>
        /// <returns>Result Object</returns>
        protected override Result CheckChildrenInDatabase() {
            Result resultCollection = Result.Success;
            Result iChildResult = Result.Success;
            resultCollection = base.CheckChildrenInDatabase();
            if ((null != this.ReportCategory)) {
                iChildResult = this.ReportCategory.CheckInDatabase();
                if (!iChildResult.IsSuccess) {
                    resultCollection = resultCollection.Add(new Result(9390000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ReportCategory"})));
                    resultCollection = resultCollection.Add(iChildResult);
                }
                else if ((IsDirty("ADHOCRPTCAT") && !this.ReportCategory.IsEffective && this.ReportCategory.IsLoaded)) {
                    resultCollection = resultCollection.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ReportCategory"})));
                }
                else {
                    ReportCategory = ReportCategory;
                }
            }
            if ((null != this.ReportTable)) {
                iChildResult = this.ReportTable.CheckInDatabase();
                if (!iChildResult.IsSuccess) {
                    resultCollection = resultCollection.Add(new Result(9390001, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "ReportTable"})));
                    resultCollection = resultCollection.Add(iChildResult);
                }
                else if ((IsDirty("MDTABLEKEY") && !this.ReportTable.IsEffective && this.ReportTable.IsLoaded)) {
                    resultCollection = resultCollection.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "ReportTable"})));
                }
                else {
                    ReportTable = ReportTable;
                }
            }
            if ((null != this.User)) {
                iChildResult = this.User.CheckInDatabase();
                if (!iChildResult.IsSuccess) {
                    resultCollection = resultCollection.Add(new Result(9390003, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord", new string[] {
                                        "User"})));
                    resultCollection = resultCollection.Add(iChildResult);
                }
                else if ((IsDirty("USERID") && !this.User.IsEffective && this.User.IsLoaded)) {
                    resultCollection = resultCollection.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective", new string[] {
                                        "User"})));
                }
                else {
                    User = User;
                }
            }
            return resultCollection;
        }
        
        /// <summary>
        ///Gets the value of a component data field e.g. EVENTKEY
        ///</summary>
        /// <seealso cref="GetDataValue(string)"/>
        /// <param name="name">fieldName string</param>
        /// <returns>The value of the specified component field name</returns>
        public override object GetDataValue(string name) {
            object oValue = null;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.ADDDTTM;
                    break;
                case "ADHOCRPTCAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.ADHOCRPTCAT;
                    break;
                case "ADHOCRPTKEY":
                    oValue = this._adhocReportBaseData.ADHOCRPTKEY;
                    break;
                case "MDTABLEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.MDTABLEKEY;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.MODDTTM;
                    break;
                case "ONLYDISTINCT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.ONLYDISTINCT;
                    break;
                case "RPTDESC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.RPTDESC;
                    break;
                case "RPTNAME":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.RPTNAME;
                    break;
                case "RPTPUBLIC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.RPTPUBLIC;
                    break;
                case "RPTQUERY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.RPTQUERY;
                    break;
                case "TABLEMONIKER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.TABLEMONIKER;
                    break;
                case "USERID":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    oValue = this._adhocReportBaseData.USERID;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }
        
        /// <summary>
        ///Get the FK relationships of this Business Component
        ///</summary>
        /// <param name="oFKRelationships">FK CRelation collection</param>
        public static Result GetFKRelationships(ref RelationPool oFKRelationships) {
            Result oReturn = Welririx.Core.Result.Success;
            if ((!oFKRelationships.ContainsKey("FK_ADHOCRPT_CAT1"))) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_ADHOCRPT_CAT";
                oRelation.FromProdFamAndTable = "Core.Reporting.ADHOCRPT";
                oRelation.FromKey = "ADHOCRPTCAT";
                oRelation.ToProdFamAndTable = "Core.Reporting.ADHOCRPTCAT";
                oRelation.ToKey = "ADHOCRPTCATKEY";
                oRelation.CommonID = "ReportCategory";
                oFKRelationships.Add("FK_ADHOCRPT_CAT1", oRelation);
            }
            if ((!oFKRelationships.ContainsKey("FK_ADHOCRPT_RPTTABLE1"))) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_ADHOCRPT_RPTTABLE";
                oRelation.FromProdFamAndTable = "Core.Reporting.ADHOCRPT";
                oRelation.FromKey = "MDTABLEKEY";
                oRelation.ToProdFamAndTable = "MetaData.DBTABLE";
                oRelation.ToKey = "TABLEKEY";
                oRelation.CommonID = "ReportTable";
                oFKRelationships.Add("FK_ADHOCRPT_RPTTABLE1", oRelation);
            }
            if ((!oFKRelationships.ContainsKey("FK_ADHOCRPT_USERID1"))) {
                CRelation oRelation = new CRelation();
                oRelation.Name = "FK_ADHOCRPT_USERID";
                oRelation.FromProdFamAndTable = "Core.Reporting.ADHOCRPT";
                oRelation.FromKey = "USERID";
                oRelation.ToProdFamAndTable = "Core.AccessControl.ZACCUSR";
                oRelation.ToKey = "USRKEY";
                oRelation.CommonID = "ReportUserId";
                oFKRelationships.Add("FK_ADHOCRPT_USERID1", oRelation);
            }
            return oReturn;
        }
        
        /// <summary>
        ///Returns the schema table for this component
        ///</summary>
        /// <param name="oTable">Table to return</param>
        public static Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Result result = Result.Success;
            if ((null == AdhocReportBase.m_SchemaTable)) {
                bool lockTaken = false;
                object objectReference = null;
                try {
                    System.Threading.Monitor.Enter(objectReference = AdhocReportBase.m_SchemaTableSync, ref lockTaken);
                    if ((null == AdhocReportBase.m_SchemaTable)) {
                        oTable = new Welririx.Core.Data.SchemaTable();
                        oTable.Name = "ADHOCRPT";
                        oTable.Owner = "Core_Reporting";
                        oTable.CommonID = "AdhocReport";
                        oTable.ProductFamily = "Core.Reporting";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.Core.Reporting.AdhocReport";
                        oTable.TableType = TableType.Design;
                        Welririx.Core.Data.SchemaColumn ADDBY = new Welririx.Core.Data.SchemaColumn();
                        ADDBY.Name = "ADDBY";
                        ADDBY.CommonID = "AddedBy";
                        ADDBY.DataType = "V";
                        ADDBY.ParentObject = oTable;
                        ADDBY.Length = 30;
                        ADDBY.UseSearchOrder = ((short)(0));
                        ADDBY.ShowSearchOrder = ((short)(0));
                        ADDBY.DefaultValue = "";
                        ADDBY.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", ADDBY);
                        Welririx.Core.Data.SchemaColumn ADDDTTM = new Welririx.Core.Data.SchemaColumn();
                        ADDDTTM.Name = "ADDDTTM";
                        ADDDTTM.CommonID = "AddedDateTime";
                        ADDDTTM.DataType = "T";
                        ADDDTTM.ParentObject = oTable;
                        ADDDTTM.Length = 0;
                        ADDDTTM.UseSearchOrder = ((short)(0));
                        ADDDTTM.ShowSearchOrder = ((short)(0));
                        ADDDTTM.DefaultValue = "GETDATE()";
                        ADDDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", ADDDTTM);
                        Welririx.Core.Data.SchemaColumn MODBY = new Welririx.Core.Data.SchemaColumn();
                        MODBY.Name = "MODBY";
                        MODBY.CommonID = "LastModifiedBy";
                        MODBY.DataType = "V";
                        MODBY.ParentObject = oTable;
                        MODBY.Length = 30;
                        MODBY.UseSearchOrder = ((short)(0));
                        MODBY.ShowSearchOrder = ((short)(0));
                        MODBY.DefaultValue = "";
                        MODBY.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", MODBY);
                        Welririx.Core.Data.SchemaColumn MODDTTM = new Welririx.Core.Data.SchemaColumn();
                        MODDTTM.Name = "MODDTTM";
                        MODDTTM.CommonID = "LastModifiedDateTime";
                        MODDTTM.DataType = "T";
                        MODDTTM.ParentObject = oTable;
                        MODDTTM.Length = 0;
                        MODDTTM.UseSearchOrder = ((short)(0));
                        MODDTTM.ShowSearchOrder = ((short)(0));
                        MODDTTM.DefaultValue = "";
                        MODDTTM.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", MODDTTM);
                        Welririx.Core.Data.SchemaColumn ONLYDISTINCT = new Welririx.Core.Data.SchemaColumn();
                        ONLYDISTINCT.Name = "ONLYDISTINCT";
                        ONLYDISTINCT.CommonID = "OnlyDistinct";
                        ONLYDISTINCT.DataType = "V";
                        ONLYDISTINCT.ParentObject = oTable;
                        ONLYDISTINCT.Length = 1;
                        ONLYDISTINCT.UseSearchOrder = ((short)(0));
                        ONLYDISTINCT.ShowSearchOrder = ((short)(0));
                        ONLYDISTINCT.DefaultValue = "N";
                        ONLYDISTINCT.HasCheckConstraint = true;
                        oTable.Columns.Add("ONLYDISTINCT", ONLYDISTINCT);
                        Welririx.Core.Data.SchemaColumn ADHOCRPTCAT = new Welririx.Core.Data.SchemaColumn();
                        ADHOCRPTCAT.Name = "ADHOCRPTCAT";
                        ADHOCRPTCAT.CommonID = "ReportCategory";
                        ADHOCRPTCAT.DataType = "I";
                        ADHOCRPTCAT.ParentObject = oTable;
                        ADHOCRPTCAT.Length = 0;
                        ADHOCRPTCAT.UseSearchOrder = ((short)(0));
                        ADHOCRPTCAT.ShowSearchOrder = ((short)(0));
                        ADHOCRPTCAT.DefaultValue = "1";
                        ADHOCRPTCAT.HasCheckConstraint = false;
                        ADHOCRPTCAT.FKey = "Core.Reporting.ADHOCRPTCAT";
                        ADHOCRPTCAT.FKeyAsCommonID = "Core.Reporting.AdhocReportCategory";
                        ADHOCRPTCAT.FKeyColName = "ADHOCRPTCATKEY";
                        ADHOCRPTCAT.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ReportCategory");
                        oTable.Columns.Add("ADHOCRPTCAT", ADHOCRPTCAT);
                        Welririx.Core.Data.SchemaColumn RPTDESC = new Welririx.Core.Data.SchemaColumn();
                        RPTDESC.Name = "RPTDESC";
                        RPTDESC.CommonID = "ReportDesc";
                        RPTDESC.DataType = "N";
                        RPTDESC.ParentObject = oTable;
                        RPTDESC.Length = 0;
                        RPTDESC.UseSearchOrder = ((short)(0));
                        RPTDESC.ShowSearchOrder = ((short)(0));
                        RPTDESC.DefaultValue = "";
                        RPTDESC.HasCheckConstraint = false;
                        oTable.Columns.Add("RPTDESC", RPTDESC);
                        Welririx.Core.Data.SchemaColumn ADHOCRPTKEY = new Welririx.Core.Data.SchemaColumn();
                        ADHOCRPTKEY.Name = "ADHOCRPTKEY";
                        ADHOCRPTKEY.CommonID = "ReportKey";
                        ADHOCRPTKEY.DataType = "I";
                        ADHOCRPTKEY.ParentObject = oTable;
                        ADHOCRPTKEY.Length = 0;
                        ADHOCRPTKEY.UseSearchOrder = ((short)(0));
                        ADHOCRPTKEY.ShowSearchOrder = ((short)(0));
                        ADHOCRPTKEY.DefaultValue = "";
                        ADHOCRPTKEY.HasCheckConstraint = false;
                        ADHOCRPTKEY.Key = "PRIMARY";
                        ADHOCRPTKEY.RefTable = "ZEQ_ADHOCRPT";
                        oTable.PrimaryKeyColl.Add("ADHOCRPTKEY");
                        oTable.Columns.Add("ADHOCRPTKEY", ADHOCRPTKEY);
                        Welririx.Core.Data.SchemaColumn RPTNAME = new Welririx.Core.Data.SchemaColumn();
                        RPTNAME.Name = "RPTNAME";
                        RPTNAME.CommonID = "ReportName";
                        RPTNAME.DataType = "V";
                        RPTNAME.ParentObject = oTable;
                        RPTNAME.Length = 100;
                        RPTNAME.UseSearchOrder = ((short)(0));
                        RPTNAME.ShowSearchOrder = ((short)(0));
                        RPTNAME.DefaultValue = "";
                        RPTNAME.HasCheckConstraint = false;
                        RPTNAME.Key = "UNIQUE";
                        oTable.UniqueConstraintColl.Add("ReportName");
                        oTable.Columns.Add("RPTNAME", RPTNAME);
                        Welririx.Core.Data.SchemaColumn RPTQUERY = new Welririx.Core.Data.SchemaColumn();
                        RPTQUERY.Name = "RPTQUERY";
                        RPTQUERY.CommonID = "ReportQuery";
                        RPTQUERY.DataType = "N";
                        RPTQUERY.ParentObject = oTable;
                        RPTQUERY.Length = 0;
                        RPTQUERY.UseSearchOrder = ((short)(0));
                        RPTQUERY.ShowSearchOrder = ((short)(0));
                        RPTQUERY.DefaultValue = "";
                        RPTQUERY.HasCheckConstraint = false;
                        oTable.Columns.Add("RPTQUERY", RPTQUERY);
                        Welririx.Core.Data.SchemaColumn RPTPUBLIC = new Welririx.Core.Data.SchemaColumn();
                        RPTPUBLIC.Name = "RPTPUBLIC";
                        RPTPUBLIC.CommonID = "ReportScope";
                        RPTPUBLIC.DataType = "I";
                        RPTPUBLIC.ParentObject = oTable;
                        RPTPUBLIC.Length = 0;
                        RPTPUBLIC.UseSearchOrder = ((short)(0));
                        RPTPUBLIC.ShowSearchOrder = ((short)(0));
                        RPTPUBLIC.DefaultValue = "";
                        RPTPUBLIC.HasCheckConstraint = false;
                        oTable.Columns.Add("RPTPUBLIC", RPTPUBLIC);
                        Welririx.Core.Data.SchemaColumn MDTABLEKEY = new Welririx.Core.Data.SchemaColumn();
                        MDTABLEKEY.Name = "MDTABLEKEY";
                        MDTABLEKEY.CommonID = "ReportTable";
                        MDTABLEKEY.DataType = "I";
                        MDTABLEKEY.ParentObject = oTable;
                        MDTABLEKEY.Length = 0;
                        MDTABLEKEY.UseSearchOrder = ((short)(0));
                        MDTABLEKEY.ShowSearchOrder = ((short)(0));
                        MDTABLEKEY.DefaultValue = "1";
                        MDTABLEKEY.HasCheckConstraint = false;
                        MDTABLEKEY.FKey = "MetaData.DBTABLE";
                        MDTABLEKEY.FKeyAsCommonID = "MetaData.Table";
                        MDTABLEKEY.FKeyColName = "TABLEKEY";
                        oTable.Columns.Add("MDTABLEKEY", MDTABLEKEY);
                        Welririx.Core.Data.SchemaColumn TABLEMONIKER = new Welririx.Core.Data.SchemaColumn();
                        TABLEMONIKER.Name = "TABLEMONIKER";
                        TABLEMONIKER.CommonID = "TableMoniker";
                        TABLEMONIKER.DataType = "V";
                        TABLEMONIKER.ParentObject = oTable;
                        TABLEMONIKER.Length = 255;
                        TABLEMONIKER.UseSearchOrder = ((short)(0));
                        TABLEMONIKER.ShowSearchOrder = ((short)(0));
                        TABLEMONIKER.DefaultValue = " ";
                        TABLEMONIKER.HasCheckConstraint = false;
                        oTable.Columns.Add("TABLEMONIKER", TABLEMONIKER);
                        Welririx.Core.Data.SchemaColumn USERID = new Welririx.Core.Data.SchemaColumn();
                        USERID.Name = "USERID";
                        USERID.CommonID = "User";
                        USERID.DataType = "I";
                        USERID.ParentObject = oTable;
                        USERID.Length = 0;
                        USERID.UseSearchOrder = ((short)(0));
                        USERID.ShowSearchOrder = ((short)(0));
                        USERID.DefaultValue = "1";
                        USERID.HasCheckConstraint = false;
                        USERID.FKey = "Core.AccessControl.ZACCUSR";
                        USERID.FKeyAsCommonID = "Core.AccessControl.AccessUser";
                        USERID.FKeyColName = "USRKEY";
                        oTable.Columns.Add("USERID", USERID);
                        AdhocReportBase.m_SchemaTable = oTable;
                    }
                }
                finally {
                    if (lockTaken) {
                        System.Threading.Monitor.Exit(objectReference);
                    }
                }
            }
            oTable = AdhocReportBase.m_SchemaTable;
            return result;
        }
        
        /// <summary>
        ///Get the Table name for the specified ChildComponentCollection name,
        ///defined by FKCommonId
        ///</summary>
        /// <param name="sFKCommonID">FKCommonID string</param>
        public static string GetTableNameOfChildCollection(string sFKCommonID) {
            if ((sFKCommonID.CompareTo("ReportColumns") == 0)) {
                return "Core.Reporting.AdhocOutputCol";
            }
            if ((sFKCommonID.CompareTo("ReportFilters") == 0)) {
                return "Core.Reporting.AdhocReportFilter";
            }
            if ((sFKCommonID.CompareTo("ReportRunMonitor") == 0)) {
                return "Core.Reporting.AdhocRunMonitor";
            }
            return null;
        }
        
        /// <summary>
        ///Returns the schema table for this component
        ///</summary>
        /// <param name="oTable">Table to return</param>
        protected override Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable) {
            Result result = Result.Success;
            oTable = null;
            result = GetSchemaTable(out oTable);
            if (result.IsSuccess) {
                result = AppendParentClassColumnsToSchema(ref oTable);
            }
            return result;
        }
        
        /// <summary>
        ///Sets the value of a component data field e.g. EVENTKEY
        ///</summary>
        /// <seealso cref="SetDataValue(string, object)"/>
        /// <param name="name">fieldName string</param>
        /// <param name="value">value object</param>
        public override Result SetDataValue(string name, object value) {
            Result result = Result.Success;
            switch (name.ToUpper()) {
                case "ADDBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.ADDBY)) {
                            _adhocReportBaseData.SetDirty("ADDBY");
                            _adhocReportBaseData.ADDBY = ((string)(value));
                            InternalOnPropertyChanged("ADDBY", _adhocReportBaseData.ADDBY);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("ADDBY");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("ADDBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // System.DateTime comparison
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != _adhocReportBaseData.ADDDTTM)) {
                            _adhocReportBaseData.SetDirty("ADDDTTM");
                            _adhocReportBaseData.ADDDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("ADDDTTM", _adhocReportBaseData.ADDDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("ADDDTTM");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("ADDDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADHOCRPTCAT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // Int32 comparison
                    if ((value is int)) {
                        if ((((int)(value)) != _adhocReportBaseData.ADHOCRPTCAT)) {
                            _adhocReportBaseData.SetDirty("ADHOCRPTCAT");
                            IsValid = false;
                            _adhocReportBaseData.ADHOCRPTCAT = ((int)(value));
                            InternalOnPropertyChanged("ADHOCRPTCAT", _adhocReportBaseData.ADHOCRPTCAT);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("ADHOCRPTKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("ADHOCRPTCAT");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("ADHOCRPTCAT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ADHOCRPTKEY":
                    // Int32 comparison
                    if ((value is int)) {
                        if ((((int)(value)) != _adhocReportBaseData.ADHOCRPTKEY)) {
                            _adhocReportBaseData.SetDirty("ADHOCRPTKEY");
                            IsValid = false;
                            IsLoaded = false;
                            _adhocReportBaseData.ADHOCRPTKEY = ((int)(value));
                            NotifyParent();
                            InternalOnPropertyChanged("ADHOCRPTKEY", _adhocReportBaseData.ADHOCRPTKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("ADHOCRPTKEY");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("ADHOCRPTKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MDTABLEKEY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // Int32 comparison
                    if ((value is int)) {
                        if ((((int)(value)) != _adhocReportBaseData.MDTABLEKEY)) {
                            _adhocReportBaseData.SetDirty("MDTABLEKEY");
                            _adhocReportBaseData.MDTABLEKEY = ((int)(value));
                            InternalOnPropertyChanged("MDTABLEKEY", _adhocReportBaseData.MDTABLEKEY);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("MDTABLEKEY");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("MDTABLEKEY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODBY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.MODBY)) {
                            _adhocReportBaseData.SetDirty("MODBY");
                            _adhocReportBaseData.MODBY = ((string)(value));
                            InternalOnPropertyChanged("MODBY", _adhocReportBaseData.MODBY);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("MODBY");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("MODBY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // System.DateTime comparison
                    if ((value is System.DateTime)) {
                        if ((((System.DateTime)(value)) != _adhocReportBaseData.MODDTTM)) {
                            _adhocReportBaseData.SetDirty("MODDTTM");
                            _adhocReportBaseData.MODDTTM = ((System.DateTime)(value));
                            InternalOnPropertyChanged("MODDTTM", _adhocReportBaseData.MODDTTM);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("MODDTTM");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("MODDTTM");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.DateTime",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "ONLYDISTINCT":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.ONLYDISTINCT)) {
                            _adhocReportBaseData.SetDirty("ONLYDISTINCT");
                            _adhocReportBaseData.ONLYDISTINCT = ((string)(value));
                            InternalOnPropertyChanged("ONLYDISTINCT", _adhocReportBaseData.ONLYDISTINCT);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("ONLYDISTINCT");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("ONLYDISTINCT");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "RPTDESC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.RPTDESC)) {
                            _adhocReportBaseData.SetDirty("RPTDESC");
                            _adhocReportBaseData.RPTDESC = ((string)(value));
                            InternalOnPropertyChanged("RPTDESC", _adhocReportBaseData.RPTDESC);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("RPTDESC");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("RPTDESC");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "RPTNAME":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.RPTNAME)) {
                            _adhocReportBaseData.SetDirty("RPTNAME");
                            IsValid = false;
                            _adhocReportBaseData.RPTNAME = ((string)(value));
                            InternalOnPropertyChanged("RPTNAME", _adhocReportBaseData.RPTNAME);
                            if (IsEmptyValue(value)) {
                                this.SetDataValue("ADHOCRPTKEY", NullDefault.IntDefault);
                            }
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("RPTNAME");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("RPTNAME");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "RPTPUBLIC":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // Int32 comparison
                    if ((value is int)) {
                        if ((((int)(value)) != _adhocReportBaseData.RPTPUBLIC)) {
                            _adhocReportBaseData.SetDirty("RPTPUBLIC");
                            _adhocReportBaseData.RPTPUBLIC = ((int)(value));
                            InternalOnPropertyChanged("RPTPUBLIC", _adhocReportBaseData.RPTPUBLIC);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("RPTPUBLIC");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("RPTPUBLIC");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "RPTQUERY":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.RPTQUERY)) {
                            _adhocReportBaseData.SetDirty("RPTQUERY");
                            _adhocReportBaseData.RPTQUERY = ((string)(value));
                            InternalOnPropertyChanged("RPTQUERY", _adhocReportBaseData.RPTQUERY);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("RPTQUERY");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("RPTQUERY");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "TABLEMONIKER":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // String comparison
                    if ((value is string)) {
                        if ((((string)(value)) != _adhocReportBaseData.TABLEMONIKER)) {
                            _adhocReportBaseData.SetDirty("TABLEMONIKER");
                            _adhocReportBaseData.TABLEMONIKER = ((string)(value));
                            InternalOnPropertyChanged("TABLEMONIKER", _adhocReportBaseData.TABLEMONIKER);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("TABLEMONIKER");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("TABLEMONIKER");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.String",
                                        Convert.ToString(value)}));
                    }
                    break;
                case "USERID":
                    if (CanAutoLoad(name)) {
                        LoadByKey();
                    }
                    // Int32 comparison
                    if ((value is int)) {
                        if ((((int)(value)) != _adhocReportBaseData.USERID)) {
                            _adhocReportBaseData.SetDirty("USERID");
                            _adhocReportBaseData.USERID = ((int)(value));
                            InternalOnPropertyChanged("USERID", _adhocReportBaseData.USERID);
                        }
                        if (IsEmptyValue(value)) {
                            _adhocReportBaseData.SetNull("USERID");
                        }
                        else {
                            _adhocReportBaseData.SetNotNull("USERID");
                        }
                    }
                    else {
                        result = new Result(28011, ResultSeverity.Warning, LoadLocalString("Component_ErrorInvalidValue", new string[] {
                                        name,
                                        "System.Int32",
                                        Convert.ToString(value)}));
                    }
                    break;
                default:
                    result = base.SetDataValue(name, value);
                    break;
            }
            return result;
        }
        
        /// <summary>
        ///Sets all the component data fields with default values
        ///</summary>
        public override void SetDefaultValues() {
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
    }
}
