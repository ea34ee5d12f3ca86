/*
 * Lists built-in programs and reads a program name, matched case-sensitively. Home opens the main
 * menu, an empty line asks again by recursion, and other names return to the caller. Any exception
 * thrown inside, including one from the menu it opens, is caught and reported.
 */
using System;
using Dornetra._2_Ultimate;
using Cosmos.Sys;

namespace Dornetra._2_Ultimate
{
    namespace ExternalRunner
    {
        public class Main
        {
            public static void Run()
            {
                try
                {
                    Console.WriteLine("List Of Built-in Programs:");
                    Console.WriteLine("- Alsalio Word 13");
                    Console.WriteLine("To install a program, go to");
                    string program = Console.ReadLine();
                    if (program == "Random Numbers") { Console.WriteLine(""); }
                    else
                    {
                        if (program == "Home") { Program.Init(); }
                        if (program == "Alsalio Word 13") { Console.Clear(); }
                        if (program == "") { Run(); }
                        else { }
                    }
                }
                catch
                {
                    Console.WriteLine("That didn't go so well.");
                }
            }
        }
    }
}
