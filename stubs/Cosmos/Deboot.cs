// Stand-in for the Cosmos kit's Cosmos.Sys.Deboot, which no registry serves.
// Shutting down ends the process; restarting boots the kernel again, as BuildUI.Run does.
using System;

namespace Cosmos.Sys
{
    public class Deboot
    {
        public static void ShutDown()
        {
            Environment.Exit(0);
        }

        public static void Reboot()
        {
            Cosmos.Compiler.Builder.BuildUI.Run();
        }
    }
}

namespace Cosmos.Sys.Plugs
{
    // Stand-in for the Cosmos kit's Cosmos.Sys.Plugs.Deboot: hands on to Cosmos.Sys.Deboot.
    public class Deboot
    {
        public static void ShutDown()
        {
            Cosmos.Sys.Deboot.ShutDown();
        }

        public static void Reboot()
        {
            Cosmos.Sys.Deboot.Reboot();
        }
    }
}
