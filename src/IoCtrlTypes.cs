using System;

namespace DataRecorder
{
    /// <summary>
    /// Values must match the native parameter IDs, because they are passed to the device unchanged.
    /// </summary>
    public enum IoctlParameter
    {
        DATA_RATE = 0x01,
        /// <summary>
        /// Enable = 1, Disable = 0
        /// </summary>
        LOOPBACK = 0x03,
        NODE_ADDRESS = 0x04,
        NETWORK_LINE = 0x05,
        P1_MIN = 0x06,
        P1_MAX = 0x07,
        P2_MIN = 0x08,
        P2_MAX = 0x09,
        P3_MIN = 0x0A,
        P3_MAX = 0x0B,
        P4_MIN = 0x0C,
        P4_MAX = 0x0D,
        W1 = 0x0E,
        W2 = 0x0F,
        W3 = 0x10,
        W4 = 0x11,
        W5 = 0x12,
        TIDLE = 0x13,
        TINIL = 0x14,
        TWUP = 0x15,
        PARITY = 0x16,
        BIT_SAMPLE_POINT = 0x17,
        SYNC_JUMP_WIDTH = 0x18,
        T1_MAX = 0x1A,
        T2_MAX = 0x1B,
        T4_MAX = 0x1C,
        T5_MAX = 0x1D,
        ISO15765_BS = 0x1E,
        ISO15765_STMIN = 0x1F,
        DATA_BITS = 0x20,
        FIVE_BAUD_MOD = 0x21,
        BS_TX = 0x22,
        STMIN_TX = 0x23,
        T3_MAX = 0x24,
        ISO15765_WFT_MAX = 0x25,
        /// <summary>
        /// IDs from 0x8000 up are outside the standard range and may not be recognised by every
        /// device.
        /// </summary>
        J1962_PINS = 0x8001,
        J1939_PINS = 0x803D,
        J1708_PINS = 0x803E,
        /// <summary>
        /// Value 0 or 1. If enabled (value = 1), the device will echo transmitted J2534-CAN messages 
        /// back to all client applications. Transmitted CAN messages will be echoed back to each 
        /// client application with the RxStatus set to the value TX_MSG_TYPE(bit- 0 ) or TX_INDICATION
        /// (bit-3). The TxFlags will be always set to NULL.With PassThruIoctl,we invoke it in the J2534dll to set the com loopback.
        /// </summary>
        MULTI_CLIENT_TRANSMIT_LOOPBACK = 0x10003
    }

    /// <summary>
    /// The field order and 32-bit sizes must stay as they are, because the native library reads
    /// this struct directly.
    /// </summary>
    public struct SConfig
    {
        public IoctlParameter Parameter;
        public int Value;
    }

    /// <summary>
    /// ConfigPtr points to NumOfParams consecutive SConfig entries; the count must match that
    /// array.
    /// </summary>
    public struct SConfigList
    {
        public int NumOfParams;
        public IntPtr ConfigPtr;
    }
}
