// A small stand-in for the framework the reporting components are built on:
// configuration (enumeration display texts, culture), attributes, message codes, and the namespaces
// that the components import.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Welririx.Core.Configuration
{
    public static class EnumerationsConfig
    {
        /// <summary>The display texts of an enumeration, from the Description of its members; null when it has none.</summary>
        public static EnumerationUtil GetEnumerationUtil(Type enumType)
        {
            return enumType.GetFields(BindingFlags.Public | BindingFlags.Static).Any(f => f.IsDefined(typeof(DescriptionAttribute)))
                ? new EnumerationUtil(enumType) : null;
        }
    }

    public class EnumerationUtil
    {
        private readonly Type _type;

        internal EnumerationUtil(Type enumType) { _type = enumType; }

        /// <summary>The Description of the member with this value (of the first that has one), else its name.</summary>
        public string GetDisplayText(Enum value)
        {
            DescriptionAttribute text = _type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.GetValue(null).Equals(value))
                .Select(f => f.GetCustomAttribute<DescriptionAttribute>()).FirstOrDefault(a => a != null);
            return text == null ? value.ToString() : text.Description;
        }
    }

    public static class SysConfig
    {
        /// <summary>The configured culture: the current culture.</summary>
        public static CultureInfo Culture { get { return CultureInfo.CurrentCulture; } }
    }
}

namespace Welririx.Core.Attributes
{
    public static class ClientVisibility
    {
        public enum VisibilityLevel { None, All, Client, LevelClient, Extension, Internal, MethodsOnly, Private, PrivateAccess, Restricted }
    }

    [AttributeUsage(AttributeTargets.All)]
    public sealed class ClientVisibilityAttribute : Attribute
    {
        public ClientVisibilityAttribute(ClientVisibility.VisibilityLevel level) { }
    }
}

namespace Welririx.Core.Metamodel
{
    public static class Resources
    {
        public static class Keys
        {
            public const string Component_ErrorInvalidValue = "Component_ErrorInvalidValue";
        }
    }

    public static class ServerMessageCodes
    {
        public const long Component_ErrorInvalidValue = 28011;
    }
}

// Namespaces the components import, with nothing used from them here; a namespace needs a type to exist.
namespace Welririx.Common { internal static class Imported { } }
namespace Welririx.Resources { internal static class Imported { } }
namespace Welririx.Core.AuditTrail { internal static class Imported { } }
namespace Welririx.Core.Band { internal static class Imported { } }
namespace Welririx.Core.Context { internal static class Imported { } }
namespace Welririx.Core.ContextData { internal static class Imported { } }
namespace Welririx.Core.Data.Caching { internal static class Imported { } }
namespace Welririx.Core.DataClient { internal static class Imported { } }
namespace Welririx.Core.Exceptions { internal static class Imported { } }
namespace Welririx.Core.Licensing { internal static class Imported { } }
namespace Welririx.Core.Localization { internal static class Imported { } }
namespace Welririx.Core.Logging { internal static class Imported { } }
namespace Welririx.Core.Management { internal static class Imported { } }
namespace Welririx.Core.MetaData { internal static class Imported { } }
namespace Welririx.Core.Resources { internal static class Imported { } }
namespace Welririx.Core.Security { internal static class Imported { } }
namespace Welririx.Core.SystemParameters { internal static class Imported { } }
namespace Welririx.Core.Types { internal static class Imported { } }
namespace Welririx.Core.Utilities { internal static class Imported { } }
namespace Welririx.Core.Utils { internal static class Imported { } }
