/*
 * Unit tests check the driver through xUnit. The attribute lookup must resolve the name SIMIO to
 * exactly SimulationIO. Reads must return zero at any offset and leave a caller's byte buffer
 * untouched, written values must not be read back, and an online change between two instances must
 * be accepted. Each test builds its own driver, so tests share no state.
 */
using System.Iec61131Lib;
using System.Linq;
using System.Reflection;
using Eclr.Pcos;
using Xunit;

public class SimulationIOTests {
    [Fact]
    public void RuntimeFindsDriverByName ()
    {
        var found = typeof (SimulationIO).Assembly.GetTypes ()
            .Single (t => t.GetCustomAttribute<IODriverAttribute> ()?.Name == "SIMIO");
        Assert.Equal (typeof (SimulationIO), found);
    }

    [Fact]
    public unsafe void InputsReadZeroAndLeaveBufferAsItWas ()
    {
        var io = new SimulationIO ();
        io.BeginReadAll ();
        io.BeginReadGroup (0);
        // A negative and a far offset are included, so the zero result must not depend on the
        // offset being in range.
        foreach (int offset in new[] { 0, -1, 1000 }) {
            Assert.Equal (0, io.ReadInt32 (offset));
            Assert.Equal (0UL, io.ReadUInt64 (offset));
            Assert.Equal (0.0, io.ReadDouble (offset));
        }
        byte* buffer = stackalloc byte[] { 1, 2, 3 };
        io.ReadByteBuffer (0, buffer, 3);
        io.EndReadGroup ();
        io.EndReadAll ();
        // The buffer is checked after the End calls; its preset values show the read wrote nothing
        // into it.
        Assert.Equal (new byte[] { 1, 2, 3 }, new[] { buffer[0], buffer[1], buffer[2] });
    }

    [Fact]
    public unsafe void OutputsAreDiscarded ()
    {
        var io = new SimulationIO ();
        // A null first group array and an empty second one are passed, so Init must accept them.
        io.Init (null, new IOGroup[0]);
        io.BeginWriteAll ();
        io.BeginWriteGroup (0);
        io.WriteInt32 (0, 42);
        io.WriteDouble (8, 1.5);
        byte* data = stackalloc byte[] { 7, 8 };
        io.WriteByteBuffer (16, data, 2);
        io.EndWriteGroup ();
        io.EndWriteAll ();
        // Reading the written offsets after EndWriteAll must give zero, not 42, 1.5 or 7.
        Assert.Equal (0, io.ReadInt32 (0));
        Assert.Equal (0.0, io.ReadDouble (8));
        Assert.Equal (0, io.ReadByte (16));
    }

    [Fact]
    public void OnlineChangeIsAccepted ()
    {
        var old = new SimulationIO ();
        var io = new SimulationIO ();
        // The first instance plays the running driver that the new one replaces.
        Assert.True (io.Prolog (old));
        io.Change (old);
        io.Epilog (old);
    }
}
