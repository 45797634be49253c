/// <summary>
/// Holds assembly metadata, including the title, versions, build identifiers and timestamps, as
/// compile-time string constants that callers read through the type name.
/// </summary>
internal sealed class ThisAssembly
{
    internal const string AssemblyTitle = "Rotor-Gene AssayManager";
    internal const string AssemblyVersion = "2.1.1.0";
    internal const string FileVersion = "2.1.1.1";
    internal const string InformationalVersion = "2.1.1.125";
    internal const string Company = "Example Diagnostics GmbH, Sampletown, Germany";
    internal const string Product = "Rotor-Gene AssayManager";
    internal const string Copyright = "Copyright © 2019 Example Diagnostics GmbH, Sampletown, Germany";
    internal const string AssemblyDescription = "";
    internal const string AssemblyConfiguration = "";
    internal const string AssemblyTrademark = "";
    internal const string AssemblyCulture = "";
    internal const string BuildDate = "Tue Apr 09 13:14:31 CEST 2019";
    internal const string BuildNumber = "125";
    internal const string BuildTimestamp = "2019/01/30 02:53:00";
    internal const string BuildRevision = "60684";

    /// <summary>
    /// The private constructor blocks instantiation, because every member is a const.
    /// </summary>
    private ThisAssembly()
    {
    }
}
