// Stand-in for the PLC runtime's library types, written from the driver's callers; not the real library.
namespace System.Iec61131Lib {
    public class IODriverAttribute : Attribute {
        public IODriverAttribute (string name)
        {
            Name = name;
        }
        public string Name { get; }
    }
    public abstract class DcgNonGeneric {
        public abstract bool Prolog (object o);
        public abstract void Change (object o);
        public abstract void Epilog (object o);
    }
}

namespace Eclr.Pcos {
    public class IOGroup {
    }
}
