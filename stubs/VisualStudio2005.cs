// A plain stand-in for Visual Studio 2005, which does not run here; .NET 10 has neither COM nor
// Marshal.GetActiveObject. Open plays the IDE opening a solution; GetActiveObject hands out its
// automation object, which answers only the members VS2005Proxy calls.
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using EnvDTE;

namespace System.Runtime.InteropServices
{
    /// <summary>
    /// Class VisualStudio2005: the one open IDE.
    /// </summary>
    public static class VisualStudio2005
    {
        static DTE dte;

        /// <summary>
        /// Opens the solution in the given active configuration.
        /// </summary>
        public static void Open(string solutionFile, string activeConfig)
        {
            string fullName = Path.GetFullPath(solutionFile);
            Property config = Automation.Of<Property>(new() { ["get_Value"] = args => activeConfig });
            Properties properties = Automation.Of<Properties>(new() { ["Item"] = args =>
                "ActiveConfig".Equals(args[0]) ? config : throw new ArgumentException(args[0].ToString()) });
            Solution solution = Automation.Of<Solution>(new() { ["get_FullName"] = args => fullName, ["get_Properties"] = args => properties });
            dte = Automation.Of<DTE>(new() { ["get_Solution"] = args => solution });
        }

        extension(Marshal)
        {
            /// <summary>
            /// Gets the running object of the ProgID; MK_E_UNAVAILABLE when none runs.
            /// </summary>
            public static object GetActiveObject(string progID)
            {
                if (progID != "VisualStudio.DTE.8.0" || dte == null)
                {
                    throw new COMException("Operation unavailable", unchecked((int)0x800401E3));
                }
                return dte;
            }
        }

        /// <summary>
        /// Class Automation: answers the members it is given; any other throws.
        /// </summary>
        public class Automation : DispatchProxy
        {
            Dictionary<string, Func<object[], object>> members;

            public static T Of<T>(Dictionary<string, Func<object[], object>> members)
            {
                object proxy = Create<T, Automation>();
                ((Automation)proxy).members = members;
                return (T)proxy;
            }

            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                Func<object[], object> member;
                if (members.TryGetValue(targetMethod.Name, out member))
                {
                    return member(args);
                }
                throw new NotImplementedException(targetMethod.Name);
            }
        }
    }
}
