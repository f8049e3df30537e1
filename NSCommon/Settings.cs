using System.Collections.Generic;

namespace NSCommon
{
    public class Settings
    {
        public Settings(string sAppName)
        {
            AppName = sAppName;
        }

        public string AppName;
        public string Path;
        public string ShellPath;
        public Dictionary<string, string> ModulePath;
        public int Logging;
    }
}
