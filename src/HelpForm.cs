/*
 * Help window; its constructor only builds the read-only instructions box laid out by the
 * designer.
 */
using System.Windows.Forms;

namespace ElectronPackager
{
    public partial class HelpForm : Form
    {
        public HelpForm()
        {
            InitializeComponent();
        }
    }
}
