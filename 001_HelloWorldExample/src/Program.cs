/*
 * Main hands control to BuildUI.Run, which looks up this class's public static Init by reflection
 * and invokes it, so Init must keep that name and signature.
 */
using System;
using Cosmos.Sys;

namespace Hello_World_Example
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Cosmos.Compiler.Builder.BuildUI.Run();
        }
        public static void Init()
        {
            var fs = new Boot();
            fs.Execute();
            Core.BoolSettings();
            Core.Run();
        }
    }
}
