/*
 * Hosts a standard CheckBox in a tool strip, exposing the hosted control and its read-only Checked
 * state.
 */
using System.Windows.Forms;

namespace TcpTerminal
{
    public class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox() : base(new CheckBox())
        {
        }

        public CheckBox CheckBox => Control as CheckBox;

        public bool Checked => CheckBox.Checked;
    }
}
