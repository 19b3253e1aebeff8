/*
 * Bit flags for opening a connection: the low bits select options, while the top byte selects a
 * protocol channel.
 */
using System;

namespace DataRecorder
{
    [Flags]
    public enum ConnectFlag : uint
    {
        NONE = 0x0,
        ISO9141_K_LINE_ONLY = 0x1000, //Affects ISO 9141 Communications only
        CAN_ID_BOTH = 0x800,
        ISO9141_NO_CHECKSUM = 0x200,
        CAN_29BIT_ID = 0x100,
        /// <summary>
        /// The u suffix is needed because 0x81 &lt;&lt; 24 exceeds the int range. Channel values in
        /// the top byte are numbers, not separate bits, so 0x3 equals 0x1 | 0x2. CAN_29BIT_ID |
        /// ABSOLUTE_2ND_PROTOCOL_CHANNEL gives 0x02000100.
        /// </summary>
        RELATIVE_1ST_PROTOCOL_CHANNEL = 0x81u << 24,
        RELATIVE_2ND_PROTOCOL_CHANNEL = 0x82u << 24,
        ABSOLUTE_1ST_PROTOCOL_CHANNEL = 0x1 << 24,
        ABSOLUTE_2ND_PROTOCOL_CHANNEL = 0x2 << 24,
        ABSOLUTE_3RD_PROTOCOL_CHANNEL = 0x3 << 24,
        ABSOLUTE_4TH_PROTOCOL_CHANNEL = 0x4 << 24,
        ABSOLUTE_5TH_PROTOCOL_CHANNEL = 0x5 << 24,
        ABSOLUTE_6TH_PROTOCOL_CHANNEL = 0x6 << 24,
    }
}
