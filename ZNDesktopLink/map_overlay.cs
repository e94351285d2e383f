using System;
using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// Borderless overlay that shows the current map over the whole chosen screen.
    /// </summary>
    public class map_overlay : overlay_template
    {
        private System.ComponentModel.IContainer components = null;
        public PictureBox mapBox;

        /// <summary>
        /// True until ShowMap has placed the form on its screen.
        /// </summary>
        public bool _first_load = true;

        public map_overlay()
        {
            InitializeComponent();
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
            this.mapBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.mapBox)).BeginInit();
            this.SuspendLayout();
            // 
            // mapBox
            // 
            this.mapBox.BackColor = System.Drawing.Color.Black;
            this.mapBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mapBox.Location = new System.Drawing.Point(0, 0);
            this.mapBox.Margin = new System.Windows.Forms.Padding(0);
            this.mapBox.Name = "mapBox";
            this.mapBox.Size = new System.Drawing.Size(800, 450);
            this.mapBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.mapBox.TabIndex = 0;
            this.mapBox.TabStop = false;
            // 
            // map_overlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.mapBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "map_overlay";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "map_overlay";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.mapBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
