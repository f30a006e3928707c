// Stand-in for the Janus WinForms controls (Janus.Windows.EditControls): UIGroupBox over the framework's GroupBox.
// Frame and colour styles are kept and not drawn.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Janus.Windows.EditControls
{
    public enum FrameStyle { None, Standard, Top, Etched, VBar, Equal }

    /// <summary>Colours set by the designer; kept only.</summary>
    public class UIFormatStyle
    {
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public class UIGroupBox : GroupBox, ISupportInitialize
    {
        public FrameStyle FrameStyle { get; set; }
        public Color BorderColor { get; set; }
        public UIFormatStyle FormatStyle { get; } = new UIFormatStyle();
        public bool UseThemes { get; set; }
        public bool AutoScroll { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
