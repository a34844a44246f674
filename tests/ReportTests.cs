/*
 * Tests saving an ad hoc report with its output columns and filters, loading it back from a
 * key-only instance, and saving again with changed, added and removed children. Other tests delete
 * a report together with its children and run records, and check that a save failing on a filter,
 * a query or a missing table moniker leaves no rows behind. The rest cover run-monitor records,
 * reading and writing fields by column name, and an XML round trip of a filter. SavedReport builds
 * the common report, and Rows counts matching rows straight from the tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Xunit;
using Condition = Welririx.Core.Reporting.AdhocReportFilterBase.AdhocCondition;

namespace Welririx.Core.Reporting.Tests
{
    /// <summary>Jobs 2, 9 and 10: a report saved with its children, its run records, generic access.</summary>
    public class ReportTests : Fixture
    {
        /// <summary>
        /// The where argument is a raw SQL condition such as "ADHOCRPTKEY = 5".
        /// </summary>
        private long Rows(string table, string where)
        {
            return (long)Sql("SELECT COUNT(*) FROM " + table + " WHERE " + where);
        }

        /// <summary>A saved report: a sorted and an unsorted column, two filters in one pair of parentheses.</summary>
        private AdhocReport SavedReport()
        {
            // Two columns, the first sorted ascending; the filters read (ReportName CONTAINS Sale
            // OR ReportDesc = x), one opening a parenthesis and the other closing it.
            AdhocReport report = NewReport("Sales", "AdhocReport.ReportName", "AdhocReport.ReportDesc");
            List<AdhocOutputCol>(report.ReportColumns)[0].IsSortColumn = SortOrder.Ascending;
            AdhocReportFilter first = Filter("AdhocReport.ReportName", Condition.CONTAINS, "Sale", concatinator: Concatinator.OR);
            first.Grouping1 = LeftGrouping.OpenedParenthesesFirst;
            AdhocReportFilter second = Filter("AdhocReport.ReportDesc", Condition.EQUAL_TO, "x");
            second.Grouping3 = RightGrouping.ClosedParenthesisFirst;
            Items(report.ReportFilters).Add(first);
            Items(report.ReportFilters).Add(second);
            // Null means there are no removed children to delete.
            Result saved = report.SaveReportInternal(null);
            Assert.True(saved.IsSuccess, saved.ToString());
            return report;
        }

        [Fact]
        public void SavedReportLoadsBackByKeyWithItsColumnsAndFilters()
        {
            int key = SavedReport().ReportKey;
            // A key above 1 matches the "KEY > 1" condition that the row counts in this file use
            // to find rows the tests added.
            Assert.True(key > 1);

            // Only the key is set, so every value asserted below has to come back from the
            // database.
            var loaded = new AdhocReport { ReportKey = key };
            Assert.Equal("Sales", loaded.ReportName);
            Assert.Equal("Welririx.Core.Reporting.AdhocReport", loaded.TableMoniker);
            // The save stores the generated statement along with the report.
            Assert.Contains("SELECT", loaded.ReportQuery);
            List<AdhocOutputCol> columns = List<AdhocOutputCol>(loaded.ReportColumns);
            Assert.Equal(new[] { "AdhocReport.ReportName", "AdhocReport.ReportDesc" }, columns.ConvertAll(c => c.PropertyName));
            // The unsorted column reads back as NoSort.
            Assert.Equal(new[] { SortOrder.Ascending, SortOrder.NoSort }, columns.ConvertAll(c => c.IsSortColumn));
            List<AdhocReportFilter> filters = List<AdhocReportFilter>(loaded.ReportFilters);
            Assert.Equal(2, filters.Count);
            // Grouping3, never set on the first filter, reads back as NoClosedParentheses.
            Assert.Equal((Condition.CONTAINS, "Sale", Concatinator.OR, LeftGrouping.OpenedParenthesesFirst, RightGrouping.NoClosedParentheses),
                (filters[0].Condition, filters[0].PropertyValue, filters[0].Concatinator, filters[0].Grouping1, filters[0].Grouping3));
            Assert.Equal((Condition.EQUAL_TO, "x", LeftGrouping.NoOpenedParentheses, RightGrouping.ClosedParenthesisFirst),
                (filters[1].Condition, filters[1].PropertyValue, filters[1].Grouping1, filters[1].Grouping3));
        }

        [Fact]
        public void SavingAgainStoresChangesAddsNewChildrenAndDeletesRemovedOnes()
        {
            int key = SavedReport().ReportKey;
            var loaded = new AdhocReport { ReportKey = key };
            loaded.ReportName = "Sales 2";
            List<AdhocReportFilter>(loaded.ReportFilters)[0].PropertyValue = "Sales";
            // A third filter with an empty value, which HAS_VALUES allows; the count of 3 below
            // includes it.
            Items(loaded.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.HAS_VALUES, ""));
            IComponent removed = List<AdhocOutputCol>(loaded.ReportColumns)[1];

            // The second column is passed as removed, so the save deletes its row and leaves one
            // column.
            Result saved = loaded.SaveReportInternal(new List<IComponent> { removed });
            Assert.True(saved.IsSuccess, saved.ToString());
            // Still one report row: saving again updates the report instead of inserting a copy.
            Assert.Equal(1L, Rows("ADHOCRPT", "ADHOCRPTKEY > 1"));
            Assert.Equal(1L, Rows("ADHOCOPCOL", "ADHOCRPTKEY = " + key));
            Assert.Equal(3L, Rows("ADHOCFILTER", "ADHOCRPTKEY = " + key));

            var reloaded = new AdhocReport { ReportKey = key };
            Assert.Equal("Sales 2", reloaded.ReportName);
            Assert.Equal("AdhocReport.ReportName", List<AdhocOutputCol>(reloaded.ReportColumns)[0].PropertyName);
            Assert.Equal("Sales", List<AdhocReportFilter>(reloaded.ReportFilters)[0].PropertyValue);
        }

        [Fact]
        public void DeletingAReportDeletesItsColumnsFiltersAndRuns()
        {
            AdhocReport report = SavedReport();
            // A run record for the report, so the delete has to reach ADHOCMONITOR as well.
            Assert.True(new AdhocRunMonitor { AdhocReport = report, User = User, RunStartTime = DateTime.Now, RunStatus = "Done" }.Add().IsSuccess);
            Assert.Equal(1L, Rows("ADHOCMONITOR", "ADHOCRPTKEY = " + report.ReportKey));

            Result deleted = new AdhocReport { ReportKey = report.ReportKey }.Delete();
            Assert.True(deleted.IsSuccess, deleted.ToString());
            // All four tables carry ADHOCRPTKEY, so one condition checks each of them.
            foreach (string table in new[] { "ADHOCRPT", "ADHOCOPCOL", "ADHOCFILTER", "ADHOCMONITOR" })
                Assert.Equal(0L, Rows(table, "ADHOCRPTKEY = " + report.ReportKey));
        }

        [Fact]
        public void ARefusedFilterRollsBackTheWholeSave()
        {
            AdhocReport report = NewReport("Bad filter", "AdhocReport.ReportName");
            Items(report.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.EQUAL_TO, "x", concatinator: Concatinator.AND));
            // An AND-joined filter followed by GREATER_THAN on text is expected to be refused,
            // with a message that names NOT_EQUAL_TO.
            Items(report.ReportFilters).Add(Filter("AdhocReport.ReportName", Condition.GREATER_THAN, "x"));

            Result saved = report.SaveReportInternal(null);
            Assert.False(saved.IsSuccess);
            Assert.Contains("NOT_EQUAL_TO", saved.Description);
            // table + "KEY" gives each table's key column (ADHOCRPTKEY, ADHOCOPCOL KEY...); no row
            // above key 1 means the refused save wrote nothing.
            foreach (string table in new[] { "ADHOCRPT", "ADHOCOPCOL", "ADHOCFILTER" })
                Assert.Equal(0L, Rows(table, table + "KEY > 1"));

            // Corrected, the same report saves with all its children.
            List<AdhocReportFilter>(report.ReportFilters)[1].Condition = Condition.NOT_EQUAL_TO;
            // The same object saves after the first attempt failed; two filter rows, not four,
            // show that the first attempt left nothing.
            Assert.True(report.SaveReportInternal(null).IsSuccess);
            foreach (string table in new[] { "ADHOCRPT", "ADHOCOPCOL" })
                Assert.Equal(1L, Rows(table, table + "KEY > 1"));
            Assert.Equal(2L, Rows("ADHOCFILTER", "ADHOCFILTERKEY > 1"));
        }

        [Fact]
        public void AQueryThatCannotBeBuiltFailsTheSaveAndSavesNothing()
        {
            int key = SavedReport().ReportKey;
            var loaded = new AdhocReport { ReportKey = key };
            // Kept so the stored query can be compared after the failed save.
            string query = loaded.ReportQuery;
            // An unknown property makes building the query fail.
            List<AdhocOutputCol>(loaded.ReportColumns)[1].PropertyName = "AdhocReport.NoSuchProperty";

            Assert.False(loaded.SaveReportInternal(null).IsSuccess);
            var reloaded = new AdhocReport { ReportKey = key };
            // The stored query and the column are unchanged, so no part of the failed save was
            // kept.
            Assert.Equal(query, reloaded.ReportQuery);
            Assert.Equal("AdhocReport.ReportDesc", List<AdhocOutputCol>(reloaded.ReportColumns)[1].PropertyName);

            // A date filter whose value is no date fails the save instead of throwing out of it.
            AdhocReport report = NewReport("Bad date", "AdhocReport.ReportName");
            // A TIMESTAMP filter whose value cannot be read as a date.
            Items(report.ReportFilters).Add(Filter("AdhocReport.AddedDateTime", Condition.EQUAL_TO, "last week", "TIMESTAMP"));
            Assert.False(report.SaveReportInternal(null).IsSuccess);
            // Only the report from SavedReport exists; no row for the bad-date report.
            Assert.Equal(1L, Rows("ADHOCRPT", "ADHOCRPTKEY > 1"));
        }

        [Fact]
        public void AReportWithoutTableMonikerIsRefused()
        {
            // SaveReportInternal needs the table's product family first, so the check is reached through Add.
            AdhocReport report = NewReport("No table", "AdhocReport.ReportName");
            report.TableMoniker = "";

            Result saved = report.Add();
            Assert.False(saved.IsSuccess);
            // The refusal text is carried in Description.
            Assert.Contains("TableMoniker is required", saved.Description);
            Assert.Equal(0L, Rows("ADHOCRPT", "ADHOCRPTKEY > 1"));
        }

        [Fact]
        public void RunRecordsAreAddedUpdatedAndDeleted()
        {
            int key = SavedReport().ReportKey;
            // A report with only its key is enough to link the run.
            var run = new AdhocRunMonitor { AdhocReport = new AdhocReport { ReportKey = key }, User = User, RunStartTime = DateTime.Now, RunStatus = "Running" };
            Assert.True(run.Add().IsSuccess);
            run.RunEndTime = DateTime.Now;
            run.RunStatus = "Done";
            // Update works on the same instance, which keeps the key that Add gave it.
            Assert.True(run.Update().IsSuccess);

            List<AdhocRunMonitor> runs = List<AdhocRunMonitor>(new AdhocReport { ReportKey = key }.ReportRunMonitor);
            Assert.Single(runs);
            Assert.Equal((run.ReportRunMonitorKey, "Done"), (runs[0].ReportRunMonitorKey, runs[0].RunStatus));
            // The user comes back as an object whose UserName matches the signed-in user.
            Assert.Equal(User.UserName, runs[0].User.UserName);

            Assert.True(runs[0].Delete().IsSuccess);
            Assert.Equal(0, Items(new AdhocReport { ReportKey = key }.ReportRunMonitor).Count);
        }

        [Fact]
        public void DataValuesByColumnNameLoadSetAndRefuseTheWrongType()
        {
            int key = SavedReport().ReportKey;
            var report = new AdhocReport { ReportKey = key };
            // RPTNAME is the column behind ReportName.
            Assert.Equal("Sales", report.GetDataValue("RPTNAME"));

            // The lower-case name is accepted, so matching by column name ignores case.
            Assert.True(report.SetDataValue("rptname", "Renamed").IsSuccess);
            Assert.Equal("Renamed", report.ReportName);
            Assert.True(report.Update().IsSuccess);
            Assert.Equal("Renamed", new AdhocReport { ReportKey = key }.GetDataValue("RPTNAME"));

            Result refused = report.SetDataValue("RPTNAME", 5);
            Assert.False(refused.IsSuccess);
            // An int for the text column is refused with this code, and the stored value is left
            // unchanged.
            Assert.Equal(28011L, refused[0].Code);
            Assert.Equal("Renamed", report.GetDataValue("RPTNAME"));
        }

        [Fact]
        public void AFilterWrittenToXmlReadsBackTheSame()
        {
            // Every field gets a value other than its default, so an item the round trip lost
            // would show up as a difference.
            AdhocReportFilter filter = Filter("AdhocReport.AddedDateTime", Condition.LESS_THAN_OR_EQUAL_TO, "@today", "TIMESTAMP", Concatinator.AND);
            filter.Grouping2 = LeftGrouping.OpenedParenthesesSecond;
            filter.Grouping4 = RightGrouping.ClosedParenthesisFirst;
            // XmlSerializer needs a public parameterless constructor and public read-write
            // properties; the seven fields are compared at once through tuple equality.
            var serializer = new XmlSerializer(typeof(AdhocReportFilter));
            var writer = new StringWriter();
            serializer.Serialize(writer, filter);

            var read = (AdhocReportFilter)serializer.Deserialize(new StringReader(writer.ToString()));
            Assert.Equal(
                (filter.PropertyName, filter.Condition, filter.PropertyValue, filter.ColumnType, filter.Concatinator, filter.Grouping2, filter.Grouping4),
                (read.PropertyName, read.Condition, read.PropertyValue, read.ColumnType, read.Concatinator, read.Grouping2, read.Grouping4));
        }
    }
}
