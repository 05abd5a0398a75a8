// Stand-in for the commercial DevComponents.DotNetBar UI library, which no registry serves: only the members the
// Admin forms use, each on the WinForms class it extends, so the forms work with the plain WinForms look.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007 }

    public enum eButtonColor { Office2007WithBackground }

    public enum eColorSchemePart { BarBackground, BarBackground2, BarDockedBorder, ItemText }

    public class Office2007Form : Form
    {
    }

    public static class MessageBoxEx
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }
    }

    public class ButtonX : Button
    {
        /// <summary>The colour scheme is kept but not drawn.</summary>
        public eButtonColor ColorTable { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        /// <summary>The colour scheme and style are kept but not drawn.</summary>
        public eDotNetBarStyle ColorSchemeStyle { get; set; }

        public PanelStyle Style { get; } = new PanelStyle();
    }

    public class PanelStyle
    {
        public StringAlignment Alignment { get; set; }
        public SchemeColor BackColor1 { get; } = new SchemeColor();
        public SchemeColor BackColor2 { get; } = new SchemeColor();
        public SchemeColor BorderColor { get; } = new SchemeColor();
        public SchemeColor ForeColor { get; } = new SchemeColor();
        public int GradientAngle { get; set; }
    }

    public class SchemeColor
    {
        public eColorSchemePart ColorSchemePart { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class DataGridViewX : DataGridView
    {
    }
}
