using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace RaldeNix
{
    //	Resolves the scenario types of a saved document against the assemblies loaded now,
    //	whatever assembly version wrote the file.
    public sealed class ShellScenarioDeserializationBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            string sShortName = new AssemblyName(assemblyName).Name;

            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (assembly.GetName().Name == sShortName)
                {
                    Type type = assembly.GetType(typeName);
                    if (type != null)
                    {
                        return type;
                    }
                }
            }

            return Type.GetType(typeName + ", " + sShortName);
        }
    }
}
