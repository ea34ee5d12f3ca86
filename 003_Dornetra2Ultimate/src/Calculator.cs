/*
 * Runs a two-number integer calculator and the menu dispatch behind the main screen. Program.Init
 * reads a key through MenuOutput.Char, which sends it to the calculator, help pages, command mode,
 * the program runner or power options. Screens move on by calling the next screen, usually
 * Program.Init, instead of returning, so each visit adds to the call stack. CommandLine and
 * PowerLine are static and hold the last text their screens read.
 */
using System;
using Dornetra._2_Ultimate;
using Cosmos.Sys;

namespace Dornetra._2_Ultimate
{
    /// <summary>
    /// Execute reads the first number, then an operator line, then the second number, echoing each
    /// number as parsed.
    /// </summary>
    class Calculator
    {
        public static void Execute()
        {
            Console.WriteLine("First Digit:");
            int.TryParse(Console.ReadLine(), out int b);
            Console.WriteLine(b);
            Console.WriteLine("Usage(+,-,/,*):");
            string usage = Console.ReadLine();
            Console.WriteLine("Second Digit:");
            int.TryParse(Console.ReadLine(), out int s);
            Console.WriteLine(s);
            int bn;
            // A line that is not a number counts as 0, as the echo shows. Symbols other than the
            // four below, and division by 0, print no result and return to the caller.
            if (usage == "+")
            {
                bn = s + b;
                Console.WriteLine("Is:");
                Console.WriteLine(bn.ToString());
                Console.WriteLine("Press anything to continue...");
                Console.ReadLine();
                Program.Init();
            }
            else
            {
                // These are separate ifs, not else-ifs, but usage holds one string, so at most one
                // of them can match.
                if (usage == "-")
                {
                    // The first number is b, so first 7, second 2 gives 7 - 2 = 5.
                    bn = b - s;
                    Console.WriteLine("Is:");
                    Console.WriteLine(bn.ToString());
                    Console.WriteLine("Press anything to continue...");
                    Console.ReadLine();
                    Program.Init();
                }
                if (usage == "/" && s != 0)
                {
                    // Integer division truncates: 8/3 gives 2.
                    bn = b / s;
                    Console.WriteLine("Is:");
                    Console.WriteLine(bn.ToString());
                    Console.WriteLine("Press anything to continue...");
                    Console.ReadLine();
                    Program.Init();
                }
                if (usage == "*")
                {
                    bn = s * b;
                    Console.WriteLine("Is:");
                    Console.WriteLine(bn.ToString());
                    Console.WriteLine("Press anything to continue...");
                    Console.ReadLine();
                    Program.Init();
                }
            }
        }
    }
    /// <summary>
    /// Reads menu keys and commands; its static fields keep the last command and power choice.
    /// </summary>
    public class MenuOutput
    {
        public static string CommandLine;
        public static string PowerLine;
        public static void Char()
        {
            string input = Console.ReadLine();
            // Only keys c, a, h, t, r and p are acted on. Anything else, and every return from a,
            // r or p, calls Char again.
            input = input.ToLower();
            // The c key clears the screen and enters command mode through smartstart, without
            // calling Char again.
            if (input == "c") { Console.Clear(); smartstart(); }
            else
            {
                // Console.Clear runs only if Execute comes back, which happens for an unknown
                // symbol or a zero divisor.
                if (input == "a") { Calculator.Execute(); Console.Clear(); }
                if (input == "h") { HelpTrick.GetHelp("general"); }
                if (input == "t") { HelpTrick.GetHelp("tips"); }
                if (input == "r") { Console.Clear(); ExternalRunner.Main.Run(); }
                if (input == "p") { PowerOptions(); Console.Clear(); }
                Char();
            }
        }
        public static void smartstart()
        {
            Console.WriteLine("What can I help you with?");
            Console.WriteLine("Type '?' for help");
            Returning();
        }
        public static void Returning()
        {
            CommandLine = Console.ReadLine();
            // CommandLine keeps the last lowercased command between calls.
            CommandLine = CommandLine.ToLower();
            // Returning asks again by calling itself; hi answers and prompts once more.
            if (CommandLine == "hi") { Console.WriteLine("Hi!"); Returning(); }
            else
            {
                if (CommandLine == "home") {Console.Clear(); Program.Init();}
                if (CommandLine == "?") {
                    Console.Clear();
                    Console.WriteLine("[Write the command exactly as it says.]");
                    Console.WriteLine("Command = Action");
                    Console.WriteLine("- Home = Goes back to main menu");
                    Console.WriteLine("- Greets = List of Greetings");
                    Console.WriteLine("- RnPg = Browse through Programs");
                    Console.WriteLine("- RnPr = Browse through Processes");
                    Console.WriteLine("- Matrix = Endless and annoying matrix");
                    Console.WriteLine("- CntrlPnl = Opens Control Panel");
                    Console.WriteLine("< (Press < to go back)"); Returning();}
                // This else is tied to the < test alone, so any line other than < gets the
                // fallback reply and a new prompt, including one whose branch above comes back.
                if (CommandLine == "<") { Console.Clear(); Returning(); } else { Console.WriteLine("I didn't really get that."); Returning(); }
            }
        }
        public static void PowerOptions()
        {
            Console.WriteLine("Type the command exactly as it says.");
            Console.WriteLine("- S = Shut Down");
            Console.WriteLine("- R = Restart");
            Console.WriteLine("- < = Home");
            // PowerLine is not lowercased, so only capital S and R match; lowercase s or any other
            // text shows the options again.
            PowerLine = Console.ReadLine();
            if (PowerLine == "<") { Program.Init(); }
            else
            {
                if (PowerLine == "S") { Deboot.ShutDown(); }
                // If Deboot.ShutDown comes back, S also fails this R test and reaches the else,
                // which shows the options again.
                if (PowerLine == "R") { Deboot.Reboot(); } else { PowerOptions(); }
            }
        }
    }
}
