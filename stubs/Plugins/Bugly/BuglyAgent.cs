// Plain stand-in of the Bugly crash-report SDK: keeps the settings it is given, reports nothing.
public enum LogSeverity
{
    LogError
}

public static class BuglyAgent
{
    public static bool DebugMode;
    public static string AppId;
    public static LogSeverity AutoReportLogLevel;

    public static void ConfigDebugMode(bool enable)
    {
        DebugMode = enable;
    }

    public static void InitWithAppId(string appId)
    {
        AppId = appId;
    }

    public static void ConfigAutoReportLogLevel(LogSeverity level)
    {
        AutoReportLogLevel = level;
    }
}
