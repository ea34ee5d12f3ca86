/*
 * Runs a console text menu by matching whole lines read from standard input. MainMenu prints the
 * menu once and loops over Char, which sends "c" to the command prompt in smartstart and Returning
 * and sends "p" to PowerOptions. Moving between screens is done by calls rather than returns:
 * "Home" and the power menu's "<" start MainMenu again, so each trip deepens the call stack. The
 * static CommandLine and PowerLine fields hold the last line read by those prompts.
 */
using System;
using Cosmos.Sys.Plugs;

namespace CMD_Framework_Tools
{
    public class Widgets
    {
        public static string TimeString;
        /// <summary>
        /// Last line read by smartstart or Returning; Returning overwrites whatever smartstart
        /// stored.
        /// </summary>
        public static string CommandLine;
        /// <summary>
        /// Last line read by PowerOptions, compared exactly and case-sensitively.
        /// </summary>
        public static string PowerLine;
    
        public static void Beep()
        {
            Console.Beep();
        }

        /// <summary>
        /// Never returns: whenever Char finishes, the loop reads menu keys again.
        /// </summary>
        public static void MainMenu()
        {
            // Printed once; later key reads in the loop below do not reprint the menu.
            Console.WriteLine("[HUETON 1.2 MAIN MENU]");
            Console.WriteLine("Please type key in lowercase then press enter");
            Console.WriteLine("Key = Action");
            Console.WriteLine("- P = Shut Down Options");
            while (true)
            {
                Char();
            }
        }
        
        /// <summary>
        /// Matching is exact and case-sensitive, so "C" or "c " do not match. Only "c" returns to
        /// MainMenu's loop, once the smartstart chain has finished.
        /// </summary>
        public static void Char()
        {
            string Input = Console.ReadLine();
            if (Input == "c")
            {
                smartstart();
                return;
            }
            else
            {
                if (Input == "p")
                {
                    PowerOptions();
                    // Clears the power menu's text once PowerOptions returns, before reading
                    // again.
                    Console.Clear();
                }
                // Every line other than "c", including "p" after the power menu, reads again by
                // recursion rather than a loop, so each wrong key adds a stack frame.
                Char();
            }
            
        }
        
        /// <summary>
        /// Waits for a line to continue; it is stored and then overwritten in Returning, so it is
        /// never checked.
        /// </summary>
        public static void smartstart()
        {
            Console.WriteLine("Press anything to continue...");
            CommandLine = Console.ReadLine();
            Returning();
            
        }
        
        /// <summary>
        /// Only "Hi", "Home", "?" and "&lt;" cause an action here; any other line, including the
        /// other names in the help list, returns up the chain with no output.
        /// </summary>
        public static void Returning()
        {
            Console.Clear();
            Console.WriteLine("What can I help you with?");
            Console.WriteLine("Type '?' for help");
            Console.WriteLine("(remember start with a capital and the rest lower-case)");
            CommandLine = Console.ReadLine();
            if (CommandLine == "Hi")
            {
                Console.WriteLine("Hi!");
                // smartstart waits for a line and then calls back here, so each greeting adds two
                // frames to the stack.
                smartstart();
            }
            else
            {
                if (CommandLine == "Home")
                {
                    Console.Clear();
                    // MainMenu never returns, so the checks below are not reached after "Home".
                    MainMenu();
                }
                if (CommandLine == "?")
                {
                    Console.Clear();
                    Console.WriteLine("[Write the command exactly as it says.]");
                    Console.WriteLine("Command = Action");
                    Console.WriteLine("- Home = Goes back to main menu");
                    Console.WriteLine("- Greets = List of Greetings");
                    Console.WriteLine("- RnPg = Browse through Programs");
                    Console.WriteLine("- RnPr = Browse through Processes");
                    Console.WriteLine("- Matrix = Endless and annoying matrix");
                    Console.WriteLine("- CntrlPnl = Opens Control Panel");
                    Console.WriteLine("< (Press < to go back)");
                    // smartstart waits for a line to continue, so "<" typed here shows the prompt
                    // again.
                    smartstart();
                    
                }
                if (CommandLine == "<")
                {
                    // Returning unwinds through smartstart to Char, which returns to MainMenu's
                    // loop for the next menu key.
                    Console.Clear();
                    return;
                }
            }
        }
        
        /// <summary>
        /// Reads one exact, case-sensitive line and acts on "&lt;", "S" or "R".
        /// </summary>
        public static void PowerOptions()
        {
            Console.WriteLine("Type the command exactly as it says.");
            Console.WriteLine("- S = Shut Down");
            Console.WriteLine("- R = Restart");
            Console.WriteLine("- < = Home");
            PowerLine = Console.ReadLine();
            if (PowerLine == "<")
            {
                // Starts a new MainMenu, which never returns, instead of returning to Char.
                MainMenu();
            }
            else
            {
                if (PowerLine == "S")
                {
                    Deboot.ShutDown();
                }
                if (PowerLine == "R")
                {
                    Deboot.Reboot();
                }
                else
                {
                    // Asks again by recursion rather than a loop.
                    PowerOptions();
                }

            }
        }
    }
}
