using System.Xml.Serialization;

namespace RaldeNix
{
    //	The modules file (modules.xml): one Module per engine/GUI pair; the shell module is hosted
    //	by the calling assembly itself.
    [XmlRoot("Modules")]
    public class Modules
    {
        [XmlElement("Module")]
        public Module[] Module;
    }

    public class Module
    {
        [XmlAttribute]
        public string id;

        [XmlAttribute]
        public bool shell;

        public string Path = ".";
        public ModuleAssembly GuiAssembly;
        public ModuleAssembly VarAssembly;
    }

    public class ModuleAssembly
    {
        [XmlAttribute]
        public string File;

        [XmlAttribute]
        public string Namespace;
    }
}
