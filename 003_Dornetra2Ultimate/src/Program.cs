/*
 * Holds the entry point, the main menu and the help pages. Init runs Boot, prints the key list,
 * fills the help text through StringFest and hands input to MenuOutput.Char. Each help page and
 * StandBy.Start end by calling Init again, so the menu is re-entered rather than returned to.
 */
using System;
using Dornetra._2_Ultimate.ExternalRunner;
using Cosmos.Sys;

namespace Dornetra._2_Ultimate
{
    class StandBy
    {
        public static void Start()
        {
            Console.Clear();
            // Console.Read waits until a line is entered and consumes only its first character.
            Console.Read();
            Program.Init();
        }
    }
    class Program
    {
        // Entry Point, do not delete!
        // IL2CPU needs this method. It is the main method
        // of the C# program.
        [STAThread]
        static void Main(string[] args)
        {
            // Main only starts the Cosmos builder UI; it does not call Init itself.
            Cosmos.Compiler.Builder.BuildUI.Run();
        }
        public static void Init()
        {
            var fs = new Boot();
            fs.Execute();
            Console.WriteLine("[ALSALIO 1.2 MAIN MENU]");
            Console.WriteLine("Please type key in lowercase then press enter");
            Console.WriteLine("Key = Action");
            Console.WriteLine("- C = Turn to command mode");
            Console.WriteLine("- A = Calculator");
            Console.WriteLine("- H = Help and support");
            Console.WriteLine("- T = Tips and Tricks");
            Console.WriteLine("- R = Run external program");
            Console.WriteLine("- P = Shut Down Options");
            Console.WriteLine("(Service Pack: SP1; Version: 1.2 Ultimate)");
            // Help and tips text is set before Char, which only comes back after the "c" path.
            StringFest();
            MenuOutput.Char();
            // If Char comes back, this loop rewrites the same two strings without end and the menu
            // is not shown again.
            while (true)
            {
                StringFest();
            };
        }
        public static void StringFest()
        {
            HelpTrick.Tips = "There is none in this update.";
            HelpTrick.GeneralHelp = "There is none in this update.";
        }
    }
    public class HelpTrick
    {
        public static string GeneralHelp;
        public static string Tips;
        /// <summary>
        /// GetHelp lowercases Type before matching, so General and general are treated the same.
        /// </summary>
        public static void GetHelp(string Type)
        {
            Console.Clear();
            Type = Type.ToLower();
            if (Type == "general") { general(); }
            else
            {
                if (Type == "programs") { programs(); }
                if (Type == "tips") { tips(); }
                // This else belongs to the errors test alone, so a type that matches nothing goes
                // straight back to Init.
                if (Type == "errors") { errors(); }
                else
                {
                    Program.Init();
                }
            }
        }
        static void general()
        {
            Console.Clear();
            Console.WriteLine("[Alsalio Help And Support][X]");
            Console.WriteLine();
            // Write adds no newline, so the help text and the bracket prompt share one line.
            Console.Write(GeneralHelp);
            Console.WriteLine("[Enter-To continue][S-Search]");
            Console.Read();
            Program.Init();
        }
        static void tips()
        {
            Console.Clear();
            Console.WriteLine("[Alsalio Tips And Tricks][X]");
            Console.WriteLine();
            Console.Write(Tips);
            Console.WriteLine("[Enter-To continue][S-Search]");
            Console.Read();
            Program.Init();
        }
        static void programs()
        {
            // programs and errors show no page; they wait for input and reopen the menu.
            Console.Read();
            Program.Init();
        }
        static void errors()
        {
            Console.Read();
            Program.Init();
        }
    }
}
