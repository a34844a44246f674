// A small stand-in for the framework the reporting components are built on:
// sign-in, component creation by moniker, associated data and SQL generation.
using System;
using System.Linq;
using Welririx.Core.AccessControl;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
    public static class ServerApplication
    {
        /// <summary>The signed-in user.</summary>
        public static IAccessUser CurrentUser { get; private set; }

        /// <summary>Opens the SQLite database at the path (a new file gets the schemas) and signs in the user of that name.</summary>
        public static IAccessUser SignIn(string databasePath, string userName)
        {
            var provider = new DataProvider(databasePath);
            AccessUser user = AccessUser.SignIn(provider, userName);
            if (user == null)
            {
                provider.Dispose();
                throw new ArgumentException("No user is named " + userName + ".");
            }
            if (CurrentUser != null) ((DataProvider)CurrentUser.GetProvider()).Dispose();
            CurrentUser = user;
            return user;
        }

        /// <summary>Creates the component whose class's full name is the moniker; null for an unknown moniker.</summary>
        public static IComponent NewComponent(string moniker, IAccessUser userInfo)
        {
            Type type = SchemaRegistry.TypeOf(moniker);
            if (type == null) return null;
            var component = (Component)Activator.CreateInstance(type);
            component.SetUser(userInfo);
            return component;
        }

        /// <summary>Creates, for the signed-in user, the class that implements the interface I{Name}.</summary>
        public static T NewComponent<T>()
        {
            Type type = SchemaRegistry.Types.First(t => typeof(T).IsAssignableFrom(t) && "I" + t.Name == typeof(T).Name);
            return (T)(object)NewComponent(type.FullName, CurrentUser);
        }

        /// <summary>The data associated with a moniker (table ZASSOCDATA); null when nothing is associated.</summary>
        public static Result GetMonikerAssociatedData(out object data, string moniker, Association association)
        {
            data = ((DataProvider)CurrentUser.GetProvider()).Scalar("SELECT DATA FROM ZASSOCDATA WHERE MONIKER = @p0 AND ASSOCIATION = @p1",
                new object[] { moniker, (int)association });
            if (data is DBNull) data = null;
            return Result.Success;
        }

        /// <summary>The statement that DataSource.GetSearchResults would run; "" without select operatives.</summary>
        public static Result GenerateSQL(object provider, DBOperativeCollection select, DBOperativeCollection where, DBOperativeCollection orderBy, ref string query)
        {
            if (select == null)
            {
                query = "";
                return Result.Success;
            }
            try
            {
                query = QueryBuilder.For(select).Select(select, where, orderBy);
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(0, ResultSeverity.Error, e);
            }
        }
    }
}
