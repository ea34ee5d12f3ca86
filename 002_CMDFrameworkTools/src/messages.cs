/*
 * Shows two full-screen notices that differ only in their code and text. Each one clears the
 * console, prints its notice and reads one line, which it lower-cases so "C" also works. On "c" it
 * enters Widgets.MainMenu, which never returns. Any other line returns to the caller.
 */
using System;

namespace CMD_Framework_Tools
{

    public class messages
    {
        public void mes_001()
        {
            Console.Clear();
            Console.WriteLine("[Hueton Defender 1.0][M001][X]");
            Console.WriteLine("[?] Untrusted program is found.");
            Console.WriteLine("[C = Continue to main menu][ ]");

            string Input = Console.ReadLine();

            Input = Input.ToLower();

            if (Input == "c")
            {
                Widgets.MainMenu();
            }
        }

        public void mes_002()
        {
            Console.Clear();
            Console.WriteLine("[Hueton Defender 1.0][M002][X]");
            Console.WriteLine("[!] Fatal Error.");
            Console.WriteLine("[C = Continue to main menu][ ]");

            string Input = Console.ReadLine();

            Input = Input.ToLower();

            if (Input == "c")
            {
                Widgets.MainMenu();
            }
        }
    }
}
