// The host's part: opens a database, signs a user in, and drives the reporting components.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Welririx.Core;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Welririx.Core.Reporting;
using Condition = Welririx.Core.Reporting.AdhocReportFilterBase.AdhocCondition;

public static class Program
{
    /// <summary>
    /// Runs one scripted pass over the reporting components on a single database and returns 0.
    /// Each step prints its Result through Show, so a refused step is printed and the script goes
    /// on to the next one.
    /// </summary>
    public static int Main(string[] args)
    {
        // The first argument, when given, is the database path. Without one, a new file name in
        // the temp folder is built from a GUID in "N" format (32 hex digits, no hyphens), so each
        // run gets a file of its own.
        string path = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "reporting-" + Guid.NewGuid().ToString("N") + ".db");
        // Any file already at the path is deleted, so the script starts on a new database even
        // when the path is passed in.
        if (File.Exists(path)) File.Delete(path);
        // Everything below runs as this user, and it is passed explicitly to NewComponent and
        // ShowGroup.
        IAccessUser user = ServerApplication.SignIn(path, "admin");
        Console.WriteLine("Database " + path + ", signed in as " + user.UserName);

        // Categories, each with its permission group.
        var finance = new AdhocReportCategory { CategoryName = "Finance" };
        Show("Add category Finance", finance.Add());
        // The category's access group is looked up by the path GetAccessPath returns, to print
        // whether adding the category left a group there.
        ShowGroup(user, finance.GetAccessPath(""));
        // Quarterly names Finance as its Parent, and it is added after Finance.
        var quarterly = new AdhocReportCategory { CategoryName = "Quarterly", Parent = finance };
        Show("Add category Quarterly under Finance", quarterly.Add());
        ShowGroup(user, quarterly.GetAccessPath(""));

