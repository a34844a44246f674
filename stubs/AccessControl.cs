// A small stand-in for the framework the reporting components are built on:
// users, access groups and access items on the stand-in's own tables (ZACCUSR, ZACCGRP, ZACCITEM).
using System.Collections;
using System.Linq;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl
{
    public interface IAccessUserBase
    {
        int UserKey { get; set; }
    }

    public interface IAccessUser : IComponent
    {
        int UserKey { get; }
        string UserName { get; }
        Employee Employee { get; }
        object UsersDefaultProvider { get; }
        object GetProvider();
        int GetAccessId(string accessPath, ref Result result);
        int GetGroupId(string accessPath, ref Result result);
    }

    public class Employee
    {
        internal Employee(string employeeId) { EmployeeID = employeeId; }

        public string EmployeeID { get; private set; }
    }

    /// <summary>A user (ZACCUSR). The signed-in user is every component's UserInfo and holds the connection they share.</summary>
    public class AccessUser : Component, IAccessUser, IAccessUserBase
    {
        private sealed class Data : FieldData<Data>
        {
            public int USRKEY;
            public string USERNAME;
            public string EMPLOYEEID;

            public Data() : base("USRKEY", "USERNAME", "EMPLOYEEID") { }
        }

        private static readonly SchemaTable Schema = SchemaTable.Build("ZACCUSR", "Core.AccessControl", "AccessUser", "Welririx.Core.AccessControl.AccessUser",
            "USRKEY:UserKey:I", "USERNAME:UserName:V", "EMPLOYEEID:EmployeeID:V");

        private readonly Data _data = new Data();
        private DataProvider _provider;

        public AccessUser()
        {
            m_sTableName = "ZACCUSR";
            KeyColumns.Add(new DBRef(m_sTableName, "USRKEY"));
            IDColumns.Add(new DBRef(m_sTableName, "USERNAME"));
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = Schema;
            return Result.Success;
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public int UserKey
        {
            get { return _data.USRKEY; }
            set { SetColumn("USRKEY", value); IsLoaded = false; }
        }

        public string UserName
        {
            get { return GetColumn<string>("USERNAME"); }
            set { SetColumn("USERNAME", value); }
        }

        public Employee Employee { get { return new Employee(GetColumn<string>("EMPLOYEEID")); } }

        public object UsersDefaultProvider { get { return GetProvider(); } }

        public object GetProvider()
        {
            return _provider ?? UserInfo.GetProvider();
        }

        /// <summary>Signs a user in by name on the provider's database; null when no such user.</summary>
        internal static AccessUser SignIn(DataProvider provider, string userName)
        {
            var user = new AccessUser { _provider = provider };
            user.SetUser(user);
            user.UserName = userName;
            return user.Load().IsNoDataFound ? null : user;
        }

        /// <summary>The group at the end of a path of group names from the root group, e.g. "Resource/Ad Hoc Reporting/A".</summary>
        public int GetGroupId(string accessPath, ref Result result)
        {
            int group = FindGroup(accessPath.Split('/'));
            if (group == 0) result = result + NotFound(accessPath);
            return group;
        }

        /// <summary>The access item named by the last segment of a path, in the group the other segments name.</summary>
        public int GetAccessId(string accessPath, ref Result result)
        {
            string[] names = accessPath.Split('/');
            int group = FindGroup(names.Take(names.Length - 1).ToArray());
            object id = group == 0 ? null : Provider.Scalar("SELECT ACCESSID FROM ZACCITEM WHERE ACCGRP = @p0 AND ACCESSNAME = @p1 ORDER BY ACCESSID LIMIT 1",
                new object[] { group, names[names.Length - 1] });
            if (id == null) result = result + NotFound(accessPath);
            return id == null ? 0 : System.Convert.ToInt32(id);
        }

        private int FindGroup(string[] names)
        {
            object group = Provider.Scalar("SELECT GRPKEY FROM ZACCGRP WHERE PARENTGRP IS NULL AND GRPNAME = @p0", new object[] { names[0] });
            for (int i = 1; i < names.Length && group != null; i++)
            {
                group = Provider.Scalar("SELECT GRPKEY FROM ZACCGRP WHERE PARENTGRP = @p0 AND GRPNAME = @p1 ORDER BY GRPKEY LIMIT 1", new object[] { group, names[i] });
            }
            return group == null ? 0 : System.Convert.ToInt32(group);
        }

        private static Result NotFound(string accessPath)
        {
            return new Result(ResultCode.AccessPathNotFound, ResultSeverity.Error, "No access entry at " + accessPath + ".");
        }
    }

    public interface IAccessGroup : IComponent
    {
        int AccessGroupKey { get; set; }
        string AccessGroupName { set; }
        int SourceGroupKey { set; }
        bool Display { set; }
        IAccessGroup AccessGroupParent { get; }
        Result DeleteAccessGrp(int groupId);
        Result addAccessGrp(ref int id);
    }

    /// <summary>An access group (ZACCGRP) in the tree under the root group "Resource".</summary>
    public class AccessGroup : Component, IAccessGroup
    {
        internal sealed class Data : FieldData<Data>
        {
            public int GRPKEY;
            public string GRPNAME;
            public int PARENTGRP;
            public int SRCGRPKEY;
            public bool DISPLAY;

            public Data() : base("GRPKEY", "GRPNAME", "PARENTGRP", "SRCGRPKEY", "DISPLAY") { }
        }

        private static readonly SchemaTable Schema = SchemaTable.Build("ZACCGRP", "Core.AccessControl", "AccessGroup", "Welririx.Core.AccessControl.AccessGroup",
            "GRPKEY:AccessGroupKey:I", "GRPNAME:AccessGroupName:V", "PARENTGRP:AccessGroupParent:I:Core.AccessControl.ZACCGRP:GRPKEY",
            "SRCGRPKEY:SourceGroupKey:I", "DISPLAY:Display:V");

        private readonly Data _data = new Data();

        public AccessGroup()
        {
            m_sTableName = "ZACCGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "GRPKEY"));
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = Schema;
            return Result.Success;
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public int AccessGroupKey
        {
            get { return _data.GRPKEY; }
            set { SetColumn("GRPKEY", value); IsLoaded = false; }
        }

        public string AccessGroupName
        {
            get { return GetColumn<string>("GRPNAME"); }
            set { SetColumn("GRPNAME", value); }
        }

        public int SourceGroupKey
        {
            get { return GetColumn<int>("SRCGRPKEY"); }
            set { SetColumn("SRCGRPKEY", value); }
        }

        public bool Display
        {
            get { return GetColumn<bool>("DISPLAY"); }
            set { SetColumn("DISPLAY", value); }
        }

        public IAccessGroup AccessGroupParent
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.Core.AccessControl.AccessGroup", "AccessGroupParent", ref child)[0].Code == ResultCode.ChildCreated)
                {
                    ((AccessGroup)child).AccessGroupKey = GetColumn<int>("PARENTGRP");
                }
                return (IAccessGroup)child;
            }
        }

        /// <summary>Inserts the group under AccessGroupParent, with an access item of the same name in it;
        /// id is that item's key.</summary>
        public Result addAccessGrp(ref int id)
        {
            SetColumn("PARENTGRP", AccessGroupParent.AccessGroupKey);
            Result result = Add();
            if (!result.IsSuccess) return result;
            var item = (AccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", UserInfo);
            item.AccessName = AccessGroupName;
            item.SetColumn("ACCGRP", AccessGroupKey);
            result += item.Add();
            id = item.AccessId;
            return result;
        }

        public Result DeleteAccessGrp(int groupId)
        {
            AccessGroupKey = groupId;
            return Delete();
        }
    }

    public interface IAccessGroupCollection
    {
        Result CopyGroups(int sourceGroupKey, int targetGroupKey, ref int count);
    }

    public class AccessGroupCollection : ComponentCollection, IAccessGroupCollection
    {
        private readonly AccessGroup.Data _data = new AccessGroup.Data();

        public AccessGroupCollection()
        {
            m_sTableName = "ZACCGRP";
            KeyColumns.Add(new DBRef(m_sTableName, "GRPKEY"));
        }

        public static Result GetSchemaTable(out SchemaTable oTable) { return AccessGroup.GetSchemaTable(out oTable); }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override string ChildMoniker { get { return "Welririx.Core.AccessControl.AccessGroup"; } }

        /// <summary>Copies the access items of the source group into the target group; count is the number copied.</summary>
        public Result CopyGroups(int sourceGroupKey, int targetGroupKey, ref int count)
        {
            Result result = Result.Success;
            var items = (AccessItemCollection)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItemCollection", UserInfo);
            items.AccessGroup = sourceGroupKey;
            items.LoadByID();
            foreach (AccessItem item in items)
            {
                var copy = (AccessItem)ServerApplication.NewComponent("Welririx.Core.AccessControl.AccessItem", UserInfo);
                copy.AccessName = item.AccessName;
                copy.SetColumn("ACCGRP", targetGroupKey);
                result += copy.Add();
                if (!result.IsSuccess) break;
                count++;
            }
            return result;
        }
    }

    public interface IAccessItem : IComponent
    {
        int AccessId { set; }
        string AccessName { set; }
        IAccessGroup AccessGroup { get; }
    }

    /// <summary>An access item (ZACCITEM) of an access group.</summary>
    public class AccessItem : Component, IAccessItem
    {
        internal sealed class Data : FieldData<Data>
        {
            public int ACCESSID;
            public string ACCESSNAME;
            public int ACCGRP;

            public Data() : base("ACCESSID", "ACCESSNAME", "ACCGRP") { }
        }

        private static readonly SchemaTable Schema = SchemaTable.Build("ZACCITEM", "Core.AccessControl", "AccessItem", "Welririx.Core.AccessControl.AccessItem",
            "ACCESSID:AccessId:I", "ACCESSNAME:AccessName:V", "ACCGRP:AccessGroup:I:Core.AccessControl.ZACCGRP:GRPKEY");

        private readonly Data _data = new Data();

        public AccessItem()
        {
            m_sTableName = "ZACCITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "ACCESSID"));
        }

        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            oTable = Schema;
            return Result.Success;
        }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        public int AccessId
        {
            get { return _data.ACCESSID; }
            set { SetColumn("ACCESSID", value); IsLoaded = false; }
        }

        public string AccessName
        {
            get { return GetColumn<string>("ACCESSNAME"); }
            set { SetColumn("ACCESSNAME", value); }
        }

        public IAccessGroup AccessGroup
        {
            get
            {
                IComponent child = null;
                if (GetChild("Welririx.Core.AccessControl.AccessGroup", "AccessGroup", ref child)[0].Code == ResultCode.ChildCreated)
                {
                    ((AccessGroup)child).AccessGroupKey = GetColumn<int>("ACCGRP");
                }
                return (IAccessGroup)child;
            }
        }
    }

    public interface IAccessItemCollection : IEnumerable
    {
        int AccessGroup { set; }
        Result LoadByID();
    }

    public class AccessItemCollection : ComponentCollection, IAccessItemCollection
    {
        private readonly AccessItem.Data _data = new AccessItem.Data();

        public AccessItemCollection()
        {
            m_sTableName = "ZACCITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "ACCESSID"));
        }

        public static Result GetSchemaTable(out SchemaTable oTable) { return AccessItem.GetSchemaTable(out oTable); }

        public override IComponentData UnderlyingDataStore { get { return _data; } }

        protected override string ChildMoniker { get { return "Welririx.Core.AccessControl.AccessItem"; } }

        public int AccessGroup
        {
            get { return _data.ACCGRP; }
            set { SetColumn("ACCGRP", value); }
        }
    }
}
