/*
 * Tests open a solution through VisualStudio2005.Open, then check the design-time paths
 * NetIdeProxy builds beside it; each test reopens first, since the open IDE is shared static
 * state.
 */
using System.Runtime.InteropServices;
using JaldeMex.DtmGuiLibrary;
using Xunit;

// Both jobs in one class: the open IDE is process-wide.
public class NetIdeProxyTests
{
    [Fact]
    public void DllPathIsInTheActiveConfigurationWithoutItsPlatform()
    {
        VisualStudio2005.Open("/work/Device/Device.sln", "Release|Any CPU");
        // Expected: the "|Any CPU" platform is dropped, leaving bin/Release.
        Assert.Equal("/work/Device/bin/Release/DesignInformation.dll", new NetIdeProxy().GetDesigntimeDllPath());
    }

    [Fact]
    public void XmlPathIsInDdFiles()
    {
        VisualStudio2005.Open("/work/Device/Device.sln", "Debug");
        Assert.Equal("/work/Device/dd files/DesignInformation.xml", new NetIdeProxy().GetDesigntimeXmlPath());
    }
}
