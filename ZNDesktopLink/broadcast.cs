/*
 * Shows a borderless, semi-transparent, always-on-top black banner with a logo on the left and a
 * text label whose wording callers set through broadcastLabel. The form is disabled and hidden
 * from the taskbar, so it takes no input, and SetScreen shifts it to another monitor while keeping
 * its offset from that monitor's origin.
 */
using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    public class broadcast : Form
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel broadcastPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox broadcastLogo;
        public System.Windows.Forms.Label broadcastLabel;

        public Screen _cur_screen = Screen.PrimaryScreen;

        public broadcast ()
        {
            InitializeComponent();
        }

        public void SetScreen(Screen screen, bool move = true)
        {
            if (move)
            {
                this.Left = (this.Left - _cur_screen.Bounds.X) + screen.Bounds.X;
                this.Top = (this.Top - _cur_screen.Bounds.Y) + screen.Bounds.Y;
            }
            _cur_screen = screen;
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
            this.broadcastPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.broadcastLogo = new System.Windows.Forms.PictureBox();
            this.broadcastLabel = new System.Windows.Forms.Label();
            this.broadcastPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broadcastLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // broadcastPanel
            // 
            this.broadcastPanel.AutoSize = true;
            this.broadcastPanel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.broadcastPanel.Controls.Add(this.tableLayoutPanel1);
            this.broadcastPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.broadcastPanel.Location = new System.Drawing.Point(0, 0);
            this.broadcastPanel.Name = "broadcastPanel";
            this.broadcastPanel.Size = new System.Drawing.Size(300, 50);
            this.broadcastPanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.broadcastLogo, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.broadcastLabel, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(300, 50);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // broadcastLogo
            // 
            this.broadcastLogo.BackColor = System.Drawing.Color.Transparent;
            this.broadcastLogo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.broadcastLogo.Image = global::ZN_Desktop_Link.Properties.Resources.zn_logo;
            this.broadcastLogo.Location = new System.Drawing.Point(7, 7);
            this.broadcastLogo.Margin = new System.Windows.Forms.Padding(7);
            this.broadcastLogo.Name = "broadcastLogo";
            this.tableLayoutPanel1.SetRowSpan(this.broadcastLogo, 3);
            this.broadcastLogo.Size = new System.Drawing.Size(36, 36);
            this.broadcastLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.broadcastLogo.TabIndex = 0;
            this.broadcastLogo.TabStop = false;
            // 
            // broadcastLabel
            // 
            this.broadcastLabel.AutoSize = true;
            this.broadcastLabel.BackColor = System.Drawing.Color.Transparent;
            this.broadcastLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.broadcastLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.broadcastLabel.Location = new System.Drawing.Point(50, 10);
            this.broadcastLabel.Margin = new System.Windows.Forms.Padding(0, 0, 5, 0);
            this.broadcastLabel.MaximumSize = new System.Drawing.Size(400, 0);
            this.broadcastLabel.Name = "broadcastLabel";
            this.broadcastLabel.Size = new System.Drawing.Size(245, 30);
            this.broadcastLabel.TabIndex = 1;
            this.broadcastLabel.Text = "This is a test alert!";
            this.broadcastLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // broadcast
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(300, 50);
            this.ControlBox = false;
            this.Controls.Add(this.broadcastPanel);
            this.Enabled = false;
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "broadcast";
            this.Opacity = 0.8D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "broadcast";
            this.TopMost = true;
            this.broadcastPanel.ResumeLayout(false);
            this.broadcastPanel.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.broadcastLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
