// A small stand-in for the framework the reporting components are built on:
// a collection of components that loads by its own filter fields, or by operatives, on first use.
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
    public abstract class ComponentCollection : Component, IEnumerable
    {
        private readonly List<Component> _items = new List<Component>();
        private bool _itemsLoaded;
        private readonly List<Component> _added = new List<Component>();

        protected ComponentCollection() { }

        protected ComponentCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }

        protected abstract string ChildMoniker { get; }

        /// <summary>The component that owns this collection.</summary>
        protected IComponent Parent { get { return _owner; } }

        public int Count { get { LoadIfUnused(); return _items.Count; } }

        public IComponent this[int index] { get { LoadIfUnused(); return _items[index]; } }

        public IEnumerator GetEnumerator()
        {
            LoadIfUnused();
            return _items.ToList().GetEnumerator();
        }

        /// <summary>Adds an item; it takes the owner's key when the owner is saved.</summary>
        public void Add(IComponent item)
        {
            LoadIfUnused();
            Component component = (Component)item;
            component._owner = this;
            _items.Add(component);
        }

        public override Result LoadByKey() { return LoadByID(); }

        /// <summary>Loads the rows whose columns equal the fields of this collection's data store that are set.</summary>
        public Result LoadByID()
        {
            SchemaTable table = SchemaData;
            List<SchemaColumn> filter = table.Columns.Where(c => !Fields.IsNull(c.Name)).ToList();
            return LoadItems("SELECT * FROM " + table.Name + " WHERE 1 = 1" + string.Concat(filter.Select((c, i) => " AND " + c.Name + " = @p" + i))
                + NotNullRecord(table, "") + " ORDER BY " + table.KeyColumn, filter.Select(c => Fields.GetField(c.Name)).ToList());
        }

        protected Result Load(DBOperativeCollection operatives)
        {
            var query = new QueryBuilder(SchemaData);
            return LoadItems(query.SelectRows(operatives), query.Args);
        }

        private Result LoadItems(string sql, IList<object> args)
        {
            DataTable rows = Provider.Query(sql, args);
            _items.Clear();
            foreach (DataRow row in rows.Rows)
            {
                Component item = (Component)ServerApplication.NewComponent(ChildMoniker, UserInfo);
                item.Fill(row);
                item._owner = this;
                _items.Add(item);
            }
            Loaded();
            return rows.Rows.Count == 0 ? Result.NoDataFound : Result.Success;
        }

        internal override void LoadIfUnused()
        {
            if (!_itemsLoaded && SchemaData.Columns.Any(c => !Fields.IsNull(c.Name))) LoadByID();
        }

        private void Loaded()
        {
            _itemsLoaded = true;
            IsLoaded = true;
            MarkExisting();
        }

        /// <summary>Saves the items with the owner: each takes its foreign key from the owner before its own
        /// Add or Update validates it; the collection then filters on the owner's key.</summary>
        internal Result SaveItems(Component owner)
        {
            Result result = Result.Success;
            List<DBParentLinkage> links = ParentLinkages.Where(l => l.ParentTable == owner.TableName).ToList();
            _added.Clear();
            foreach (Component item in _items.ToList())
            {
                foreach (DBParentLinkage link in links) item.LinkTo(owner, link);
                if (item.KeyIsEmpty) _added.Add(item);
                result += item.KeyIsEmpty ? item.Add() : item.Fields.AnyDirty ? item.Update() : Result.Success;
                if (!result.IsSuccess) return result;
            }
            foreach (DBParentLinkage link in links) LinkTo(owner, link);
            Loaded();
            return result;
        }

        /// <summary>Gives back the keys of the items the last save added.</summary>
        internal void ForgetAdded()
        {
            _added.ForEach(item => item.Unsaved());
            _added.Clear();
        }
    }
}
