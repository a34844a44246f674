/*
 * Tests the checks an ad hoc report and its filters go through: whether a report may run, whether
 * filter parentheses balance, whether a condition suits a column type, whether a value parses for
 * that type, and how a filter prints. Each test builds its report or filter with the inherited
 * NewReport, Filter and Items helpers. It then asserts only on Result.IsSuccess and on substrings
 * of Result.Description, so the message wording is part of what is tested.
 */
using System.Linq;
using Welririx.Core.Data;
using Xunit;
using Condition = Welririx.Core.Reporting.AdhocReportFilterBase.AdhocCondition;

namespace Welririx.Core.Reporting.Tests
{
    /// <summary>Jobs 3 and 4: a report is checked before it runs, a filter before it is saved.</summary>
    public class ValidationTests : Fixture
    {
        [Fact]
        public void ValidateReportRunNeedsFiltersAndColumns()
        {
            // A report with neither filters nor columns must report both problems in one
            // Description, so validation gathers every message rather than stopping at the first.
            var report = NewReport("Empty");
            Result result = report.ValidateReportRun();
            Assert.False(result.IsSuccess);
            Assert.Contains("no filter criteria", result.Description);
            Assert.Contains("no output columns", result.Description);

            // The column passed here meets the output-column check, and one EQUAL_TO filter meets
            // the filter check, so the run succeeds.
            var ready = NewReport("Ready", "AdhocReport.ReportName");
            Items(ready.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.EQUAL_TO, "x"));
            Assert.True(ready.ValidateReportRun().IsSuccess);
        }

        [Fact]
        public void ValidateReportRunRefusesBlankConditionAndBlankValue()
        {
            var report = NewReport("Blank condition", "AdhocReport.ReportName");
            Items(report.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.NONE, "x"));
            Assert.Contains("blank/none filter condition", report.ValidateReportRun().Description);

            report = NewReport("Blank value", "AdhocReport.ReportName");
            Items(report.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.EQUAL_TO, ""));
            Assert.Contains("cannot be blank", report.ValidateReportRun().Description);

            // A blank value is refused for EQUAL_TO above but accepted for IS_NO_VALUES.
            report = NewReport("No values", "AdhocReport.ReportName");
            Items(report.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.IS_NO_VALUES, ""));
            Assert.True(report.ValidateReportRun().IsSuccess);
        }

        /// <summary>
        /// Gives every filter one left grouping (Grouping1) and one right grouping (Grouping3), in
        /// order, all joined with OR, so a parenthesis layout can be written as a list of pairs.
        /// </summary>
        private static AdhocReport Grouped(params (LeftGrouping Left, RightGrouping Right)[] groupings)
        {
            var report = NewReport("Groupings", "AdhocReport.ReportName");
            foreach (var grouping in groupings)
            {
                AdhocReportFilter filter = Filter("AdhocReport.ReportName", Condition.EQUAL_TO, "x", concatinator: Concatinator.OR);
                filter.Grouping1 = grouping.Left;
                filter.Grouping3 = grouping.Right;
                Items(report.ReportFilters).Add(filter);
            }
            return report;
        }

        [Fact]
        public void ValidateQueryChecksParentheses()
        {
            // Two parentheses open at the first filter and the next two filters close one each, so
            // the totals match at 2 and 2.
            Assert.True(Grouped((LeftGrouping.OpenedParenthesesSecond, RightGrouping.NoClosedParentheses),
                (LeftGrouping.NoOpenedParentheses, RightGrouping.ClosedParenthesisFirst),
                (LeftGrouping.NoOpenedParentheses, RightGrouping.ClosedParenthesisFirst)).ValidateQuery().IsSuccess);

            // A close at the first filter comes before any open, so closed exceeds opened there,
            // even though the totals end at 1 and 1.
            Result early = Grouped((LeftGrouping.NoOpenedParentheses, RightGrouping.ClosedParenthesisFirst),
                (LeftGrouping.OpenedParenthesesFirst, RightGrouping.NoClosedParentheses)).ValidateQuery();
            Assert.Contains("exceed", early.Description);

            // One open with no close leaves the totals unequal at 1 and 0.
            Result unclosed = Grouped((LeftGrouping.OpenedParenthesesFirst, RightGrouping.NoClosedParentheses)).ValidateQuery();
            Assert.Contains("doesn't equal", unclosed.Description);
        }

        [Theory]
        [InlineData("VARCHAR", Condition.CONTAINS, true)]
        [InlineData("VARCHAR", Condition.GREATER_THAN, false)]
        [InlineData("INTEGER", Condition.GREATER_THAN, true)]
        [InlineData("INTEGER", Condition.CONTAINS, false)]
        [InlineData("TIMESTAMP", Condition.NOT_EQUAL_TO, false)]
        [InlineData("TIMESTAMP", Condition.LESS_THAN_OR_EQUAL_TO, true)]
        [InlineData(" varchar ", Condition.NONE, false)]
        public void CheckColumnTypeFollowsTheConditionOrder(string columnType, Condition condition, bool accepted)
        {
            Result result = Filter("AdhocReport.ReportName", condition, "1", columnType).CheckColumnType();
            Assert.Equal(accepted, result.IsSuccess);
            // The expected name is chosen after trimming and upper-casing, so " varchar " counts
            // as VARCHAR; for example, INTEGER with CONTAINS must mention
            // GREATER_THAN_OR_EQUAL_TO.
            if (!accepted) Assert.Contains(columnType.Trim().ToUpper() == "VARCHAR" ? "NOT_EQUAL_TO" : "GREATER_THAN_OR_EQUAL_TO", result.Description);
        }

        [Theory]
        [InlineData("VARCHAR", "anything", true)]
        [InlineData("VARCHAR", "", false)]
        [InlineData("INTEGER", "12.5", true)]
        [InlineData("INTEGER", "twelve", false)]
        [InlineData("TIMESTAMP", "2026-03-01", true)]
        [InlineData("TIMESTAMP", "not a date", false)]
        [InlineData("TIMESTAMP", "@today", true)]
        [InlineData("TIMESTAMP", "@userkey", false)]
        public void ValidatePropertyValueParsesByColumnType(string columnType, string value, bool accepted)
        {
            // The value must parse as the column type: 12.5 passes for INTEGER, and @today passes
            // for TIMESTAMP but @userkey does not.
            Assert.Equal(accepted, Filter("AdhocReport.ReportName", Condition.EQUAL_TO, value, columnType).ValidatePropertyValue().IsSuccess);
        }

        [Fact]
        public void FilterAddStopsOnAWarning()
        {
            var filter = Filter("AdhocReport.ReportName", Condition.GREATER_THAN, "x");
            Assert.False(filter.Add().IsSuccess);
            // A refused Add must write nothing, so no row with a key above 1 may exist afterwards.
            Assert.Equal(0L, (long)Sql("SELECT COUNT(*) FROM ADHOCFILTER WHERE ADHOCFILTERKEY > 1"));
        }

        [Fact]
        public void FilterAsStringShowsTheConditionText()
        {
            // Column, condition text and value are joined with five spaces each, and NONE prints
            // as an empty string even when a value is set.
            Assert.Equal("AdhocReport.ReportName     Equal To     Sales", Filter("AdhocReport.ReportName", Condition.EQUAL_TO, "Sales").FilterAsString);
            Assert.Equal("", Filter("AdhocReport.ReportName", Condition.NONE, "Sales").FilterAsString);
        }
    }
}
