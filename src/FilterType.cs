/*
 * Filter kinds are numbered from 1, so no member equals zero.
 */
namespace DataRecorder
{
    public enum FilterType
    {
        PASS_FILTER = 1,
        BLOCK_FILTER = 2,
        FLOW_CONTROL_FILTER = 3
    }
}
