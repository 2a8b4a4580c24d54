using System.Resources;

namespace PCComm.Properties
{
    // teksty programu: Resources.resx (angielski) i Resources.<język>.resx
    internal static class Resources
    {
        internal static readonly ResourceManager ResourceManager = new ResourceManager("PCComm.Properties.Resources", typeof(Resources).Assembly);
    }
}
