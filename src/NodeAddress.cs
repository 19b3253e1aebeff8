/*
 * Holds a single node address value, 0xF1, named for the tester.
 */
namespace DataRecorder
{
    public enum NodeAddress
    {
        TESTER_NODE_ADDRESS = 0xF1
    }
}
