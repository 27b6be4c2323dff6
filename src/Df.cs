namespace PocomailConverter
{
    /// <summary>
    /// Shared file names. fxLogEntry appends to the error log under this name in the installation
    /// folder.
    /// </summary>
    public static class Df
    {
        public static readonly string s_StrErrorLogFileName = "ErrorLog.txt";
    }
}
