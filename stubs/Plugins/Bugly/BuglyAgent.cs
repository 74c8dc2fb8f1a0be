// Plain stand-in of the Bugly crash-report SDK: takes its settings and reports nothing.
public enum LogSeverity
{
    LogError
}

public static class BuglyAgent
{
    public static void ConfigDebugMode(bool enable)
    {
    }

    public static void InitWithAppId(string appId)
    {
    }

    public static void ConfigAutoReportLogLevel(LogSeverity level)
    {
    }
}
