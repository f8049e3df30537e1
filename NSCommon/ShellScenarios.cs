using System;
using System.Collections.Generic;

namespace NSCommon
{
    [Serializable]
    public class ShellScenarioParams
    {
        public ShellScenarioParams(Guid id, string sName, string sModule)
        {
            Id = id;
            Name = sName;
            Module = sModule;
        }

        public Guid Id;
        public string Name;
        public string Module;
        public bool Shell;
    }

    [Serializable]
    public class ShellScenarios
    {
        public List<ShellScenarioParams> Params;
        public int SelectedScenario;
        public int SelectedScenarioRequest;
        public string Description = "";
        public bool Modified;
        public bool ReadOnly;

        [NonSerialized]
        public string File;

        [NonSerialized]
        public ShellScenarioAction Action;
    }
}
