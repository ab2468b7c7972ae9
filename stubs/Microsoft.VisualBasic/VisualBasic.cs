// Stand-in for the parts of the Visual Basic runtime (Microsoft.VisualBasic.dll) that the module calls:
// Debian's Mono has no such assembly and NuGet's Microsoft.VisualBasic has no DateAndTime.
using System;

namespace Microsoft.VisualBasic
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class HideModuleNameAttribute : Attribute
    {
    }

    public static class DateAndTime
    {
        public static DateTime Now
        {
            get { return DateTime.Now; }
        }
    }
}

namespace Microsoft.VisualBasic.CompilerServices
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DesignerGeneratedAttribute : Attribute
    {
    }

    public static class Conversions
    {
        public static int ToInteger(object value)
        {
            return Convert.ToInt32(value);
        }

        public static decimal ToDecimal(object value)
        {
            return Convert.ToDecimal(value);
        }
    }
}
