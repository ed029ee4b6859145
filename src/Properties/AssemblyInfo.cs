using System.Reflection;

[assembly: AssemblyTitle("Line Array Calculator")]
[assembly: AssemblyDescription("Rigging and acoustical prediction for line arrays")]
[assembly: AssemblyCompany("ZALROTO")]
[assembly: AssemblyProduct("Line Array Calculator")]
[assembly: AssemblyCopyright("Copyright © ZALROTO")]
[assembly: AssemblyVersion("1.0.0.0")]
[assembly: AssemblyFileVersion("1.0.0.0")]
