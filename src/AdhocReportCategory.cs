using System;
using System.Runtime.Serialization;
using Welririx.Common;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core.AccessControl;
using System.Collections.Generic;

namespace Welririx.Core.Reporting
{
	/// <summary>
	/// The AdhocReportCategory component is a light object that encapsulates data in the
	/// <b>AdHocRptCat</b> database table.  The table provides the ability to catalog/group
	/// the stored Reports (in the <c>AdHocReport</c> database table) in the Welririx system.  
	/// When reports are stored in a category, by ReportCategoryKey, they are easier to find and
	/// retrieve when browsing the system.
	/// </summary>
	[Serializable()]
	public class AdhocReportCategory : AdhocReportCategoryBase, IAdhocReportCategory
	{
        private const string AddSavePoint = "A_1046_4108";
        private const string UpdateSavePoint = "U_1046_4108";
        private const string DeleteSavePoint = "D_1046_4108";
        /// <summary>
        /// The template group whose entries are copied into each new category group.
        /// </summary>
        private const int _grpKeyDuplicatePerCat = 13287;
        /// <summary>
        /// The parent group used for categories directly under the root.
        /// </summary>
        private const int _grpKeyCatParent = 13285;

		/// <summary>
		/// Constructor for the component.
		/// </summary>
		public AdhocReportCategory() : base()
		{
        }

		/// <summary>
		/// Constructor for deserialization.
		/// </summary>
		public AdhocReportCategory(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}

        /// <summary>
        /// This method adds a valid new entry in the database and logs the action.
        /// The component must be in a valid state prior to calling this method.
        /// If this component has sub-records in other tables, they will also be persisted
        /// when this method is executed.
        /// </summary>
        public override Result Add()
        {
            Result result = Result.Success;

            result = BeginTransaction(AddSavePoint);

            //If the transaction process initiates successfully, continue with the insert:
            if (result.IsSuccess)
            {
                try
                {
                    // The category row is inserted before its permission group, and both run under
                    // one savepoint, so a failure in either rolls back both.
                    result = AddInternal();

                    if (result.IsSuccess)
                    {
                        result = AddReportCategoryAccessGroup();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(AddSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(AddSavePoint));
                    }
                }
                catch (Exception exc)
                {
                    //if any exceptions were caught, rollback the transaction and log the result:
                    result = result.Add(RollBackTransaction(AddSavePoint));
                    result = result.Add(new Result(2031, ResultSeverity.Critical, exc));
                }
                
            }
            return result;
        }

        /// <summary>
        /// This method Updates the existing database entry with the data in this
        /// component. The Primary Key for the component, (set through <c>(compname)Key</c>
        /// and other properties are used to locate the entry in the database to update.  
        /// If this component has sub-records in other tables, they will also be updated 
        /// when this method is executed.
        /// The component must be in a valid state prior to calling this method.
        /// </summary>
        public override Result Update()
        {
            Result result = Result.Success;

            result = BeginTransaction(UpdateSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    int nAccID = 0;
                    Result res = Result.Success;
                    // A second instance is loaded so the stored names are available while this
                    // instance holds the new ones.
                    IAdhocReportCategory existingRptCat = (IAdhocReportCategory) ServerApplication.NewComponent("Welririx.Core.Reporting.AdhocReportCategory", UserInfo);
                  
                    if (existingRptCat != null)
                    {
                        existingRptCat.ReportCategoryKey = this.ReportCategoryKey;
                        result += existingRptCat.LoadByKey();
                        // The access path is built from the stored names, not from this instance,
                        // so a rename still finds the current access entry under its old path.
                        string accPath = GetAccessPath(existingRptCat.Parent.CategoryName, existingRptCat.CategoryName, existingRptCat.CategoryName);
                        nAccID = UserInfo.GetAccessId(accPath, ref res);
                    }
                    // Runs after the lookup above so the old names are read before this row
                    // changes.
                    result += UpdateInternal();

                    // An access id is found only when the lookup succeeded and returned a positive
                    // id; in that case the access entry and its group are renamed to the new
                    // category name.
                    if (res.IsSuccess && nAccID > 0)
                    {
                        result += UpdateRptCategoryAccessGrp(nAccID, this.CategoryName);
                    }
                    else if (res.Code == 2934001)
                    {
                        result += AddReportCategoryAccessGroup();
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(UpdateSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(UpdateSavePoint));
                    }
                }
                catch (Exception exc)
                {
                    result = result.Add(RollBackTransaction(UpdateSavePoint));
                    result = result.Add(new Result(2032, ResultSeverity.Critical, exc));
                }
            }
            return result;
        }

