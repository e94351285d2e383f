/*
 * Draws a list box whose items each carry a painted check box, with wrapped text beside it and a
 * dotted divider below. Checked state lives in checkedIndices, a set of item positions kept apart
 * from the ListBox selection; a mouse click on an item toggles its entry and repaints that item.
 * OnMeasureItem gives each item a height from its wrapped text or the box size, OnDrawItem paints
 * within those bounds, and AutoResize sums the same heights to size the control.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    public class CheckListBox : ListBox
    {
        /// <summary>
        /// Holds item positions, not item objects, so an entry marks whatever item sits at that
        /// index.
        /// </summary>
        public HashSet<int> checkedIndices = new HashSet<int>();
        
        /// <summary>
        /// Upper bound on the height AutoResize will set.
        /// </summary>
        public int MaxHeight { get; set; } = 800;
        
        /// <summary>
        /// Multiplies the control's font size when items are measured and drawn.
        /// </summary>
        public float scaleFactor { get; set; } = 1f;

        /// <summary>
        /// Side of the drawn check box; measuring and drawing both raise it to at least 12.
        /// </summary>
        public int boxHeight { get; set; } = 12;

        /// <summary>
        /// Extra pixels added to each item's height beyond the taller of box and text.
        /// </summary>
        private const int ItemSpacing = 10;

        public CheckListBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
            SelectionMode = SelectionMode.MultiExtended;
            ItemHeight = 20;
            BackColor = SystemColors.Window;
            ForeColor = SystemColors.ControlText;

            // Double buffering keeps the per-item fills and redraws from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer |
            ControlStyles.OptimizedDoubleBuffer, true);
        }

        /// <summary>
        /// Fills only the invalidated area with BackColor, so partial repaints after a toggle stay
        /// cheap.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            using (var backgroundBrush = new SolidBrush(BackColor))
            {
                e.Graphics.FillRectangle(backgroundBrush, e.ClipRectangle);
            }
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            // The list can ask for a measurement while it has no items, so there is nothing to
            // size.
            if (e.Index < 0 || Items.Count <= 0) return;

            string itemText = Items[e.Index].ToString();
            // The text is drawn beside the box at the scaled size, and bold once checked, so it
            // is measured in that width and font.
            int availableWidth = Width - Math.Max(this.boxHeight, 12) - 8;
            
            Size textSize;
            using (Font font = new Font(Font.FontFamily, Font.Size * scaleFactor, FontStyle.Bold))
            {
                // WordBreak wraps the text to the width beside the box, so its height grows with
                // the number of lines.
                textSize = TextRenderer.MeasureText(itemText, font, new Size(availableWidth, 800), TextFormatFlags.WordBreak);
            }
            
            // Worked example: boxHeight 12 and two wrapped lines of 15 pixels give 30, so the item
            // is 40 pixels tall.
            int effectiveBoxHeight = Math.Max(this.boxHeight, textSize.Height);

            e.ItemHeight = effectiveBoxHeight + ItemSpacing;
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (e.Index < 0 || Items.Count <= 0) return;

            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            string itemText = Items[e.Index].ToString();
            Color foreColor = this.ForeColor;

            using (Brush backgroundBrush = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(backgroundBrush, e.Bounds);
            }

            bool isChecked = checkedIndices.Contains(e.Index);

            int checkBoxSize = Math.Max(this.boxHeight, 12);
            int checkBoxX = e.Bounds.X + 2;
            // Centers the box vertically: in a 40-pixel item a 12-pixel box starts 14 pixels down.
            int checkBoxY = e.Bounds.Y + (e.Bounds.Height - checkBoxSize) / 2;

            Rectangle checkBoxRect = new Rectangle(checkBoxX, checkBoxY, checkBoxSize, checkBoxSize);

            // The box fill is a fixed dark grey, whatever BackColor is.
            Color boxBackColor = Color.FromArgb(60, 60, 60);

            Color boxForeColor = this.ForeColor;

            using (Brush checkBoxBackgroundBrush = new SolidBrush(boxBackColor))
            {
                e.Graphics.FillRectangle(checkBoxBackgroundBrush, checkBoxRect);
            }
            using (Pen boxPen = new Pen(this.ForeColor, 2))
            {
                e.Graphics.DrawRectangle(boxPen, checkBoxRect);
            }

            if (isChecked)
            {
                using (Pen checkPen = new Pen(boxForeColor, 2))
                {
                    // The tick is two strokes through fixed fractions of the box; for a 20-pixel
                    // box the points sit at (4,10), (8,14) and (16,6) from its corner.
                    PointF p1 = new PointF(checkBoxRect.X + checkBoxRect.Width * 0.2f, checkBoxRect.Y + checkBoxRect.Height * 0.5f);
                    PointF p2 = new PointF(checkBoxRect.X + checkBoxRect.Width * 0.4f, checkBoxRect.Y + checkBoxRect.Height * 0.7f);
                    PointF p3 = new PointF(checkBoxRect.X + checkBoxRect.Width * 0.8f, checkBoxRect.Y + checkBoxRect.Height * 0.3f);

                    e.Graphics.DrawLines(checkPen, new PointF[] { p1, p2, p3 });
                }
            }

            FontStyle fontStyle = isChecked ? FontStyle.Bold : FontStyle.Regular;

            using (Font font = new Font(e.Font.FontFamily, e.Font.Size * scaleFactor, fontStyle))
            {
                int textX = e.Bounds.X + checkBoxSize + 8;
                // Text starts 5 pixels below the item top, about half of ItemSpacing.
                int textY = e.Bounds.Y + 5;
                Rectangle textRect = new Rectangle(textX, textY, e.Bounds.Width - checkBoxSize - 8, e.Bounds.Height);

                TextRenderer.DrawText(e.Graphics, itemText, font, textRect, foreColor, TextFormatFlags.WordBreak);
            }

            using (Pen dividerPen = new Pen(foreColor, 1))
            {
                dividerPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                // Bottom minus one keeps the dotted divider inside this item's bounds.
                int lineY = e.Bounds.Bottom - 1;
                e.Graphics.DrawLine(dividerPen, e.Bounds.X + 2, lineY, e.Bounds.Right - 2, lineY);
            }
        }

        /// <summary>
        /// Any mouse button on an item toggles its check; the base call still runs the normal
        /// selection handling first.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            int itemIndex = IndexFromPoint(e.Location);
            if (itemIndex != -1)
            {
                Rectangle itemRect = GetItemRectangle(itemIndex);

                if (itemRect.Contains(e.Location))
                {
                    if (checkedIndices.Contains(itemIndex))
                    {
                        checkedIndices.Remove(itemIndex);
                    }
                    else
                    {
                        checkedIndices.Add(itemIndex);
                    }
                    // Update paints the invalidated item at once instead of waiting for the next
                    // paint cycle.
                    this.Invalidate(itemRect);
                    this.Update();
                }
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            if (this.SelectedIndex >= 0)
            {
                this.Invalidate(this.GetItemRectangle(this.SelectedIndex));
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            if (this.SelectedIndex >= 0)
            {
                this.Invalidate(this.GetItemRectangle(this.SelectedIndex));
            }
        }

        /// <summary>
        /// Call after items are added; it sums their measured heights, e.g. three 40-pixel items
        /// give 124 with the 4-pixel padding, capped at MaxHeight.
        /// </summary>
        public void AutoResize()
        {
            // Calculate total height needed based on item heights
            int totalHeight = 0;
            for (int i = 0; i < Items.Count; i++)
            {
                totalHeight += GetItemHeight(i);
            }
            Height = Math.Min(totalHeight + 4, MaxHeight); // Adding a slight padding
        }
    }
}
