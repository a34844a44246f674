// A small stand-in for the framework the reporting components are built on:
// operatives named by common-ID paths, the WHERE parser, and the SQL they make on SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Welririx.Core.Configuration;
using Welririx.Core.Data.Paging;

namespace Welririx.Core.Data
{
    public enum ComparisonOperator { Equals, EqualsCS, NotEqual, GreaterThan, GreaterThanOrEquals, LessThan, LessThanOrEquals, Like, NotLike, StartsWith, EndsWith, IsNull, IsNotNull }

    public enum Concatinator { NotDesignated = 0, AND, OR }

    public enum OrderByDirection { NoSort = 0, Ascending, Descending }

    /// <summary>Select, where or order-by operatives; where operatives are joined with AND.</summary>
    public class DBOperativeCollection : List<object>
    {
        public bool IsDistinctSelection { get; set; }
    }

    /// <summary>A column named by "TableCommonID.ColumnCommonID[.ColumnCommonID...]" within a product family,
    /// to select, to order by, or to compare with a value.</summary>
    public class IDOperativeByCommonID
    {
        public IDOperativeByCommonID(string productFamily, string commonId)
        {
            ProductFamily = productFamily;
            Path = commonId;
        }

        public IDOperativeByCommonID(string productFamily, string commonId, OrderByDirection direction) : this(productFamily, commonId)
        {
            Direction = direction;
        }

        public IDOperativeByCommonID(string productFamily, string commonId, ComparisonOperator comparison, object value) : this(productFamily, commonId)
        {
            Comparison = comparison;
            Value = value;
        }

        internal string ProductFamily { get; private set; }
        internal string Path { get; private set; }
        internal OrderByDirection Direction { get; private set; }
        internal ComparisonOperator Comparison { get; private set; }
        internal object Value { get; private set; }
    }

    /// <summary>Turns a token stream into one WHERE operative that keeps its parentheses and AND/OR.</summary>
    public class WhereParser
    {
        public enum TokenType { Identifier, ComparisonOperator, Literal, LogicAnd, LogicOr, OpenParen, CloseParen }

        private string _productFamily;

        protected WhereParser() { }

        public object Parse(List<TokenType> tokenTypes, List<object> tokens, string productFamily, string componentName)
        {
            _productFamily = productFamily;
            var where = new WhereOperative();
            for (int i = 0; i < tokenTypes.Count; i++)
            {
                switch (tokenTypes[i])
                {
                    case TokenType.OpenParen: where.Parts.Add("("); break;
                    case TokenType.CloseParen: where.Parts.Add(")"); break;
                    case TokenType.LogicAnd: where.Parts.Add("AND"); break;
                    case TokenType.LogicOr: where.Parts.Add("OR"); break;
                    case TokenType.Identifier:
                        if (i + 2 >= tokenTypes.Count || tokenTypes[i + 1] != TokenType.ComparisonOperator || tokenTypes[i + 2] != TokenType.Literal)
                            throw new ArgumentException("An identifier must be followed by an operator and a literal.");
                        where.Parts.Add(CreateIdOperative(tokens[i], tokens[i + 1], tokens[i + 2]));
                        i += 2;
                        break;
                    default:
                        throw new ArgumentException("Unexpected " + tokenTypes[i] + " token.");
                }
            }
            return where;
        }

        protected virtual object CreateIdOperative(object columnName, object comparison, object value)
        {
            return new IDOperativeByCommonID(_productFamily, (string)columnName, (ComparisonOperator)comparison, value);
        }
    }

    internal sealed class WhereOperative
    {
        internal readonly List<object> Parts = new List<object>();
    }