        /// <summary>
        /// This method Deletes the existing database entry with the data in this
        /// component. The Primary Key for this component, (set through <c>[compname]Key</c>
        /// and other relevant properties are used to find the correct entry in the 
        /// database for deletion.  If this component has sub-records in other tables,
        /// they will be deleted when this method is executed.
        /// The component must be in a valid state prior to calling this method.
        /// </summary>
        public override Result Delete()
        {
            Result result = Result.Success;
            // Deleting the row, the group and its items shares one savepoint, so any failure rolls
            // back all of them.
            result = BeginTransaction(DeleteSavePoint);
            if (result.IsSuccess)
            {
                try
                {
                    result = DeleteInternal();
                    if (result.IsSuccess)
                    {
                        // An empty access name gives the path of the category's own group, for
                        // example "Resource/Ad Hoc Reporting/A/B".
                        string accPath = GetAccessPath(Parent.CategoryName, CategoryName, "");
                        int groupId = UserInfo.GetGroupId( accPath, ref result);

                        if (result.IsSuccess)
                        {
                            IAccessGroup accGrp = (IAccessGroup)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroup", UserInfo);
                            // The group is removed first and then its items are loaded and deleted
                            // one by one; the loop stops at the first failure so the outer
                            // rollback undoes everything.
                            result = accGrp.DeleteAccessGrp(groupId);
                            if (result.IsSuccess)
                            {
                                IAccessItemCollection accItemColl = (IAccessItemCollection) ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItemCollection", UserInfo);
                                accItemColl.AccessGroup = groupId;
                                result = accItemColl.LoadByID();

                                foreach (IAccessItem accItem in accItemColl)
                                {
                                    result = accItem.Delete();
                                    if (result.HasFailed) { break; }
                                }
                            }
                        }
                    }

                    if (result.IsSuccess)
                    {
                        result = CommitTransaction(DeleteSavePoint);
                    }
                    else
                    {
                        result = result.Add(RollBackTransaction(DeleteSavePoint));
                    }
                }
                catch (Exception exc)
                {
                    result = result.Add(RollBackTransaction(DeleteSavePoint));
                    result = result.Add(new Result(2033, ResultSeverity.Critical, exc));
                }

            }

            return result;
        }

     
        #region Access Controls

