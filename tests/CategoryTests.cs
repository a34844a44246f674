/*
 * Tests adding, nesting, renaming and deleting report categories. Each test checks, with direct
 * SQL on the signed-in user's connection, the access groups (ZACCGRP) and access items (ZACCITEM)
 * that a category operation is expected to keep in step. The helpers wrap the category calls and
 * the user's group and access lookups, so each test reads as setup, action, then row checks. xUnit
 * makes a new instance for each test, so each test gets its own database from Fixture. The failure
 * tests delete a category's access rows behind its back, which forces the access step to fail, and
 * then check that the category table was left as it was.
 */
using System.Linq;
using Xunit;

namespace Welririx.Core.Reporting.Tests
{
    /// <summary>Job 1: report categories, each with its permission group copied from the template.</summary>
    public class CategoryTests : Fixture
    {
        /// <summary>
        /// Prefix for every group lookup; paths continue with the category names from the top
        /// category down, e.g. Root + "/A/B".
        /// </summary>
        private const string Root = "Resource/Ad Hoc Reporting";

        /// <summary>
        /// Asserts with the Result's text as the failure message, so a failing setup reports its
        /// cause instead of failing later on a missing group; a null parent makes a top-level
        /// category.
        /// </summary>
        private static AdhocReportCategory Add(string name, AdhocReportCategory parent = null)
        {
            var category = new AdhocReportCategory { CategoryName = name, Parent = parent };
            Result result = category.Add();
            Assert.True(result.IsSuccess, result.ToString());
            return category;
        }

        /// <summary>
        /// The tests read a return of 0 as "no group at this path" (see the check after a rename);
        /// the ref Result starts as Success.
        /// </summary>
        private int GroupId(string path)
        {
            Result result = Result.Success;
            return User.GetGroupId(path, ref result);
        }

        private int AccessId(string path)
        {
            Result result = Result.Success;
            return User.GetAccessId(path, ref result);
        }

        /// <summary>The names of a group's items, in key order.</summary>
        private string ItemNames(int group)
        {
            // The inner ORDER BY fixes the order GROUP_CONCAT joins in, so the result lists names
            // in ACCESSID order, e.g. "A,Run Reports,Edit Reports".
            return (string)Sql("SELECT GROUP_CONCAT(ACCESSNAME, ',') FROM (SELECT ACCESSNAME FROM ZACCITEM WHERE ACCGRP = " + group + " ORDER BY ACCESSID)");
        }

        private long Count(string sql)
        {
            // SQLite returns COUNT(*) as a 64-bit integer, hence the long cast and the 0L/1L
            // literals in the checks.
            return (long)Sql(sql);
        }

        [Fact]
        public void AddGivesATopLevelCategoryAGroupWithTheTemplateItems()
        {
            Add("A");

            // A top-level category's group hangs under this fixed parent key; the same key is
            // expected when a rename recreates a lost group.
            Assert.Equal(13285L, (long)Sql("SELECT PARENTGRP FROM ZACCGRP WHERE GRPNAME = 'A'"));
            int group = GroupId(Root + "/A");
            Assert.True(group > 0);
            // The category's own name item comes first, then the two items copied from the
            // template.
            Assert.Equal("A,Run Reports,Edit Reports", ItemNames(group));
        }

        [Fact]
        public void NestedCategoriesHangTheirGroupsUnderTheParentsGroup()
        {
            var a = Add("A");
            var b = Add("B", a);
            var c = Add("C", b);
            var d = Add("D", c);

            int groupA = GroupId(Root + "/A"), groupB = GroupId(Root + "/A/B"), groupD = GroupId(Root + "/A/B/C/D");
            Assert.True(groupA > 0 && groupB > 0 && groupD > 0);
            // Each group's parent is the group of the parent category, checked both one level down
            // (B under A) and three levels down (D under C).
            Assert.Equal((long)groupA, (long)Sql("SELECT PARENTGRP FROM ZACCGRP WHERE GRPKEY = " + groupB));
            Assert.Equal((long)GroupId(Root + "/A/B/C"), (long)Sql("SELECT PARENTGRP FROM ZACCGRP WHERE GRPKEY = " + groupD));
            Assert.Equal("D,Run Reports,Edit Reports", ItemNames(groupD));

            // GetParentCategory walks every ancestor of the parent, and the path lists them from the top.
            Assert.Equal(Root + "/A/B", b.GetAccessPath(""));
            Assert.Equal(Root + "/A/B/C/D", d.GetAccessPath(""));
            // With the parts B, C and Edit Reports, the expected path still names B and C only
            // once.
            Assert.Equal(Root + "/A/B/C/Edit Reports", c.GetAccessPath("B", "C", "Edit Reports"));
            // A template item copied into the deepest group resolves to a real access id under D's
            // path.
            Assert.True(AccessId(d.GetAccessPath("Run Reports")) > 0);
        }

