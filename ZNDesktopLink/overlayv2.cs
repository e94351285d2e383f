/*
 * A borderless, half-transparent, topmost form shows timers, speed, evidence icons and interaction
 * icons in nested tables. The icon glyphs come from a font in an embedded resource, which is
 * loaded before any control uses it. Clicking an evidence, timer or interaction label sends a
 * fixed JSON message through _parentWs, but only while it is non-null and _disabled is false.
 * Hovering bolds a label. Dragging the move label shifts the form within _cur_screen unless
 * _lockedpos is set; MouseDown records the origin that MouseMove measures from.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Concurrent;
using System.Net.Http;
using System.Security.Policy;
using System.Drawing.Text;
using System.Runtime.InteropServices;
using ZN_Desktop_Link.Properties;
using System.Drawing.Imaging;
using Transitions;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// Main overlay for display
    /// </summary>
    public class overlayv2 : overlay_template
    {
        /// <summary>
        /// Registers the font bytes with GDI so controls can render the glyphs; pcFonts receives
        /// the number of fonts it added.
        /// </summary>
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [In] ref uint pcFonts);
        /// <summary>
        /// Supplies Families[0] to every icon label's font, so it must be filled before those fonts
        /// are built, as InitializeComponent does first.
        /// </summary>
        private readonly PrivateFontCollection pfc = new PrivateFontCollection();
        private FontStyle _lastStyle;
        private System.ComponentModel.IContainer components;
        public overlayv2()
        {
            // Creates the controls and wires their Click, DoubleClick and hover handlers; none of
            // the handlers below fire before this runs.
            InitializeComponent();
        }

        /// <summary>
        /// Sends the evidence or timer action for the clicked label
        /// </summary>
        /// <param name="sender">clicked label</param>
        /// <param name="e"></param>
        private void evidenceLabel_Click(object sender, EventArgs e)
        {
            // Every click handler checks this same guard, so clicks are ignored while there is no
            // socket or the overlay is disabled.
            if (_parentWs != null && !_disabled)
            {
                
                // The match is on the control's Name set in InitializeComponent, not on its glyph
                // text, and a label with any other name sends nothing.
                if (((Label)sender).Name == "emf5")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"EMF 20+\"}");
                } else if (((Label)sender).Name == "ultraviolet")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"UV\"}");
                }
                else if (((Label)sender).Name == "writing")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"Writing\"}");
                }
                else if (((Label)sender).Name == "orbs")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"Ghost Orbs\"}");
                }
                else if (((Label)sender).Name == "freezing")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"Freezing\"}");
                }
                else if (((Label)sender).Name == "radiation")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"Radiation\"}");
                }
                else if (((Label)sender).Name == "audio")
                {
                    _parentWs.SafeSend("{\"action\":\"EVIDENCE\",\"evidence\":\"Audio\"}");
                }
                else if (((Label)sender).Name == "cooldown_timer")
                {
                    // With _reset true this sends {"action":"COOLDOWNTIMER","reset":true};
                    // otherwise it sends only the action.
                    _parentWs.SafeSend("{\"action\":\"COOLDOWNTIMER\"" + (_reset ? ",\"reset\":true" : "") + "}");
                }
                else if (((Label)sender).Name == "hunt_timer")
                {
                    _parentWs.SafeSend("{\"action\":\"HUNTTIMER\"" + (_reset ? ",\"reset\":true" : "") + "}");
                }
            }
        }

        private void evidenceLabel_MouseEnter(object sender, EventArgs e)
        {
            // Stored in a single field shared by all labels, so MouseLeave restores the style of
            // whichever label was entered last.
            // The label owns its font, so the one it replaces is disposed.
            Font oldFont = ((Label)sender).Font;
            _lastStyle = oldFont.Style;
            ((Label)sender).Font = new System.Drawing.Font(oldFont, _lastStyle | FontStyle.Bold);
            oldFont.Dispose();
        }

        private void evidenceLabel_MouseLeave(object sender, EventArgs e)
        {
            Font oldFont = ((Label)sender).Font;
            ((Label)sender).Font = new System.Drawing.Font(oldFont, _lastStyle);
            oldFont.Dispose();
        }

        private void form_MouseDown(object sender, MouseEventArgs e)
        {
            // Only moveInstructions has these drag handlers attached.
            if (e.Button == MouseButtons.Left && !_lockedpos)
            {
                // Adding the screen origin here cancels the same origin already inside this.Left,
                // so MouseMove yields a position relative to the screen.
                MouseDownLocation = e.Location;
                MouseDownLocation.X += _cur_screen.Bounds.X;
                MouseDownLocation.Y += _cur_screen.Bounds.Y;
            }
        }

        private void form_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && !_lockedpos)
            {
                Rectangle screen_bounds = _cur_screen.Bounds;
                // Screen at X=1920 and 1920 wide, form 160 wide, Left=2000, press at e.X=10 gives
                // origin 1930. Moving to e.X=30 gives 30+2000-1930=100, which is clamped to
                // [0,1760], so Left=100+1920=2020.
                this.Left = ((e.X + this.Left) - MouseDownLocation.X < 0 ? 0 : ((e.X + this.Left) - MouseDownLocation.X > screen_bounds.Width - this.Width ? screen_bounds.Width - this.Width : (e.X + this.Left) - MouseDownLocation.X)) + screen_bounds.X;
                // Same clamp vertically, against the screen height minus the form height.
                this.Top = ((e.Y + this.Top) - MouseDownLocation.Y < 0 ? 0 : ((e.Y + this.Top) - MouseDownLocation.Y > screen_bounds.Height - this.Height ? screen_bounds.Height - this.Height : (e.Y + this.Top) - MouseDownLocation.Y)) + screen_bounds.Y;
            }
        }

        /// <summary>
        /// DoubleClick is wired to this handler as well, so the second click of a fast double click
        /// still sends a message.
        /// </summary>
        private void candles_Click(object sender, EventArgs e)
        {
            if (_parentWs != null && !_disabled)
            {
                _parentWs.SafeSend("{\"action\":\"INTERACTION\",\"interaction\":\"candle-interaction\"}");
            }
        }
        private void rem_Click(object sender, EventArgs e)
        {
            if (_parentWs != null && !_disabled)
            {
                _parentWs.SafeSend("{\"action\":\"INTERACTION\",\"interaction\":\"rem-interaction\"}");
            }
        }
        private void lights_Click(object sender, EventArgs e)
        {
            if (_parentWs != null && !_disabled)
            {
                _parentWs.SafeSend("{\"action\":\"INTERACTION\",\"interaction\":\"light-interaction\"}");
            }
        }
        private void radio_Click(object sender, EventArgs e)
        {
            if (_parentWs != null && !_disabled)
            {
                _parentWs.SafeSend("{\"action\":\"INTERACTION\",\"interaction\":\"radio-interaction\"}");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether or not disposing is true, so the base form always releases its own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        public  void InitializeComponent()
        {
            byte[] fontData = Resources.ZN_Icon_Font;
            IntPtr fontPtr = Marshal.AllocCoTaskMem(fontData.Length);
            Marshal.Copy(fontData, 0, fontPtr, fontData.Length);
            uint cFonts = 0;
            // The collection reads the font from this memory for as long as it lives, so the
            // memory is not freed.
            pfc.AddMemoryFont(fontPtr, Resources.ZN_Icon_Font.Length);
            AddFontMemResourceEx(fontPtr, (uint)Resources.ZN_Icon_Font.Length, IntPtr.Zero, ref cFonts);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(overlayv2));
            this.move = new TableLayoutPanel();
            this.moveInstructions = new Label();
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.ghost = new System.Windows.Forms.Label();
            this.speed = new System.Windows.Forms.Label();
            this.bpm = new System.Windows.Forms.Label();
            this.cooldown_timer = new System.Windows.Forms.Label();
            this.hunt_timer = new System.Windows.Forms.Label();
            this.speed_label = new System.Windows.Forms.Label();
            this.bpm_label = new System.Windows.Forms.Label();
            this.cooldown_timer_label = new System.Windows.Forms.Label();
            this.evidenceTable = new System.Windows.Forms.TableLayoutPanel();
            this.linked = new System.Windows.Forms.PictureBox();
            this.writing = new System.Windows.Forms.Label();
            this.ultraviolet = new System.Windows.Forms.Label();
            this.audio = new System.Windows.Forms.Label();
            this.freezing = new System.Windows.Forms.Label();
            this.radiation = new System.Windows.Forms.Label();
            this.emf5 = new System.Windows.Forms.Label();
            this.orbs = new System.Windows.Forms.Label();
            this.numEvidence = new System.Windows.Forms.Label();
            this.hunt_timer_label = new System.Windows.Forms.Label();
            this.tap_indicator = new System.Windows.Forms.Label();
            this.candles = new System.Windows.Forms.Label();
            this.rem = new System.Windows.Forms.Label();
            this.lights = new System.Windows.Forms.Label();
            this.radio = new System.Windows.Forms.Label();
            this.candlesState = new System.Windows.Forms.Label();
            this.remState = new System.Windows.Forms.Label();
            this.lightsState = new System.Windows.Forms.Label();
            this.radioState = new System.Windows.Forms.Label();
            this.label_1 = new System.Windows.Forms.Label();
            this.label_2 = new System.Windows.Forms.Label();
            this.label_3 = new System.Windows.Forms.Label();
            this.label_4 = new System.Windows.Forms.Label();
            this.label_5 = new System.Windows.Forms.Label();
            this.label_6 = new System.Windows.Forms.Label();
            this.label_7 = new System.Windows.Forms.Label();
            this.ghost_note = new System.Windows.Forms.Label();
            this.layout.SuspendLayout();
            this.evidenceTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linked)).BeginInit();
            this.SuspendLayout();
            // 
            // move
            // 
            this.move.ColumnCount = 1;
            this.move.AutoSize = true;
            this.move.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.move.ColumnStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.move.Controls.Add(this.moveInstructions, 0, 0);
            this.move.Dock = System.Windows.Forms.DockStyle.Fill;
            this.move.Location = new System.Drawing.Point(0, 0);
            this.move.Name = "layout";
            this.move.RowCount = 1;
            this.move.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.move.Size = new System.Drawing.Size(0, 0);
            this.move.Margin = new System.Windows.Forms.Padding(0);
            this.move.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
            this.move.Visible = false;
            // 
            // moveInstructions
            // 
            this.moveInstructions.AutoSize = true;
            this.move.SetColumnSpan(moveInstructions, 1);
            this.moveInstructions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.moveInstructions.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.moveInstructions.ForeColor = System.Drawing.Color.Silver;
            this.moveInstructions.Location = new System.Drawing.Point(3, 0);
            this.moveInstructions.Margin = new System.Windows.Forms.Padding(0);
            this.moveInstructions.Name = "moveInstructions";
            this.moveInstructions.Size = new System.Drawing.Size(5, 20);
            this.moveInstructions.Text = "Click + Drag\nto move overlay";
            this.moveInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.moveInstructions.MouseDown += new MouseEventHandler(form_MouseDown);
            this.moveInstructions.MouseMove += new MouseEventHandler(form_MouseMove);
            // 
            // layout
            // 
            this.layout.ColumnCount = 6;
            this.layout.AutoSize = true;
            this.layout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.layout.Controls.Add(this.cooldown_timer_label, 0, 0);
            this.layout.Controls.Add(this.hunt_timer_label, 2, 0);
            this.layout.Controls.Add(this.bpm_label, 4, 0);
            this.layout.Controls.Add(this.cooldown_timer, 0, 1);
            this.layout.Controls.Add(this.hunt_timer, 2, 1);
            this.layout.Controls.Add(this.speed, 4, 1);
            this.layout.Controls.Add(this.candles, 0, 3);
            this.layout.Controls.Add(this.rem, 1, 3);
            this.layout.Controls.Add(this.lights, 3, 3);
            this.layout.Controls.Add(this.radio, 5, 3);
            this.layout.Controls.Add(this.candlesState, 0, 4);
            this.layout.Controls.Add(this.remState, 1, 4);
            this.layout.Controls.Add(this.lightsState, 3, 4);
            this.layout.Controls.Add(this.radioState, 5, 4);
            this.layout.Controls.Add(this.evidenceTable, 0, 2);
            this.layout.Controls.Add(this.ghost, 0, 5);
            this.layout.Controls.Add(this.ghost_note, 0, 6);
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Location = new System.Drawing.Point(0, 0);
            this.layout.Name = "layout";
            this.layout.RowCount = 7;
            this.layout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layout.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.layout.Size = new System.Drawing.Size(160, 300);
            this.layout.MaximumSize = new System.Drawing.Size(180, 300);
            this.layout.Margin = new Padding(0);
            this.layout.TabIndex = 0;
            // 
            // cooldown_timer_label
            // 
            this.cooldown_timer_label.AutoSize = true;
            this.layout.SetColumnSpan(cooldown_timer_label, 2);
            this.cooldown_timer_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cooldown_timer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cooldown_timer_label.ForeColor = System.Drawing.Color.DarkGray;
            this.cooldown_timer_label.Margin = new System.Windows.Forms.Padding(0);
            this.cooldown_timer_label.MaximumSize = new System.Drawing.Size(60, 30);
            this.cooldown_timer_label.Name = "cooldown_timer_label";
            this.cooldown_timer_label.Text = "Cooldown";
            this.cooldown_timer_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // hunt_timer_label
            // 
            this.hunt_timer_label.AutoSize = true;
            this.layout.SetColumnSpan(hunt_timer_label, 2);
            this.hunt_timer_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hunt_timer_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hunt_timer_label.ForeColor = System.Drawing.Color.DarkGray;
            this.hunt_timer_label.Margin = new System.Windows.Forms.Padding(0);
            this.hunt_timer_label.MaximumSize = new System.Drawing.Size(60, 30);
            this.hunt_timer_label.Name = "hunt_timer_label";
            this.hunt_timer_label.Text = "Hunt";
            this.hunt_timer_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // cooldown_timer
            // 
            this.cooldown_timer.AutoSize = true;
            this.layout.SetColumnSpan(cooldown_timer, 2);
            this.cooldown_timer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cooldown_timer.Cursor = Cursors.Hand;
            this.cooldown_timer.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cooldown_timer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.cooldown_timer.Margin = new System.Windows.Forms.Padding(0);
            this.cooldown_timer.MaximumSize = new System.Drawing.Size(60, 30);
            this.cooldown_timer.Name = "cooldown_timer";
            this.cooldown_timer.Text = "0:00";
            this.cooldown_timer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.cooldown_timer.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.cooldown_timer.MouseEnter += new EventHandler(evidenceLabel_MouseEnter);
            this.cooldown_timer.MouseLeave += new EventHandler(evidenceLabel_MouseLeave);
            // 
            // hunt_timer
            // 
            this.hunt_timer.AutoSize = true;
            this.layout.SetColumnSpan(hunt_timer, 2);
            this.hunt_timer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.hunt_timer.Cursor = Cursors.Hand;
            this.hunt_timer.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hunt_timer.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.hunt_timer.Margin = new System.Windows.Forms.Padding(0);
            this.hunt_timer.MaximumSize = new System.Drawing.Size(60, 30);
            this.hunt_timer.Name = "hunt_timer";
            this.hunt_timer.Text = "0:00";
            this.hunt_timer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.hunt_timer.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.hunt_timer.MouseEnter += new EventHandler(evidenceLabel_MouseEnter);
            this.hunt_timer.MouseLeave += new EventHandler(evidenceLabel_MouseLeave);
            // 
            // bpm_label
            // 
            this.bpm_label.AutoSize = true;
            this.layout.SetColumnSpan(bpm_label, 2);
            this.bpm_label.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bpm_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bpm_label.ForeColor = System.Drawing.Color.DarkGray;
            this.bpm_label.Margin = new System.Windows.Forms.Padding(0);
            this.bpm_label.MaximumSize = new System.Drawing.Size(90, 30);
            this.bpm_label.Name = "bpm_label";
            this.bpm_label.Text = "Speed";
            this.bpm_label.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // bpm
            // 
            this.bpm.AutoSize = true;
            this.layout.SetColumnSpan(bpm, 2);
            this.bpm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bpm.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bpm.ForeColor = System.Drawing.Color.Gray;
            this.bpm.Margin = new System.Windows.Forms.Padding(0);
            this.bpm.Name = "bpm";
            this.bpm.TabIndex = 8;
            this.bpm.Text = "-";
            this.bpm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // speed
            // 
            this.speed.AutoSize = true;
            this.layout.SetColumnSpan(speed, 2);
            this.speed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.speed.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.speed.Margin = new System.Windows.Forms.Padding(0);
            this.speed.MaximumSize = new System.Drawing.Size(90, 30);
            this.speed.Name = "speed";
            this.speed.TabIndex = 9;
            this.speed.Text = "-";
            this.speed.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // candles
            // 
            this.candles.AutoSize = true;
            this.candles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.candles.Cursor = Cursors.Hand;
            this.candles.Font = new System.Drawing.Font(pfc.Families[0], 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.candles.ForeColor = System.Drawing.Color.White;
            this.candles.Location = new System.Drawing.Point(0, 18);
            this.candles.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.candles.Name = "candles";
            this.layout.SetColumnSpan(candles, 1);
            this.candles.Size = new System.Drawing.Size(60, 36);
            this.candles.Text = "A";
            this.candles.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.candles.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.candles.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            this.candles.Click += new System.EventHandler(this.candles_Click);
            this.candles.DoubleClick += new System.EventHandler(this.candles_Click);
            // 
            // candlesState
            // 
            this.candlesState.AutoSize = true;
            this.candlesState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.candlesState.Cursor = Cursors.Hand;
            this.candlesState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.candlesState.ForeColor = System.Drawing.Color.White;
            this.candlesState.Location = new System.Drawing.Point(0, 18);
            this.candlesState.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.candlesState.Name = "candlesState";
            this.layout.SetColumnSpan(candlesState, 1);
            this.candlesState.Size = new System.Drawing.Size(60, 36);
            this.candlesState.Text = " ";
            this.candlesState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.candlesState.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.candlesState.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // rem
            // 
            this.rem.AutoSize = true;
            this.rem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rem.Cursor = Cursors.Hand;
            this.rem.Font = new System.Drawing.Font(pfc.Families[0], 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.rem.ForeColor = System.Drawing.Color.White;
            this.rem.Location = new System.Drawing.Point(0, 18);
            this.rem.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.rem.Name = "rem";
            this.layout.SetColumnSpan(rem, 2);
            this.rem.Size = new System.Drawing.Size(60, 36);
            this.rem.Text = "B";
            this.rem.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.rem.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.rem.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            this.rem.Click += new System.EventHandler(this.rem_Click);
            this.rem.DoubleClick += new System.EventHandler(this.rem_Click);
            // 
            // remState
            // 
            this.remState.AutoSize = true;
            this.remState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.remState.Cursor = Cursors.Hand;
            this.remState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.remState.ForeColor = System.Drawing.Color.White;
            this.remState.Location = new System.Drawing.Point(0, 18);
            this.remState.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.remState.Name = "remState";
            this.layout.SetColumnSpan(remState, 2);
            this.remState.Size = new System.Drawing.Size(60, 36);
            this.remState.Text = " ";
            this.remState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.remState.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.remState.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // lights
            // 
            this.lights.AutoSize = true;
            this.lights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lights.Cursor = Cursors.Hand;
            this.lights.Font = new System.Drawing.Font(pfc.Families[0], 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lights.ForeColor = System.Drawing.Color.White;
            this.lights.Location = new System.Drawing.Point(0, 18);
            this.lights.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lights.Name = "lights";
            this.layout.SetColumnSpan(lights, 2);
            this.lights.Size = new System.Drawing.Size(60, 36);
            this.lights.Text = "9";
            this.lights.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lights.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.lights.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            this.lights.Click += new System.EventHandler(this.lights_Click);
            this.lights.DoubleClick += new System.EventHandler(this.lights_Click);
            // 
            // lightsState
            // 
            this.lightsState.AutoSize = true;
            this.lightsState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lightsState.Cursor = Cursors.Hand;
            this.lightsState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lightsState.ForeColor = System.Drawing.Color.White;
            this.lightsState.Location = new System.Drawing.Point(0, 18);
            this.lightsState.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.lightsState.Name = "lightsState";
            this.layout.SetColumnSpan(lightsState, 2);
            this.lightsState.Size = new System.Drawing.Size(60, 36);
            this.lightsState.Text = " ";
            this.lightsState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lightsState.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.lightsState.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // radio
            // 
            this.radio.AutoSize = true;
            this.radio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radio.Cursor = Cursors.Hand;
            this.radio.Font = new System.Drawing.Font(pfc.Families[0], 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.radio.ForeColor = System.Drawing.Color.White;
            this.radio.Location = new System.Drawing.Point(0, 18);
            this.radio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radio.Name = "radio";
            this.layout.SetColumnSpan(radio, 1);
            this.radio.Size = new System.Drawing.Size(60, 36);
            this.radio.Text = "C";
            this.radio.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.radio.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.radio.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            this.radio.Click += new System.EventHandler(this.radio_Click);
            this.radio.DoubleClick += new System.EventHandler(this.radio_Click);
            // 
            // radioState
            // 
            this.radioState.AutoSize = true;
            this.radioState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioState.Cursor = Cursors.Hand;
            this.radioState.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioState.ForeColor = System.Drawing.Color.White;
            this.radioState.Location = new System.Drawing.Point(0, 18);
            this.radioState.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.radioState.Name = "radioState";
            this.layout.SetColumnSpan(radioState, 1);
            this.radioState.Size = new System.Drawing.Size(60, 36);
            this.radioState.Text = " ";
            this.radioState.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.radioState.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.radioState.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // evidenceTable
            // 
            this.evidenceTable.AutoSize = true;
            this.evidenceTable.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.evidenceTable.ColumnCount = 10;
            this.layout.SetColumnSpan(evidenceTable, 6);
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.evidenceTable.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.evidenceTable.Controls.Add(this.linked, 4, 3);
            this.evidenceTable.Controls.Add(this.audio, 4, 0);
            this.evidenceTable.Controls.Add(this.emf5, 6, 1);
            this.evidenceTable.Controls.Add(this.freezing, 7, 3);
            this.evidenceTable.Controls.Add(this.orbs, 5, 6);
            this.evidenceTable.Controls.Add(this.radiation, 2, 6);
            this.evidenceTable.Controls.Add(this.ultraviolet, 1, 3);
            this.evidenceTable.Controls.Add(this.writing, 1, 1);
            this.evidenceTable.Controls.Add(this.numEvidence, 4, 4);
            this.evidenceTable.Controls.Add(this.tap_indicator, 1, 0);
            this.evidenceTable.Controls.Add(this.bpm, 7, 0);
            this.evidenceTable.Controls.Add(this.label_1, 4, 2);
            this.evidenceTable.Controls.Add(this.label_2, 6, 3);
            this.evidenceTable.Controls.Add(this.label_3, 6, 4);
            this.evidenceTable.Controls.Add(this.label_4, 5, 5);
            this.evidenceTable.Controls.Add(this.label_5, 3, 5);
            this.evidenceTable.Controls.Add(this.label_6, 3, 4);
            this.evidenceTable.Controls.Add(this.label_7, 3, 3);
            this.evidenceTable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.evidenceTable.Location = new System.Drawing.Point(0, 100);
            this.evidenceTable.Margin = new System.Windows.Forms.Padding(0, 5, 0, 5);
            this.evidenceTable.Name = "evidenceTable";
            this.evidenceTable.RowCount = 8;
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.RowStyles.Add(new RowStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.evidenceTable.Size = new System.Drawing.Size(160, 150);
            this.evidenceTable.TabIndex = 1;
            this.evidenceTable.MaximumSize = new Size(0,150);
            // 
            // linked
            // 
            this.evidenceTable.SetColumnSpan(linked, 2);
            this.linked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.linked.ErrorImage = null;
            this.linked.Image = ((System.Drawing.Image)(resources.GetObject("linked.Image")));
            this.linked.InitialImage = null;
            this.linked.Location = new System.Drawing.Point(62, 56);
            this.linked.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.linked.Name = "linked";
            this.linked.Size = new System.Drawing.Size(36, 14);
            this.linked.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.linked.TabIndex = 15;
            this.linked.TabStop = false;
            this.linked.Visible = false;
            // 
            // tap_indicator
            // 
            this.tap_indicator.AutoSize = false;
            this.evidenceTable.SetColumnSpan(tap_indicator, 1);
            this.tap_indicator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tap_indicator.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tap_indicator.ForeColor = System.Drawing.Color.Gray;
            this.tap_indicator.Margin = new System.Windows.Forms.Padding(0);
            this.tap_indicator.Name = "tap_indicator";
            this.evidenceTable.SetRowSpan(tap_indicator, 1);
            this.tap_indicator.Size = new System.Drawing.Size(1, 1);
            this.tap_indicator.Text = "•";
            this.tap_indicator.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tap_indicator.Visible = false;
            // 
            // audio
            // 
            this.audio.AutoSize = true;
            this.evidenceTable.SetColumnSpan(audio, 2);
            this.audio.Dock = System.Windows.Forms.DockStyle.Fill;
            this.audio.Cursor = Cursors.Hand;
            this.audio.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.audio.ForeColor = System.Drawing.Color.White;
            this.audio.Location = new System.Drawing.Point(80, 113);
            this.audio.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.audio.Name = "audio";
            this.evidenceTable.SetRowSpan(audio, 2);
            this.audio.Size = new System.Drawing.Size(55, 37);
            this.audio.TabIndex = 6;
            this.audio.Text = "7";
            this.audio.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.audio.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.audio.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.audio.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.audio.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // emf5
            // 
            this.emf5.AutoSize = true;
            this.evidenceTable.SetColumnSpan(emf5, 3);
            this.emf5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emf5.Cursor = Cursors.Hand;
            this.emf5.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.emf5.ForeColor = System.Drawing.Color.White;
            this.emf5.Location = new System.Drawing.Point(60, 0);
            this.emf5.Margin = new System.Windows.Forms.Padding(0);
            this.emf5.Name = "emf5";
            this.evidenceTable.SetRowSpan(emf5, 2);
            this.emf5.Size = new System.Drawing.Size(40, 36);
            this.emf5.TabIndex = 2;
            this.emf5.Text = "0";
            this.emf5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.emf5.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.emf5.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.emf5.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.emf5.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // freezing
            // 
            this.freezing.AutoSize = true;
            this.evidenceTable.SetColumnSpan(freezing, 2);
            this.freezing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.freezing.Cursor = Cursors.Hand;
            this.freezing.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.freezing.ForeColor = System.Drawing.Color.White;
            this.freezing.Location = new System.Drawing.Point(25, 113);
            this.freezing.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.freezing.Name = "freezing";
            this.evidenceTable.SetRowSpan(freezing, 3);
            this.freezing.Size = new System.Drawing.Size(55, 37);
            this.freezing.TabIndex = 5;
            this.freezing.Text = "3";
            this.freezing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.freezing.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.freezing.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.freezing.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.freezing.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // orbs
            // 
            this.orbs.AutoSize = true;
            this.evidenceTable.SetColumnSpan(orbs, 3);
            this.orbs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.orbs.Cursor = Cursors.Hand;
            this.orbs.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orbs.ForeColor = System.Drawing.Color.White;
            this.orbs.Location = new System.Drawing.Point(100, 18);
            this.orbs.Margin = new System.Windows.Forms.Padding(0, 8, 5, 0);
            this.orbs.Name = "orbs";
            this.evidenceTable.SetRowSpan(orbs, 2);
            this.orbs.Size = new System.Drawing.Size(60, 36);
            this.orbs.TabIndex = 4;
            this.orbs.Text = "5";
            this.orbs.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.orbs.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.orbs.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.orbs.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.orbs.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // radiation
            // 
            this.radiation.AutoSize = true;
            this.evidenceTable.SetColumnSpan(radiation, 3);
            this.radiation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radiation.Cursor = Cursors.Hand;
            this.radiation.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.radiation.ForeColor = System.Drawing.Color.White;
            this.radiation.Location = new System.Drawing.Point(100, 18);
            this.radiation.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.radiation.Name = "radiation";
            this.evidenceTable.SetRowSpan(radiation, 2);
            this.radiation.Size = new System.Drawing.Size(60, 36);
            this.radiation.TabIndex = 4;
            this.radiation.Text = "8";
            this.radiation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.radiation.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.radiation.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.radiation.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.radiation.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // ultraviolet
            // 
            this.ultraviolet.AutoSize = true;
            this.evidenceTable.SetColumnSpan(ultraviolet, 2);
            this.ultraviolet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraviolet.Cursor = Cursors.Hand;
            this.ultraviolet.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ultraviolet.ForeColor = System.Drawing.Color.White;
            this.ultraviolet.Location = new System.Drawing.Point(0, 18);
            this.ultraviolet.Margin = new System.Windows.Forms.Padding(0);
            this.ultraviolet.Name = "ultraviolet";
            this.evidenceTable.SetRowSpan(ultraviolet, 3);
            this.ultraviolet.Size = new System.Drawing.Size(60, 36);
            this.ultraviolet.TabIndex = 10;
            this.ultraviolet.Text = "1";
            this.ultraviolet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ultraviolet.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.ultraviolet.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.ultraviolet.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.ultraviolet.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // writing
            // 
            this.writing.AutoSize = true;
            this.evidenceTable.SetColumnSpan(writing, 3);
            this.writing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.writing.Cursor = Cursors.Hand;
            this.writing.Font = new System.Drawing.Font(pfc.Families[0], 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.writing.ForeColor = System.Drawing.Color.White;
            this.writing.Location = new System.Drawing.Point(0, 54);
            this.writing.Margin = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.writing.Name = "writing";
            this.evidenceTable.SetRowSpan(writing, 2);
            this.writing.Size = new System.Drawing.Size(40, 54);
            this.writing.TabIndex = 11;
            this.writing.Text = "2";
            this.writing.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.writing.Click += new System.EventHandler(this.evidenceLabel_Click);
            this.writing.DoubleClick += new System.EventHandler(this.evidenceLabel_Click);
            this.writing.MouseEnter += new System.EventHandler(evidenceLabel_MouseEnter);
            this.writing.MouseLeave += new System.EventHandler(evidenceLabel_MouseLeave);
            // 
            // numEvidence
            // 
            this.numEvidence.AutoSize = true;
            this.evidenceTable.SetColumnSpan(numEvidence, 2);
            this.numEvidence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.numEvidence.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numEvidence.ForeColor = System.Drawing.Color.DarkGray;
            this.numEvidence.Location = new System.Drawing.Point(43, 72);
            this.numEvidence.Margin = new System.Windows.Forms.Padding(0);
            this.numEvidence.Name = "numEvidence";
            this.numEvidence.Size = new System.Drawing.Size(74, 18);
            this.numEvidence.TabIndex = 9;
            this.numEvidence.Text = "• • •";
            this.numEvidence.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // label_1
            // 
            this.label_1.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_1, 2);
            this.label_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_1.ForeColor = System.Drawing.Color.Gray;
            this.label_1.Location = new System.Drawing.Point(43, 72);
            this.label_1.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.label_1.Name = "label_1";
            this.label_1.Size = new System.Drawing.Size(5, 5);
            this.label_1.Text = "(1)";
            this.label_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_2
            // 
            this.label_2.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_2, 1);
            this.label_2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_2.ForeColor = System.Drawing.Color.Gray;
            this.label_2.Location = new System.Drawing.Point(43, 72);
            this.label_2.Margin = new System.Windows.Forms.Padding(0);
            this.label_2.Name = "label_2";
            this.label_2.Size = new System.Drawing.Size(5, 5);
            this.label_2.Text = "(2)";
            this.label_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_3
            // 
            this.label_3.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_3, 1);
            this.label_3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_3.ForeColor = System.Drawing.Color.Gray;
            this.label_3.Location = new System.Drawing.Point(43, 72);
            this.label_3.Margin = new System.Windows.Forms.Padding(0);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size(5, 5);
            this.label_3.Text = "(3)";
            this.label_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_4
            // 
            this.label_4.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_4, 2);
            this.label_4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_4.ForeColor = System.Drawing.Color.Gray;
            this.label_4.Location = new System.Drawing.Point(43, 72);
            this.label_4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 2);
            this.label_4.Name = "label_4";
            this.label_4.Size = new System.Drawing.Size(5, 5);
            this.label_4.Text = "(4)";
            this.label_4.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // label_5
            // 
            this.label_5.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_5, 2);
            this.label_5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_5.ForeColor = System.Drawing.Color.Gray;
            this.label_5.Location = new System.Drawing.Point(43, 72);
            this.label_5.Margin = new System.Windows.Forms.Padding(0, 0, 5, 2);
            this.label_5.Name = "label_5";
            this.label_5.Size = new System.Drawing.Size(5, 5);
            this.label_5.Text = "(5)";
            this.label_5.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label_6
            // 
            this.label_6.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_6, 1);
            this.label_6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_6.ForeColor = System.Drawing.Color.Gray;
            this.label_6.Location = new System.Drawing.Point(43, 72);
            this.label_6.Margin = new System.Windows.Forms.Padding(0);
            this.label_6.Name = "label_6";
            this.label_6.Size = new System.Drawing.Size(5, 5);
            this.label_6.Text = "(6)";
            this.label_6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_7
            // 
            this.label_7.AutoSize = true;
            this.evidenceTable.SetColumnSpan(label_7, 1);
            this.label_7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_7.ForeColor = System.Drawing.Color.Gray;
            this.label_7.Location = new System.Drawing.Point(43, 72);
            this.label_7.Margin = new System.Windows.Forms.Padding(0);
            this.label_7.Name = "label_7";
            this.label_7.Size = new System.Drawing.Size(5, 5);
            this.label_7.Text = "(7)";
            this.label_7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ghost
            // 
            this.ghost.AutoSize = true;
            this.layout.SetColumnSpan(ghost, 6);
            this.ghost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ghost.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ghost.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ghost.Location = new System.Drawing.Point(3, 250);
            this.ghost.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ghost.Name = "ghost";
            this.ghost.Size = new System.Drawing.Size(3, 50);
            this.ghost.TabIndex = 10;
            this.ghost.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ghost_note
            // 
            this.ghost_note.AutoSize = true;
            this.layout.SetColumnSpan(ghost_note, 6);
            this.ghost_note.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ghost_note.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ghost_note.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.ghost_note.Location = new System.Drawing.Point(3, 250);
            this.ghost_note.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.ghost_note.Name = "ghost_note";
            this.ghost_note.Size = new System.Drawing.Size(3, 50);
            this.ghost_note.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ghost_note.Visible = false;
            // 
            // overlayv2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(160, 300);
            this.ControlBox = false;
            this.Controls.Add(this.move);
            this.Controls.Add(this.layout);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "overlayv2";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "VELBELIO-Desktop-Overlay-v2";
            this.TopMost = true;
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.evidenceTable.ResumeLayout(false);
            this.evidenceTable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.linked)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
