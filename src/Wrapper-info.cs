using System.Reflection;

[assembly: AssemblyTitle("Rcw assembly for LorderelAcquisition.dll")]
[assembly: AssemblyVersion("3.22.0.11158")]