        [Fact]
        public void RenameFollowsToTheAccessItemAndGroup()
        {
            var a = Add("A");
            var b = Add("B", a);
            int groupB = GroupId(Root + "/A/B");

            // Only the key is carried over, so Update has to work from the key and the new name
            // rather than from the object that did the Add.
            var renamed = new AdhocReportCategory { ReportCategoryKey = b.ReportCategoryKey };
            renamed.CategoryName = "B2";
            Result result = renamed.Update();

            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal("B2", (string)Sql("SELECT CATNAME FROM ADHOCRPTCAT WHERE ADHOCRPTCATKEY = " + b.ReportCategoryKey));
            // The group keeps its key and only its name changes; the old path then finds nothing.
            Assert.Equal(groupB, GroupId(Root + "/A/B2"));
            // The category's name item inside its group is renamed as well, hence B2 appearing
            // twice in the path.
            Assert.True(AccessId(Root + "/A/B2/B2") > 0);
            Assert.Equal(0, GroupId(Root + "/A/B"));
            Assert.Equal("B2,Run Reports,Edit Reports", ItemNames(groupB));
        }

        [Fact]
        public void RenameOfACategoryWithoutAccessEntryCreatesItsGroup()
        {
            var a = Add("A");
            int lost = GroupId(Root + "/A");
            // Items go before their group in one command; this leaves A with no access entry at
            // all when Update runs.
            Sql("DELETE FROM ZACCITEM WHERE ACCGRP = " + lost + "; DELETE FROM ZACCGRP WHERE GRPKEY = " + lost);

            var renamed = new AdhocReportCategory { ReportCategoryKey = a.ReportCategoryKey };
            renamed.CategoryName = "A2";
            Result result = renamed.Update();

            Assert.True(result.IsSuccess, result.ToString());
            int group = GroupId(Root + "/A2");
            Assert.True(group > 0);
            // The recreated group gets the same parent as one made by a fresh top-level Add.
            Assert.Equal(13285L, (long)Sql("SELECT PARENTGRP FROM ZACCGRP WHERE GRPKEY = " + group));
            Assert.Equal("A2,Run Reports,Edit Reports", ItemNames(group));
        }

        [Fact]
        public void DeleteRemovesTheRowItsGroupAndItsItems()
        {
            var a = Add("A");
            var b = Add("B", a);
            int groupA = GroupId(Root + "/A"), groupB = GroupId(Root + "/A/B");

            Result result = new AdhocReportCategory { ReportCategoryKey = b.ReportCategoryKey }.Delete();

            Assert.True(result.IsSuccess, result.ToString());
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM ADHOCRPTCAT WHERE ADHOCRPTCATKEY = " + b.ReportCategoryKey));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM ZACCGRP WHERE GRPKEY = " + groupB));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM ZACCITEM WHERE ACCGRP = " + groupB));
            // Deleting the child leaves the parent's group and its three items untouched.
            Assert.Equal("A,Run Reports,Edit Reports", ItemNames(groupA));
        }

        [Fact]
        public void AFailureInTheAccessPartRollsTheCategoryBack()
        {
            // Add: the parent's group is gone, so the child's group has nowhere to go.
            var a = Add("A");
            int groupA = GroupId(Root + "/A");
            // Same two-statement removal as in the rename test, this time on the parent, so B's
            // group has no parent group to hang under.
            Sql("DELETE FROM ZACCITEM WHERE ACCGRP = " + groupA + "; DELETE FROM ZACCGRP WHERE GRPKEY = " + groupA);

            // Called directly instead of through Add, which would assert success.
            Result added = new AdhocReportCategory { CategoryName = "B", Parent = a }.Add();

            Assert.False(added.IsSuccess);
            // Neither the category row nor a group named B remains: the category insert is undone
            // along with the failed access step.
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM ADHOCRPTCAT WHERE CATNAME = 'B'"));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM ZACCGRP WHERE GRPNAME = 'B'"));

            // Delete: the category's own group is gone, so its row stays.
            Result deleted = new AdhocReportCategory { ReportCategoryKey = a.ReportCategoryKey }.Delete();

            Assert.False(deleted.IsSuccess);
            // The row is still there, so the category delete was undone when the access part
            // failed.
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM ADHOCRPTCAT WHERE ADHOCRPTCATKEY = " + a.ReportCategoryKey));
        }

        [Fact]
        public void ACategoryListsItsSubCategoriesAndItsReports()
        {
            var a = Add("A");
            var b = Add("B", a);
            Add("C", a);
            Add("D", b);
            // One report per category; the report in B must not show up in A's list.
            foreach (var (name, category) in new[] { ("In A", a), ("In B", b) })
            {
                AdhocReport report = NewReport(name, "AdhocReport.ReportName");
                report.ReportCategory = category;
                Result saved = report.SaveReportInternal(null);
                Assert.True(saved.IsSuccess, saved.ToString());
            }

            var loaded = new AdhocReportCategory { ReportCategoryKey = a.ReportCategoryKey };
            // Only direct children are listed: D, which sits under B, is absent.
            Assert.Equal(new[] { "B", "C" }, List<AdhocReportCategory>(loaded.ReportCategoryParent).Select(c => c.CategoryName));
            // Only the report filed directly in A is listed, not the one in its sub-category B.
            Assert.Equal(new[] { "In A" }, List<AdhocReport>(loaded.ReportCategory).Select(r => r.ReportName));
        }
    }
}
