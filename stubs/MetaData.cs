// A small stand-in for the framework the reporting components are built on:
// the business-object table catalogue (DBTABLE) that a report's ReportTable points at.
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MetaData
{
    public interface ITableBase
    {
        int Key { get; set; }
    }

    public interface ITable : IComponent { }

    public class Table : Component, ITable, ITableBase
    {
        private sealed class Data : FieldData<Data>
        {
            public int TABLEKEY;
            public string TABLENAME;

            public Data() : base("TABLEKEY", "TABLENAME") { }
        }

        private static readonly SchemaTable Schema = SchemaTable.Build("DBTABLE", "MetaData", "Table", "Welririx.MetaData.Table",
            "TABLEKEY:Key:I", "TABLENAME:TableName:V");

        private readonly Data _data = new Data();

        public Table()
        {
            m_sTableName = "DBTABLE";
            KeyColumns.Add(new DBRef(m_sTableName, "TABLEKEY"));
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = Schema;
            return Result.Success;
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public int Key
        {
            get { return _data.TABLEKEY; }
            set { SetColumn("TABLEKEY", value); IsLoaded = false; }
        }
    }
}