        // A report on the reports themselves, with two columns and two filters.
        var report = NewReport("Sales report list", quarterly, ReportScope.My);
        // Only this column is marked for sorting; the second keeps the unset value NoSort.
        Items(report.ReportColumns).Add(new AdhocOutputCol { PropertyName = "AdhocReport.ReportName", DisplayName = "Report", IsSortColumn = SortOrder.Ascending });
        Items(report.ReportColumns).Add(new AdhocOutputCol { PropertyName = "AdhocReport.ReportCategory.CategoryName", DisplayName = "Category" });
        // The first filter joins with AND, and the last one is NotDesignated. The "@today" value
        // of the second filter is passed exactly as written.
        Items(report.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.CONTAINS, "Sale", "VARCHAR", Concatinator.AND));
        Items(report.ReportFilters).Add(Filter("AdhocReport.AddedDateTime", Condition.EQUAL_TO, "@today", "TIMESTAMP", Concatinator.NotDesignated));
        Show("ValidateReportRun", report.ValidateReportRun());
        // bad is never added to a report. It only exercises CheckColumnType and
        // ValidatePropertyValue with a GREATER_THAN condition on a VARCHAR column and a blank
        // value.
        var bad = Filter("AdhocReport.ReportName", Condition.GREATER_THAN, "", "VARCHAR", Concatinator.NotDesignated);
        Show("CheckColumnType of GREATER_THAN on a VARCHAR filter", bad.CheckColumnType());
        Show("ValidatePropertyValue of a blank value", bad.ValidatePropertyValue());
        // null is passed here as the list of components to remove, while the second save below
        // passes the column to drop.
        Show("Save report", report.SaveReportInternal(null));
        Console.WriteLine("  ReportQuery: " + report.ReportQuery);
        // A Public report beside the My report gives the listing by scope below two scopes to tell
        // apart.
        var other = NewReport("Sales by region", quarterly, ReportScope.Public);
        Show("Save public report", other.SaveReportInternal(null));

        // Load it back by key, change a filter, drop a column, save again.
        var loaded = new AdhocReport { ReportKey = report.ReportKey };
        // Only ReportKey is set on loaded before its name, moniker, columns and filters are read
        // and printed.
        Console.WriteLine("Loaded \"" + loaded.ReportName + "\" on " + loaded.ShortMoniker);
        foreach (AdhocOutputCol column in loaded.ReportColumns) Console.WriteLine("  column " + column.PropertyName + " " + column.IsSortColumn);
        foreach (AdhocReportFilter filter in loaded.ReportFilters) Console.WriteLine("  filter " + filter.FilterAsString);
        // IAdhocReportFilterCollection offers only enumeration and Count, so the filters are
        // gathered into a list to reach one by index.
        var filters = new List<AdhocReportFilter>();
        foreach (AdhocReportFilter filter in loaded.ReportFilters) filters.Add(filter);
        filters[0].PropertyValue = "Sales";
        var columns = new List<IComponent>();
        foreach (AdhocOutputCol column in loaded.ReportColumns) columns.Add(column);
        // columns[1] is the second column as enumerated after loading; with fewer than two columns
        // this indexing throws.
        Show("Save with a changed filter and a removed column", loaded.SaveReportInternal(new List<IComponent> { columns[1] }));
        // A new instance with the same key shows what was stored, not the in-memory state of
        // loaded.
        var reloaded = new AdhocReport { ReportKey = report.ReportKey };
        // Enumerate gives index access, and [0] throws ArgumentOutOfRangeException when no filter
        // came back.
        Console.WriteLine("  now " + reloaded.ReportColumns.Count + " column(s); first filter: " + ((AdhocReportFilter)Enumerate(reloaded.ReportFilters)[0]).FilterAsString);

        // Run it, then run it with a date range on its date filter.
        DataSetPager pager;
        // RunReport hands the pager back through out. ShowRows prints the SQL and, when the pager
        // is not null, its rows.
        Show("Run report", reloaded.RunReport(out pager));
        ShowRows(reloaded.ReportQuery, pager);
        // Index 1 is the second filter as loaded. Its ReportFilterKey tells RunReport which filter
        // the date range applies to.
        var dateFilter = (AdhocReportFilter)Enumerate(reloaded.ReportFilters)[1];
        // Both ends of the range come from DateTime.Today, so they fall at midnight: yesterday and
        // today.
        Show("Run with a date range on the date filter", reloaded.RunReport(DateTime.Today.AddDays(-1), DateTime.Today, dateFilter.ReportFilterKey, out pager));
        ShowRows(reloaded.ReportQuery, pager);
        var distinct = NewReport("Distinct names", quarterly, ReportScope.My);
        distinct.OnlyDistinct = true;
        Items(distinct.ReportColumns).Add(new AdhocOutputCol { PropertyName = "AdhocReport.ReportName" });
        Items(distinct.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.HAS_VALUES, "", "VARCHAR", Concatinator.NotDesignated));
        // distinct sets OnlyDistinct with no column marked for sorting. Only the Result of this
        // run is printed, not its rows.
        Show("Run DISTINCT without a sort column", distinct.RunReport(out pager));

        // Record the run.
        var run = new AdhocRunMonitor { AdhocReport = reloaded, User = user, RunStartTime = DateTime.Now, RunStatus = "Running" };
        // The run is added while Running; then its end time and status are changed on the same
        // object and written by Update.
        Show("Record a run", run.Add());
        run.RunEndTime = DateTime.Now;
        run.RunStatus = "Done";
        Show("Update the run", run.Update());
        // Items casts the ReportRunMonitor collection to ComponentCollection; a collection of
        // another type would make the cast throw InvalidCastException.
        foreach (AdhocRunMonitor monitor in Items(new AdhocReport { ReportKey = report.ReportKey }.ReportRunMonitor))
            Console.WriteLine("  run " + monitor.ReportRunMonitorKey + " " + monitor.RunStatus);

        // List reports by scope and category.
        foreach (ReportScope scope in new[] { ReportScope.My, ReportScope.Public })
        {
            // The collection is created from its moniker string for this user and then cast to the
            // reporting collection type.
            var list = (AdhocReportCollection)ServerApplication.NewComponent("Welririx.Core.Reporting.AdhocReportCollection", user);
            // Each pass lists one scope within the Quarterly category, by that category's key.
            Show("LoadMyReports " + scope + " in Quarterly", list.LoadMyReports(scope, quarterly.ReportCategoryKey));
            foreach (AdhocReport item in list) Console.WriteLine("  " + item.ReportName);
        }

        // Browse, rename and delete categories.
        foreach (AdhocReportCategory child in Items(finance.ReportCategoryParent)) Console.WriteLine("Finance holds category " + child.CategoryName);
        foreach (AdhocReport item in Items(quarterly.ReportCategory)) Console.WriteLine("Quarterly holds report " + item.ReportName);
        // renamed gets only Quarterly's key and the new name, and Update is called on it rather
        // than on quarterly. The group is then looked up again under the path renamed gives.
        var renamed = new AdhocReportCategory { ReportCategoryKey = quarterly.ReportCategoryKey };
        renamed.CategoryName = "Quarterly Sales";
        Show("Rename Quarterly", renamed.Update());
        ShowGroup(user, renamed.GetAccessPath(""));

        Show("Delete report", new AdhocReport { ReportKey = report.ReportKey }.Delete());
        // A new instance with the deleted key counts the columns, filters and runs that remain
        // after the delete.
        var gone = new AdhocReport { ReportKey = report.ReportKey };
        Console.WriteLine("  left: " + gone.ReportColumns.Count + " column(s), " + gone.ReportFilters.Count + " filter(s), "
            + Items(gone.ReportRunMonitor).Count + " run(s)");
        // The group path is taken before the delete, so the group can still be looked up by it
        // afterwards.
        string groupPath = renamed.GetAccessPath("");
        Show("Delete category Quarterly Sales", renamed.Delete());
        ShowGroup(user, groupPath);
        return 0;
    }

    private static AdhocReport NewReport(string name, AdhocReportCategory category, ReportScope scope)
    {
        // TableMoniker names AdhocReport itself, so these reports run on the report table. The
        // scope is stored as its int value: My is 1 and Public is 2.
        return new AdhocReport { ReportName = name, ReportCategory = category, ReportScope = (int)scope, TableMoniker = "Welririx.Core.Reporting.AdhocReport" };
    }

    private static AdhocReportFilter Filter(string property, Condition condition, string value, string columnType, Concatinator concatinator)
    {
        return new AdhocReportFilter { PropertyName = property, Condition = condition, PropertyValue = value, ColumnType = columnType, Concatinator = concatinator };
    }

    /// <summary>The collection behind a collection interface.</summary>
    private static ComponentCollection Items(object collection)
    {
        return (ComponentCollection)collection;
    }

    /// <summary>
    /// Copies any sequence into a List&lt;object&gt; for index access, walking the whole sequence
    /// on each call.
    /// </summary>
    private static List<object> Enumerate(System.Collections.IEnumerable items)
    {
        var list = new List<object>();
        foreach (object item in items) list.Add(item);
        return list;
    }

    private static void Show(string what, Result result)
    {
        // Prints ok or refused according to IsSuccess, followed by the Result's own string form in
        // parentheses.
        Console.WriteLine(what + ": " + (result.IsSuccess ? "ok" : "refused") + " (" + result + ")");
    }

    private static void ShowRows(string sql, DataSetPager pager)
    {
        Console.WriteLine("  SQL: " + sql);
        // With no pager, only the SQL line is printed.
        if (pager == null) return;
        // Only the first table is printed. string.Join writes each cell by ToString, so a DBNull
        // cell shows as empty text.
        foreach (DataRow row in pager.DataSet.Tables[0].Rows) Console.WriteLine("  row: " + string.Join(" | ", row.ItemArray));
        Console.WriteLine("  " + pager.Count + " row(s)");
    }

    /// <summary>Prints the access group at a path and its items, or that there is none.</summary>
    private static void ShowGroup(IAccessUser user, string path)
    {
        Result found = Result.Success;
        // A missing group is detected through found, which is passed by ref, not through the
        // returned id.
        int group = user.GetGroupId(path, ref found);
        if (!found.IsSuccess)
        {
            Console.WriteLine("  no access group at " + path);
            return;
        }
        var items = (AccessItemCollection)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItemCollection", user);
        // The item collection is narrowed to the group by setting AccessGroup before it is
        // enumerated.
        items.AccessGroup = group;
        var names = new List<string>();
        foreach (AccessItem item in items) names.Add(item.AccessName);
        Console.WriteLine("  access group " + group + " at " + path + ": " + string.Join(", ", names));
    }
}