    public static class DataSource
    {
        /// <summary>Runs SELECT [DISTINCT] ... FROM ... LEFT JOIN ... WHERE ... ORDER BY ... on the provider's
        /// connection, with every value bound as a parameter; the statement is handed back in query.</summary>
        public static Result GetSearchResults(out DataSetPager pager, out string query, object pageRequest, object joins,
            DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, object provider)
        {
            pager = null;
            query = "";
            try
            {
                QueryBuilder builder = QueryBuilder.For(select);
                query = builder.Select(select, where, orderBy);
                var data = new DataSet();
                data.Tables.Add(((DataProvider)provider).Query(query, builder.Args));
                pager = new DataSetPager(data);
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(0, ResultSeverity.Error, e);
            }
        }
    }

    /// <summary>Builds one statement; each foreign-key step of a path gets a LEFT JOIN with one alias per path prefix.</summary>
    internal sealed class QueryBuilder
    {
        private readonly SchemaTable _base;
        private readonly Dictionary<string, string> _aliases = new Dictionary<string, string>();
        private readonly List<string> _joins = new List<string>();

        internal QueryBuilder(SchemaTable baseTable)
        {
            _base = baseTable;
            Args = new List<object>();
        }

        internal List<object> Args { get; private set; }

        /// <summary>A builder on the table the first select operative starts from.</summary>
        internal static QueryBuilder For(DBOperativeCollection select)
        {
            if (select == null || select.Count == 0) throw new ArgumentException("A query needs at least one column.");
            var first = (IDOperativeByCommonID)select[0];
            return new QueryBuilder(SchemaRegistry.FindByCommonID(first.ProductFamily, first.Path.Split('.')[0]));
        }

        internal string Select(DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy)
        {
            List<string> columns = select.Cast<IDOperativeByCommonID>()
                .Select(op => Column(op) + " AS \"" + op.Path + "\"").ToList();
            string conditions = Where(where);
            string order = orderBy == null || orderBy.Count == 0 ? "" : " ORDER BY " + string.Join(", ", orderBy.Cast<IDOperativeByCommonID>()
                .Select(op => Column(op) + (op.Direction == OrderByDirection.Descending ? " DESC" : op.Direction == OrderByDirection.Ascending ? " ASC" : "")));
            return "SELECT " + (select.IsDistinctSelection ? "DISTINCT " : "") + string.Join(", ", columns) + From() + conditions + order;
        }

        /// <summary>The rows of the base table that meet the operatives, in key order.</summary>
        internal string SelectRows(DBOperativeCollection where)
        {
            string conditions = Where(where);
            return "SELECT t0.*" + From() + conditions + " ORDER BY t0." + _base.KeyColumn;
        }

        private string From()
        {
            return " FROM " + _base.Name + " t0" + string.Concat(_joins.Select(j => " " + j));
        }

        private string Where(DBOperativeCollection where)
        {
            var parts = new List<string>();
            if (_base.HasNullRec) parts.Add("t0." + _base.KeyColumn + " <> 1");
            foreach (object op in where ?? new DBOperativeCollection())
            {
                var whereOp = op as WhereOperative;
                if (whereOp == null)
                {
                    parts.Add(Condition((IDOperativeByCommonID)op));
                }
                else if (whereOp.Parts.Count > 0)
                {
                    parts.Add("(" + string.Join(" ", whereOp.Parts.Select(p => p as string ?? Condition((IDOperativeByCommonID)p))) + ")");
                }
            }
            return parts.Count == 0 ? "" : " WHERE " + string.Join(" AND ", parts);
        }

