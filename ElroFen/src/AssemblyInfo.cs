using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;

[assembly: AssemblyTitle("elrofen.dll")]
[assembly: AssemblyVersion("1.0.7814.25985")]
[assembly: AssemblyCompany("")]
[assembly: AssemblyProduct("elrofen.dll")]
[assembly: AssemblyCopyright("Copyright © Fabrikam 2016")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: AssemblyDescription("")]
[assembly: CLSCompliant(false)]
[assembly: ComVisible(false)]
