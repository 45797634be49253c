using System.Reflection;

[assembly: AssemblyTitle(ThisAssembly.AssemblyTitle)]
[assembly: AssemblyDescription(ThisAssembly.AssemblyDescription)]
[assembly: AssemblyConfiguration(ThisAssembly.AssemblyConfiguration)]
[assembly: AssemblyCompany(ThisAssembly.Company)]
[assembly: AssemblyProduct(ThisAssembly.Product)]
[assembly: AssemblyCopyright(ThisAssembly.Copyright)]
[assembly: AssemblyTrademark(ThisAssembly.AssemblyTrademark)]
[assembly: AssemblyCulture(ThisAssembly.AssemblyCulture)]
[assembly: AssemblyVersion(ThisAssembly.AssemblyVersion)]
[assembly: AssemblyFileVersion(ThisAssembly.FileVersion)]
[assembly: AssemblyInformationalVersion(ThisAssembly.InformationalVersion)]
