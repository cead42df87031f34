// Part of the ActiveX stand-in: System.Windows.Forms.AxHost as each aximp wrapper namespace sees it.
// A wrapper `class AxiXxxX : AxHost` in one of these namespaces binds to the class here (a type of
// its own namespace comes before the imported System.Windows.Forms.AxHost).
namespace AxiProfessionalLibrary
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}

namespace AxisAnalogLibrary
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}

namespace AxisDigitalLibrary
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}

namespace AxiPlotLibrary
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}

namespace AxVSPrinter8Lib
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}

namespace AxRzNumericEditXControl1
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}

namespace AxVSFlex8L
{
    public class AxHost : ActiveXHost.AxHostControl
    {
        protected AxHost(string clsid) : base(clsid)
        {
        }
    }
}
