// Stand-in for the Janus WinForms controls (Janus.Windows.Common): the keyed entries and their lists that
// the explorer bar, button bar and command bar hold.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;

namespace Janus.Windows.Common
{
    /// <summary>An entry of a bar: Key names it for the code, Text shows.</summary>
    public class JanusItem
    {
        bool visible = true;
        internal Control Owner;
        public string Key { get; set; }
        public string Text { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        protected void Changed() { Owner?.PerformLayout(); Owner?.Invalidate(); }
    }

    /// <summary>The entries of a bar, as the designer fills them; found by Key.</summary>
    public class JanusItemCollection<T> : Collection<T> where T : JanusItem
    {
        readonly Control owner;
        public JanusItemCollection(Control owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (T i in items) Add(i); }
        public T this[string key] => this.FirstOrDefault(i => i.Key == key);
        protected override void InsertItem(int index, T item)
        {
            item.Owner = owner;
            base.InsertItem(index, item);
            owner?.PerformLayout();
            owner?.Invalidate();
        }
    }
}

namespace Janus.Windows.Common
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;

    /// <summary>A bar drawn as rows (group headers and items) that act when clicked.</summary>
    public abstract class JanusBar : Panel, ISupportInitialize
    {
        protected const int RowHeight = 24;
        class Row { public Rectangle Bounds; public string Text; public bool Header; public Action Click; }
        readonly List<Row> rows = new List<Row>();

        public Color BlendColor { get; set; }
        public bool UseCompatibleTextRendering { get; set; }
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Lays the rows out again: the subclass adds them top down through AddRow.</summary>
        protected abstract void LayoutRows();
        protected int AddRow(int y, string text, bool header, Action click)
        {
            rows.Add(new Row { Bounds = new Rectangle(0, y, ClientSize.Width, RowHeight), Text = text, Header = header, Click = click });
            return y + RowHeight;
        }
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            rows.Clear();
            LayoutRows();
            Invalidate();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis
                | (RightToLeft == RightToLeft.Yes ? TextFormatFlags.Right | TextFormatFlags.RightToLeft : TextFormatFlags.Left);
            foreach (Row r in rows)
            {
                if (r.Header) ControlPaint.DrawButton(e.Graphics, r.Bounds, ButtonState.Normal);
                TextRenderer.DrawText(e.Graphics, r.Text, Font, Rectangle.Inflate(r.Bounds, -6, 0), r.Header ? ForeColor : SystemColors.HotTrack, flags);
            }
        }
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            foreach (Row r in rows.ToArray())
                if (r.Bounds.Contains(e.Location)) { r.Click(); break; }
        }
    }
}
