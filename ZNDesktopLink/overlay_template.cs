/*
 * Base form for overlay windows: it declares public controls that other code fills and updates,
 * keeps its window off the taskbar, and switches between a locked display mode and an unlocked
 * drag mode. Position swaps the content panel layout for the move panel that InitializeMove
 * builds, and the move panel's mouse handlers drag the form while clamping it inside _cur_screen.
 * SetScreen keeps the form's offset from the screen corner when switching monitors. SetWs,
 * SetDisabled and SetReset only store their argument in a public field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Runtime.InteropServices;
using ZN_Desktop_Link.lang;

namespace ZN_Desktop_Link
{
    public class overlay_template : Form
    {
        [DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        private const int GWL_EXSTYLE = -20;
        /// <summary>
        /// Tool-window style keeps the overlay off the taskbar and out of the Alt+Tab list.
        /// </summary>
        private const int WS_EX_TOOLWINDOW = 0x00000080;

        #region Instances
        public TableLayoutPanel move;
        public Label moveInstructions;
        public TableLayoutPanel layout;

        public Label cooldown_timer_label;
        public Label hunt_timer_label;

        public Label cooldown_timer;
        public Label hunt_timer;
        public Label speed_label;
        public Label bpm_label;

        public Label speed;
        public Label bpm;
        public Label emf5;
        public Label ghost;
        public TableLayoutPanel evidenceTable;
        public Label ultraviolet;
        public Label writing;
        public Label orbs;
        public Label freezing;
        public Label radiation;
        public Label audio;
        public PictureBox linked;
        public Label numEvidence;
        public Label ghost_note;
        public Label tap_indicator;

        public Label label_1;
        public Label label_2;
        public Label label_3;
        public Label label_4;
        public Label label_5;
        public Label label_6;
        public Label label_7;

        public Label candles;
        public Label rem;
        public Label lights;
        public Label radio;
        public Label candlesState;
        public Label remState;
        public Label lightsState;
        public Label radioState;
        #endregion

        /// <summary>
        /// Press point in the label's coordinates plus the current screen's origin; written by
        /// move_MouseDown and read by move_MouseMove.
        /// </summary>
        public System.Drawing.Point MouseDownLocation;

        public ZNSocket _parentWs;

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // OnHandleCreated also runs when Windows Forms recreates the handle, so the style is
            // reapplied each time; the OR keeps the existing extended styles.
            int exStyle = GetWindowLong(this.Handle, GWL_EXSTYLE);
            SetWindowLong(this.Handle, GWL_EXSTYLE, exStyle | WS_EX_TOOLWINDOW);
        }

        public void SetWs(ZNSocket ws)
        {
            this._parentWs = ws;
        }

        public bool _reset = false;
        public bool _disabled = false;

        public void SetDisabled(bool disabled)
        {
            this._disabled = disabled;
        }

        public bool _lockedpos = true;
        public Screen _cur_screen = Screen.PrimaryScreen;

        public void SetScreen(Screen screen, bool move = true)
        {
            if (move)
            {
                // Keeps the same offset from the screen's top-left corner: Left 2020 on a screen
                // at X 1920 (offset 100) becomes 100 on a screen at X 0.
                this.Left = (this.Left - this._cur_screen.Bounds.X) + screen.Bounds.X;
                this.Top = (this.Top - this._cur_screen.Bounds.Y) + screen.Bounds.Y;
            }
            this._cur_screen = screen;
        }

        public void SetReset(bool reset)
        {
            this._reset = reset;
        }

        public void Position(bool locked)
        {
            // Needs layout assigned and InitializeMove run first, since both branches use layout
            // and move.
            this._lockedpos = locked;
            if (locked)
            {
                move.Hide();
                layout.Show();
                AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                return;
            }
            // GrowOnly while unlocked keeps the form from shrinking when layout is hidden, and
            // move takes layout's size so the drag area covers what the content did.
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            move.Width = layout.Width;
            move.Height = layout.Height;
            layout.Hide();
            move.Show();
        }

        /// <summary>
        /// Builds the move panel that Position shows in place of the content while unlocked, with
        /// the drag on its instructions. The form adds it to its controls.
        /// </summary>
        protected void InitializeMove()
        {
            this.move = new System.Windows.Forms.TableLayoutPanel();
            this.moveInstructions = new System.Windows.Forms.Label();
            this.move.SuspendLayout();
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
            this.move.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.move.Size = new System.Drawing.Size(0, 0);
            this.move.Visible = false;
            this.moveInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moveInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveInstructions.ForeColor = System.Drawing.Color.Silver;
            this.moveInstructions.Margin = new System.Windows.Forms.Padding(0);
            this.moveInstructions.Name = "moveInstructions";
            this.moveInstructions.Text = "Click + Drag\nto move overlay";
            this.moveInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // Only the label gets the drag handlers; it fills the panel's single cell, so e.X and
            // e.Y in them are relative to the label.
            this.moveInstructions.MouseDown += new System.Windows.Forms.MouseEventHandler(this.move_MouseDown);
            this.moveInstructions.MouseMove += new System.Windows.Forms.MouseEventHandler(this.move_MouseMove);
            this.move.ResumeLayout(false);
        }

        /// <summary>
        /// Drag on the move panel while unlocked; the form stays inside its screen, as overlayv2
        /// drags it.
        /// </summary>
        protected void move_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_lockedpos)
            {
                MouseDownLocation = e.Location;
                MouseDownLocation.X += _cur_screen.Bounds.X;
                MouseDownLocation.Y += _cur_screen.Bounds.Y;
            }
        }

        protected void move_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_lockedpos)
            {
                Rectangle screen_bounds = _cur_screen.Bounds;
                // Works in screen-relative terms: (e.X + Left) - MouseDownLocation.X is the form's
                // new offset from the screen's left edge, clamped to 0..Bounds.Width - Width, and
                // then the origin is added back. For example, with a screen at X 1920 that is 1920
                // wide, a form at Left 2000 that is 300 wide, and a press at label x 10 (stored as
                // 1930): e.X 60 gives 130, so Left becomes 2050; e.X 2000 gives 2070, which clamps
                // to 1620, so Left becomes 3540, flush with the right edge.
                this.Left = ((e.X + this.Left) - MouseDownLocation.X < 0 ? 0 : ((e.X + this.Left) - MouseDownLocation.X > screen_bounds.Width - this.Width ? screen_bounds.Width - this.Width : (e.X + this.Left) - MouseDownLocation.X)) + screen_bounds.X;
                // Same clamp vertically, against Bounds.Height, so the form can't pass the top or
                // bottom of _cur_screen.
                this.Top = ((e.Y + this.Top) - MouseDownLocation.Y < 0 ? 0 : ((e.Y + this.Top) - MouseDownLocation.Y > screen_bounds.Height - this.Height ? screen_bounds.Height - this.Height : (e.Y + this.Top) - MouseDownLocation.Y)) + screen_bounds.Y;
            }
        }
    }
}
