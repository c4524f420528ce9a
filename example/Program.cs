// Does the PLC runtime's part: finds the IO driver by its name, sets it up, runs a write and a
// read cycle and an online change, and closes it.
using System;
using System.Iec61131Lib;
using System.Linq;
using System.Reflection;
using Eclr.Pcos;

class Program {
    unsafe static int Main (string[] args)
    {
        // Takes the first type in the assembly holding SimulationIO whose IODriverAttribute name
        // equals args[0]; types without the attribute give null through ?. and never match, and at
        // least one argument is required.
        Type type = typeof (SimulationIO).Assembly.GetTypes ()
            .FirstOrDefault (t => t.GetCustomAttribute<IODriverAttribute> ()?.Name == args[0]);
        if (type == null) {
            Console.WriteLine ("no IO driver named " + args[0]);
            return 1;
        }
        // The found type must have a public parameterless constructor and be a SimulationIO, or
        // CreateInstance or the cast throws.
        var driver = (SimulationIO)Activator.CreateInstance (type);
        // Each array holds a single group, so index 0 is the only group used below.
        driver.Init (new IOGroup[] { new IOGroup () }, new IOGroup[] { new IOGroup () });
        driver.Open ();
        driver.BeginWriteAll ();
        driver.BeginWriteGroup (0);
        for (int i = 1; i < args.Length; i++)
            driver.WriteInt32 (4 * i - 4, int.Parse (args[i]));
        driver.EndWriteGroup ();
        driver.EndWriteAll ();
        driver.BeginReadAll ();
        driver.BeginReadGroup (0);
        for (int i = 1; i < args.Length; i++)
            Console.WriteLine ("input " + (4 * i - 4) + ": " + driver.ReadInt32 (4 * i - 4));
        // Preset to 1 2 3 so the printout shows whether ReadByteBuffer changed it.
        byte* buffer = stackalloc byte[] { 1, 2, 3 };
        driver.ReadByteBuffer (0, buffer, 3);
        Console.WriteLine ("buffer: " + buffer[0] + " " + buffer[1] + " " + buffer[2]);
        driver.EndReadGroup ();
        driver.EndReadAll ();
        // A fresh instance of the same type acts as the replacing driver and is handed the running
        // one; the type must also be a DcgNonGeneric, and Change and Epilog run only after Prolog
        // returns true.
        var next = (DcgNonGeneric)Activator.CreateInstance (type);
        if (next.Prolog (driver)) {
            next.Change (driver);
            next.Epilog (driver);
            Console.WriteLine ("online change accepted");
        } else {
            Console.WriteLine ("online change refused");
        }
        driver.Close ();
        return 0;
    }
}
