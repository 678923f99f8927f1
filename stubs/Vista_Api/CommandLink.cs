// Stand-in for "Vista Api.dll" (can't be had): the Vista command link is a button with a description line.
using System.Windows.Forms;

namespace Vista_Api
{
    public class CommandLink : Button
    {
        private string description = "";
        public string Description { get { return description; } set { description = value; Text = Text.Split('\n')[0] + (string.IsNullOrEmpty(value) ? "" : "\n" + value); } }
    }
}
