/*
 * Two static boolean flags, false until some code assigns them.
 */
namespace CMD_Framework_Tools
{
    public class Bools
    {
        public static bool Func001;
        public static bool IOneeded;
    }
}
