// Stand-in for the Cosmos kit's Cosmos.Compiler.Builder.BuildUI, which no registry serves.
// The real builder compiles the kernel and boots it in a virtual machine; this one boots it in
// the running process, by calling the public static Init of the class whose Main started it.
using System.Reflection;

namespace Cosmos.Compiler.Builder
{
    public class BuildUI
    {
        public static void Run()
        {
            MethodInfo init = Assembly.GetEntryAssembly().EntryPoint.DeclaringType
                .GetMethod("Init", BindingFlags.Public | BindingFlags.Static);
            init.Invoke(null, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }
}
