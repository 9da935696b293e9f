/// <summary>
/// Holds the launcher's version number as a compile-time string constant.
/// </summary>
internal static class LauncherVersion
{
    public const string Value = "0.1.8.0";
}
