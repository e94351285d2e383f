/*
 * Provides a topmost chat window: a read-only history box, an input line and a send button, plus a
 * hidden move panel shown in its place while the overlay is unlocked for dragging. Enter in the
 * input or a button click sends the text as a JSON INGC action through the ZNSocket given by
 * SetWs, adding the username from SetUser when one is set, then echoes it into the history.
 * Position switches between the two modes, and the drag handlers keep the window within the screen
 * chosen by SetScreen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ZN_Desktop_Link
{
    public class chat_overlay : Form
    {
        /// <summary>
        /// Press point in desktop coordinates, set by form_MouseDown and read by form_MouseMove.
        /// </summary>
        public Point MouseDownLocation;

        private ZNSocket _parentWs;        
        /// <summary>
        /// Visibility saved when the overlay is unlocked, restored when it is locked again.
        /// </summary>
        private bool _was_hidden;

        private string _username;

        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TableLayoutPanel chatLayout;
        public System.Windows.Forms.TextBox chatBox;
        public System.Windows.Forms.Button sendMessageButton;
        public NoScrollRichTextBox messageBox;
        private System.Windows.Forms.TableLayoutPanel move;
        private System.Windows.Forms.Label moveInstructions;

        public Screen _cur_screen = Screen.PrimaryScreen;

        public bool _lockedpos = true;
        
        
        public chat_overlay()
        {
            InitializeComponent();
        }

        public void SetScreen(Screen screen, bool move = true)
        {
            if (move)
            {
                // Keeps the offset from the monitor origin: Left 2000 on a screen at X 1920 is
                // offset 80, so moving to a screen at X 0 gives Left 80.
                this.Left = (this.Left - _cur_screen.Bounds.X) + screen.Bounds.X;
                this.Top = (this.Top - _cur_screen.Bounds.Y) + screen.Bounds.Y;
            }
            _cur_screen = screen;
        }

        public void Position(bool locked)
        {
            _lockedpos = locked;
            if (locked)
            {
                // back to normal
                move.Hide();
                chatLayout.Show();
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                // Restores the visibility from before unlocking, so an overlay that was hidden
                // hides again.
                this.Visible = _was_hidden;
            }
            else
            {
                // let you pick the position
                _was_hidden = this.Visible;
                this.Show();
                // GrowOnly lets the move panel, sized to the chat layout below, hold the window
                // size instead of shrinking it.
                this.AutoSizeMode = AutoSizeMode.GrowOnly;
                chatLayout.Hide();
                move.Show();
                move.Width = chatLayout.Width;
                move.Height = chatLayout.Height;
                moveInstructions.PerformLayout();
                moveInstructions.Refresh();
                this.PerformLayout();
                this.Refresh();
            }
        }

        public void SetWs(ZNSocket ws) { _parentWs = ws; }
        public void SetUser(string username) { _username = username; }

        private void form_MouseDown(object sender, MouseEventArgs e)
        {
            // Dragging only works while unlocked; the press point gets the screen origin added so
            // the move handler can work in offsets.
            if (e.Button == MouseButtons.Left && !_lockedpos)
            {
                this.MouseDownLocation = e.Location;
                this.MouseDownLocation.X += _cur_screen.Bounds.X;
                this.MouseDownLocation.Y += _cur_screen.Bounds.Y;
            }
        }

        private void form_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_lockedpos)
            {
                Rectangle screen_bounds = _cur_screen.Bounds;
                // different way to change left and top as used for other reasons
                var left = e.X + this.Left - MouseDownLocation.X;
                var top = e.Y + this.Top - MouseDownLocation.Y;
                // Worked example: screen X 1920, Left 2000, pressed at x 50 stores 1970; moving to
                // x 80 gives left 110, within bounds, so Left becomes 2030. Offsets are clamped
                // between 0 and screen width minus form width.
                this.Left = (left < 0 ? 0 : left > (screen_bounds.Width - this.Width) ? (screen_bounds.Width - this.Width) : left) + screen_bounds.X;
                this.Top = (top < 0 ? 0 : top > (screen_bounds.Height - this.Height) ? (screen_bounds.Height - this.Height) : top) + screen_bounds.Y;
            }
        }

        public void chatBox_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so only a plain Enter sends; Shift+Enter and similar do
            // not match.
            if (e.KeyData == Keys.Enter || e.KeyData == Keys.Return)
            {
                e.Handled = true;
                e.SuppressKeyPress = true; // from https://stackoverflow.com/questions/21206333/textbox-in-c-sharp-multiline-how-to-enter-using-enter-key

                if (this._parentWs != null)
                {
                    string toSend = this.chatBox.Text;
                    // Blank or whitespace-only text is not sent and stays in the input; with no
                    // socket set nothing happens.
                    if (toSend.Trim() != "")
                    {
                        if (_username != null)
                        {
                            // JsonConvert.ToString quotes and escapes each value, so quotes or
                            // newlines in the message keep the JSON valid.
                            this._parentWs.SafeSend("{\"action\":\"INGC\",\"message\":" + JsonConvert.ToString(toSend) + ",\"username\":" + JsonConvert.ToString(_username) + "}");
                        }
                        else
                        {
                            this._parentWs.SafeSend("{\"action\":\"INGC\",\"message\":" + JsonConvert.ToString(toSend) + "}");
                        }

                        // display the message locally
                        this.chatBox.Text = "";
                        this.messageBox.Text += "\n\n[me]: " + toSend;
                        // Moving the caret to the end and scrolling keeps the newest line in view.
                        this.messageBox.SelectionStart = this.messageBox.Text.Length;
                        this.messageBox.ScrollToCaret();
                    }
                }
            }
        }

        /// <summary>
        /// Same send path as pressing Enter, for clicks on the button.
        /// </summary>
        private void sendMessageButton_Click(object sender, EventArgs e)
        {
            if (this._parentWs != null)
            {
                string toSend = this.chatBox.Text;
                if (toSend.Trim() != "")
                {
                    if (_username != null)
                    {
                        this._parentWs.SafeSend("{\"action\":\"INGC\",\"message\":" + JsonConvert.ToString(toSend) + ",\"username\":" + JsonConvert.ToString(_username) + "}");
                    }
                    else
                    {
                        this._parentWs.SafeSend("{\"action\":\"INGC\",\"message\":" + JsonConvert.ToString(toSend) + "}");
                    }

                    // display the message locally
                    this.chatBox.Text = "";
                    this.messageBox.Text += "\n\n[me]: " + toSend;
                    this.messageBox.SelectionStart = this.messageBox.Text.Length;
                    this.messageBox.ScrollToCaret();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// chatLayout is a 4-by-5 grid with 10-pixel margins: history spans the two middle columns
        /// of the tall row, input and button share the 30-pixel row. The move panel fills the same
        /// area, starts hidden, and only its label is wired to the drag handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.chatLayout = new System.Windows.Forms.TableLayoutPanel();
            this.messageBox = new NoScrollRichTextBox();
            this.chatBox = new System.Windows.Forms.TextBox();
            this.sendMessageButton = new System.Windows.Forms.Button();
            this.move = new System.Windows.Forms.TableLayoutPanel();
            this.moveInstructions = new System.Windows.Forms.Label();
            this.chatLayout.SuspendLayout();
            this.move.SuspendLayout();
            this.SuspendLayout();
            // 
            // chatLayout
            // 
            this.chatLayout.AutoSize = true;
            this.chatLayout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.chatLayout.ColumnCount = 4;
            this.chatLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.chatLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.chatLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.chatLayout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.chatLayout.Controls.Add(this.messageBox, 1, 1);
            this.chatLayout.Controls.Add(this.chatBox, 1, 3);
            this.chatLayout.Controls.Add(this.sendMessageButton, 2, 3);
            this.chatLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatLayout.Location = new System.Drawing.Point(0, 0);
            this.chatLayout.Name = "chatLayout";
            this.chatLayout.RowCount = 5;
            this.chatLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.chatLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.chatLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.chatLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.chatLayout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.chatLayout.Size = new System.Drawing.Size(800, 450);
            this.chatLayout.TabIndex = 0;
            // 
            // messageBox
            // 
            this.messageBox.BackColor = System.Drawing.Color.Black;
            this.messageBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.chatLayout.SetColumnSpan(this.messageBox, 2);
            this.messageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.messageBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.messageBox.ForeColor = System.Drawing.SystemColors.Control;
            this.messageBox.Location = new System.Drawing.Point(13, 13);
            this.messageBox.Name = "messageBox";
            this.messageBox.ReadOnly = true;
            this.messageBox.Size = new System.Drawing.Size(774, 384);
            this.messageBox.TabIndex = 0;
            this.messageBox.TabStop = false;
            this.messageBox.Text = "[Type a message to talk  to others in your group. Press 'Enter' to send.]";
            // 
            // chatBox
            // 
            this.chatBox.BackColor = System.Drawing.Color.Black;
            this.chatBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.chatBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chatBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chatBox.ForeColor = System.Drawing.SystemColors.Control;
            this.chatBox.Location = new System.Drawing.Point(13, 413);
            this.chatBox.Name = "chatBox";
            this.chatBox.Size = new System.Drawing.Size(724, 26);
            this.chatBox.TabIndex = 1;
            this.chatBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.chatBox_KeyDown);
            // 
            // sendMessageButton
            // 
            this.sendMessageButton.AutoSize = true;
            this.sendMessageButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.sendMessageButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sendMessageButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sendMessageButton.FlatAppearance.BorderSize = 0;
            this.sendMessageButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sendMessageButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sendMessageButton.ForeColor = System.Drawing.SystemColors.Control;
            this.sendMessageButton.Location = new System.Drawing.Point(740, 410);
            this.sendMessageButton.Margin = new System.Windows.Forms.Padding(0);
            this.sendMessageButton.Name = "sendMessageButton";
            this.sendMessageButton.Size = new System.Drawing.Size(50, 30);
            this.sendMessageButton.TabIndex = 2;
            this.sendMessageButton.Text = ">>";
            this.sendMessageButton.UseVisualStyleBackColor = false;
            this.sendMessageButton.Click += new System.EventHandler(this.sendMessageButton_Click);
            // 
            // move
            // 
            this.move.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.move.ColumnCount = 1;
            this.move.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.move.Controls.Add(this.moveInstructions, 0, 0);
            this.move.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.move.Dock = System.Windows.Forms.DockStyle.Fill;
            this.move.Location = new System.Drawing.Point(0, 0);
            this.move.Margin = new System.Windows.Forms.Padding(0);
            this.move.Name = "move";
            this.move.RowCount = 1;
            this.move.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 454F));
            this.move.Size = new System.Drawing.Size(800, 450);
            this.move.TabIndex = 0;
            this.move.Visible = false;
            // 
            // moveInstructions
            // 
            this.moveInstructions.AutoSize = true;
            this.moveInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moveInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveInstructions.ForeColor = System.Drawing.Color.Silver;
            this.moveInstructions.Location = new System.Drawing.Point(1, 1);
            this.moveInstructions.Margin = new System.Windows.Forms.Padding(0);
            this.moveInstructions.Name = "moveInstructions";
            this.moveInstructions.Size = new System.Drawing.Size(798, 454);
            this.moveInstructions.TabIndex = 0;
            this.moveInstructions.Text = "Click + Drag\nto move overlay";
            this.moveInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.moveInstructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.form_MouseDown);
            this.moveInstructions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.form_MouseMove);
            // 
            // chat_overlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.ControlBox = false;
            this.Controls.Add(this.chatLayout);
            this.Controls.Add(this.move);
            this.ForeColor = System.Drawing.SystemColors.Control;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "chat_overlay";
            this.Opacity = 0.85D;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "chat_overlay";
            this.TopMost = true;
            this.chatLayout.ResumeLayout(false);
            this.chatLayout.PerformLayout();
            this.move.ResumeLayout(false);
            this.move.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
