// A small stand-in for the framework the reporting components are built on:
// schema tables, relations, and the registry that finds them by reflection over the components.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Welririx.Core.Business;

namespace Welririx.Core.Data
{
    public enum TableType { Design, Embedded, Base, StationaryTable, GeneralComponent, T }

    public class SchemaColumn
    {
        public string Name { get; set; }
        public string CommonID { get; set; }
        /// <summary>I integer, V varchar, N text, T timestamp.</summary>
        public string DataType { get; set; }
        public SchemaTable ParentObject { get; set; }
        public short Length { get; set; }
        public short UseSearchOrder { get; set; }
        public short ShowSearchOrder { get; set; }
        public string DefaultValue { get; set; }
        public bool HasCheckConstraint { get; set; }
        /// <summary>The referenced table as "ProductFamily.TABLE".</summary>
        public string FKey { get; set; }
        public string FKeyAsCommonID { get; set; }
        public string FKeyColName { get; set; }
        public string Key { get; set; }
        public string RefTable { get; set; }
    }

    public class SchemaColumnCollection : IEnumerable<SchemaColumn>
    {
        private readonly List<SchemaColumn> _columns = new List<SchemaColumn>();

        public void Add(string columnName, SchemaColumn column) { _columns.Add(column); }

        public SchemaColumn GetByName(string columnName)
        {
            return _columns.FirstOrDefault(c => string.Equals(c.Name, columnName, StringComparison.OrdinalIgnoreCase));
        }

        internal SchemaColumn GetByCommonID(string commonId)
        {
            return _columns.FirstOrDefault(c => c.CommonID == commonId);
        }

        public IEnumerator<SchemaColumn> GetEnumerator() { return _columns.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class SchemaTable
    {
        public SchemaTable()
        {
            Columns = new SchemaColumnCollection();
            PrimaryKeyColl = new List<string>();
            UniqueConstraintColl = new List<string>();
        }

        public string Name { get; set; }
        public string Owner { get; set; }
        public string CommonID { get; set; }
        public string ProductFamily { get; set; }
        public bool HasNullRec { get; set; }
        public string Moniker { get; set; }
        public TableType TableType { get; set; }
        public SchemaColumnCollection Columns { get; private set; }
        public List<string> PrimaryKeyColl { get; private set; }
        public List<string> UniqueConstraintColl { get; private set; }

        internal string KeyColumn { get { return PrimaryKeyColl[0]; } }

        /// <summary>Builds the schema of a framework table; a column is "NAME:CommonID:Type[:FKey:FKeyColName]",
        /// the first one being the key.</summary>
        internal static SchemaTable Build(string name, string productFamily, string commonId, string moniker, params string[] columns)
        {
            var table = new SchemaTable { Name = name, ProductFamily = productFamily, CommonID = commonId, Moniker = moniker, HasNullRec = true };
            foreach (string spec in columns)
            {
                string[] part = spec.Split(':');
                var column = new SchemaColumn { Name = part[0], CommonID = part[1], DataType = part[2], ParentObject = table };
                if (part.Length > 3)
                {
                    column.FKey = part[3];
                    column.FKeyColName = part[4];
                }
                table.Columns.Add(part[0], column);
            }
            table.PrimaryKeyColl.Add(columns[0].Split(':')[0]);
            table.Columns.GetByName(table.KeyColumn).RefTable = "ZEQ_" + name;
            return table;
        }
    }

    public class CRelation
    {
        public string Name { get; set; }
        public string FromProdFamAndTable { get; set; }
        public string FromKey { get; set; }
        public string ToProdFamAndTable { get; set; }
        public string ToKey { get; set; }
        public string CommonID { get; set; }
    }

    public class RelationPool : Dictionary<string, CRelation> { }

    public class DBRef
    {
        public DBRef(string tableName, string columnName)
        {
            Table = tableName;
            Column = columnName;
        }

        public string Table { get; private set; }
        public string Column { get; private set; }
    }

    public class DBParentLinkage
    {
        public DBParentLinkage(string column, string parentColumn, string parentTable)
        {
            Column = column;
            ParentColumn = parentColumn;
            ParentTable = parentTable;
        }

        public string Column { get; private set; }
        public string ParentColumn { get; private set; }
        public string ParentTable { get; private set; }
    }

    /// <summary>Finds the components, their schema tables and relations by reflection; nothing registers them.</summary>
    internal static class SchemaRegistry
    {
        private static readonly object Sync = new object();
        private static Dictionary<string, Type> _types;
        private static Dictionary<Type, SchemaTable> _tableOfType;
        private static List<SchemaTable> _tables;
        private static RelationPool _relations;

        /// <summary>The framework assembly first, then every loaded or referenced assembly built on it.</summary>
        internal static List<Assembly> ComponentAssemblies()
        {
            Assembly framework = typeof(Component).Assembly;
            var seen = new Dictionary<string, Assembly>();
            var queue = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies());
            if (Assembly.GetEntryAssembly() != null) queue.Enqueue(Assembly.GetEntryAssembly());
            while (queue.Count > 0)
            {
                Assembly assembly = queue.Dequeue();
                if (assembly.IsDynamic || seen.ContainsKey(assembly.FullName)) continue;
                seen[assembly.FullName] = assembly;
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    if (reference.Name.StartsWith("System") || reference.Name.StartsWith("Microsoft") || seen.ContainsKey(reference.FullName)) continue;
                    try { queue.Enqueue(Assembly.Load(reference)); }
                    catch (Exception) { }
                }
            }
            return seen.Values
                .Where(a => a == framework || a.GetReferencedAssemblies().Any(r => r.Name == framework.GetName().Name))
                .OrderBy(a => a == framework ? 0 : 1).ThenBy(a => a.FullName).ToList();
        }