        private string Condition(IDOperativeByCommonID op)
        {
            SchemaColumn column;
            string name = Column(op, out column);
            object value = Literal(op.Value, column);
            switch (op.Comparison)
            {
                case ComparisonOperator.Equals: return name + " = " + Parameter(value) + " COLLATE NOCASE";
                case ComparisonOperator.EqualsCS: return name + " = " + Parameter(value);
                case ComparisonOperator.NotEqual: return name + " <> " + Parameter(value) + " COLLATE NOCASE";
                case ComparisonOperator.GreaterThan: return name + " > " + Parameter(value);
                case ComparisonOperator.GreaterThanOrEquals: return name + " >= " + Parameter(value);
                case ComparisonOperator.LessThan: return name + " < " + Parameter(value);
                case ComparisonOperator.LessThanOrEquals: return name + " <= " + Parameter(value);
                case ComparisonOperator.Like: return name + " LIKE " + Parameter(Anywhere(value));
                case ComparisonOperator.NotLike: return name + " NOT LIKE " + Parameter(Anywhere(value));
                case ComparisonOperator.StartsWith: return name + " LIKE " + Parameter(Text(value) + "%");
                case ComparisonOperator.EndsWith: return name + " LIKE " + Parameter("%" + Text(value));
                case ComparisonOperator.IsNull: return name + " IS NULL";
                default: return name + " IS NOT NULL";
            }
        }

        private static string Anywhere(object value)
        {
            string text = Text(value);
            return text.Contains("%") ? text : "%" + text + "%";
        }

        /// <summary>A value as the text it is stored as, for LIKE patterns.</summary>
        private static string Text(object value)
        {
            return Convert.ToString(DataProvider.ToDb(value), CultureInfo.InvariantCulture);
        }

        /// <summary>A literal converted to the column's type: I a number, T a date read with SysConfig.Culture.</summary>
        private static object Literal(object value, SchemaColumn column)
        {
            string text = value as string;
            if (text == null) return value;
            long number;
            double real;
            DateTime date;
            if (column.DataType == "I" && long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number)) return number;
            if (column.DataType == "I" && double.TryParse(text, NumberStyles.Float, SysConfig.Culture, out real)) return real;
            if (column.DataType == "T" && DateTime.TryParse(text, SysConfig.Culture, DateTimeStyles.None, out date)) return date;
            return text;
        }

        private string Parameter(object value)
        {
            Args.Add(value);
            return "@p" + (Args.Count - 1);
        }

        private string Column(IDOperativeByCommonID op)
        {
            SchemaColumn column;
            return Column(op, out column);
        }

        /// <summary>"alias.COLUMN" for a path; every foreign key the path steps through is joined once.</summary>
        private string Column(IDOperativeByCommonID op, out SchemaColumn column)
        {
            string[] segments = op.Path.Split('.');
            SchemaTable table = SchemaRegistry.FindByCommonID(op.ProductFamily, segments[0]);
            string alias = "t0";
            string prefix = segments[0];
            for (int i = 1; i < segments.Length; i++)
            {
                column = table.Columns.GetByCommonID(segments[i]);
                if (column == null) throw new ArgumentException(op.Path + ": " + table.Name + " has no column " + segments[i] + ".");
                if (i == segments.Length - 1) return alias + "." + column.Name;
                if (string.IsNullOrEmpty(column.FKey)) throw new ArgumentException(op.Path + ": " + segments[i] + " is no foreign key.");
                prefix += "." + segments[i];
                table = SchemaRegistry.FindByName(column.FKey);
                alias = Join(alias, column, table, prefix);
            }
            throw new ArgumentException(op.Path + " names no column.");
        }

        private string Join(string fromAlias, SchemaColumn column, SchemaTable target, string prefix)
        {
            string alias;
            if (!_aliases.TryGetValue(prefix, out alias))
            {
                alias = "t" + (_aliases.Count + 1);
                _aliases[prefix] = alias;
                string key = column.FKeyColName ?? target.KeyColumn;
                _joins.Add("LEFT JOIN " + target.Name + " " + alias + " ON " + fromAlias + "." + column.Name + " = " + alias + "." + key);
            }
            return alias;
        }
    }
}

namespace Welririx.Core.Data.Paging
{
    public interface IPager { }

    /// <summary>The rows of a search, as one table of a DataSet, and their count.</summary>
    public class DataSetPager
    {
        public DataSetPager(DataSet data) { DataSet = data; }

        public DataSet DataSet { get; private set; }

        public int Count { get { return DataSet.Tables[0].Rows.Count; } }
    }
}
