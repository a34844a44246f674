/*
 * Runs reports over the report table itself: each test saves a few reports, whose rows become the
 * data, then runs another report and checks the names or columns it returns. The tests cover sort
 * order, AND/OR precedence and parentheses, each filter condition, keywords replaced at run time,
 * a date range overriding one saved filter, distinct queries, listing by scope, category and user,
 * the key column added when associated data exists, and the text of the stored query. Save stores
 * a report with filters, Query builds an unsaved one, Rows runs a report and returns its first
 * table, and Names lists the names in ordinal order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Welririx.Core.Data;
using Welririx.Core.Data.Paging;
using Xunit;
using Condition = Welririx.Core.Reporting.AdhocReportFilterBase.AdhocCondition;

namespace Welririx.Core.Reporting.Tests
{
    /// <summary>Jobs 5 to 8 and the query a save keeps: reports run on reports the test saves.</summary>
    public class RunTests : Fixture
    {
        /// <summary>
        /// Property paths; the result columns carry these same strings as their names.
        /// </summary>
        private const string Name = "AdhocReport.ReportName";
        private const string Added = "AdhocReport.AddedDateTime";

        /// <summary>
        /// Because filters comes after the optional parameters, callers that pass filters also give
        /// scope, category and description in position.
        /// </summary>
        private static AdhocReport Save(string name, ReportScope scope = ReportScope.My, AdhocReportCategory category = null,
            string description = null, params AdhocReportFilter[] filters)
        {
            AdhocReport report = NewReport(name, Name);
            report.ReportScope = (int)scope;
            if (category != null) report.ReportCategory = category;
            if (description != null) report.ReportDesc = description;
            foreach (AdhocReportFilter filter in filters) Items(report.ReportFilters).Add(filter);
            Result result = report.SaveReportInternal(null);
            Assert.True(result.IsSuccess, result.Description);
            return report;
        }

        /// <summary>An unsaved report on the names, so it is not one of its own rows.</summary>
        private static AdhocReport Query(params AdhocReportFilter[] filters)
        {
            // Its only column is Name, the column that Names reads.
            AdhocReport report = NewReport("Query", Name);
            foreach (AdhocReportFilter filter in filters) Items(report.ReportFilters).Add(filter);
            return report;
        }

        private static DataTable Rows(AdhocReport report)
        {
            DataSetPager pager;
            // The result rows are in the pager's first table; a failed run fails the test with the
            // run's description.
            Result result = report.RunReport(out pager);
            Assert.True(result.IsSuccess, result.Description);
            return pager.DataSet.Tables[0];
        }

        /// <summary>The names a report gives, in name order.</summary>
        private static string Names(AdhocReport report)
        {
            // Ordinal sorting makes the expected string independent of culture and of the order
            // the query returns rows in.
            return string.Join(",", Rows(report).Rows.Cast<DataRow>().Select(row => (string)row[Name]).OrderBy(n => n, StringComparer.Ordinal));
        }

        private void SetAdded(string name, DateTime when)
        {
            // Sets the added time directly, outside the components, so a report can appear to have
            // been added on another day.
            Sql("UPDATE ADHOCRPT SET ADDDTTM = '" + when.ToString("yyyy-MM-dd HH:mm:ss") + "' WHERE RPTNAME = '" + name + "'");
        }

        /// <summary>
        /// A key-only instance, so a run uses the stored definition rather than the object in
        /// memory.
        /// </summary>
        private static AdhocReport Reload(AdhocReport report) { return new AdhocReport { ReportKey = report.ReportKey }; }

        [Theory]
        [InlineData(SortOrder.Ascending, "Alpha|,Beta|Finance,Gamma|")]
        [InlineData(SortOrder.Decending, "Gamma|,Beta|Finance,Alpha|")]
        public void RunGivesTheRowsOfASavedReportInItsSortOrder(SortOrder order, string expected)
        {
            var finance = new AdhocReportCategory { CategoryName = "Finance" };
            Assert.True(finance.Add().IsSuccess);
            Save("Beta", category: finance);
            Save("Gamma");
            Save("Alpha");
            // The category name comes through the category relation, and reports without a
            // category still appear.
            var report = NewReport("Sorted", Name, "AdhocReport.ReportCategory.CategoryName");
            List<AdhocOutputCol>(report.ReportColumns)[0].IsSortColumn = order;
            // Excludes the sorting report's own row.
            Items(report.ReportFilters).Add(Filter(Name, Condition.NOT_EQUAL_TO, "Sorted"));
            Assert.True(report.SaveReportInternal(null).IsSuccess);

            // No re-sorting here, so the order checked is the report's own sort order.
            DataTable rows = Rows(Reload(report));
            Assert.Equal(expected, string.Join(",", rows.Rows.Cast<DataRow>()
                .Select(row => row[Name] + "|" + row["AdhocReport.ReportCategory.CategoryName"])));
        }

        /// <summary>
        /// Case 0 has no parentheses: Alpha OR (Beta AND Public) keeps Alpha and Beta. Cases 1 and
        /// 2 bracket the first two filters, so only Beta is both named and Public; case 2 uses the
        /// other grouping slots and the fourth level.
        /// </summary>
        [Theory]
        [InlineData(0, "Alpha,Beta")]
        [InlineData(1, "Beta")]
        [InlineData(2, "Beta")]
        public void AndBindsTighterThanOrUnlessParenthesesSayOtherwise(int grouping, string expected)
        {
            Save("Alpha");
            // Only Beta and Gamma are Public, and Gamma matches no name filter.
            Save("Beta", ReportScope.Public);
            Save("Gamma", ReportScope.Public);
            AdhocReportFilter first = Filter(Name, Condition.EQUAL_TO, "Alpha", concatinator: Concatinator.OR);
            AdhocReportFilter second = Filter(Name, Condition.EQUAL_TO, "Beta", concatinator: Concatinator.AND);
            if (grouping == 1)
            {
                first.Grouping1 = LeftGrouping.OpenedParenthesesFirst;
                second.Grouping3 = RightGrouping.ClosedParenthesisFirst;
            }
            else if (grouping == 2)
            {
                first.Grouping2 = LeftGrouping.OpenedParenthesesFourth;
                second.Grouping4 = RightGrouping.ClosedParenthesisFourth;
            }
            // Alpha OR (Beta AND Public), against (Alpha OR Beta) AND Public.
            Assert.Equal(expected, Names(Query(first, second, Filter("AdhocReport.ReportScope", Condition.EQUAL_TO, "2", "INTEGER"))));
        }

        [Theory]
        [InlineData(Name, Condition.EQUAL_TO, "alpha report", "Alpha report")]
        [InlineData(Name, Condition.NOT_EQUAL_TO, "ALPHA REPORT", "Beta report,Gamma list")]
        [InlineData(Name, Condition.CONTAINS, "report", "Alpha report,Beta report")]
        [InlineData(Name, Condition.DOESNT_CONTAINS, "report", "Gamma list")]
        [InlineData(Name, Condition.StartsWith, "Gam", "Gamma list")]
        [InlineData(Name, Condition.EndsWith, "ta report", "Beta report")]
        [InlineData("AdhocReport.ReportScope", Condition.GREATER_THAN, "1", "Beta report,Gamma list")]
        [InlineData("AdhocReport.ReportScope", Condition.GREATER_THAN_OR_EQUAL_TO, "2", "Beta report,Gamma list")]
        [InlineData("AdhocReport.ReportScope", Condition.LESS_THAN, "2", "Alpha report")]
        [InlineData("AdhocReport.ReportScope", Condition.LESS_THAN_OR_EQUAL_TO, "1", "Alpha report")]
        [InlineData("AdhocReport.ReportDesc", Condition.HAS_VALUES, "", "Alpha report")]
        [InlineData("AdhocReport.ReportDesc", Condition.IS_NO_VALUES, "", "Beta report,Gamma list")]
        public void EachConditionGivesItsRows(string property, Condition condition, string value, string expected)
        {
            Save("Alpha report", description: "The first");
            Save("Beta report", ReportScope.Public);
            Save("Gamma list", ReportScope.Public);
            // The scope is compared as a number and the other properties as text.
            string type = property == "AdhocReport.ReportScope" ? "INTEGER" : "VARCHAR";
            Assert.Equal(expected, Names(Query(Filter(property, condition, value, type))));
        }

        [Fact]
        public void KeywordsAreReplacedAtRunTimeButStayStored()
        {
            // First day of this month, one month back, plus 9 days and 12 hours: noon on day 10 of
            // last month, which every month has.
            DateTime lastMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1).AddDays(9).AddHours(12);
            Save("Alpha");
            Save("Beta");
            Save("Other");
            SetAdded("Beta", lastMonth);
            // Moves Other to a different user, so the @userkey filter drops it.
            Sql("UPDATE ADHOCRPT SET USERID = 3 WHERE RPTNAME = 'Other'");
            AdhocReport report = Save("Mine", ReportScope.My, null, null,
                Filter(Added, Condition.EQUAL_TO, "@today", "TIMESTAMP"),
                Filter("AdhocReport.User", Condition.EQUAL_TO, "@userkey"));

            // Alpha and Mine were added today by admin; Beta was moved to last month and Other
            // belongs to another user.
            Assert.Equal("Alpha,Mine", Names(report));
            Assert.True(report.SaveReportInternal(null).IsSuccess);
            AdhocReport reloaded = Reload(report);
            List<AdhocReportFilter> filters = List<AdhocReportFilter>(reloaded.ReportFilters);
            // Saved again after the run, the filters still store the keywords; the values were
            // replaced only for the query.
            Assert.Equal(new[] { "@today", "@userkey" }, filters.Select(f => f.PropertyValue));

            filters[0].PropertyValue = "@lastmonth";
            // The unsaved change to @lastmonth is used by the next run, and it keeps only Beta.
            Assert.Equal("Beta", Names(reloaded));
        }

        [Fact]
        public void ADateRangeOverridesOneSavedFilter()
        {
            // 40 days ago at 09:00, so outside @today; Gamma goes a further 30 days back.
            DateTime day = DateTime.Today.AddDays(-40).AddHours(9);
            Save("Alpha");
            Save("Beta");
            Save("Bravo");
            Save("Gamma");
            SetAdded("Beta", day);
            SetAdded("Bravo", day);
            SetAdded("Gamma", day.AddDays(-30));
            AdhocReport report = Save("Range", ReportScope.My, null, null,
                Filter(Name, Condition.NOT_EQUAL_TO, "Bravo"),
                Filter(Added, Condition.EQUAL_TO, "@today", "TIMESTAMP"));
            // Key of the date filter, the second in saved order; the range replaces only that
            // filter.
            int dateFilter = List<AdhocReportFilter>(Reload(report).ReportFilters)[1].ReportFilterKey;

            AdhocReport reloaded = Reload(report);
            Assert.Equal("Alpha,Range", Names(reloaded));
            DataSetPager pager;
            // One day either side of Beta's and Bravo's day; the name filter still drops Bravo,
            // and today's rows fall outside the range.
            Assert.True(reloaded.RunReport(day.AddDays(-1), day.AddDays(1), dateFilter, out pager).IsSuccess);
            Assert.Equal("Beta", string.Join(",", pager.DataSet.Tables[0].Rows.Cast<DataRow>().Select(row => row[Name])));

            // A missing start leaves the range open on that side.
            Assert.True(Reload(report).RunReport(DateTime.MinValue, day.AddDays(1), dateFilter, out pager).IsSuccess);
            // Gamma, 70 days back, now falls inside; the names are sorted because the report has
            // no sort column.
            Assert.Equal("Beta,Gamma", string.Join(",", pager.DataSet.Tables[0].Rows.Cast<DataRow>().Select(row => row[Name]).OrderBy(n => n)));
        }

        [Fact]
        public void DistinctNeedsASortColumn()
        {
            Save("Alpha");
            Save("Beta", ReportScope.Public);
            Save("Gamma", ReportScope.Public);
            var report = NewReport("Distinct scopes");
            report.OnlyDistinct = true;
            // Kept in a variable so its sort order can be set after the first run.
            var scope = new AdhocOutputCol { PropertyName = "AdhocReport.ReportScope" };
            Items(report.ReportColumns).Add(scope);
            Items(report.ReportFilters).Add(Filter(Name, Condition.HAS_VALUES, ""));

            DataSetPager pager;
            // The unsaved report is run as it is, without a sort column.
            Result refused = report.RunReport(out pager);
            Assert.False(refused.IsSuccess);
            Assert.Contains("At least one default sort order is required for distinct queries", refused.Description);

            scope.IsSortColumn = SortOrder.Decending;
            DataTable rows = Rows(report);
            // The run has set ReportQuery, which now starts with DISTINCT.
            Assert.StartsWith("SELECT DISTINCT ", report.ReportQuery);
            // Beta and Gamma collapse into one Public row, and descending order puts it before
            // Alpha's; Convert.ToInt64 accepts whatever integer type the reader gives.
            Assert.Equal(new long[] { 2, 1 }, rows.Rows.Cast<DataRow>().Select(row => Convert.ToInt64(row["AdhocReport.ReportScope"])));
        }

        private static string MyReports(ReportScope scope, int category)
        {
            // Created by moniker for the current user, the same way the application makes
            // components.
            var list = (AdhocReportCollection)ServerApplication.NewComponent("Welririx.Core.Reporting.AdhocReportCollection", ServerApplication.CurrentUser);
            Assert.True(list.LoadMyReports(scope, category).IsSuccess);
            return string.Join(",", List<AdhocReport>(list).Select(r => r.ReportName));
        }

        [Fact]
        public void LoadMyReportsListsByScopeCategoryAndUser()
        {
            var finance = new AdhocReportCategory { CategoryName = "Finance" };
            var other = new AdhocReportCategory { CategoryName = "Other" };
            Assert.True(finance.Add().IsSuccess);
            Assert.True(other.Add().IsSuccess);
            Save("Admin mine", ReportScope.My, finance);
            Save("Admin public", ReportScope.Public, finance);
            Save("Admin other", ReportScope.My, other);

            // Signing in on the same file switches the process-wide user, so Save and MyReports
            // now act for guest.
            ServerApplication.SignIn(DatabasePath, "guest");
            Save("Guest mine", ReportScope.My, new AdhocReportCategory { ReportCategoryKey = finance.ReportCategoryKey });
            // Under My, guest sees only its own report; under Public it sees admin's public report
            // in Finance.
            Assert.Equal("Guest mine", MyReports(ReportScope.My, finance.ReportCategoryKey));
            Assert.Equal("Admin public", MyReports(ReportScope.Public, finance.ReportCategoryKey));

            ServerApplication.SignIn(DatabasePath, "admin");
            Assert.Equal("Admin mine", MyReports(ReportScope.My, finance.ReportCategoryKey));
            // Back as admin, My lists each category's own My report, and the public one is not
            // among them.
            Assert.Equal("Admin other", MyReports(ReportScope.My, other.ReportCategoryKey));
        }

        private const string Key = "AdhocReport.ReportKey", Id = "AdhocReport.ReportCategory";

        /// <summary>
        /// Inserts associated data for the report moniker, so GetMonikerAssociatedData finds
        /// something.
        /// </summary>
        private void Associate() { Sql("INSERT INTO ZASSOCDATA (MONIKER, ASSOCIATION, DATA) VALUES ('Welririx.Core.Reporting.AdhocReport', 0, 'x')"); }

        [Fact]
        public void TheKeyColumnGoesFirstWhenTheTableHasAssociatedData()
        {
            var report = NewReport("Keys", Name, Id);
            Items(report.ReportFilters).Add(Filter(Name, Condition.EQUAL_TO, "Keys"));
            Assert.True(report.SaveReportInternal(null).IsSuccess);
            AdhocReport reloaded = Reload(report);
            var columns = (AdhocOutputColCollection)reloaded.ReportColumns;
            Assert.Equal(Key, columns.KeyColumn);
            Assert.Equal(Id, columns.IDColumn);
            Assert.True(columns.IdColumnSelected());
            // The category column counts as the ID column and is selected; the key column is not.
            Assert.False(columns.KeyColumnSelected());

            Associate();
            DataTable rows = Rows(reloaded);
            // With associated data present, the key column is put in front of the selected
            // columns.
            Assert.Equal(new[] { Key, Name, Id }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // The filter keeps only the "Keys" row, so the key is this report's own.
            Assert.Equal((long)report.ReportKey, Convert.ToInt64(rows.Rows[0][Key]));
        }

        [Theory]
        [InlineData(false, new[] { Name, Id })]
        [InlineData(true, new[] { Name })]
        [InlineData(true, new[] { Id, Key })]
        public void TheKeyColumnIsAddedOnlyForAnIdColumnWithoutIt(bool associated, string[] selected)
        {
            var report = NewReport("Keys", selected);
            Items(report.ReportFilters).Add(Filter(Name, Condition.EQUAL_TO, "Keys"));
            Assert.True(report.SaveReportInternal(null).IsSuccess);
            if (associated) Associate();
            Assert.Equal(selected, Rows(Reload(report)).Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void SaveKeepsTheGeneratedQuery()
        {
            var report = NewReport("Stored", Name, "AdhocReport.ReportCategory.CategoryName");
            report.OnlyDistinct = true;
            List<AdhocOutputCol>(report.ReportColumns)[0].IsSortColumn = SortOrder.Ascending;
            Items(report.ReportFilters).Add(Filter(Name, Condition.CONTAINS, "Sto"));
            Assert.True(report.SaveReportInternal(null).IsSuccess);

            string query = Reload(report).ReportQuery;
            Assert.StartsWith("SELECT DISTINCT ", query);
            // Each column is aliased with its quoted property path, which is why the result
            // columns are named by path.
            Assert.Contains("AS \"" + Name + "\"", query);
            Assert.Contains("AS \"AdhocReport.ReportCategory.CategoryName\"", query);
            // The category relation is a LEFT JOIN, so reports without a category keep their rows.
            Assert.Contains("LEFT JOIN ADHOCRPTCAT", query);
            // CONTAINS is turned into a LIKE comparison.
            Assert.Contains(" LIKE ", query);
            Assert.Contains("ORDER BY", query);
        }
    }
}
