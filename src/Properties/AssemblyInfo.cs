using System.Reflection;

[assembly: AssemblyVersion(LauncherVersion.Value)]
