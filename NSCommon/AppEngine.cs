using System;
using System.IO;
using System.Reflection;

namespace NSCommon
{
    //	Loads a module's engine assembly and hands it the shell's requests: the engine is the
    //	public class of that assembly that has AppRequest(Request, Response).
    public class AppEngine
    {
        private readonly object engine;
        private readonly MethodInfo appRequest;

        public AppEngine(string sAssemblyName, bool bPath)
        {
            string sFile = bPath ? Path.GetFullPath(sAssemblyName) : sAssemblyName;
            Assembly assembly = File.Exists(sFile) ? Assembly.LoadFrom(sFile) : Assembly.Load(Path.GetFileNameWithoutExtension(sAssemblyName));

            foreach (Type type in assembly.GetExportedTypes())
            {
                appRequest = type.GetMethod("AppRequest", new Type[] { typeof(Request), typeof(Response) });
                if (appRequest != null && !type.IsAbstract)
                {
                    engine = Activator.CreateInstance(type);
                    return;
                }
            }

            throw new EntryPointNotFoundException("No engine with AppRequest(Request, Response) in " + sAssemblyName);
        }

        public void AppInit(Settings settings)
        {
            Call("AppInit", settings);
        }

        public void AppRequest(Request request, ref Response response)
        {
            if (response == null)
            {
                response = new Response();
            }
            try
            {
                appRequest.Invoke(engine, new object[] { request, response });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void AppExit()
        {
            Call("AppExit");
        }

        private void Call(string sMethod, params object[] args)
        {
            Type[] types = Array.ConvertAll(args, a => a.GetType());
            MethodInfo method = engine.GetType().GetMethod(sMethod, types);
            try
            {
                method?.Invoke(engine, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }
}
