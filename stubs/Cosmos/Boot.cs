// Stand-in for the Cosmos kit's Cosmos.Sys.Boot, which no registry serves.
// There is no hardware to bring up in a running process, so Execute does nothing.

namespace Cosmos.Sys
{
    public class Boot
    {
        public void Execute()
        {
        }
    }
}
