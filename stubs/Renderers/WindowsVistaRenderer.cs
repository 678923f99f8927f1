// Stand-in for the Renderers library (can't be had): the Vista look of tool strips, drawn by Windows Forms.
using System.Windows.Forms;

namespace Renderers
{
    public class WindowsVistaRenderer : ToolStripProfessionalRenderer { }
}
