/*
 * Shows a single chat line in a borderless, semi-transparent, topmost black window 600 pixels wide
 * that grows in height with its text up to 600 pixels. Callers set the text through message;
 * UseMnemonic is off so an ampersand displays as itself. SetScreen moves it between monitors
 * keeping its offset from the monitor origin.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZN_Desktop_Link
{
    public class chat_notif : Form
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel notifLayout;
        public System.Windows.Forms.Label message;

        public Screen _cur_screen = Screen.PrimaryScreen;

        public chat_notif ()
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
            this.notifLayout = new System.Windows.Forms.TableLayoutPanel();
            this.message = new System.Windows.Forms.Label();
            this.notifLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // notifLayout
            // 
            this.notifLayout.AutoSize = true;
            this.notifLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.notifLayout.ColumnCount = 1;
            this.notifLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.notifLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.notifLayout.Controls.Add(this.message, 0, 0);
            this.notifLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.notifLayout.Location = new System.Drawing.Point(0, 0);
            this.notifLayout.Name = "notifLayout";
            this.notifLayout.RowCount = 1;
            this.notifLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.notifLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.notifLayout.Size = new System.Drawing.Size(600, 40);
            this.notifLayout.TabIndex = 0;
            // 
            // message
            // 
            this.message.BackColor = System.Drawing.Color.Transparent;
            this.message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.message.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.message.Location = new System.Drawing.Point(10, 10);
            this.message.Margin = new System.Windows.Forms.Padding(10);
            this.message.Name = "message";
            this.message.Size = new System.Drawing.Size(580, 20);
            this.message.TabIndex = 0;
            this.message.Text = "[Player] Message";
            this.message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.message.UseMnemonic = false;
            // 
            // chat_notif
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(600, 40);
            this.ControlBox = false;
            this.Controls.Add(this.notifLayout);
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(600, 600);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(600, 40);
            this.Name = "chat_notif";
            this.Opacity = 0.85D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "chat_notif";
            this.TopMost = true;
            this.notifLayout.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