        internal static Type TypeOf(string moniker)
        {
            Load();
            Type type;
            return moniker != null && _types.TryGetValue(moniker, out type) ? type : null;
        }

        internal static IEnumerable<Type> Types { get { Load(); return _types.Values; } }

        internal static SchemaTable TableOf(Type type)
        {
            Load();
            lock (Sync)
            {
                SchemaTable table;
                if (!_tableOfType.TryGetValue(type, out table))
                {
                    table = CallGetSchemaTable(type);
                    _tableOfType[type] = table;
                }
                return table;
            }
        }

        /// <summary>A table by product family and CommonID.</summary>
        internal static SchemaTable FindByCommonID(string productFamily, string commonId)
        {
            Load();
            SchemaTable table = _tables.FirstOrDefault(t => t.ProductFamily == productFamily && t.CommonID == commonId);
            if (table == null) throw new ArgumentException("No table has the common ID " + productFamily + "." + commonId);
            return table;
        }

        /// <summary>A table by "ProductFamily.TABLE", as a column's FKey names it.</summary>
        internal static SchemaTable FindByName(string prodFamAndTable)
        {
            Load();
            SchemaTable table = _tables.FirstOrDefault(t => t.ProductFamily + "." + t.Name == prodFamAndTable);
            if (table == null) throw new ArgumentException("No table is named " + prodFamAndTable);
            return table;
        }

        internal static RelationPool Relations { get { Load(); return _relations; } }

        private static void Load()
        {
            lock (Sync)
            {
                if (_types != null) return;
                var types = new Dictionary<string, Type>();
                _tableOfType = new Dictionary<Type, SchemaTable>();
                _tables = new List<SchemaTable>();
                _relations = new RelationPool();
                foreach (Assembly assembly in ComponentAssemblies())
                {
                    foreach (Type type in assembly.GetTypes().Where(t => typeof(Component).IsAssignableFrom(t) && !t.IsAbstract))
                    {
                        types[type.FullName] = type;
                        MethodInfo relations = type.GetMethod("GetFKRelationships", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                        if (relations != null) relations.Invoke(null, new object[] { _relations });
                        if (typeof(ComponentCollection).IsAssignableFrom(type)) continue;
                        SchemaTable table = CallGetSchemaTable(type);
                        if (table != null && !_tables.Contains(table)) _tables.Add(table);
                    }
                }
                _types = types;
            }
        }

        private static SchemaTable CallGetSchemaTable(Type type)
        {
            MethodInfo method = type.GetMethod("GetSchemaTable", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy,
                null, new[] { typeof(SchemaTable).MakeByRefType() }, null);
            if (method == null) return null;
            object[] args = new object[1];
            method.Invoke(null, args);
            return (SchemaTable)args[0];
        }
    }
}
