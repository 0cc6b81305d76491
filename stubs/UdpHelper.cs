// Plain stand-in for the maker's launch-report client, whose server can't be had: it reports
// nothing and lets the program go on.
using System.Windows.Forms;

namespace Nets
{
    public class UdpHelper
    {
        private static UdpHelper instance = new UdpHelper();

        public static UdpHelper Instance(Form form)
        {
            return instance;
        }

        public void Start(string server, string appName, string appVer)
        {
        }
    }
}
