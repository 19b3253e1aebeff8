/*
 * Receive status bits that combine with bitwise OR, for example START_OF_MESSAGE | TX_MSG_TYPE =
 * 0x3.
 */
using System;

namespace DataRecorder
{
    [Flags]
    public enum RxStatus
    {
        NONE = 0,
        TX_MSG_TYPE = 0x1,
        START_OF_MESSAGE = 0x2,
        RX_BREAK = 0x4,
        TX_INDICATION = 0x8,
        ISO15765_PADDING_ERROR = 0x10,
        ISO15765_ADDR_TYPE = 0x80,
        CAN_29BIT_ID = 0x100,
        SW_CAN_HV_RX = 0x10000
    }
}
