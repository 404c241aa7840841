using System.Net;

namespace Ixdenex.bas.Manager
{
    public partial class DevManager
    {
        /// <summary>The parameter set the program shows and edits (the connected device's, or the offline one).</summary>
        public static Vertex CurrentVertex { get; set; } = new Vertex();

        /// <summary>The connected device; null when none is connected (then no change is sent).</summary>
        public static IPAddress Ip { get; set; }

        public static bool ConnState { get; set; }
    }
}
