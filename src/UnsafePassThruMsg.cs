/*
 * Message with six int header fields followed by an inline 4128-byte data buffer, which requires
 * an unsafe context.
 */
namespace DataRecorder
{
    internal unsafe struct UnsafePassThruMsg
    {
        public int ProtocolID;
        public int RxStatus;
        public int TxFlags;
        public int Timestamp;
        public int DataSize;
        public int ExtraDataIndex;
        public fixed byte Data[4128];
    }
}
