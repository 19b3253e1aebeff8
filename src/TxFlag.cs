/*
 * Transmit option bits that combine with bitwise OR. CAN_29BIT_ID uses 0x100, the same value as
 * the matching RxStatus and ConnectFlag members.
 */
using System;

namespace DataRecorder
{
    [Flags]
    public enum TxFlag
    {
        NONE                = 0,
        SCI_TX_VOLTAGE      = 0x800000,
        SCI_MODE            = 0x400000,
        SW_CAN_HV_TX        = 0x0400,
        WAIT_P3_MIN_ONLY    = 0x0200,
        CAN_29BIT_ID        = 0x0100,
        ISO15765_ADDR_TYPE  = 0x0080,
        ISO15765_FRAME_PAD  = 0x0040
    }
}
