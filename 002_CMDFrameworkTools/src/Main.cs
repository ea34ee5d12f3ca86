/*
 * Declares a public class Main in CMD_Framework_Tools that has no members.
 */
namespace CMD_Framework_Tools
{
    public class Main
    {
    }
}
