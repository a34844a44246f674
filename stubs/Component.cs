// A small stand-in for the framework the reporting components are built on:
// the business component, its data store and its persistence on the signed-in user's SQLite connection.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml;
using System.Xml.Schema;
using Welririx.Core.AccessControl;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public interface IReadOnlyComponent
    {
        bool IsLoaded { get; }
    }

    public interface IComponent : IReadOnlyComponent
    {
        List<DBRef> KeyColumns { get; }
        List<DBRef> IDColumns { get; }
        bool IsEffective { get; }
        SchemaTable GetTheSchemaTable();
        Result CheckInDatabase();
        Result Load();
        Result LoadByKey();
        Result Update();
        Result Delete();
        Result BeginTransaction(string savePoint);
        Result CommitTransaction(string savePoint);
        Result RollBackTransaction(string savePoint);
    }

    public interface IComponentData { }

    public enum ComponentProcessStatus { New, Existing }

    public static class NullDefault
    {
        public static readonly int IntDefault = 0;
        public static readonly string StringDefault = "";
        public static readonly DateTime DateTimeDefault = DateTime.MinValue;
    }

    /// <summary>What the framework reads and writes of a data store: its public fields, named like the
    /// columns, and a null and a dirty flag per column.</summary>
    internal interface IDataFields
    {
        object GetField(string column);
        Type FieldType(string column);
        void SetField(string column, object value);
        bool IsNull(string column);
        bool IsDirty(string column);
        void SetNull(string column);
        void SetNotNull(string column);
        void SetDirty(string column);
        void ClearDirty(string column);
        bool AnyDirty { get; }
    }

    public abstract class ComponentData<T> : IComponentData, IDataFields
    {
        private readonly bool[] _null;
        private readonly bool[] _dirty;

        protected ComponentData(int columnCount)
        {
            _null = Enumerable.Repeat(true, columnCount).ToArray();
            _dirty = new bool[columnCount];
        }

        public abstract int GetColumnIndex(string name);

        protected abstract void Copy(T from, T to);

        public void SetDirty(string column) { Flag(_dirty, column, true); }

        public void SetNull(string column) { Flag(_null, column, true); }

        public void SetNotNull(string column) { Flag(_null, column, false); }

        bool IDataFields.IsNull(string column) { int i = GetColumnIndex(column); return i < 0 || _null[i]; }

        bool IDataFields.IsDirty(string column) { int i = GetColumnIndex(column); return i >= 0 && _dirty[i]; }

        void IDataFields.ClearDirty(string column) { Flag(_dirty, column, false); }

        bool IDataFields.AnyDirty { get { return _dirty.Any(d => d); } }

        object IDataFields.GetField(string column) { FieldInfo f = Field(column); return f == null ? null : f.GetValue(this); }

        Type IDataFields.FieldType(string column) { FieldInfo f = Field(column); return f == null ? null : f.FieldType; }

        void IDataFields.SetField(string column, object value) { Field(column).SetValue(this, value); }

        private FieldInfo Field(string column)
        {
            return GetType().GetField(column.ToUpperInvariant(), BindingFlags.Public | BindingFlags.Instance);
        }

        private void Flag(bool[] flags, string column, bool value)
        {
            int i = GetColumnIndex(column);
            if (i >= 0) flags[i] = value;
        }
    }

    /// <summary>The data store of a framework component: its column names, in index order.</summary>
    internal abstract class FieldData<T> : ComponentData<T>
    {
        private readonly string[] _columns;

        protected FieldData(params string[] columns) : base(columns.Length)
        {
            _columns = columns;
            foreach (FieldInfo field in GetType().GetFields().Where(f => f.FieldType == typeof(string))) field.SetValue(this, NullDefault.StringDefault);
        }

        public override int GetColumnIndex(string name) { return Array.IndexOf(_columns, name.ToUpperInvariant()); }

        protected override void Copy(T from, T to)
        {
            foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance)) field.SetValue(to, field.GetValue(from));
        }
    }

    public abstract class Component : IComponent, INotifyPropertyChanged
    {
        protected string m_sTableName;
        private IAccessUser _userInfo;
        private readonly Dictionary<string, IComponent> _children = new Dictionary<string, IComponent>();
        internal Component _owner;
        private bool _isLoaded;
        private bool _loadTried;
        private ComponentProcessStatus _status = ComponentProcessStatus.New;

        protected Component()
        {
            KeyColumns = new List<DBRef>();
            IDColumns = new List<DBRef>();
            ParentLinkages = new List<DBParentLinkage>();
        }

        protected Component(SerializationInfo info, StreamingContext context) : this() { }

        public event PropertyChangedEventHandler PropertyChanged;

        public List<DBRef> KeyColumns { get; private set; }

        public List<DBRef> IDColumns { get; private set; }

        protected List<DBParentLinkage> ParentLinkages { get; private set; }

        public bool IsLoaded
        {
            get { return _isLoaded; }
            protected set
            {
                _isLoaded = value;
                if (!value) _loadTried = false;
            }
        }

        protected bool IsValid { get; set; }

        protected bool IsValidating { get; private set; }

        protected bool ProcessCollectionsRecursively { get; set; }

        /// <summary>Nothing here is dated, so every record is in effect.</summary>
        public bool IsEffective { get { return true; } }

        protected ComponentProcessStatus ComponentStatus
        {
            get
            {
                LoadIfUnused();
                return _status;
            }
        }

        /// <summary>A collection loads here on first use, so that its status tells whether it holds stored items.</summary>
        internal virtual void LoadIfUnused() { }

        /// <summary>The user the component was created for, else the signed-in user.</summary>
        protected IAccessUser UserInfo { get { return _userInfo ?? ServerApplication.CurrentUser; } }

        public string TablesProductFamily { get { return SchemaData.ProductFamily; } }

        public string ComponentName { get { return SchemaData.CommonID; } }

        /// <summary>The component's schema table, from its static GetSchemaTable.</summary>
        protected SchemaTable SchemaData { get { return SchemaRegistry.TableOf(GetType()); } }

        public virtual string SystemLicense { get { return ""; } }

        public abstract IComponentData UnderlyingDataStore { get; }

        public virtual void SetDefaultValues() { }

        public virtual object GetDataValue(string name)
        {
            return Fields.FieldType(name) == null ? null : Fields.GetField(name);
        }

        public virtual Result SetDataValue(string name, object value)
        {
            Type type = Fields.FieldType(name);
            if (type == null || value == null || value.GetType() != type)
            {
                return new Result(ResultCode.ColumnSetToInvalidValue, ResultSeverity.Warning,
                    LoadLocalString("Component_ErrorInvalidValue", name, type == null ? "a column" : type.FullName, Convert.ToString(value)));
            }
            SetColumn(name, value);
            return Result.Success;
        }

        protected virtual Result GetTheSchemaTable(out SchemaTable oTable)
        {
            oTable = SchemaData;
            return Result.Success;
        }

        SchemaTable IComponent.GetTheSchemaTable()
        {
            SchemaTable table;
            GetTheSchemaTable(out table);
            return table;
        }

        protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
        {
            return Result.Success;
        }

        protected virtual Result CheckAllRequired() { return Result.Success; }

        protected virtual Result CheckChildrenInDatabase() { return Result.Success; }

        #region Add, Update, Delete

        public virtual Result Add() { return InTransaction("A_" + m_sTableName, AddInternal, ResultCode.AddException); }

        public virtual Result Update() { return InTransaction("U_" + m_sTableName, UpdateInternal, ResultCode.UpdateException); }

        public virtual Result Delete() { return InTransaction("D_" + m_sTableName, DeleteInternal, ResultCode.DeleteException); }

        /// <summary>Validates, takes a new key, stamps, inserts the columns that are set, then saves the
        /// cached child collections when ProcessCollectionsRecursively is set.</summary>
        protected virtual Result AddInternal()
        {
            Result result = Validate();
            if (!result.IsSuccess) return result;
            SchemaTable table = SchemaData;
            bool newKey = KeyIsEmpty;
            if (newKey)
            {
                Fields.SetField(KeyColumn, Provider.NextKey(table.Columns.GetByName(KeyColumn).RefTable));
                Fields.SetNotNull(KeyColumn);
                NotifyParent();
            }
            Stamp("AddedBy", "AddedDateTime");
            var names = new List<string>();
            var args = new List<object>();
            foreach (SchemaColumn column in table.Columns.Where(c => !Fields.IsNull(c.Name)))
            {
                names.Add(column.Name);
                args.Add(Fields.GetField(column.Name));
            }
            Provider.Execute("INSERT INTO " + table.Name + " (" + string.Join(", ", names) + ") VALUES ("
                + string.Join(", ", names.Select((n, i) => "@p" + i)) + ")", args);
            Saved();
            if (ProcessCollectionsRecursively) result = SaveChildCollections();
            if (!result.IsSuccess && newKey) Unsaved();
            return result;
        }

        /// <summary>Gives back the key of an add that is rolled back, so the component can be added again.</summary>
        internal void Unsaved()
        {
            Fields.SetField(KeyColumn, NullDefault.IntDefault);
            Fields.SetNull(KeyColumn);
            IsLoaded = false;
            _status = ComponentProcessStatus.New;
        }

        /// <summary>Validates, stamps and writes the changed columns, then saves the cached child
        /// collections when ProcessCollectionsRecursively is set.</summary>
        protected virtual Result UpdateInternal()
        {
            Result result = Validate();
            if (!result.IsSuccess) return result;
            SchemaTable table = SchemaData;
            Stamp("LastModifiedBy", "LastModifiedDateTime");
            var sets = new List<string>();
            var args = new List<object>();
            foreach (SchemaColumn column in table.Columns.Where(c => Fields.IsDirty(c.Name) && c.Name != KeyColumn))
            {
                sets.Add(column.Name + " = @p" + args.Count);
                args.Add(Fields.IsNull(column.Name) ? null : Fields.GetField(column.Name));
            }
            args.Add(KeyValue);
            if (sets.Count > 0) Provider.Execute("UPDATE " + table.Name + " SET " + string.Join(", ", sets) + " WHERE " + KeyColumn + " = @p" + (args.Count - 1), args);
            Saved();
            return ProcessCollectionsRecursively ? SaveChildCollections() : result;
        }

        /// <summary>Validates, deletes the child rows when ProcessCollectionsRecursively is set, then the
        /// row. The values stay in memory; a row already gone is no failure.</summary>
        protected virtual Result DeleteInternal()
        {
            Result result = Validate();
            if (result.IsSuccess && ProcessCollectionsRecursively) result = DeleteChildRows();
            if (!result.IsSuccess) return result;
            Provider.Execute("DELETE FROM " + SchemaData.Name + " WHERE " + KeyColumn + " = @p0", new object[] { KeyValue });
            return result;
        }

        /// <summary>Checks the component as stored, with its changes: a record that can still load is loaded first.</summary>
        private Result Validate()
        {
            if (!IsLoaded && !_loadTried && !KeyIsEmpty) LoadByKey();
            IsValidating = true;
            try
            {
                Result result = CheckAllRequired();
                return result.IsSuccess ? result + CheckChildrenInDatabase() : result;
            }
            finally
            {
                IsValidating = false;
            }
        }

        private void Stamp(string byCommonId, string timeCommonId)
        {
            SchemaColumn by = SchemaData.Columns.GetByCommonID(byCommonId);
            SchemaColumn time = SchemaData.Columns.GetByCommonID(timeCommonId);
            if (by != null) SetColumn(by.Name, UserInfo.UserName);
            DateTime now = DateTime.Now;
            if (time != null) SetColumn(time.Name, now.AddTicks(-(now.Ticks % TimeSpan.TicksPerSecond)));
        }

        private void Saved()
        {
            foreach (SchemaColumn column in SchemaData.Columns) Fields.ClearDirty(column.Name);
            IsLoaded = true;
            _status = ComponentProcessStatus.Existing;
        }

        private Result SaveChildCollections()
        {
            Result result = Result.Success;
            var saved = new List<ComponentCollection>();
            foreach (ComponentCollection collection in _children.Values.OfType<ComponentCollection>().ToList())
            {
                saved.Add(collection);
                result += collection.SaveItems(this);
                if (!result.IsSuccess) break;
            }
            // The owner's save is rolled back, so the items added with it are new again.
            if (!result.IsSuccess) saved.ForEach(c => c.ForgetAdded());
            return result;
        }

        /// <summary>Deletes, through their own Delete, the rows of every child table whose relation points at
        /// this table and that this component names as a child collection.</summary>
        private Result DeleteChildRows()
        {
            Result result = Result.Success;
            SchemaTable table = SchemaData;
            MethodInfo childTable = GetType().GetMethod("GetTableNameOfChildCollection", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            foreach (CRelation relation in SchemaRegistry.Relations.Values.Where(r => r.ToProdFamAndTable == table.ProductFamily + "." + table.Name))
            {
                string child = childTable == null ? null : (string)childTable.Invoke(null, new object[] { relation.CommonID });
                if (child == null) continue;
                int dot = child.LastIndexOf('.');
                SchemaTable childSchema = SchemaRegistry.FindByCommonID(child.Substring(0, dot), child.Substring(dot + 1));
                DataTable rows = Provider.Query("SELECT * FROM " + childSchema.Name + " WHERE " + relation.FromKey + " = @p0 ORDER BY " + childSchema.KeyColumn,
                    new[] { Fields.GetField(relation.ToKey) });
                foreach (DataRow row in rows.Rows)
                {
                    Component item = (Component)ServerApplication.NewComponent(childSchema.Moniker, UserInfo);
                    item.Fill(row);
                    result += item.Delete();
                    if (!result.IsSuccess) return result;
                }
            }
            return result;
        }

        private Result InTransaction(string savePoint, Func<Result> work, long exceptionCode)
        {
            Result result = BeginTransaction(savePoint);
            if (!result.IsSuccess) return result;
            try
            {
                result = work();
                return result.IsSuccess ? CommitTransaction(savePoint) : result.Add(RollBackTransaction(savePoint));
            }
            catch (Exception e)
            {
                return RollBackTransaction(savePoint).Add(new Result(exceptionCode, ResultSeverity.Error, e));
            }
        }

        #endregion

        #region Load

        public Result Load()
        {
            if (!KeyIsEmpty) return LoadByKey();
            List<string> ids = IDColumns.Select(c => c.Column).Where(c => !Fields.IsNull(c)).ToList();
            if (ids.Count == 0) return Result.NoDataFound;
            return LoadWhere(string.Join(" AND ", ids.Select((c, i) => c + " = @p" + i)) + NotNullRecord(SchemaData, ""), ids.Select(c => Fields.GetField(c)).ToArray());
        }

        public virtual Result LoadByKey()
        {
            if (KeyIsEmpty) return Result.NoDataFound;
            return LoadWhere(KeyColumn + " = @p0", new[] { KeyValue });
        }

        private Result LoadWhere(string condition, object[] args)
        {
            SchemaTable table = SchemaData;
            DataTable rows = Provider.Query("SELECT * FROM " + table.Name + " WHERE " + condition + " ORDER BY " + table.KeyColumn + " LIMIT 1", args);
            _loadTried = true;
            if (rows.Rows.Count == 0) return Result.NoDataFound;
            Fill(rows.Rows[0]);
            return Result.Success;
        }

        /// <summary>Fills the fields that are not changed in memory from a row, and marks the component loaded.
        /// Cached single children are dropped, since their keys may have changed.</summary>
        internal void Fill(DataRow row)
        {
            foreach (SchemaColumn column in SchemaData.Columns)
            {
                if (!row.Table.Columns.Contains(column.Name) || (Fields.IsDirty(column.Name) && column.Name != KeyColumn)) continue;
                object value = row[column.Name];
                Fields.SetField(column.Name, DataProvider.FromDb(value, Fields.FieldType(column.Name)));
                if (value is DBNull) Fields.SetNull(column.Name); else Fields.SetNotNull(column.Name);
                Fields.ClearDirty(column.Name);
            }
            foreach (string name in _children.Where(c => !(c.Value is ComponentCollection)).Select(c => c.Key).ToList()) _children.Remove(name);
            IsLoaded = true;
            _loadTried = true;
            _status = ComponentProcessStatus.Existing;
        }

        internal static string NotNullRecord(SchemaTable table, string alias)
        {
            return table.HasNullRec ? " AND " + alias + table.KeyColumn + " <> 1" : "";
        }

        /// <summary>An empty key passes; otherwise the row must exist.</summary>
        public Result CheckInDatabase()
        {
            if (KeyIsEmpty) return Result.Success;
            object count = Provider.Scalar("SELECT COUNT(*) FROM " + SchemaData.Name + " WHERE " + KeyColumn + " = @p0", new[] { KeyValue });
            return Convert.ToInt64(count) > 0 ? Result.Success
                : new Result(9391000, ResultSeverity.Error, SchemaData.Name + " has no record with key " + KeyValue + ".");
        }

        /// <summary>True when a column read may load the record: the key is set, the record was neither loaded
        /// nor tried, and the column holds no unsaved change. Collections load on first use instead.</summary>
        protected bool CanAutoLoad(string column)
        {
            return !(this is ComponentCollection) && !IsLoaded && !_loadTried && !KeyIsEmpty && !Fields.IsDirty(column);
        }

        protected void LoadIfCanAutoLoad(string column)
        {
            if (CanAutoLoad(column)) LoadByKey();
        }

        #endregion

        #region Transactions

        public Result BeginTransaction(string savePoint) { return Provider.Savepoint("SAVEPOINT \"{0}\"", savePoint); }

        public Result CommitTransaction(string savePoint) { return Provider.Savepoint("RELEASE \"{0}\"", savePoint); }

        public Result RollBackTransaction(string savePoint) { return Provider.Savepoint("ROLLBACK TO \"{0}\"; RELEASE \"{0}\"", savePoint); }

        #endregion

        #region Children

        protected Result GetChild(string moniker, string propertyName, ref IComponent child)
        {
            return GetChild(moniker, propertyName, ref child, true);
        }

        /// <summary>Returns the cached child, or creates, caches and returns a new one with code 30 in the
        /// first item, so the caller pushes the linking key into it.</summary>
        protected Result GetChild(string moniker, string propertyName, ref IComponent child, bool autoCreate)
        {
            if (_children.TryGetValue(propertyName, out child) || !autoCreate) return Result.Success;
            Component created = ServerApplication.NewComponent(moniker, UserInfo) as Component;
            if (created == null) return new Result(9391001, ResultSeverity.Error, "No component has the moniker " + moniker + ".");
            created._owner = this;
            _children[propertyName] = created;
            child = created;
            return new Result(ResultCode.ChildCreated, ResultSeverity.Info, "Child created");
        }

        protected void SetChild(string moniker, string propertyName, IComponent child)
        {
            _children[propertyName] = child;
        }

        protected void RemoveChild(string moniker, string propertyName)
        {
            _children.Remove(propertyName);
        }

        /// <summary>Collections here keep their items in a list, so a changed key needs no re-indexing.</summary>
        protected void NotifyParent() { }

        /// <summary>Links the item to its owner before it is saved: the foreign key from the owner's column
        /// named by the linkage, and the owner as the cached child under that column's CommonID.</summary>
        internal void LinkTo(Component owner, DBParentLinkage linkage)
        {
            object value = owner.Fields.GetField(linkage.ParentColumn);
            if (!Equals(Fields.GetField(linkage.Column), value)) Fields.SetDirty(linkage.Column);
            Fields.SetField(linkage.Column, value);
            Fields.SetNotNull(linkage.Column);
            SchemaColumn column = SchemaData.Columns.GetByName(linkage.Column);
            if (column != null && !(this is ComponentCollection)) _children[column.CommonID] = owner;
        }

        #endregion

        #region Values

        protected void InternalOnPropertyChanged(string column, object value)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(column));
        }

        /// <summary>Sets a property through its own setter.</summary>
        protected void SetProperty(string propertyName, object value)
        {
            GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance).SetValue(this, value);
        }

        protected bool IsDirty(string column) { return Fields.IsDirty(column); }

        protected bool IsNull(string column) { return Fields.IsNull(column); }

        protected static bool IsEmptyValue(object value)
        {
            if (value == null) return true;
            if (value is string) return (string)value == NullDefault.StringDefault;
            if (value is int) return (int)value == NullDefault.IntDefault;
            if (value is DateTime) return (DateTime)value == NullDefault.DateTimeDefault;
            return false;
        }

        private static readonly Dictionary<string, string> Messages = new Dictionary<string, string>
        {
            { "Component_ErrorRequired", "{0} is required for {1}." },
            { "Component_ErrorInvalidRecord", "{0} does not refer to an existing record." },
            { "Component_ErrorNotEffective", "{0} is not in effect." },
            { "Component_ErrorInvalidValue", "Invalid value '{2}' for {0}; {1} expected." },
        };

        protected string LoadLocalString(string key, params string[] args)
        {
            string text;
            return Messages.TryGetValue(key, out text) ? string.Format(text, args) : key + " " + string.Join(", ", args);
        }

        internal IDataFields Fields { get { return (IDataFields)UnderlyingDataStore; } }

        internal string KeyColumn { get { return KeyColumns[0].Column; } }

        internal object KeyValue { get { return Fields.GetField(KeyColumn); } }

        internal bool KeyIsEmpty { get { return IsEmptyValue(KeyValue); } }

        internal DataProvider Provider
        {
            get
            {
                if (UserInfo == null) throw new InvalidOperationException("No user is signed in.");
                return (DataProvider)UserInfo.GetProvider();
            }
        }

        internal void SetUser(IAccessUser user) { _userInfo = user; }

        internal string TableName { get { return m_sTableName; } }

        internal void MarkExisting() { _status = ComponentProcessStatus.Existing; }

        /// <summary>Reads a column of a framework component, loading the record first when it may.</summary>
        internal T GetColumn<T>(string column)
        {
            LoadIfCanAutoLoad(column);
            return (T)Fields.GetField(column);
        }

        /// <summary>Sets a column, with its dirty flag when it changes and its null flag when it is empty.</summary>
        internal void SetColumn(string column, object value)
        {
            if (!Equals(Fields.GetField(column), value))
            {
                Fields.SetDirty(column);
                Fields.SetField(column, value);
                InternalOnPropertyChanged(column, value);
            }
            if (IsEmptyValue(value)) Fields.SetNull(column); else Fields.SetNotNull(column);
        }

        #endregion

        #region XML

        public XmlSchema GetSchema() { return null; }

        /// <summary>Reads one element per column, converted by the column's data type.</summary>
        public void ReadXml(XmlReader reader)
        {
            bool empty = reader.IsEmptyElement;
            reader.ReadStartElement();
            if (empty) return;
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                SchemaColumn column = SchemaData.Columns.GetByName(reader.LocalName);
                string text = reader.ReadElementContentAsString();
                if (column == null) continue;
                switch (column.DataType)
                {
                    case "I": SetDataValue(column.Name, int.Parse(text, CultureInfo.InvariantCulture)); break;
                    case "T": SetDataValue(column.Name, DateTime.Parse(text, CultureInfo.InvariantCulture)); break;
                    default: SetDataValue(column.Name, text); break;
                }
            }
            reader.ReadEndElement();
        }

        /// <summary>Writes one element per column that holds a value.</summary>
        public void WriteXml(XmlWriter writer)
        {
            foreach (SchemaColumn column in SchemaData.Columns.Where(c => !Fields.IsNull(c.Name)))
            {
                object value = GetDataValue(column.Name);
                writer.WriteElementString(column.Name, value is DateTime
                    ? ((DateTime)value).ToString(DataProvider.DateFormat, CultureInfo.InvariantCulture)
                    : Convert.ToString(value, CultureInfo.InvariantCulture));
            }
        }

        #endregion
    }
}
