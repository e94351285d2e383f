using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// Overlay with the server's checklist. Items are ticked by clicking them.
    /// </summary>
    public class checklist_overlay : overlay_template
    {
        private System.ComponentModel.IContainer components = null;
        public CheckListBox checklist;

        /// <summary>
        /// Box height before rounding, so that scaling up and down again gives the same box.
        /// </summary>
        private float _boxHeight = 12f;

        public checklist_overlay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The list shows exactly these items, none checked.
        /// </summary>
        public void SetItems(IEnumerable<string> items)
        {
            this.checklist.BeginUpdate();
            this.checklist.Items.Clear();
            this.checklist.checkedIndices.Clear();
            foreach (string item in items)
            {
                this.checklist.Items.Add(item);
            }
            this.checklist.EndUpdate();
            this.checklist.AutoResize();
        }

        /// <summary>
        /// True while the checklist is the active window, so keys typed there fire no hotkey.
        /// ActiveForm reads the foreground window, so this can be asked from the input thread.
        /// </summary>
        public bool Locked()
        {
            return Form.ActiveForm == this;
        }

        /// <summary>
        /// Scales the list's font and check box. Refresh measures the items again with the new
        /// font before AutoResize adds up their heights.
        /// </summary>
        public void ScaleChecklist(float scale)
        {
            this.checklist.Font = new Font(this.checklist.Font.FontFamily, this.checklist.Font.Size * scale, this.checklist.Font.Style);
            this._boxHeight *= scale;
            this.checklist.boxHeight = (int)Math.Round(this._boxHeight);
            this.checklist.Refresh();
            this.checklist.AutoResize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.InitializeMove();
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.checklist = new CheckListBox();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // layout
            // 
            this.layout.AutoSize = true;
            this.layout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layout.ColumnCount = 1;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.Controls.Add(this.checklist, 0, 0);
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Location = new System.Drawing.Point(0, 0);
            this.layout.Name = "layout";
            this.layout.Padding = new System.Windows.Forms.Padding(5);
            this.layout.RowCount = 1;
            this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            // 
            // checklist
            // 
            this.checklist.BackColor = System.Drawing.Color.Black;
            this.checklist.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checklist.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checklist.ForeColor = System.Drawing.Color.White;
            this.checklist.IntegralHeight = false;
            this.checklist.Margin = new System.Windows.Forms.Padding(0);
            this.checklist.Name = "checklist";
            this.checklist.Size = new System.Drawing.Size(250, 40);
            this.checklist.TabIndex = 0;
            // 
            // checklist_overlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(260, 50);
            this.ControlBox = false;
            this.Controls.Add(this.move);
            this.Controls.Add(this.layout);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "checklist_overlay";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "checklist_overlay";
            this.TopMost = true;
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
