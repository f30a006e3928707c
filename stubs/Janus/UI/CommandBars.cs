// Stand-in for the Janus WinForms controls (Janus.Windows.UI, .CommandBars): a command bar over the framework's
// ToolStrip, each command a tool strip item that raises CommandClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.Common;

namespace Janus.Windows.UI
{
    public enum InheritableBoolean { True }
}

namespace Janus.Windows.UI.CommandBars
{
    public enum CommandType { Command, Separator }
    public enum BarsDockStyle { Float }

    public class UICommand : JanusItem
    {
        public UICommand() { }
        public UICommand(string key) { Key = key; }
        public string Name { get; set; }
        public Image Image { get; set; }
        public CommandType CommandType { get; set; }
    }

    public class CommandEventArgs : EventArgs
    {
        public CommandEventArgs(UICommand command) { Command = command; }
        public UICommand Command { get; }
    }
    public delegate void CommandEventHandler(object sender, CommandEventArgs e);
    public class CommandClosingEventArgs : EventArgs { }
    public class DockStyleEventArgs : EventArgs { }

    public class UICommandBar : ToolStrip, ISupportInitialize
    {
        public UICommandBar() { Commands = new UICommandCollection(this); }
        public event CommandEventHandler CommandClick;
        public UICommandCollection Commands { get; }
        public object CommandManager { get; set; }
        /// <summary>
        /// DockStyle, FloatingLocation and FloatingSize are only kept: the bar stays a docked
        /// ToolStrip, where Janus would float it at that place and size.
        /// </summary>
        public BarsDockStyle DockStyle { get; set; }
        public Point FloatingLocation { get; set; }
        public Size FloatingSize { get; set; }
        public string Key { get; set; }
        public int RowIndex { get; set; }
        public InheritableBoolean UseThemes { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        internal ToolStripItem ItemFor(UICommand c)
        {
            if (c.CommandType == CommandType.Separator) return new ToolStripSeparator();
            var b = new ToolStripButton(c.Text ?? c.Key, c.Image);
            b.Click += (s, e) => CommandClick?.Invoke(this, new CommandEventArgs(c));
            return b;
        }
    }

    /// <summary>The commands of a bar; each added command gets its tool strip item.</summary>
    public class UICommandCollection : JanusItemCollection<UICommand>
    {
        readonly UICommandBar bar;
        public UICommandCollection(UICommandBar bar) : base(bar) { this.bar = bar; }
        protected override void InsertItem(int index, UICommand item)
        {
            base.InsertItem(index, item);
            bar.Items.Insert(index, bar.ItemFor(item));
        }
    }
}
