using System;
using System.Runtime.InteropServices;
using JaldeMex.DtmGuiLibrary;

// Opens the stand-in IDE, then asks as a control does at design time.
VisualStudio2005.Open(args[0], args[1]);
NetIdeProxy netIdeProxy = new NetIdeProxy();
Console.WriteLine(netIdeProxy.GetDesigntimeDllPath());
Console.WriteLine(netIdeProxy.GetDesigntimeXmlPath());
