/*
 * An I/O driver in which every call does nothing: the typed read methods return zero for any
 * offset, the write methods discard their value, and the init, open/close and begin/end methods
 * keep no state. Because nothing is stored, the order in which a caller brackets reads or writes
 * with the Begin and End calls has no effect here. A written value is never seen by a later read.
 */
using System.Iec61131Lib;

namespace Eclr.Pcos {
    [IODriver ("SIMIO")]
    public class SimulationIO : DcgNonGeneric {
        public SimulationIO ()
        {
        }
        ~SimulationIO ()
        {
        }
        /// <summary>
        /// Init ignores both arrays, so null or empty group arrays are accepted without error.
        /// </summary>
        public void Init (Eclr.Pcos.IOGroup[] in_array, Eclr.Pcos.IOGroup[] out_array)
        {
        }
        public void Open ()
        {
        }
        public void Close ()
        {
        }
        public void BeginReadAll ()
        {
        }
        public void BeginReadGroup (int zIndex)
        {
        }
        /// <summary>
        /// Each typed read returns the zero of its type for any offset, including negative or
        /// out-of-range ones; for example ReadInt32(-5) yields 0.
        /// </summary>
        public sbyte ReadSByte (int zOffset)
        {
            sbyte result = 0;
            return result;
        }
        public short ReadInt16 (int zOffset)
        {
            short result = 0;
            return result;
        }
        public int ReadInt32 (int zOffset)
        {
            int result = 0;
            return result;
        }
        public long ReadInt64 (int zOffset)
        {
            long result = (long)0;
            return result;
        }
        public byte ReadByte (int zOffset)
        {
            byte result = 0;
            return result;
        }
        public ushort ReadUInt16 (int zOffset)
        {
            ushort result = 0;
            return result;
        }
        public uint ReadUInt32 (int zOffset)
        {
            uint result = (uint)0;
            return result;
        }
        public ulong ReadUInt64 (int zOffset)
        {
            ulong result = (ulong)0;
            return result;
        }
        public float ReadSingle (int zOffset)
        {
            return (float)0;
        }
        public double ReadDouble (int zOffset)
        {
            return (double)0;
        }
        /// <summary>
        /// The buffer is left untouched, so the caller keeps whatever bytes it already held;
        /// pBuffer and zCount are not checked.
        /// </summary>
        unsafe public void ReadByteBuffer (int zOffset, byte* pBuffer, int zCount)
        {
        }
        public void EndReadGroup ()
        {
        }
        public void EndReadAll ()
        {
        }
        public void BeginWriteAll ()
        {
        }
        public void BeginWriteGroup (int zIndex)
        {
        }
        /// <summary>
        /// Writes store nothing, so WriteInt32(0, 7) followed by ReadInt32(0) still gives 0.
        /// </summary>
        public void WriteSByte (int zOffset, sbyte zValue)
        {
        }
        public void WriteInt16 (int zOffset, short zValue)
        {
        }
        public void WriteInt32 (int zOffset, int zValue)
        {
        }
        public void WriteInt64 (int zOffset, long zValue)
        {
        }
        public void WriteByte (int zOffset, byte zValue)
        {
        }
        public void WriteUInt16 (int zOffset, ushort zValue)
        {
        }
        public void WriteUInt32 (int zOffset, uint zValue)
        {
        }
        public void WriteUInt64 (int zOffset, ulong zValue)
        {
        }
        public void WriteSingle (int zOffset, float zValue)
        {
        }
        public void WriteDouble (int zOffset, double zValue)
        {
        }
        unsafe public void WriteByteBuffer (int zOffset, byte* pBuffer, int zCount)
        {
        }
        public void EndWriteGroup ()
        {
        }
        public void EndWriteAll ()
        {
        }
        /// <summary>
        /// Prolog always returns true without using o; Change and Epilog likewise ignore their
        /// argument.
        /// </summary>
        public override bool Prolog (object o)
        {
            return true;
        }
        public override void Change (object o)
        {
        }
        public override void Epilog (object o)
        {
        }
    }
}
