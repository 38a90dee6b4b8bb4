using System;
using System.IO;
using System.Runtime.InteropServices;
using EnvDTE;
using LIteral = JaldeMex.DtmGuiLibrary.LiteralNetIdeProxy.Literal;

namespace JaldeMex.DtmGuiLibrary
{
    /// <summary>
    /// Class VS2005Proxy.
    /// </summary>
    public class VS2005Proxy : IProxyInterface
    {
        /// <summary>
        /// Gets the designtime DLL path.
        /// </summary>
        /// <returns></returns>
        public string GetDesigntimeDllPath()
        {
            Solution solution;
            string folder = GetSolutionFolder(out solution);
            string activeConfig = solution.Properties.Item(LIteral.ActiveConfig).Value.ToString();
            // Visual Studio may add the platform, as in "Release|Any CPU".
            activeConfig = activeConfig.Split('|')[0];
            return Path.Combine(folder, LIteral.bin, activeConfig, Path.ChangeExtension(LIteral.DesignInformation, LIteral.dll));
        }

        /// <summary>
        /// Gets the designtime XML path.
        /// </summary>
        /// <returns></returns>
        public string GetDesigntimeXmlPath()
        {
            Solution solution;
            return Path.Combine(GetSolutionFolder(out solution), LIteral.ddFiles, Path.ChangeExtension(LIteral.DesignInformation, LIteral.xml));
        }

        /// <summary>
        /// Gets the folder of the solution open in the running Visual Studio 2005.
        /// </summary>
        /// <param name="solution">The open solution.</param>
        /// <returns></returns>
        private string GetSolutionFolder(out Solution solution)
        {
            DTE dte = (DTE)Marshal.GetActiveObject(LIteral.VisualStudioDTE);
            solution = dte.Solution;
            return Path.GetDirectoryName(solution.FullName);
        }
    }
}