        /// <summary>
        /// Creates the permission group for this category under its parent's group, then copies the
        /// entries of the template group into it.
        /// </summary>
        private Result AddReportCategoryAccessGroup()
        {
            Result result = Result.Success;

            try
            {
                IAccessGroup accGrp = (IAccessGroup)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroup", UserInfo);

                if (accGrp != null)
                {
                    int reId = 0; 
                    // A category whose parent key is 1 or less hangs its group under this fixed
                    // group; any deeper category uses the group found at its parent's access path.
                    int grpId = _grpKeyCatParent;

                    if (this.Parent.ReportCategoryKey > 1)
                    {
                        string accPath = GetAccessPath(this.Parent.CategoryName, "", "");
                        grpId = UserInfo.GetGroupId(accPath, ref result);
                    }

                    accGrp.AccessGroupParent.AccessGroupKey = grpId;
                    result += accGrp.AccessGroupParent.LoadByKey();

                    // The group is only created when the parent group was actually loaded; a "no
                    // data" result leaves the category without a group.
                    if (result.IsSuccess && !result.IsNoDataFound)
                    {
                        accGrp.AccessGroupName = this.CategoryName;
                        accGrp.SourceGroupKey = _grpKeyDuplicatePerCat;
                        accGrp.Display = true;
                        result += accGrp.addAccessGrp(ref reId);

                        if (result.IsSuccess)
                        {
                            IAccessGroupCollection accGrpColl = (IAccessGroupCollection)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessGroupCollection", UserInfo);

                            if (accGrpColl != null)
                            {
                                int iCount = 0;
                                // iCount receives the number of copied groups and is not used
                                // further.
                                result += accGrpColl.CopyGroups(_grpKeyDuplicatePerCat, accGrp.AccessGroupKey, ref iCount);
                            }
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // Exceptions here are returned as a Debug result with code 0 rather than thrown,
                // so the caller's IsSuccess check decides whether to roll back.
                result = new Result(0, ResultSeverity.Debug, e);
            }

            return result;
        }

        private Result UpdateRptCategoryAccessGrp(int nAccessId, string sNewName)
        {
            Result result = Result.Success;

            try
            {
                IAccessItem accItems = (IAccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", UserInfo);

                if (accItems != null)
                {
                    accItems.AccessId = nAccessId;
                    accItems.LoadByKey();
                    accItems.AccessGroup.LoadByKey();

                    // This savepoint name differs from the caller's so the item and group renames
                    // are committed or rolled back together inside the outer transaction.
                    accItems.BeginTransaction("UpdateCatAccItem");
                    accItems.AccessName  = sNewName;
                    result += accItems.Update();

                    if (result.IsSuccess)
                    {
                        accItems.AccessGroup.AccessGroupName = sNewName;
                        result += accItems.AccessGroup.Update();
                    }

                    if (result.IsSuccess)
                    {
                        result = accItems.CommitTransaction("UpdateCatAccItem");
                    }
                    else
                    {
                        result += accItems.RollBackTransaction("UpdateCatAccItem");
                    }
                }
            }
            catch (Exception e)
            {
                // As in the add helper, an exception becomes a Debug result with code 0.
                result = new Result(0, ResultSeverity.Debug, e);
            }

            return result;
        }

        /// <summary>
        /// Get access path
        /// </summary>
        /// <param name="accessName"></param>
        /// <returns></returns>
        public string GetAccessPath(string accessName)
        {
            return GetAccessPath(this.Parent.CategoryName, this.CategoryName, accessName);
        }

        /// <summary>
        /// Get access path for report category specified
        /// </summary>
        /// <param name="parentCatName"></param>
        /// <param name="categoryName"></param>
        /// <param name="accessName"></param>
        /// <returns></returns>
        public string GetAccessPath(string parentCatName, string categoryName, string accessName)
        {
            // Every path starts at this fixed root, followed by the ancestors from the top down,
            // the parent, the category and the access name; empty parts are skipped.
            string path = "Resource/Ad Hoc Reporting";
            List<string> parentCatColl = new List<string>();
            bool hasParent = false;

            if (!string.IsNullOrEmpty(parentCatName))
            {
                GetParentCategory(parentCatName, ref parentCatColl, ref hasParent);
                if (hasParent)
                {
                    // GetParentCategory collects ancestors nearest first, so they are appended in
                    // reverse. For C under B under A, with A at the top, B's ancestors are [A] and
                    // the path becomes "Resource/Ad Hoc Reporting/A/B/C".
                    for (int i = parentCatColl.Count - 1; i >= 0; i--)
                    {
                        path = path + "/" + parentCatColl[i];
                    }
                    path = path + "/" + parentCatName;
                }
                else
                {
                    path = path + "/" + parentCatName;
                }
            }

            if (!String.IsNullOrEmpty(categoryName))
            {
                path = path + "/" + categoryName;
            }

            if (!string.IsNullOrEmpty(accessName))
            {
                path = path + "/" + accessName;
            }

            return path;
        }

        /// <summary>
        /// Return a list of parents
        /// </summary>
        /// <param name="catName"></param>
        /// <param name="parentCat"></param>
        /// <param name="hasParent"></param>
        /// <returns></returns>
        public Result GetParentCategory(string catName, ref List<string> parentCat, ref bool hasParent)
        {
            // Walks up the tree by name, adding each ancestor's name to parentCat nearest first;
            // hasParent is set once any ancestor above catName is found.
            Result result = Result.Success;
            IAdhocReportCategory rptCat = ServerApplication.NewComponent<IAdhocReportCategory>();
            rptCat.CategoryName = catName;
            result = rptCat.Load();

            // A parent key of 1 is treated as the root, so the walk stops there and the root's
            // name is never added.
            if (rptCat.Parent.ReportCategoryKey != 1)
            {
                IAdhocReportCategory rptpCat = ServerApplication.NewComponent<IAdhocReportCategory>();
                rptpCat.ReportCategoryKey = rptCat.Parent.ReportCategoryKey;
                result += rptpCat.Load();

                if (rptpCat != null)
                {
                    hasParent = true;
                    parentCat.Add(rptpCat.CategoryName);

                    if (rptpCat.Parent.ReportCategoryKey != 1)
                    {
                        // Recursion continues until an ancestor whose parent key is 1; a cycle in
                        // the parent links would not end.
                        GetParentCategory(rptpCat.CategoryName, ref parentCat, ref hasParent);
                    }
                }
            }

            return result;
        }

        #endregion
    }
}
