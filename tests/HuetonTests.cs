/*
 * Checks 001_HelloWorldExample, whose output begins with Hello World! and then the Hueton menu.
 * Three tests run the program on scripted input and count its texts. One test calls the defender
 * screens directly with the console redirected.
 */
using System;
using System.IO;
using CMD_Framework_Tools;
using Xunit;

namespace Tests
{
    public class HuetonTests
    {
        const string Menu = "[HUETON 1.2 MAIN MENU]";

        [Fact]
        public void ExampleSaysHelloAndOpensHuetonMenu()
        {
            var (code, output) = Run.Program("001_HelloWorldExample", "p\nS\n");
            Assert.Equal(0, code);
            Assert.StartsWith("Hello World!" + Environment.NewLine + Menu, output);
        }

        [Fact]
        public void PowerOptionsHomeAndRestartShowMenuAgain()
        {
            // The < option goes home and R restarts, which prints Hello World! again, giving three
            // menus but two greetings.
            var (code, output) = Run.Program("001_HelloWorldExample", "p\n<\np\nR\np\nS\n");
            Assert.Equal(0, code);
            Assert.Equal(3, Run.Count(output, Menu));
            Assert.Equal(2, Run.Count(output, "Hello World!"));
        }

        [Fact]
        public void CommandModeWaitsALineThenAnswersHiGoesHomeAndLeavesOnOtherWords()
        {
            // Each c asks the question and each pause waits for a line. Lowercase hi leaves
            // command mode without showing a menu, so there are two menus.
            var (code, output) = Run.Program("001_HelloWorldExample", "c\npause\nHi\npause\nHome\nc\npause\nhi\np\nS\n");
            Assert.Equal(0, code);
            Assert.Equal(3, Run.Count(output, "Press anything to continue..."));
            Assert.Equal(3, Run.Count(output, "What can I help you with?"));
            Assert.Contains("Hi!", output);
            Assert.Equal(2, Run.Count(output, Menu));
        }

        [Fact]
        public void DefenderScreensReturnToCallerOnOtherInput()
        {
            // Both screens read from the swapped console, x and then no, and must return without
            // printing the menu.
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new StringReader("x\nno\n"));
            new messages().mes_001();
            new messages().mes_002();
            Assert.Contains("[Hueton Defender 1.0][M001][X]", output.ToString());
            Assert.Contains("[!] Fatal Error.", output.ToString());
            Assert.DoesNotContain(Menu, output.ToString());
        }
    }
}
