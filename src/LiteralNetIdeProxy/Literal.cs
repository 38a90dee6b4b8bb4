using System;

namespace JaldeMex.DtmGuiLibrary.LiteralNetIdeProxy
{
    /// <summary>
    /// Class Literal.
    /// </summary>
    public static class Literal
    {
        #region Proxy Assembly 
        /// <summary>
        /// Full strong name, so Assembly.Load binds only to this exact version and key token.
        /// </summary>
        public const string VS2005Proxy = "VS2005Proxy, Version=1.0.61214.1, Culture=neutral, PublicKeyToken=580c2685747474f1";
        /// <summary>
        /// Compared against the simple interface name, not the namespace-qualified one.
        /// </summary>
        public const string IProxyInterface = "IProxyInterface";
        #endregion
        #region "VS2005Proxy Literal"
        /// <summary>
        /// The active config
        /// </summary>
        public const string ActiveConfig = "ActiveConfig";

        /// <summary>
        /// The design information
        /// </summary>
        public const string DesignInformation = "DesignInformation";

        /// <summary>
        /// The bin
        /// </summary>
        public const string bin = "bin";

        /// <summary>
        /// The DLL
        /// </summary>
        public const string dll = "dll";

        /// <summary>
        /// The XML
        /// </summary>
        public const string xml = "xml";

        /// <summary>
        /// The dd files
        /// </summary>
        public const string ddFiles = "dd files";

        /// <summary>
        /// The ProgID of the Visual Studio 2005 automation object
        /// </summary>
        public const string VisualStudioDTE = "VisualStudio.DTE.8.0";

        #endregion
    }
}
