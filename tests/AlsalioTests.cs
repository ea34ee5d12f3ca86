/*
 * End-to-end tests run 003_Dornetra2Ultimate with scripted input lines and check its exit code,
 * the texts it prints and how often the main menu appears. Every script ends with p then S, which
 * leaves through the power options with exit code 0. Counting menu headers shows how many times
 * control came back to the menu.
 */
using Xunit;

namespace Tests
{
    public class AlsalioTests
    {
        const string Menu = "[ALSALIO 1.2 MAIN MENU]";
        const string Options = "- S = Shut Down";

        [Fact]
        public void PowerOptionsRepeatOnLowercaseRestartOnRAndShutDownOnS()
        {
            // Lowercase s only repeats the power options, R restarts and shows the menu again, and
            // uppercase S ends the program, so the output holds two menus and three option lists.
            var (code, output) = Run.Program("003_Dornetra2Ultimate", "p\ns\nR\np\nS\n");
            Assert.Equal(0, code);
            Assert.Equal(2, Run.Count(output, Menu));
            Assert.Equal(3, Run.Count(output, Options));
        }

        [Fact]
        public void CommandModeAnswersGreetingsHelpAndUnknownWordsThenGoesHome()
        {
            // The question mark lists the help lines, xyz gets exactly one not-understood reply,
            // and home returns to the menu, so the menu appears twice.
            var (code, output) = Run.Program("003_Dornetra2Ultimate", "c\nHI\n?\nxyz\nhome\np\nS\n");
            Assert.Equal(0, code);
            Assert.Contains("What can I help you with?", output);
            Assert.Contains("Hi!", output);
            Assert.Contains("- Home = Goes back to main menu", output);
            Assert.Equal(1, Run.Count(output, "I didn't really get that."));
            Assert.Equal(2, Run.Count(output, Menu));
        }

        [Fact]
        public void ExternalProgramsListAgainOnEmptyLineAndHomeShowsMenu()
        {
            var (code, output) = Run.Program("003_Dornetra2Ultimate", "r\n\nHome\np\nS\n");
            Assert.Equal(0, code);
            Assert.Equal(2, Run.Count(output, "List Of Built-in Programs:"));
            Assert.Equal(2, Run.Count(output, Menu));
        }

        [Fact]
        public void CalculatorTakesDigitsInOrderAndSkipsUnknownOperatorOrZeroDivisor()
        {
            // For 7-3 the program prints 4, and 8/3 prints 2 by whole-number division. 7%3 and 8/0
            // print no result. An empty first entry followed by +3 prints 3. Only these three
            // calculations print Is:, and the menu appears four times.
            var (code, output) = Run.Program("003_Dornetra2Ultimate", "a\n7\n-\n3\n\na\n8\n/\n3\n\na\n7\n%\n3\na\n8\n/\n0\na\n\n+\n3\n\np\nS\n");
            Assert.Equal(0, code);
            Assert.Contains("Is:\n4\n", output);
            Assert.Contains("Is:\n2\n", output);
            Assert.Contains("Is:\n3\n", output);
            Assert.Equal(3, Run.Count(output, "Is:"));
            Assert.Equal(4, Run.Count(output, Menu));
        }

        [Fact]
        public void HelpAndTipsShowTheirTextThenMenu()
        {
            var (code, output) = Run.Program("003_Dornetra2Ultimate", "h\n\nt\n\np\nS\n");
            Assert.Equal(0, code);
            Assert.Contains("[Alsalio Help And Support][X]\n\nThere is none in this update.", output);
            Assert.Contains("[Alsalio Tips And Tricks][X]\n\nThere is none in this update.", output);
            Assert.Equal(3, Run.Count(output, Menu));
        }
    }
}
