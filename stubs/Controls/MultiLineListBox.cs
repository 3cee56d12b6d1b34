// Stand-in for the outside control NishBox.MultiLineListBox, written from the program's callers:
// a ListBox whose items wrap over several lines (owner-drawn, variable item height).
namespace NishBox
{
    using System.Drawing;
    using System.Windows.Forms;

    public class MultiLineListBox : ListBox
    {
        public MultiLineListBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            SizeF size = e.Graphics.MeasureString(Items[e.Index].ToString(), Font, ClientSize.Width);
            e.ItemHeight = System.Math.Min(255, (int)size.Height + 2);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || e.Index >= Items.Count) return;
            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (Brush back = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
            using (Brush fore = new SolidBrush(selected ? SystemColors.HighlightText : ForeColor))
            {
                e.Graphics.FillRectangle(back, e.Bounds);
                e.Graphics.DrawString(Items[e.Index].ToString(), Font, fore, e.Bounds);
            }
            e.DrawFocusRectangle();
        }

        protected override void OnResize(System.EventArgs e)
        {
            // Item heights depend on the width, so they are measured again.
            base.OnResize(e);
            if (Items.Count > 0) RefreshItems();
        }
    }
}
