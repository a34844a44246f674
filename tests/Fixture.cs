/*
 * Base class for the test classes: each instance creates a SQLite file with a unique name in the
 * temp directory and signs "admin" in to it, keeping the user and the path for subclasses. The
 * static helpers build reports and filters through the same creation by moniker that the
 * application uses. They cast collection interfaces to ComponentCollection so that tests can add
 * and enumerate children. Sql runs raw statements on the signed-in user's own connection, so setup
 * and checks see the same data the components write.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Reporting;
using Condition = Welririx.Core.Reporting.AdhocReportFilterBase.AdhocCondition;

// The signed-in user is process-wide, so tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Welririx.Core.Reporting.Tests
{
    /// <summary>Each test class instance signs "admin" in to a new database file.</summary>
    public abstract class Fixture : IDisposable
    {
        protected Fixture()
        {
            // "N" formats the GUID without dashes; the unique name keeps each test's data apart.
            DatabasePath = Path.Combine(Path.GetTempPath(), "reporting-test-" + Guid.NewGuid().ToString("N") + ".db");
            User = ServerApplication.SignIn(DatabasePath, "admin");
        }

        protected string DatabasePath { get; private set; }

        protected IAccessUser User { get; private set; }

        public void Dispose()
        {
            // Closes the pooled SQLite connections that the components opened during the test.
            Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        }

        protected static AdhocReport NewReport(string name, params string[] columns)
        {
            // The moniker attaches the current user; the same moniker is used as the table, so the
            // reports query the report table itself.
            var report = (AdhocReport)ServerApplication.NewComponent("Welririx.Core.Reporting.AdhocReport", ServerApplication.CurrentUser);
            report.ReportName = name;
            report.TableMoniker = "Welririx.Core.Reporting.AdhocReport";
            report.ReportScope = (int)ReportScope.My;
            // Columns are named by property path, "Table.Property" or a longer relation path.
            foreach (string column in columns) Items(report.ReportColumns).Add(new AdhocOutputCol { PropertyName = column });
            return report;
        }

        protected static AdhocReportFilter Filter(string property, Condition condition, string value, string columnType = "VARCHAR",
            Concatinator concatinator = Concatinator.NotDesignated)
        {
            // VARCHAR is the default column type; callers pass INTEGER or TIMESTAMP for numeric or
            // date properties.
            return new AdhocReportFilter { PropertyName = property, Condition = condition, PropertyValue = value, ColumnType = columnType, Concatinator = concatinator };
        }

        /// <summary>The collection behind a collection interface.</summary>
        protected static ComponentCollection Items(object collection)
        {
            return (ComponentCollection)collection;
        }

        protected static List<T> List<T>(object collection)
        {
            var list = new List<T>();
            // The foreach cast to T throws if an item is of another type.
            foreach (T item in Items(collection)) list.Add(item);
            return list;
        }

        /// <summary>Runs SQL on the signed-in user's connection, for setting up or checking rows.</summary>
        protected object Sql(string sql)
        {
            // ExecuteScalar gives the first column of the first row; callers ignore the value for
            // UPDATE, INSERT and DELETE.
            var command = ((DataProvider)User.GetProvider()).Connection.CreateCommand();
            command.CommandText = sql;
            return command.ExecuteScalar();
        }
    }
}
