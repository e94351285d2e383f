using System;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace ZN_Desktop_Link
{
    /// <summary>
    /// Overlay with one label per ghost and the info text of the ghost picked last. Clicks on a
    /// ghost label are sent to the server; the answers come back through the main form.
    /// </summary>
    public class ghost_overlay : overlay_template
    {
        /// <summary>
        /// Server names of the ghosts, in the order of the labels and of infoNext/infoPrev.
        /// </summary>
        private static readonly string[] _ghosts = {
            "Ataphoi", "Banshee", "Bhoot", "Demon", "Doppelganger", "Hupia", "Iblis", "Marid", "Nasnas",
            "Phantom", "Poltergeist", "Puca", "Revenant", "Shura", "Skia", "Sluagh", "Strigoi", "Tantalus",
            "Tariaksuq", "Echo", "Forgotten", "Wiederganger", "Wewe Gombel", "Wisp", "Wraith"
        };

        #region Instances
        private System.ComponentModel.IContainer components = null;

        public Label ataphoiLabel;
        public Label bansheeLabel;
        public Label bhootLabel;
        public Label demonLabel;
        public Label doppelgangerLabel;
        public Label hupiaLabel;
        public Label iblisLabel;
        public Label maridLabel;
        public Label nasnasLabel;
        public Label phantomLabel;
        public Label poltergeistLabel;
        public Label pucaLabel;
        public Label revenantLabel;
        public Label shuraLabel;
        public Label skiaLabel;
        public Label sluaghLabel;
        public Label strigoiLabel;
        public Label tantalusLabel;
        public Label tariaksuqLabel;
        public Label echoLabel;
        public Label forgottenLabel;
        public Label wiedergangerLabel;
        public Label wewegombelLabel;
        public Label wispLabel;
        public Label wraithLabel;
        private Label[] _labels;

        public Label ghostInfoTitle;
        public RichTextBox ghostInfo;
        #endregion

        /// <summary>
        /// Server name of the ghost whose info is shown, or "None".
        /// </summary>
        public string cur_ghost = "None";

        public ghost_overlay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows which ghost the info is for and moves the arrows "▶ ◀" to its label. The "•" and
        /// "·" marks that SetGhostList puts stay inside the arrows.
        /// </summary>
        public void setLabel(string ghost)
        {
            this.cur_ghost = ghost;
            this.ghostInfoTitle.Text = ghost;
            this.layout.SuspendLayout();
            foreach (Label l in this._labels)
            {
                string text = l.Text.Replace("▶", "").Replace("◀", "");
                l.Text = ((string)l.Tag == ghost) ? "▶" + text + "◀" : text;
            }
            this.layout.ResumeLayout(true);
        }

        /// <summary>
        /// Called from the input thread, so it only moves cur_ghost and asks for its info; the
        /// labels change when the answer arrives (setLabel).
        /// </summary>
        public void infoNext()
        {
            int i = Array.IndexOf(_ghosts, cur_ghost);
            SendInfo(_ghosts[(i + 1) % _ghosts.Length]);
        }

        public void infoPrev()
        {
            int i = Array.IndexOf(_ghosts, cur_ghost);
            SendInfo(_ghosts[i <= 0 ? _ghosts.Length - 1 : i - 1]);
        }

        private void SendInfo(string ghost, bool tests = false)
        {
            this.cur_ghost = ghost;
            if (this._parentWs != null)
            {
                this._parentWs.SafeSend("{\"action\":\"GHOSTINFO\",\"ghost\":" + JsonConvert.ToString(ghost) + (tests ? ",\"tests\":true" : "") + "}");
            }
        }

        /// <summary>
        /// Called after the main form changed a ghost label's font, colour or text.
        /// </summary>
        public void SetStyle(Label l)
        {
            l.Refresh();
            this.layout.PerformLayout();
        }

        /// <summary>
        /// Left click: info. Right click: tests / 0 evidence guide. A double click raises one
        /// MouseClick before its MouseDoubleClick.
        /// </summary>
        private void ghostLabel_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
            {
                SendInfo((string)((Label)sender).Tag, e.Button == MouseButtons.Right);
            }
        }

        /// <summary>
        /// Double left click cycles selected / killed by; double right click rules the ghost out.
        /// </summary>
        private void ghostLabel_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (this._parentWs == null) return;
            string ghost = (string)((Label)sender).Tag;
            if (e.Button == MouseButtons.Left)
            {
                this._parentWs.SafeSend("{\"action\":\"GHOSTCYCLE\",\"ghost\":" + JsonConvert.ToString(ghost) + "}");
            }
            else if (e.Button == MouseButtons.Right)
            {
                this._parentWs.SafeSend("{\"action\":\"GHOSTNOT\",\"ghost\":" + JsonConvert.ToString(ghost) + "}");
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

        private void InitializeComponent()
        {
            this.InitializeMove();
            this.layout = new System.Windows.Forms.TableLayoutPanel();
            this.ataphoiLabel = new System.Windows.Forms.Label();
            this.bansheeLabel = new System.Windows.Forms.Label();
            this.bhootLabel = new System.Windows.Forms.Label();
            this.demonLabel = new System.Windows.Forms.Label();
            this.doppelgangerLabel = new System.Windows.Forms.Label();
            this.hupiaLabel = new System.Windows.Forms.Label();
            this.iblisLabel = new System.Windows.Forms.Label();
            this.maridLabel = new System.Windows.Forms.Label();
            this.nasnasLabel = new System.Windows.Forms.Label();
            this.phantomLabel = new System.Windows.Forms.Label();
            this.poltergeistLabel = new System.Windows.Forms.Label();
            this.pucaLabel = new System.Windows.Forms.Label();
            this.revenantLabel = new System.Windows.Forms.Label();
            this.shuraLabel = new System.Windows.Forms.Label();
            this.skiaLabel = new System.Windows.Forms.Label();
            this.sluaghLabel = new System.Windows.Forms.Label();
            this.strigoiLabel = new System.Windows.Forms.Label();
            this.tantalusLabel = new System.Windows.Forms.Label();
            this.tariaksuqLabel = new System.Windows.Forms.Label();
            this.echoLabel = new System.Windows.Forms.Label();
            this.forgottenLabel = new System.Windows.Forms.Label();
            this.wiedergangerLabel = new System.Windows.Forms.Label();
            this.wewegombelLabel = new System.Windows.Forms.Label();
            this.wispLabel = new System.Windows.Forms.Label();
            this.wraithLabel = new System.Windows.Forms.Label();
            this._labels = new Label[] {
                this.ataphoiLabel, this.bansheeLabel, this.bhootLabel, this.demonLabel, this.doppelgangerLabel,
                this.hupiaLabel, this.iblisLabel, this.maridLabel, this.nasnasLabel, this.phantomLabel,
                this.poltergeistLabel, this.pucaLabel, this.revenantLabel, this.shuraLabel, this.skiaLabel,
                this.sluaghLabel, this.strigoiLabel, this.tantalusLabel, this.tariaksuqLabel, this.echoLabel,
                this.forgottenLabel, this.wiedergangerLabel, this.wewegombelLabel, this.wispLabel, this.wraithLabel };
            this.ghostInfoTitle = new System.Windows.Forms.Label();
            this.ghostInfo = new NoScrollRichTextBox();
            this.layout.SuspendLayout();
            this.SuspendLayout();
            // 
            // layout: the ghost labels three to a row, then the info title and the info text
            // 
            this.layout.AutoSize = true;
            this.layout.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.layout.ColumnCount = 3;
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.layout.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33F));
            this.layout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layout.Location = new System.Drawing.Point(0, 0);
            this.layout.Name = "layout";
            this.layout.Padding = new System.Windows.Forms.Padding(5);
            this.layout.RowCount = (this._labels.Length + 2) / 3 + 2;
            for (int i = 0; i < this.layout.RowCount; i++)
            {
                this.layout.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            }
            // 
            // ghost labels: Name is the field name, Tag the server's ghost name
            // 
            for (int i = 0; i < this._labels.Length; i++)
            {
                Label l = this._labels[i];
                l.Anchor = System.Windows.Forms.AnchorStyles.None;
                l.AutoSize = true;
                l.Cursor = System.Windows.Forms.Cursors.Hand;
                l.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                l.ForeColor = System.Drawing.Color.White;
                l.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
                l.Name = _ghosts[i].Replace(" ", "").ToLowerInvariant() + "Label";
                l.TabIndex = i;
                l.Tag = _ghosts[i];
                l.Text = _ghosts[i];
                l.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                l.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ghostLabel_MouseClick);
                l.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ghostLabel_MouseDoubleClick);
                this.layout.Controls.Add(l, i % 3, i / 3);
            }
            // 
            // ghostInfoTitle
            // 
            this.ghostInfoTitle.AutoSize = true;
            this.layout.SetColumnSpan(this.ghostInfoTitle, 3);
            this.ghostInfoTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ghostInfoTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ghostInfoTitle.ForeColor = System.Drawing.Color.White;
            this.ghostInfoTitle.Margin = new System.Windows.Forms.Padding(3, 8, 3, 2);
            this.ghostInfoTitle.Name = "ghostInfoTitle";
            this.ghostInfoTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.layout.Controls.Add(this.ghostInfoTitle, 0, this.layout.RowCount - 2);
            // 
            // ghostInfo: stretched to the width of the labels; its height is set to fit the text
            // 
            this.ghostInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.ghostInfo.BackColor = System.Drawing.Color.Black;
            this.ghostInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.layout.SetColumnSpan(this.ghostInfo, 3);
            this.ghostInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ghostInfo.ForeColor = System.Drawing.Color.White;
            this.ghostInfo.Name = "ghostInfo";
            this.ghostInfo.ReadOnly = true;
            this.ghostInfo.Size = new System.Drawing.Size(10, 60);
            this.ghostInfo.TabStop = false;
            this.ghostInfo.Text = "Click a ghost to see its tells and behaviors\n(Use ' [ ' and ' ] ' to cycle through ghosts)";
            this.layout.Controls.Add(this.ghostInfo, 0, this.layout.RowCount - 1);
            // 
            // ghost_overlay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(300, 300);
            this.ControlBox = false;
            this.Controls.Add(this.move);
            this.Controls.Add(this.layout);
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ghost_overlay";
            this.Opacity = 0.5D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "ghost_overlay";
            this.TopMost = true;
            this.layout.ResumeLayout(false);
            this.layout.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
