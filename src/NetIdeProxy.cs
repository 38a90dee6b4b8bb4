using System;
using System.Reflection;
using LIteral = JaldeMex.DtmGuiLibrary.LiteralNetIdeProxy.Literal;

namespace JaldeMex.DtmGuiLibrary
{
    /// <summary>
    /// Interface IProxyInterface.
    /// </summary>
    public interface IProxyInterface
    {
        /// <summary>
        /// Gets the designtime DLL path.
        /// </summary>
        /// <returns></returns>
        string GetDesigntimeDllPath();

        /// <summary>
        /// Gets the designtime XML path.
        /// </summary>
        /// <returns></returns>
        string GetDesigntimeXmlPath();
    }

    /// <summary>
    /// Class NetIdeProxy.
    /// </summary>
    public class NetIdeProxy
    {
        /// <summary>
        /// The proxy
        /// </summary>
        IProxyInterface proxy;

        /// <summary>
        /// Gets the designtime DLL path.
        /// </summary>
        /// <returns></returns>
        public string GetDesigntimeDllPath()
        {
            // The helper is loaded on first use and cached; if none was found, every call tries
            // the load again.
            if (proxy == null)
            {
                proxy = CreateVS2005Proxy();
            }
            if (proxy != null)
            {
                return proxy.GetDesigntimeDllPath();
            }
            // Null means the helper assembly had no type implementing the lookup contract.
            return null;
        }

        /// <summary>
        /// Gets the designtime XML path.
        /// </summary>
        /// <returns></returns>
        public string GetDesigntimeXmlPath()
        {
            if (proxy == null)
            {
                proxy = CreateVS2005Proxy();
            }
            if (proxy != null)
            {
                return proxy.GetDesigntimeXmlPath();
            }
            return null;
        }

        /// <summary>
        /// Creates the VS2005 proxy.
        /// </summary>
        /// <returns></returns>
        private IProxyInterface CreateVS2005Proxy()
        {
            // Stays null when no matching type exists or type loading fails partway.
            IProxyInterface retval = null;
            try
            {
                AssemblyName vs2005proxyName = new AssemblyName(LIteral.VS2005Proxy);
                Assembly vs2005proxy = Assembly.Load(vs2005proxyName);
                // GetTypes throws ReflectionTypeLoadException if any type cannot load, which ends
                // the search with no helper.
                Type[] vs2005proxyTypes = vs2005proxy.GetTypes();
                foreach (Type currentType in vs2005proxyTypes)
                {
                    // Matched by simple interface name only, so a same-named interface from
                    // another assembly also matches.
                    Type iProxyInterface = currentType.GetInterface(LIteral.IProxyInterface);
                    if(iProxyInterface != null)
                    {
                        // The cast yields null if the found type implements a different
                        // IProxyInterface than this one.
                        retval = vs2005proxy.CreateInstance(currentType.FullName) as IProxyInterface;
                        // Only the first matching type is used.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Only type-load failures are swallowed; a missing assembly or failed constructor
                // propagates.
                if (!(ex is ReflectionTypeLoadException))
                {
                    // Rethrowing the caught object resets its stack trace to this method.
                    throw ex;
                }
            }
            return retval;
        }
    }
}
