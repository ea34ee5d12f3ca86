/*
 * Writes a greeting, then passes control to Widgets.MainMenu; BoolSettings separately sets the
 * framework flag Bools.Func001 to true.
 */
using System;
using CMD_Framework_Tools;

using static CMD_Framework_Tools.Bools;
using static CMD_Framework_Tools.Main;
using static CMD_Framework_Tools.Functions;


namespace Hello_World_Example
{
    public class Core
    {
        public static void Run()
        {
            Console.WriteLine("Hello World!");
            // Runs after the greeting is written, so the greeting appears first.
            Widgets.MainMenu();
        }


        public static void BoolSettings()
        {
            Bools.Func001 = true;
        }

    }
}
