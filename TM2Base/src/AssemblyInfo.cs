using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
[assembly: ComVisible(false)]
[assembly: AssemblyTitle("TM2Base")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("Cognex Corporation and its Licensors")]
[assembly: AssemblyProduct("TuneMaster 2")]
[assembly: AssemblyCopyright("Copyright ©  2025")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: Guid("a9b9c279-e60b-4733-bbab-bbcb5f91fced")]
[assembly: AssemblyVersion("4.5.4.34767")]
[assembly: AssemblyFileVersion("4.5.4.34767")]
[assembly: AssemblyDelaySign(false)]
[assembly: AssemblyKeyFile("")]
