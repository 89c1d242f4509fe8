// Stand-in for the IPAddressControlLib library: an IP address entry box.
using System.Windows.Forms;

namespace IPAddressControlLib
{
    /// <summary>
    /// A plain text box; its Text is the IP address the user types.
    /// </summary>
    public class IPAddressControl : TextBox
    {
        public bool AllowInternalTab { get; set; }
        public bool AutoHeight { get; set; }
    }
}
