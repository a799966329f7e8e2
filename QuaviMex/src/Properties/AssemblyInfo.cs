using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows;

[assembly: AssemblyTitle("QuaviMex")]
[assembly: AssemblyDescription("School pedometer program: instructors, classes and students, pedometer readers and reports.")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany("QuaviMex")]
[assembly: AssemblyProduct("QuaviMex")]
[assembly: AssemblyCopyright("Copyright © 2026")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]
[assembly: ComVisible(false)]

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
