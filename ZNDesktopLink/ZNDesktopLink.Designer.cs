using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZN_Desktop_Link {
    public partial class ZNDesktopLink : Form {
        /// <summary>
        /// Builds every screen panel stacked full-size; only one shows at a time.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ZNDesktopLink));
            introPanel = new Panel();
            introLayout = new TableLayoutPanel();
            changeLogButton = new Label();
            pictureBox1 = new PictureBox();
            introTitle1 = new Label();
            introTitle2 = new Label();
            introFooter = new Label();
            updateLabel = new Label();
            connectPanel = new Panel();
            controlLayout = new TableLayoutPanel();
            connectTitle1 = new Label();
            label1 = new Label();
            connectError = new Label();
            connectLinkID = new TextBox();
            runningPanel = new Panel();
            runningLayout = new TableLayoutPanel();
            label31 = new Label();
            howToIcon = new PictureBox();
            escLabel = new Label();
            huntHotkeyLabel = new Label();
            sep15 = new Label();
            huntLabel = new Label();
            audioHotkeyLabel = new Label();
            writingHotkeyLabel = new Label();
            freezingHotkeyLabel = new Label();
            ultravioletHotkeyLabel = new Label();
            radiationHotkeyLabel = new Label();
            emf5HotkeyLabel = new Label();
            sep11 = new Label();
            sep10 = new Label();
            sep9 = new Label();
            sep8 = new Label();
            sep7 = new Label();
            sep6 = new Label();
            audioLabel = new Label();
            writingLabel = new Label();
            freezingLabel = new Label();
            ultravioletLabel = new Label();
            radiationLabel = new Label();
            emf5Label = new Label();
            runningTitle1 = new Label();
            menuFlipLabel = new Label();
            cooldownLabel = new Label();
            bpmTapLabel = new Label();
            bpmResetLabel = new Label();
            sep1 = new Label();
            sep2 = new Label();
            sep3 = new Label();
            sep4 = new Label();
            sep5 = new Label();
            menuFlipHotkeyLabel = new Label();
            cooldownHotkeyLabel = new Label();
            bpmTapHotkeyLabel = new Label();
            bpmResetHotkeyLabel = new Label();
            chatHotkeyLabel = new Label();
            chatLabel = new Label();
            resetHotkeyLabel = new Label();
            resetLabel = new Label();
            settingsIcon = new PictureBox();
            candlesLabel = new Label();
            candlesHotkeyLabel = new Label();
            remLabel = new Label();
            remHotkeyLabel = new Label();
            lightsLabel = new Label();
            lightsHotkeyLabel = new Label();
            radioLabel = new Label();
            radioHotkeyLabel = new Label();
            endPanel = new Panel();
            endLayout = new TableLayoutPanel();
            endTitle1 = new Label();
            endError = new RichTextBox();
            settingsPanel = new Panel();
            settingsLayout = new TableLayoutPanel();
            hideOnTOSFocusLabel = new Label();
            hideOnTOSFocus = new CheckBox();
            showChecklistLabel = new Label();
            showChecklist = new CheckBox();
            checklistPos = new TextBox();
            scaleUpButton = new Button();
            hotkeyResetButton = new Button();
            settingScreenLabel = new Label();
            waitForTOSFocusLabel = new Label();
            waitForTOSFocus = new CheckBox();
            resetTimer = new CheckBox();
            resetTimerLabel = new Label();
            showGhostInfo = new CheckBox();
            showGhostInfoLabel = new Label();
            showGhostOverlayLabel = new Label();
            showOverlayLabel = new Label();
            showEvidence = new CheckBox();
            settingShowEvidenceLabel = new Label();
            settingPositionLabel = new Label();
            settingTransparentBackgroundDefault = new PictureBox();
            settingBackColorDefault = new PictureBox();
            settingTextColorDefault = new PictureBox();
            settingStreamFriendlyLabel = new Label();
            settingTransparentBackgroundLabel = new Label();
            settingBackgroundColorLabel = new Label();
            settingTextColorLabel = new Label();
            settingsLabel = new Label();
            settingOpacityLabel = new Label();
            streamFriendly = new CheckBox();
            transparentBackground = new CheckBox();
            settingBackButton = new Button();
            settingOpacity = new NumericUpDown();
            settingTextColor = new ComboBox();
            settingBackColor = new ComboBox();
            settingOpacityDefault = new PictureBox();
            showGhostOverlay = new CheckBox();
            showOverlay = new CheckBox();
            lock_position = new CheckBox();
            overlayPos = new TextBox();
            ghostOverlayPos = new TextBox();
            settingScreen = new ComboBox();
            scaleDownButton = new Button();
            label25 = new Label();
            settingColorPicker = new ColorDialog();
            morePanel = new Panel();
            tableLayoutPanel1 = new TableLayoutPanel();
            label8 = new Label();
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label3 = new Label();
            toggleEventMapsHotkeyLabel = new Label();
            toggleEventMapsLabel = new Label();
            cycleMapDownHotkeyLabel = new Label();
            cycleMapUpHotkeyLabel = new Label();
            mapShowHotkeyLabel = new Label();
            cycleMapDownLabel = new Label();
            cycleMapUpLabel = new Label();
            mapShowLabel = new Label();
            moreEscLabel = new Label();
            moreTitle1 = new Label();
            label36 = new Label();
            label37 = new Label();
            label38 = new Label();
            moreBackButton = new Button();
            label30 = new Label();
            label26 = new Label();
            eulaPanel = new Panel();
            eulaLayout = new TableLayoutPanel();
            declineEULAButton = new Button();
            label4 = new Label();
            label2 = new Label();
            textBox1 = new TextBox();
            acceptEULAButton = new Button();
            howToPanel = new Panel();
            tableLayoutPanel2 = new TableLayoutPanel();
            label22 = new Label();
            label21 = new Label();
            label20 = new Label();
            label19 = new Label();
            label18 = new Label();
            label17 = new Label();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label11 = new Label();
            label29 = new Label();
            label10 = new Label();
            changeLogPanel = new Panel();
            tableLayoutPanel3 = new TableLayoutPanel();
            label27 = new Label();
            changLogs = new TextBox();
            changeLogBackButton = new Button();
            confirmResetPanel = new Panel();
            confirmResetLayout = new TableLayoutPanel();
            label51 = new Label();
            toggleEventMapsButton = new NoSelectButton();
            cycleMapDownButton = new NoSelectButton();
            cycleMapUpButton = new NoSelectButton();
            mapShowButton = new NoSelectButton();
            candlesButton = new NoSelectButton();
            remButton = new NoSelectButton();
            lightsButton = new NoSelectButton();
            radioButton = new NoSelectButton();
            howToBackButton = new NoSelectButton();
            moreButton = new NoSelectButton();
            huntButton = new NoSelectButton();
            audioButton = new NoSelectButton();
            writingButton = new NoSelectButton();
            freezingButton = new NoSelectButton();
            ultravioletButton = new NoSelectButton();
            radiationButton = new NoSelectButton();
            emf5Button = new NoSelectButton();
            runningButton = new NoSelectButton();
            menuFlipButton = new NoSelectButton();
            cooldownButton = new NoSelectButton();
            bpmTapButton = new NoSelectButton();
            bpmResetButton = new NoSelectButton();
            chatButton = new NoSelectButton();
            resetButton = new NoSelectButton();
            verifyResetButton = new NoSelectButton();
            verifyBackButton = new NoSelectButton();
            introStartButton = new NoSelectButton();
            createConnectButton = new NoSelectButton();
            connectButton = new NoSelectButton();
            endExitButton = new NoSelectButton();
            endReconnectButton = new NoSelectButton();
            orbsLabel = new Label();
            label12 = new Label();
            orbsHotkeyLabel = new Label();
            orbsButton = new NoSelectButton();
            introPanel.SuspendLayout();
            introLayout.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            connectPanel.SuspendLayout();
            controlLayout.SuspendLayout();
            runningPanel.SuspendLayout();
            runningLayout.SuspendLayout();
            ((ISupportInitialize)howToIcon).BeginInit();
            ((ISupportInitialize)settingsIcon).BeginInit();
            endPanel.SuspendLayout();
            endLayout.SuspendLayout();
            settingsPanel.SuspendLayout();
            settingsLayout.SuspendLayout();
            ((ISupportInitialize)settingTransparentBackgroundDefault).BeginInit();
            ((ISupportInitialize)settingBackColorDefault).BeginInit();
            ((ISupportInitialize)settingTextColorDefault).BeginInit();
            ((ISupportInitialize)settingOpacity).BeginInit();
            ((ISupportInitialize)settingOpacityDefault).BeginInit();
            morePanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            eulaPanel.SuspendLayout();
            eulaLayout.SuspendLayout();
            howToPanel.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            changeLogPanel.SuspendLayout();
            tableLayoutPanel3.SuspendLayout();
            confirmResetPanel.SuspendLayout();
            confirmResetLayout.SuspendLayout();
            SuspendLayout();

            // introPanel
            introPanel.AutoSize = true;
            introPanel.BackColor = Color.Transparent;
            introPanel.Controls.Add(introLayout);
            introPanel.Dock = DockStyle.Fill;
            introPanel.Location = new Point(0, 0);
            introPanel.Name = "introPanel";
            introPanel.Size = new Size(374, 426);
            introPanel.TabIndex = 0;

            // introLayout
            introLayout.AutoSize = true;
            introLayout.ColumnCount = 3;
            introLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            introLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 128F));
            introLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            introLayout.Controls.Add(changeLogButton, 2, 7);
            introLayout.Controls.Add(introStartButton, 0, 4);
            introLayout.Controls.Add(pictureBox1, 1, 1);
            introLayout.Controls.Add(introTitle1, 0, 2);
            introLayout.Controls.Add(introTitle2, 0, 3);
            introLayout.Controls.Add(introFooter, 0, 5);
            introLayout.Controls.Add(updateLabel, 0, 6);
            introLayout.Dock = DockStyle.Fill;
            introLayout.Location = new Point(0, 0);
            introLayout.Name = "introLayout";
            introLayout.RowCount = 8;
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 128F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 80F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            introLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            introLayout.Size = new Size(374, 426);
            introLayout.TabIndex = 0;

            // changeLogButton
            changeLogButton.BackColor = Color.Transparent;
            changeLogButton.Cursor = Cursors.Hand;
            changeLogButton.Dock = DockStyle.Fill;
            changeLogButton.Font = new Font("Consolas", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            changeLogButton.ForeColor = SystemColors.AppWorkspace;
            changeLogButton.Location = new Point(251, 396);
            changeLogButton.Margin = new Padding(0);
            changeLogButton.Name = "changeLogButton";
            changeLogButton.Size = new Size(123, 30);
            changeLogButton.TabIndex = 6;
            changeLogButton.Text = "Change Log >>";
            changeLogButton.TextAlign = ContentAlignment.MiddleCenter;
            changeLogButton.Click += new System.EventHandler(changeLogButton_Click);

            // pictureBox1
            pictureBox1.BackColor = Color.Transparent;
            pictureBox1.Dock = DockStyle.Fill;
            pictureBox1.Image = (Image)resources.GetObject("pictureBox1.Image");
            pictureBox1.Location = new Point(123, 50);
            pictureBox1.Margin = new Padding(0);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(128, 128);
            pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;

            // introTitle1
            introTitle1.Anchor = AnchorStyles.None;
            introTitle1.AutoSize = true;
            introTitle1.BackColor = Color.Transparent;
            introLayout.SetColumnSpan(introTitle1, 3);
            introTitle1.Font = new Font("Verdana", 10F);
            introTitle1.ForeColor = SystemColors.Control;
            introTitle1.Location = new Point(88, 184);
            introTitle1.Name = "introTitle1";
            introTitle1.Size = new Size(197, 17);
            introTitle1.TabIndex = 1;
            introTitle1.Text = "Unofficial TOS Cheat Sheet";
            introTitle1.TextAlign = ContentAlignment.MiddleCenter;

            // introTitle2
            introTitle2.Anchor = AnchorStyles.None;
            introTitle2.AutoSize = true;
            introTitle2.BackColor = Color.Transparent;
            introLayout.SetColumnSpan(introTitle2, 3);
            introTitle2.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            introTitle2.ForeColor = SystemColors.ControlLight;
            introTitle2.Location = new Point(119, 211);
            introTitle2.Name = "introTitle2";
            introTitle2.Size = new Size(135, 23);
            introTitle2.TabIndex = 2;
            introTitle2.Text = "Desktop Link";

            // introFooter
            introFooter.Anchor = AnchorStyles.None;
            introFooter.AutoSize = true;
            introFooter.BackColor = Color.Transparent;
            introLayout.SetColumnSpan(introFooter, 3);
            introFooter.Font = new Font("Verdana", 6F);
            introFooter.ForeColor = SystemColors.Control;
            introFooter.Location = new Point(93, 323);
            introFooter.Name = "introFooter";
            introFooter.Size = new Size(187, 10);
            introFooter.TabIndex = 3;
            introFooter.Text = "Copyright © 2026 | Alex Doe (Example Studio)";

            // updateLabel
            updateLabel.AutoSize = true;
            updateLabel.BackColor = Color.Transparent;
            introLayout.SetColumnSpan(updateLabel, 3);
            updateLabel.Dock = DockStyle.Fill;
            updateLabel.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            updateLabel.ForeColor = Color.Yellow;
            updateLabel.Location = new Point(3, 338);
            updateLabel.Name = "updateLabel";
            updateLabel.Size = new Size(368, 58);
            updateLabel.TabIndex = 5;
            updateLabel.TextAlign = ContentAlignment.BottomCenter;

            // connectPanel
            connectPanel.AutoSize = true;
            connectPanel.BackColor = Color.Transparent;
            connectPanel.Controls.Add(controlLayout);
            connectPanel.Dock = DockStyle.Fill;
            connectPanel.Location = new Point(0, 0);
            connectPanel.Name = "connectPanel";
            connectPanel.Size = new Size(374, 426);
            connectPanel.TabIndex = 1;
            connectPanel.Visible = false;

            // controlLayout
            controlLayout.ColumnCount = 4;
            controlLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            controlLayout.ColumnStyles.Add(new ColumnStyle());
            controlLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            controlLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            controlLayout.Controls.Add(createConnectButton, 1, 4);
            controlLayout.Controls.Add(connectTitle1, 0, 1);
            controlLayout.Controls.Add(label1, 1, 2);
            controlLayout.Controls.Add(connectError, 0, 5);
            controlLayout.Controls.Add(connectLinkID, 2, 2);
            controlLayout.Controls.Add(connectButton, 1, 3);
            controlLayout.Dock = DockStyle.Fill;
            controlLayout.Location = new Point(0, 0);
            controlLayout.Name = "controlLayout";
            controlLayout.RowCount = 7;
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 35F));
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            controlLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            controlLayout.Size = new Size(374, 426);
            controlLayout.TabIndex = 0;

            // connectTitle1
            connectTitle1.AutoSize = true;
            connectTitle1.BackColor = Color.Transparent;
            controlLayout.SetColumnSpan(connectTitle1, 4);
            connectTitle1.Dock = DockStyle.Fill;
            connectTitle1.Font = new Font("Verdana", 10F);
            connectTitle1.ForeColor = SystemColors.Control;
            connectTitle1.Location = new Point(3, 20);
            connectTitle1.Name = "connectTitle1";
            connectTitle1.Size = new Size(368, 30);
            connectTitle1.TabIndex = 0;
            connectTitle1.Text = "Connect to Cheat Sheet";
            connectTitle1.TextAlign = ContentAlignment.MiddleCenter;

            // label1
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Dock = DockStyle.Fill;
            label1.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.ForeColor = SystemColors.Control;
            label1.Location = new Point(85, 50);
            label1.Name = "label1";
            label1.Size = new Size(84, 30);
            label1.TabIndex = 1;
            label1.Text = "Link ID:";
            label1.TextAlign = ContentAlignment.MiddleCenter;

            // connectError
            connectError.AutoSize = true;
            controlLayout.SetColumnSpan(connectError, 4);
            connectError.Dock = DockStyle.Fill;
            connectError.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            connectError.ForeColor = Color.Red;
            connectError.Location = new Point(3, 185);
            connectError.Name = "connectError";
            connectError.Size = new Size(368, 30);
            connectError.TabIndex = 2;
            connectError.TextAlign = ContentAlignment.MiddleCenter;

            // connectLinkID
            connectLinkID.Anchor = AnchorStyles.None;
            connectLinkID.BackColor = Color.FromArgb(38, 39, 57);
            connectLinkID.Font = new Font("Consolas", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            connectLinkID.ForeColor = SystemColors.Control;
            connectLinkID.Location = new Point(175, 53);
            connectLinkID.Name = "connectLinkID";
            connectLinkID.Size = new Size(114, 26);
            connectLinkID.TabIndex = 3;
            connectLinkID.KeyDown += new KeyEventHandler(connectLinkID_KeyDown);

            // runningPanel
            runningPanel.AutoSize = true;
            runningPanel.BackColor = Color.Transparent;
            runningPanel.Controls.Add(runningLayout);
            runningPanel.Dock = DockStyle.Fill;
            runningPanel.Location = new Point(0, 0);
            runningPanel.Name = "runningPanel";
            runningPanel.Size = new Size(374, 426);
            runningPanel.TabIndex = 2;
            runningPanel.Visible = false;

            // runningLayout
            runningLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            runningLayout.ColumnCount = 6;
            runningLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            runningLayout.ColumnStyles.Add(new ColumnStyle());
            runningLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            runningLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            runningLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
            runningLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            runningLayout.Controls.Add(orbsButton, 4, 11);
            runningLayout.Controls.Add(orbsHotkeyLabel, 3, 11);
            runningLayout.Controls.Add(label12, 2, 11);
            runningLayout.Controls.Add(orbsLabel, 1, 11);
            runningLayout.Controls.Add(label31, 2, 7);
            runningLayout.Controls.Add(howToIcon, 1, 19);
            runningLayout.Controls.Add(escLabel, 2, 17);
            runningLayout.Controls.Add(moreButton, 1, 17);
            runningLayout.Controls.Add(huntButton, 4, 5);
            runningLayout.Controls.Add(huntHotkeyLabel, 3, 5);
            runningLayout.Controls.Add(sep15, 2, 6);
            runningLayout.Controls.Add(huntLabel, 1, 5);
            runningLayout.Controls.Add(audioButton, 4, 8);
            runningLayout.Controls.Add(writingButton, 4, 14);
            runningLayout.Controls.Add(freezingButton, 4, 10);
            runningLayout.Controls.Add(ultravioletButton, 4, 13);
            runningLayout.Controls.Add(radiationButton, 4, 12);
            runningLayout.Controls.Add(emf5Button, 4, 9);
            runningLayout.Controls.Add(audioHotkeyLabel, 3, 8);
            runningLayout.Controls.Add(writingHotkeyLabel, 3, 14);
            runningLayout.Controls.Add(freezingHotkeyLabel, 3, 10);
            runningLayout.Controls.Add(ultravioletHotkeyLabel, 3, 13);
            runningLayout.Controls.Add(radiationHotkeyLabel, 3, 12);
            runningLayout.Controls.Add(emf5HotkeyLabel, 3, 9);
            runningLayout.Controls.Add(sep11, 2, 13);
            runningLayout.Controls.Add(sep9, 2, 9);
            runningLayout.Controls.Add(sep8, 2, 14);
            runningLayout.Controls.Add(sep7, 2, 15);
            runningLayout.Controls.Add(sep6, 2, 12);
            runningLayout.Controls.Add(audioLabel, 1, 8);
            runningLayout.Controls.Add(writingLabel, 1, 14);
            runningLayout.Controls.Add(freezingLabel, 1, 10);
            runningLayout.Controls.Add(ultravioletLabel, 1, 13);
            runningLayout.Controls.Add(radiationLabel, 1, 12);
            runningLayout.Controls.Add(emf5Label, 1, 9);
            runningLayout.Controls.Add(runningTitle1, 1, 1);
            runningLayout.Controls.Add(menuFlipLabel, 1, 3);
            runningLayout.Controls.Add(cooldownLabel, 1, 4);
            runningLayout.Controls.Add(bpmTapLabel, 1, 6);
            runningLayout.Controls.Add(bpmResetLabel, 1, 7);
            runningLayout.Controls.Add(sep1, 2, 3);
            runningLayout.Controls.Add(sep2, 2, 4);
            runningLayout.Controls.Add(sep3, 2, 5);
            runningLayout.Controls.Add(sep4, 2, 8);
            runningLayout.Controls.Add(sep5, 2, 10);
            runningLayout.Controls.Add(menuFlipHotkeyLabel, 3, 3);
            runningLayout.Controls.Add(cooldownHotkeyLabel, 3, 4);
            runningLayout.Controls.Add(bpmTapHotkeyLabel, 3, 6);
            runningLayout.Controls.Add(bpmResetHotkeyLabel, 3, 7);
            runningLayout.Controls.Add(runningButton, 1, 18);
            runningLayout.Controls.Add(menuFlipButton, 4, 3);
            runningLayout.Controls.Add(cooldownButton, 4, 4);
            runningLayout.Controls.Add(bpmTapButton, 4, 6);
            runningLayout.Controls.Add(bpmResetButton, 4, 7);
            runningLayout.Controls.Add(resetButton, 4, 15);
            runningLayout.Controls.Add(resetHotkeyLabel, 3, 15);
            runningLayout.Controls.Add(resetLabel, 1, 15);
            runningLayout.Controls.Add(settingsIcon, 4, 19);
            runningLayout.Dock = DockStyle.Fill;
            runningLayout.Location = new Point(0, 0);
            runningLayout.Name = "runningLayout";
            runningLayout.RowCount = 21;
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            runningLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            runningLayout.Size = new Size(374, 426);
            runningLayout.TabIndex = 0;

            // label31
            label31.AutoSize = true;
            label31.BackColor = Color.Transparent;
            label31.Dock = DockStyle.Fill;
            label31.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label31.ForeColor = SystemColors.Control;
            label31.Location = new Point(130, 118);
            label31.Margin = new Padding(0);
            label31.Name = "label31";
            label31.Size = new Size(10, 22);
            label31.TabIndex = 74;
            label31.Text = ":";
            label31.TextAlign = ContentAlignment.MiddleCenter;

            // howToIcon
            howToIcon.BackColor = Color.Transparent;
            howToIcon.Cursor = Cursors.Hand;
            howToIcon.Dock = DockStyle.Left;
            howToIcon.Image = Properties.Resources.question;
            howToIcon.Location = new Point(15, 401);
            howToIcon.Margin = new Padding(0);
            howToIcon.Name = "howToIcon";
            howToIcon.Size = new Size(24, 20);
            howToIcon.SizeMode = PictureBoxSizeMode.Zoom;
            howToIcon.TabIndex = 72;
            howToIcon.TabStop = false;
            howToIcon.Click += new System.EventHandler(howToIcon_Click);

            // escLabel
            escLabel.BackColor = Color.Transparent;
            runningLayout.SetColumnSpan(escLabel, 2);
            escLabel.Dock = DockStyle.Fill;
            escLabel.Font = new Font("Consolas", 7F);
            escLabel.ForeColor = Color.Red;
            escLabel.Location = new Point(138, 338);
            escLabel.Margin = new Padding(8, 0, 3, 0);
            escLabel.Name = "escLabel";
            escLabel.Size = new Size(133, 23);
            escLabel.TabIndex = 71;
            escLabel.Text = "Press 'esc' to cancel";
            escLabel.TextAlign = ContentAlignment.MiddleLeft;
            escLabel.Visible = false;

            // huntHotkeyLabel
            huntHotkeyLabel.BackColor = Color.Transparent;
            huntHotkeyLabel.Dock = DockStyle.Fill;
            huntHotkeyLabel.Font = new Font("Consolas", 7F);
            huntHotkeyLabel.ForeColor = Color.Gold;
            huntHotkeyLabel.Location = new Point(148, 74);
            huntHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            huntHotkeyLabel.Name = "huntHotkeyLabel";
            huntHotkeyLabel.Size = new Size(123, 22);
            huntHotkeyLabel.TabIndex = 59;
            huntHotkeyLabel.Text = "[2]";
            huntHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // sep15
            sep15.AutoSize = true;
            sep15.BackColor = Color.Transparent;
            sep15.Dock = DockStyle.Fill;
            sep15.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep15.ForeColor = SystemColors.Control;
            sep15.Location = new Point(130, 96);
            sep15.Margin = new Padding(0);
            sep15.Name = "sep15";
            sep15.Size = new Size(10, 22);
            sep15.TabIndex = 58;
            sep15.Text = ":";
            sep15.TextAlign = ContentAlignment.MiddleCenter;

            // huntLabel
            huntLabel.AutoSize = true;
            huntLabel.BackColor = Color.Transparent;
            huntLabel.Dock = DockStyle.Fill;
            huntLabel.Font = new Font("Consolas", 7F);
            huntLabel.ForeColor = SystemColors.Control;
            huntLabel.Location = new Point(15, 74);
            huntLabel.Margin = new Padding(0, 0, 5, 0);
            huntLabel.Name = "huntLabel";
            huntLabel.Size = new Size(110, 22);
            huntLabel.TabIndex = 57;
            huntLabel.Text = "Hunt Timer Hotkey";
            huntLabel.TextAlign = ContentAlignment.MiddleLeft;

            // audioHotkeyLabel
            audioHotkeyLabel.BackColor = Color.Transparent;
            audioHotkeyLabel.Dock = DockStyle.Fill;
            audioHotkeyLabel.Font = new Font("Consolas", 7F);
            audioHotkeyLabel.ForeColor = Color.Gold;
            audioHotkeyLabel.Location = new Point(148, 140);
            audioHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            audioHotkeyLabel.Name = "audioHotkeyLabel";
            audioHotkeyLabel.Size = new Size(123, 22);
            audioHotkeyLabel.TabIndex = 43;
            audioHotkeyLabel.Text = "[shift+1]";
            audioHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // writingHotkeyLabel
            writingHotkeyLabel.BackColor = Color.Transparent;
            writingHotkeyLabel.Dock = DockStyle.Fill;
            writingHotkeyLabel.Font = new Font("Consolas", 7F);
            writingHotkeyLabel.ForeColor = Color.Gold;
            writingHotkeyLabel.Location = new Point(148, 272);
            writingHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            writingHotkeyLabel.Name = "writingHotkeyLabel";
            writingHotkeyLabel.Size = new Size(123, 22);
            writingHotkeyLabel.TabIndex = 42;
            writingHotkeyLabel.Text = "[shift+7]";
            writingHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // freezingHotkeyLabel
            freezingHotkeyLabel.BackColor = Color.Transparent;
            freezingHotkeyLabel.Dock = DockStyle.Fill;
            freezingHotkeyLabel.Font = new Font("Consolas", 7F);
            freezingHotkeyLabel.ForeColor = Color.Gold;
            freezingHotkeyLabel.Location = new Point(148, 184);
            freezingHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            freezingHotkeyLabel.Name = "freezingHotkeyLabel";
            freezingHotkeyLabel.Size = new Size(123, 22);
            freezingHotkeyLabel.TabIndex = 40;
            freezingHotkeyLabel.Text = "[shift+3]";
            freezingHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // ultravioletHotkeyLabel
            ultravioletHotkeyLabel.BackColor = Color.Transparent;
            ultravioletHotkeyLabel.Dock = DockStyle.Fill;
            ultravioletHotkeyLabel.Font = new Font("Consolas", 7F);
            ultravioletHotkeyLabel.ForeColor = Color.Gold;
            ultravioletHotkeyLabel.Location = new Point(148, 250);
            ultravioletHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            ultravioletHotkeyLabel.Name = "ultravioletHotkeyLabel";
            ultravioletHotkeyLabel.Size = new Size(123, 22);
            ultravioletHotkeyLabel.TabIndex = 39;
            ultravioletHotkeyLabel.Text = "[shift+6]";
            ultravioletHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // radiationHotkeyLabel
            radiationHotkeyLabel.BackColor = Color.Transparent;
            radiationHotkeyLabel.Dock = DockStyle.Fill;
            radiationHotkeyLabel.Font = new Font("Consolas", 7F);
            radiationHotkeyLabel.ForeColor = Color.Gold;
            radiationHotkeyLabel.Location = new Point(148, 228);
            radiationHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            radiationHotkeyLabel.Name = "radiationHotkeyLabel";
            radiationHotkeyLabel.Size = new Size(123, 22);
            radiationHotkeyLabel.TabIndex = 38;
            radiationHotkeyLabel.Text = "[shift+5]";
            radiationHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // emf5HotkeyLabel
            emf5HotkeyLabel.BackColor = Color.Transparent;
            emf5HotkeyLabel.Dock = DockStyle.Fill;
            emf5HotkeyLabel.Font = new Font("Consolas", 7F);
            emf5HotkeyLabel.ForeColor = Color.Gold;
            emf5HotkeyLabel.Location = new Point(148, 162);
            emf5HotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            emf5HotkeyLabel.Name = "emf5HotkeyLabel";
            emf5HotkeyLabel.Size = new Size(123, 22);
            emf5HotkeyLabel.TabIndex = 37;
            emf5HotkeyLabel.Text = "[shift+2]";
            emf5HotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // sep11
            sep11.AutoSize = true;
            sep11.BackColor = Color.Transparent;
            sep11.Dock = DockStyle.Fill;
            sep11.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep11.ForeColor = SystemColors.Control;
            sep11.Location = new Point(130, 250);
            sep11.Margin = new Padding(0);
            sep11.Name = "sep11";
            sep11.Size = new Size(10, 22);
            sep11.TabIndex = 35;
            sep11.Text = ":";
            sep11.TextAlign = ContentAlignment.MiddleCenter;

            // sep10
            sep10.AutoSize = true;
            sep10.BackColor = Color.Transparent;
            sep10.Dock = DockStyle.Fill;
            sep10.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep10.ForeColor = SystemColors.Control;
            sep10.Location = new Point(110, 30);
            sep10.Margin = new Padding(0);
            sep10.Name = "sep10";
            sep10.Size = new Size(10, 22);
            sep10.TabIndex = 34;
            sep10.Text = ":";
            sep10.TextAlign = ContentAlignment.MiddleCenter;

            // sep9
            sep9.AutoSize = true;
            sep9.BackColor = Color.Transparent;
            sep9.Dock = DockStyle.Fill;
            sep9.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep9.ForeColor = SystemColors.Control;
            sep9.Location = new Point(130, 162);
            sep9.Margin = new Padding(0);
            sep9.Name = "sep9";
            sep9.Size = new Size(10, 22);
            sep9.TabIndex = 33;
            sep9.Text = ":";
            sep9.TextAlign = ContentAlignment.MiddleCenter;

            // sep8
            sep8.AutoSize = true;
            sep8.BackColor = Color.Transparent;
            sep8.Dock = DockStyle.Fill;
            sep8.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep8.ForeColor = SystemColors.Control;
            sep8.Location = new Point(130, 272);
            sep8.Margin = new Padding(0);
            sep8.Name = "sep8";
            sep8.Size = new Size(10, 22);
            sep8.TabIndex = 32;
            sep8.Text = ":";
            sep8.TextAlign = ContentAlignment.MiddleCenter;

            // sep7
            sep7.AutoSize = true;
            sep7.BackColor = Color.Transparent;
            sep7.Dock = DockStyle.Fill;
            sep7.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep7.ForeColor = SystemColors.Control;
            sep7.Location = new Point(130, 294);
            sep7.Margin = new Padding(0);
            sep7.Name = "sep7";
            sep7.Size = new Size(10, 22);
            sep7.TabIndex = 31;
            sep7.Text = ":";
            sep7.TextAlign = ContentAlignment.MiddleCenter;

            // sep6
            sep6.AutoSize = true;
            sep6.BackColor = Color.Transparent;
            sep6.Dock = DockStyle.Fill;
            sep6.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep6.ForeColor = SystemColors.Control;
            sep6.Location = new Point(130, 228);
            sep6.Margin = new Padding(0);
            sep6.Name = "sep6";
            sep6.Size = new Size(10, 22);
            sep6.TabIndex = 30;
            sep6.Text = ":";
            sep6.TextAlign = ContentAlignment.MiddleCenter;

            // audioLabel
            audioLabel.AutoSize = true;
            audioLabel.BackColor = Color.Transparent;
            audioLabel.Dock = DockStyle.Fill;
            audioLabel.Font = new Font("Consolas", 7F);
            audioLabel.ForeColor = SystemColors.Control;
            audioLabel.Location = new Point(15, 140);
            audioLabel.Margin = new Padding(0, 0, 5, 0);
            audioLabel.Name = "audioLabel";
            audioLabel.Size = new Size(110, 22);
            audioLabel.TabIndex = 29;
            audioLabel.Text = "Audio Hotkey";
            audioLabel.TextAlign = ContentAlignment.MiddleLeft;

            // writingLabel
            writingLabel.AutoSize = true;
            writingLabel.BackColor = Color.Transparent;
            writingLabel.Dock = DockStyle.Fill;
            writingLabel.Font = new Font("Consolas", 7F);
            writingLabel.ForeColor = SystemColors.Control;
            writingLabel.Location = new Point(15, 272);
            writingLabel.Margin = new Padding(0, 0, 5, 0);
            writingLabel.Name = "writingLabel";
            writingLabel.Size = new Size(110, 22);
            writingLabel.TabIndex = 28;
            writingLabel.Text = "Writing Hotkey";
            writingLabel.TextAlign = ContentAlignment.MiddleLeft;

            // freezingLabel
            freezingLabel.AutoSize = true;
            freezingLabel.BackColor = Color.Transparent;
            freezingLabel.Dock = DockStyle.Fill;
            freezingLabel.Font = new Font("Consolas", 7F);
            freezingLabel.ForeColor = SystemColors.Control;
            freezingLabel.Location = new Point(15, 184);
            freezingLabel.Margin = new Padding(0, 0, 5, 0);
            freezingLabel.Name = "freezingLabel";
            freezingLabel.Size = new Size(110, 22);
            freezingLabel.TabIndex = 26;
            freezingLabel.Text = "Freezing Hotkey";
            freezingLabel.TextAlign = ContentAlignment.MiddleLeft;

            // ultravioletLabel
            ultravioletLabel.AutoSize = true;
            ultravioletLabel.BackColor = Color.Transparent;
            ultravioletLabel.Dock = DockStyle.Fill;
            ultravioletLabel.Font = new Font("Consolas", 7F);
            ultravioletLabel.ForeColor = SystemColors.Control;
            ultravioletLabel.Location = new Point(15, 250);
            ultravioletLabel.Margin = new Padding(0, 0, 5, 0);
            ultravioletLabel.Name = "ultravioletLabel";
            ultravioletLabel.Size = new Size(110, 22);
            ultravioletLabel.TabIndex = 25;
            ultravioletLabel.Text = "Ultraviolet Hotkey";
            ultravioletLabel.TextAlign = ContentAlignment.MiddleLeft;

            // radiationLabel
            radiationLabel.AutoSize = true;
            radiationLabel.BackColor = Color.Transparent;
            radiationLabel.Dock = DockStyle.Fill;
            radiationLabel.Font = new Font("Consolas", 7F);
            radiationLabel.ForeColor = SystemColors.Control;
            radiationLabel.Location = new Point(15, 228);
            radiationLabel.Margin = new Padding(0, 0, 5, 0);
            radiationLabel.Name = "radiationLabel";
            radiationLabel.Size = new Size(110, 22);
            radiationLabel.TabIndex = 24;
            radiationLabel.Text = "Radiation Hotkey";
            radiationLabel.TextAlign = ContentAlignment.MiddleLeft;

            // emf5Label
            emf5Label.AutoSize = true;
            emf5Label.BackColor = Color.Transparent;
            emf5Label.Dock = DockStyle.Fill;
            emf5Label.Font = new Font("Consolas", 7F);
            emf5Label.ForeColor = SystemColors.Control;
            emf5Label.Location = new Point(15, 162);
            emf5Label.Margin = new Padding(0, 0, 5, 0);
            emf5Label.Name = "emf5Label";
            emf5Label.Size = new Size(110, 22);
            emf5Label.TabIndex = 23;
            emf5Label.Text = "EMF 5 Hotkey";
            emf5Label.TextAlign = ContentAlignment.MiddleLeft;

            // runningTitle1
            runningTitle1.AutoSize = true;
            runningTitle1.BackColor = Color.Transparent;
            runningLayout.SetColumnSpan(runningTitle1, 4);
            runningTitle1.Dock = DockStyle.Fill;
            runningTitle1.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            runningTitle1.ForeColor = SystemColors.Control;
            runningTitle1.Location = new Point(15, 5);
            runningTitle1.Margin = new Padding(0);
            runningTitle1.Name = "runningTitle1";
            runningLayout.SetRowSpan(runningTitle1, 2);
            runningTitle1.Size = new Size(344, 25);
            runningTitle1.TabIndex = 0;
            runningTitle1.Text = "Connected!";
            runningTitle1.TextAlign = ContentAlignment.MiddleCenter;

            // menuFlipLabel
            menuFlipLabel.AutoSize = true;
            menuFlipLabel.BackColor = Color.Transparent;
            menuFlipLabel.Dock = DockStyle.Fill;
            menuFlipLabel.Font = new Font("Consolas", 7F);
            menuFlipLabel.ForeColor = SystemColors.Control;
            menuFlipLabel.Location = new Point(15, 30);
            menuFlipLabel.Margin = new Padding(0, 0, 5, 0);
            menuFlipLabel.Name = "menuFlipLabel";
            menuFlipLabel.Size = new Size(110, 22);
            menuFlipLabel.TabIndex = 1;
            menuFlipLabel.Text = "Menu Flip Hotkey";
            menuFlipLabel.TextAlign = ContentAlignment.MiddleLeft;

            // cooldownLabel
            cooldownLabel.AutoSize = true;
            cooldownLabel.BackColor = Color.Transparent;
            cooldownLabel.Dock = DockStyle.Fill;
            cooldownLabel.Font = new Font("Consolas", 7F);
            cooldownLabel.ForeColor = SystemColors.Control;
            cooldownLabel.Location = new Point(15, 52);
            cooldownLabel.Margin = new Padding(0, 0, 5, 0);
            cooldownLabel.Name = "cooldownLabel";
            cooldownLabel.Size = new Size(110, 22);
            cooldownLabel.TabIndex = 3;
            cooldownLabel.Text = "Cooldown Timer Hotkey";
            cooldownLabel.TextAlign = ContentAlignment.MiddleLeft;

            // bpmTapLabel
            bpmTapLabel.AutoSize = true;
            bpmTapLabel.BackColor = Color.Transparent;
            bpmTapLabel.Dock = DockStyle.Fill;
            bpmTapLabel.Font = new Font("Consolas", 7F);
            bpmTapLabel.ForeColor = SystemColors.Control;
            bpmTapLabel.Location = new Point(15, 96);
            bpmTapLabel.Margin = new Padding(0, 0, 5, 0);
            bpmTapLabel.Name = "bpmTapLabel";
            bpmTapLabel.Size = new Size(110, 22);
            bpmTapLabel.TabIndex = 4;
            bpmTapLabel.Text = "BPM 'Tap' Hotkey";
            bpmTapLabel.TextAlign = ContentAlignment.MiddleLeft;

            // bpmResetLabel
            bpmResetLabel.AutoSize = true;
            bpmResetLabel.BackColor = Color.Transparent;
            bpmResetLabel.Dock = DockStyle.Fill;
            bpmResetLabel.Font = new Font("Consolas", 7F);
            bpmResetLabel.ForeColor = SystemColors.Control;
            bpmResetLabel.Location = new Point(15, 118);
            bpmResetLabel.Margin = new Padding(0, 0, 5, 0);
            bpmResetLabel.Name = "bpmResetLabel";
            bpmResetLabel.Size = new Size(110, 22);
            bpmResetLabel.TabIndex = 5;
            bpmResetLabel.Text = "BPM 'Reset' Hotkey";
            bpmResetLabel.TextAlign = ContentAlignment.MiddleLeft;

            // sep1
            sep1.AutoSize = true;
            sep1.BackColor = Color.Transparent;
            sep1.Dock = DockStyle.Fill;
            sep1.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep1.ForeColor = SystemColors.Control;
            sep1.Location = new Point(130, 30);
            sep1.Margin = new Padding(0);
            sep1.Name = "sep1";
            sep1.Size = new Size(10, 22);
            sep1.TabIndex = 6;
            sep1.Text = ":";
            sep1.TextAlign = ContentAlignment.MiddleCenter;

            // sep2
            sep2.AutoSize = true;
            sep2.BackColor = Color.Transparent;
            sep2.Dock = DockStyle.Fill;
            sep2.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep2.ForeColor = SystemColors.Control;
            sep2.Location = new Point(130, 52);
            sep2.Margin = new Padding(0);
            sep2.Name = "sep2";
            sep2.Size = new Size(10, 22);
            sep2.TabIndex = 7;
            sep2.Text = ":";
            sep2.TextAlign = ContentAlignment.MiddleCenter;

            // sep3
            sep3.AutoSize = true;
            sep3.BackColor = Color.Transparent;
            sep3.Dock = DockStyle.Fill;
            sep3.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep3.ForeColor = SystemColors.Control;
            sep3.Location = new Point(130, 74);
            sep3.Margin = new Padding(0);
            sep3.Name = "sep3";
            sep3.Size = new Size(10, 22);
            sep3.TabIndex = 8;
            sep3.Text = ":";
            sep3.TextAlign = ContentAlignment.MiddleCenter;

            // sep4
            sep4.AutoSize = true;
            sep4.BackColor = Color.Transparent;
            sep4.Dock = DockStyle.Fill;
            sep4.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep4.ForeColor = SystemColors.Control;
            sep4.Location = new Point(130, 140);
            sep4.Margin = new Padding(0);
            sep4.Name = "sep4";
            sep4.Size = new Size(10, 22);
            sep4.TabIndex = 9;
            sep4.Text = ":";
            sep4.TextAlign = ContentAlignment.MiddleCenter;

            // sep5
            sep5.AutoSize = true;
            sep5.BackColor = Color.Transparent;
            sep5.Dock = DockStyle.Fill;
            sep5.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            sep5.ForeColor = SystemColors.Control;
            sep5.Location = new Point(130, 184);
            sep5.Margin = new Padding(0);
            sep5.Name = "sep5";
            sep5.Size = new Size(10, 22);
            sep5.TabIndex = 10;
            sep5.Text = ":";
            sep5.TextAlign = ContentAlignment.MiddleCenter;

            // menuFlipHotkeyLabel
            menuFlipHotkeyLabel.BackColor = Color.Transparent;
            menuFlipHotkeyLabel.Dock = DockStyle.Fill;
            menuFlipHotkeyLabel.Font = new Font("Consolas", 7F);
            menuFlipHotkeyLabel.ForeColor = Color.Gold;
            menuFlipHotkeyLabel.Location = new Point(148, 30);
            menuFlipHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            menuFlipHotkeyLabel.Name = "menuFlipHotkeyLabel";
            menuFlipHotkeyLabel.Size = new Size(123, 22);
            menuFlipHotkeyLabel.TabIndex = 11;
            menuFlipHotkeyLabel.Text = "[`]";
            menuFlipHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // cooldownHotkeyLabel
            cooldownHotkeyLabel.BackColor = Color.Transparent;
            cooldownHotkeyLabel.Dock = DockStyle.Fill;
            cooldownHotkeyLabel.Font = new Font("Consolas", 7F);
            cooldownHotkeyLabel.ForeColor = Color.Gold;
            cooldownHotkeyLabel.Location = new Point(148, 52);
            cooldownHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            cooldownHotkeyLabel.Name = "cooldownHotkeyLabel";
            cooldownHotkeyLabel.Size = new Size(123, 22);
            cooldownHotkeyLabel.TabIndex = 13;
            cooldownHotkeyLabel.Text = "[1]";
            cooldownHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // bpmTapHotkeyLabel
            bpmTapHotkeyLabel.BackColor = Color.Transparent;
            bpmTapHotkeyLabel.Dock = DockStyle.Fill;
            bpmTapHotkeyLabel.Font = new Font("Consolas", 7F);
            bpmTapHotkeyLabel.ForeColor = Color.Gold;
            bpmTapHotkeyLabel.Location = new Point(148, 96);
            bpmTapHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            bpmTapHotkeyLabel.Name = "bpmTapHotkeyLabel";
            bpmTapHotkeyLabel.Size = new Size(123, 22);
            bpmTapHotkeyLabel.TabIndex = 14;
            bpmTapHotkeyLabel.Text = "[space]";
            bpmTapHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // bpmResetHotkeyLabel
            bpmResetHotkeyLabel.BackColor = Color.Transparent;
            bpmResetHotkeyLabel.Dock = DockStyle.Fill;
            bpmResetHotkeyLabel.Font = new Font("Consolas", 7F);
            bpmResetHotkeyLabel.ForeColor = Color.Gold;
            bpmResetHotkeyLabel.Location = new Point(148, 118);
            bpmResetHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            bpmResetHotkeyLabel.Name = "bpmResetHotkeyLabel";
            bpmResetHotkeyLabel.Size = new Size(123, 22);
            bpmResetHotkeyLabel.TabIndex = 15;
            bpmResetHotkeyLabel.Text = "[4]";
            bpmResetHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // chatHotkeyLabel
            chatHotkeyLabel.BackColor = Color.Transparent;
            chatHotkeyLabel.Dock = DockStyle.Fill;
            chatHotkeyLabel.Font = new Font("Consolas", 7F);
            chatHotkeyLabel.ForeColor = Color.Gold;
            chatHotkeyLabel.Location = new Point(128, 30);
            chatHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            chatHotkeyLabel.Name = "chatHotkeyLabel";
            chatHotkeyLabel.Size = new Size(143, 22);
            chatHotkeyLabel.TabIndex = 93;
            chatHotkeyLabel.Text = "[']";
            chatHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // chatLabel
            chatLabel.AutoSize = true;
            chatLabel.BackColor = Color.Transparent;
            chatLabel.Dock = DockStyle.Fill;
            chatLabel.Font = new Font("Consolas", 7F);
            chatLabel.ForeColor = SystemColors.Control;
            chatLabel.Location = new Point(15, 30);
            chatLabel.Margin = new Padding(0, 0, 5, 0);
            chatLabel.Name = "chatLabel";
            chatLabel.Size = new Size(90, 22);
            chatLabel.TabIndex = 91;
            chatLabel.Text = "Show / Hide Chat";
            chatLabel.TextAlign = ContentAlignment.MiddleLeft;

            // resetHotkeyLabel
            resetHotkeyLabel.BackColor = Color.Transparent;
            resetHotkeyLabel.Dock = DockStyle.Fill;
            resetHotkeyLabel.Font = new Font("Consolas", 7F);
            resetHotkeyLabel.ForeColor = Color.Gold;
            resetHotkeyLabel.Location = new Point(148, 294);
            resetHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            resetHotkeyLabel.Name = "resetHotkeyLabel";
            resetHotkeyLabel.Size = new Size(123, 22);
            resetHotkeyLabel.TabIndex = 97;
            resetHotkeyLabel.Text = "[alt+r]";
            resetHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // resetLabel
            resetLabel.AutoSize = true;
            resetLabel.BackColor = Color.Transparent;
            resetLabel.Dock = DockStyle.Fill;
            resetLabel.Font = new Font("Consolas", 7F);
            resetLabel.ForeColor = SystemColors.Control;
            resetLabel.Location = new Point(15, 294);
            resetLabel.Margin = new Padding(0, 0, 5, 0);
            resetLabel.Name = "resetLabel";
            resetLabel.Size = new Size(110, 22);
            resetLabel.TabIndex = 95;
            resetLabel.Text = "Reset/Save Hotkey";
            resetLabel.TextAlign = ContentAlignment.MiddleLeft;

            // settingsIcon
            settingsIcon.BackColor = Color.Transparent;
            settingsIcon.Cursor = Cursors.Hand;
            settingsIcon.Dock = DockStyle.Right;
            settingsIcon.Image = (Image)resources.GetObject("settingsIcon.Image");
            settingsIcon.Location = new Point(335, 401);
            settingsIcon.Margin = new Padding(0);
            settingsIcon.Name = "settingsIcon";
            settingsIcon.Size = new Size(24, 20);
            settingsIcon.SizeMode = PictureBoxSizeMode.Zoom;
            settingsIcon.TabIndex = 56;
            settingsIcon.TabStop = false;
            settingsIcon.Click += new System.EventHandler(settingsIcon_Click);

            // candlesLabel
            candlesLabel.AutoSize = true;
            candlesLabel.BackColor = Color.Transparent;
            candlesLabel.Dock = DockStyle.Fill;
            candlesLabel.Font = new Font("Consolas", 7F);
            candlesLabel.ForeColor = SystemColors.Control;
            candlesLabel.Location = new Point(15, 140);
            candlesLabel.Margin = new Padding(0, 0, 5, 0);
            candlesLabel.Name = "candlesLabel";
            candlesLabel.Size = new Size(90, 22);
            candlesLabel.TabIndex = 91;
            candlesLabel.Text = "Candles Hotkey";
            candlesLabel.TextAlign = ContentAlignment.MiddleLeft;

            // candlesHotkeyLabel
            candlesHotkeyLabel.BackColor = Color.Transparent;
            candlesHotkeyLabel.Dock = DockStyle.Fill;
            candlesHotkeyLabel.Font = new Font("Consolas", 7F);
            candlesHotkeyLabel.ForeColor = Color.Gold;
            candlesHotkeyLabel.Location = new Point(128, 140);
            candlesHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            candlesHotkeyLabel.Name = "candlesHotkeyLabel";
            candlesHotkeyLabel.Size = new Size(143, 22);
            candlesHotkeyLabel.TabIndex = 92;
            candlesHotkeyLabel.Text = "[alt+1]";
            candlesHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // remLabel
            remLabel.AutoSize = true;
            remLabel.BackColor = Color.Transparent;
            remLabel.Dock = DockStyle.Fill;
            remLabel.Font = new Font("Consolas", 7F);
            remLabel.ForeColor = SystemColors.Control;
            remLabel.Location = new Point(15, 162);
            remLabel.Margin = new Padding(0, 0, 5, 0);
            remLabel.Name = "remLabel";
            remLabel.Size = new Size(90, 22);
            remLabel.TabIndex = 94;
            remLabel.Text = "FLX-Pod Hotkey";
            remLabel.TextAlign = ContentAlignment.MiddleLeft;

            // remHotkeyLabel
            remHotkeyLabel.BackColor = Color.Transparent;
            remHotkeyLabel.Dock = DockStyle.Fill;
            remHotkeyLabel.Font = new Font("Consolas", 7F);
            remHotkeyLabel.ForeColor = Color.Gold;
            remHotkeyLabel.Location = new Point(128, 162);
            remHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            remHotkeyLabel.Name = "remHotkeyLabel";
            remHotkeyLabel.Size = new Size(143, 22);
            remHotkeyLabel.TabIndex = 95;
            remHotkeyLabel.Text = "[alt+2]";
            remHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // lightsLabel
            lightsLabel.AutoSize = true;
            lightsLabel.BackColor = Color.Transparent;
            lightsLabel.Dock = DockStyle.Fill;
            lightsLabel.Font = new Font("Consolas", 7F);
            lightsLabel.ForeColor = SystemColors.Control;
            lightsLabel.Location = new Point(15, 184);
            lightsLabel.Margin = new Padding(0, 0, 5, 0);
            lightsLabel.Name = "lightsLabel";
            lightsLabel.Size = new Size(90, 22);
            lightsLabel.TabIndex = 97;
            lightsLabel.Text = "Lights Hotkey";
            lightsLabel.TextAlign = ContentAlignment.MiddleLeft;

            // lightsHotkeyLabel
            lightsHotkeyLabel.BackColor = Color.Transparent;
            lightsHotkeyLabel.Dock = DockStyle.Fill;
            lightsHotkeyLabel.Font = new Font("Consolas", 7F);
            lightsHotkeyLabel.ForeColor = Color.Gold;
            lightsHotkeyLabel.Location = new Point(128, 184);
            lightsHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            lightsHotkeyLabel.Name = "lightsHotkeyLabel";
            lightsHotkeyLabel.Size = new Size(143, 22);
            lightsHotkeyLabel.TabIndex = 98;
            lightsHotkeyLabel.Text = "[alt+3]";
            lightsHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // radioLabel
            radioLabel.AutoSize = true;
            radioLabel.BackColor = Color.Transparent;
            radioLabel.Dock = DockStyle.Fill;
            radioLabel.Font = new Font("Consolas", 7F);
            radioLabel.ForeColor = SystemColors.Control;
            radioLabel.Location = new Point(15, 206);
            radioLabel.Margin = new Padding(0, 0, 5, 0);
            radioLabel.Name = "radioLabel";
            radioLabel.Size = new Size(90, 22);
            radioLabel.TabIndex = 100;
            radioLabel.Text = "Radio Hotkey";
            radioLabel.TextAlign = ContentAlignment.MiddleLeft;

            // radioHotkeyLabel
            radioHotkeyLabel.BackColor = Color.Transparent;
            radioHotkeyLabel.Dock = DockStyle.Fill;
            radioHotkeyLabel.Font = new Font("Consolas", 7F);
            radioHotkeyLabel.ForeColor = Color.Gold;
            radioHotkeyLabel.Location = new Point(128, 206);
            radioHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            radioHotkeyLabel.Name = "radioHotkeyLabel";
            radioHotkeyLabel.Size = new Size(143, 22);
            radioHotkeyLabel.TabIndex = 101;
            radioHotkeyLabel.Text = "[alt+4]";
            radioHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // endPanel
            endPanel.BackColor = Color.Transparent;
            endPanel.Controls.Add(endLayout);
            endPanel.Dock = DockStyle.Fill;
            endPanel.Location = new Point(0, 0);
            endPanel.Name = "endPanel";
            endPanel.Size = new Size(374, 426);
            endPanel.TabIndex = 3;
            endPanel.Visible = false;

            // endLayout
            endLayout.ColumnCount = 3;
            endLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            endLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            endLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            endLayout.Controls.Add(endExitButton, 0, 5);
            endLayout.Controls.Add(endTitle1, 0, 1);
            endLayout.Controls.Add(endReconnectButton, 0, 3);
            endLayout.Controls.Add(endError, 0, 7);
            endLayout.Dock = DockStyle.Fill;
            endLayout.Location = new Point(0, 0);
            endLayout.Name = "endLayout";
            endLayout.RowCount = 9;
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            endLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            endLayout.Size = new Size(374, 426);
            endLayout.TabIndex = 0;

            // endTitle1
            endTitle1.Anchor = AnchorStyles.None;
            endTitle1.AutoSize = true;
            endTitle1.BackColor = Color.Transparent;
            endLayout.SetColumnSpan(endTitle1, 3);
            endTitle1.Font = new Font("Verdana", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            endTitle1.ForeColor = SystemColors.Control;
            endTitle1.Location = new Point(63, 11);
            endTitle1.Name = "endTitle1";
            endTitle1.Size = new Size(248, 18);
            endTitle1.TabIndex = 0;
            endTitle1.Text = "You have been disconnected!";

            // endError
            endError.BackColor = Color.FromArgb(37, 37, 54);
            endError.BorderStyle = BorderStyle.FixedSingle;
            endLayout.SetColumnSpan(endError, 3);
            endError.Dock = DockStyle.Fill;
            endError.ForeColor = Color.LightCoral;
            endError.Location = new Point(20, 180);
            endError.Margin = new Padding(20, 0, 20, 0);
            endError.Name = "endError";
            endError.ReadOnly = true;
            endError.ScrollBars = RichTextBoxScrollBars.Vertical;
            endError.Size = new Size(334, 226);
            endError.TabIndex = 4;
            endError.Text = "";

            // settingsPanel
            settingsPanel.AutoSize = true;
            settingsPanel.BackColor = Color.Transparent;
            settingsPanel.Controls.Add(settingsLayout);
            settingsPanel.Dock = DockStyle.Fill;
            settingsPanel.Location = new Point(0, 0);
            settingsPanel.Margin = new Padding(3, 3, 3, 0);
            settingsPanel.Name = "settingsPanel";
            settingsPanel.Size = new Size(374, 426);
            settingsPanel.TabIndex = 4;
            settingsPanel.Visible = false;

            // settingsLayout
            settingsLayout.ColumnCount = 12;
            for (int column = 0; column < 12; column++) {
                settingsLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 8.333333F));
            }
            settingsLayout.Controls.Add(hideOnTOSFocusLabel, 1, 14);
            settingsLayout.Controls.Add(hideOnTOSFocus, 0, 14);
            settingsLayout.Controls.Add(showChecklistLabel, 1, 10);
            settingsLayout.Controls.Add(showChecklist, 0, 10);
            settingsLayout.Controls.Add(checklistPos, 8, 2);
            settingsLayout.Controls.Add(scaleUpButton, 7, 16);
            settingsLayout.Controls.Add(hotkeyResetButton, 10, 16);
            settingsLayout.Controls.Add(settingScreenLabel, 0, 1);
            settingsLayout.Controls.Add(waitForTOSFocusLabel, 1, 13);
            settingsLayout.Controls.Add(waitForTOSFocus, 0, 13);
            settingsLayout.Controls.Add(resetTimer, 0, 12);
            settingsLayout.Controls.Add(resetTimerLabel, 1, 12);
            settingsLayout.Controls.Add(showGhostInfo, 0, 9);
            settingsLayout.Controls.Add(showGhostInfoLabel, 1, 9);
            settingsLayout.Controls.Add(showGhostOverlayLabel, 1, 8);
            settingsLayout.Controls.Add(showOverlayLabel, 1, 7);
            settingsLayout.Controls.Add(showEvidence, 0, 6);
            settingsLayout.Controls.Add(settingShowEvidenceLabel, 1, 6);
            settingsLayout.Controls.Add(settingPositionLabel, 0, 2);
            settingsLayout.Controls.Add(settingTransparentBackgroundDefault, 10, 3);
            settingsLayout.Controls.Add(settingBackColorDefault, 10, 4);
            settingsLayout.Controls.Add(settingTextColorDefault, 5, 4);
            settingsLayout.Controls.Add(settingStreamFriendlyLabel, 1, 5);
            settingsLayout.Controls.Add(settingTransparentBackgroundLabel, 7, 3);
            settingsLayout.Controls.Add(settingBackgroundColorLabel, 6, 4);
            settingsLayout.Controls.Add(settingTextColorLabel, 0, 4);
            settingsLayout.Controls.Add(settingsLabel, 0, 0);
            settingsLayout.Controls.Add(settingOpacityLabel, 0, 3);
            settingsLayout.Controls.Add(streamFriendly, 0, 5);
            settingsLayout.Controls.Add(transparentBackground, 6, 3);
            settingsLayout.Controls.Add(settingBackButton, 0, 16);
            settingsLayout.Controls.Add(settingOpacity, 2, 3);
            settingsLayout.Controls.Add(settingTextColor, 2, 4);
            settingsLayout.Controls.Add(settingBackColor, 7, 4);
            settingsLayout.Controls.Add(settingOpacityDefault, 5, 3);
            settingsLayout.Controls.Add(showGhostOverlay, 0, 8);
            settingsLayout.Controls.Add(showOverlay, 0, 7);
            settingsLayout.Controls.Add(lock_position, 10, 2);
            settingsLayout.Controls.Add(overlayPos, 2, 2);
            settingsLayout.Controls.Add(ghostOverlayPos, 5, 2);
            settingsLayout.Controls.Add(settingScreen, 2, 1);
            settingsLayout.Controls.Add(scaleDownButton, 4, 16);
            settingsLayout.Controls.Add(label25, 5, 16);
            settingsLayout.Dock = DockStyle.Fill;
            settingsLayout.Location = new Point(0, 0);
            settingsLayout.Margin = new Padding(3, 3, 3, 0);
            settingsLayout.Name = "settingsLayout";
            settingsLayout.Padding = new Padding(10, 0, 10, 10);
            settingsLayout.RowCount = 17;
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 28F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            settingsLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            settingsLayout.Size = new Size(374, 426);
            settingsLayout.TabIndex = 0;

            // hideOnTOSFocusLabel
            hideOnTOSFocusLabel.AutoSize = true;
            hideOnTOSFocusLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(hideOnTOSFocusLabel, 9);
            hideOnTOSFocusLabel.Dock = DockStyle.Fill;
            hideOnTOSFocusLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            hideOnTOSFocusLabel.ForeColor = SystemColors.Control;
            hideOnTOSFocusLabel.Location = new Point(42, 344);
            hideOnTOSFocusLabel.Name = "hideOnTOSFocusLabel";
            hideOnTOSFocusLabel.Size = new Size(255, 22);
            hideOnTOSFocusLabel.TabIndex = 98;
            hideOnTOSFocusLabel.Text = "Hide Overlays When Game Not Focused";
            hideOnTOSFocusLabel.TextAlign = ContentAlignment.MiddleLeft;

            // hideOnTOSFocus
            hideOnTOSFocus.Anchor = AnchorStyles.Right;
            hideOnTOSFocus.AutoSize = true;
            hideOnTOSFocus.BackColor = Color.Transparent;
            hideOnTOSFocus.Cursor = Cursors.Hand;
            hideOnTOSFocus.Font = new Font("Consolas", 7F);
            hideOnTOSFocus.ForeColor = SystemColors.Control;
            hideOnTOSFocus.Location = new Point(19, 348);
            hideOnTOSFocus.Margin = new Padding(5, 0, 5, 0);
            hideOnTOSFocus.Name = "hideOnTOSFocus";
            hideOnTOSFocus.Size = new Size(15, 14);
            hideOnTOSFocus.TabIndex = 97;
            hideOnTOSFocus.UseVisualStyleBackColor = false;
            hideOnTOSFocus.CheckedChanged += new System.EventHandler(hideOnTOSFocus_CheckedChanged);

            // showChecklistLabel
            showChecklistLabel.AutoSize = true;
            showChecklistLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(showChecklistLabel, 9);
            showChecklistLabel.Dock = DockStyle.Fill;
            showChecklistLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            showChecklistLabel.ForeColor = SystemColors.Control;
            showChecklistLabel.Location = new Point(42, 256);
            showChecklistLabel.Name = "showChecklistLabel";
            showChecklistLabel.Size = new Size(255, 22);
            showChecklistLabel.TabIndex = 96;
            showChecklistLabel.Text = "Show Checklist Overlay [ctrl+shift+`]";
            showChecklistLabel.TextAlign = ContentAlignment.MiddleLeft;

            // showChecklist
            showChecklist.Anchor = AnchorStyles.Right;
            showChecklist.AutoSize = true;
            showChecklist.BackColor = Color.Transparent;
            showChecklist.Cursor = Cursors.Hand;
            showChecklist.Font = new Font("Consolas", 7F);
            showChecklist.ForeColor = SystemColors.Control;
            showChecklist.Location = new Point(19, 260);
            showChecklist.Margin = new Padding(5, 0, 5, 0);
            showChecklist.Name = "showChecklist";
            showChecklist.Size = new Size(15, 14);
            showChecklist.TabIndex = 95;
            showChecklist.UseVisualStyleBackColor = false;
            showChecklist.CheckedChanged += new System.EventHandler(showChecklist_CheckedChanged);

            // checklistPos
            checklistPos.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(checklistPos, 2);
            checklistPos.Dock = DockStyle.Fill;
            checklistPos.ForeColor = SystemColors.Control;
            checklistPos.Location = new Point(245, 59);
            checklistPos.Name = "checklistPos";
            checklistPos.ReadOnly = true;
            checklistPos.Size = new Size(52, 20);
            checklistPos.TabIndex = 94;
            checklistPos.TabStop = false;

            // scaleUpButton
            scaleUpButton.AutoSize = true;
            scaleUpButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            scaleUpButton.BackColor = SystemColors.Control;
            scaleUpButton.Cursor = Cursors.Hand;
            scaleUpButton.Dock = DockStyle.Left;
            scaleUpButton.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            scaleUpButton.Location = new Point(216, 393);
            scaleUpButton.Margin = new Padding(3, 5, 3, 3);
            scaleUpButton.Name = "scaleUpButton";
            scaleUpButton.Size = new Size(23, 20);
            scaleUpButton.TabIndex = 92;
            scaleUpButton.Text = "+";
            scaleUpButton.UseVisualStyleBackColor = false;
            scaleUpButton.Click += new System.EventHandler(scaleUpButton_Click);

            // hotkeyResetButton
            hotkeyResetButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            hotkeyResetButton.BackColor = Color.Red;
            settingsLayout.SetColumnSpan(hotkeyResetButton, 2);
            hotkeyResetButton.Cursor = Cursors.Hand;
            hotkeyResetButton.Font = new Font("Microsoft Sans Serif", 7.5F);
            hotkeyResetButton.ForeColor = SystemColors.Control;
            hotkeyResetButton.Location = new Point(300, 393);
            hotkeyResetButton.Margin = new Padding(0);
            hotkeyResetButton.Name = "hotkeyResetButton";
            hotkeyResetButton.Size = new Size(64, 23);
            hotkeyResetButton.TabIndex = 90;
            hotkeyResetButton.Text = "Reset Hotkeys";
            hotkeyResetButton.UseVisualStyleBackColor = false;
            hotkeyResetButton.Click += new System.EventHandler(hotkeyResetButton_Click);

            // settingScreenLabel
            settingScreenLabel.AutoSize = true;
            settingScreenLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingScreenLabel, 2);
            settingScreenLabel.Dock = DockStyle.Fill;
            settingScreenLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingScreenLabel.ForeColor = SystemColors.Control;
            settingScreenLabel.Location = new Point(10, 28);
            settingScreenLabel.Margin = new Padding(0);
            settingScreenLabel.Name = "settingScreenLabel";
            settingScreenLabel.Size = new Size(58, 28);
            settingScreenLabel.TabIndex = 85;
            settingScreenLabel.Text = "Screen:";
            settingScreenLabel.TextAlign = ContentAlignment.MiddleLeft;

            // waitForTOSFocusLabel
            waitForTOSFocusLabel.AutoSize = true;
            waitForTOSFocusLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(waitForTOSFocusLabel, 9);
            waitForTOSFocusLabel.Dock = DockStyle.Fill;
            waitForTOSFocusLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            waitForTOSFocusLabel.ForeColor = SystemColors.Control;
            waitForTOSFocusLabel.Location = new Point(42, 322);
            waitForTOSFocusLabel.Name = "waitForTOSFocusLabel";
            waitForTOSFocusLabel.Size = new Size(255, 22);
            waitForTOSFocusLabel.TabIndex = 84;
            waitForTOSFocusLabel.Text = "Disable Hotkeys When Game Not Focused";
            waitForTOSFocusLabel.TextAlign = ContentAlignment.MiddleLeft;

            // waitForTOSFocus
            waitForTOSFocus.Anchor = AnchorStyles.Right;
            waitForTOSFocus.AutoSize = true;
            waitForTOSFocus.BackColor = Color.Transparent;
            waitForTOSFocus.Cursor = Cursors.Hand;
            waitForTOSFocus.Font = new Font("Consolas", 7F);
            waitForTOSFocus.ForeColor = SystemColors.Control;
            waitForTOSFocus.Location = new Point(19, 326);
            waitForTOSFocus.Margin = new Padding(5, 0, 5, 0);
            waitForTOSFocus.Name = "waitForTOSFocus";
            waitForTOSFocus.Size = new Size(15, 14);
            waitForTOSFocus.TabIndex = 83;
            waitForTOSFocus.UseVisualStyleBackColor = false;
            waitForTOSFocus.CheckedChanged += new System.EventHandler(waitForTOSFocus_CheckedChanged);

            // resetTimer
            resetTimer.Anchor = AnchorStyles.Right;
            resetTimer.AutoSize = true;
            resetTimer.BackColor = Color.Transparent;
            resetTimer.Cursor = Cursors.Hand;
            resetTimer.Font = new Font("Consolas", 7F);
            resetTimer.ForeColor = SystemColors.Control;
            resetTimer.Location = new Point(19, 304);
            resetTimer.Margin = new Padding(5, 0, 5, 0);
            resetTimer.Name = "resetTimer";
            resetTimer.Size = new Size(15, 14);
            resetTimer.TabIndex = 78;
            resetTimer.UseVisualStyleBackColor = false;
            resetTimer.CheckedChanged += new System.EventHandler(resetTimer_CheckedChanged);

            // resetTimerLabel
            resetTimerLabel.AutoSize = true;
            resetTimerLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(resetTimerLabel, 9);
            resetTimerLabel.Dock = DockStyle.Fill;
            resetTimerLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            resetTimerLabel.ForeColor = SystemColors.Control;
            resetTimerLabel.Location = new Point(42, 300);
            resetTimerLabel.Name = "resetTimerLabel";
            resetTimerLabel.Size = new Size(255, 22);
            resetTimerLabel.TabIndex = 77;
            resetTimerLabel.Text = "Reset Timer On Key";
            resetTimerLabel.TextAlign = ContentAlignment.MiddleLeft;

            // showGhostInfo
            showGhostInfo.Anchor = AnchorStyles.Right;
            showGhostInfo.AutoSize = true;
            showGhostInfo.BackColor = Color.Transparent;
            showGhostInfo.Checked = true;
            showGhostInfo.CheckState = CheckState.Checked;
            showGhostInfo.Cursor = Cursors.Hand;
            showGhostInfo.Font = new Font("Consolas", 7F);
            showGhostInfo.ForeColor = SystemColors.Control;
            showGhostInfo.Location = new Point(19, 238);
            showGhostInfo.Margin = new Padding(5, 0, 5, 0);
            showGhostInfo.Name = "showGhostInfo";
            showGhostInfo.Size = new Size(15, 14);
            showGhostInfo.TabIndex = 76;
            showGhostInfo.UseVisualStyleBackColor = false;
            showGhostInfo.CheckedChanged += new System.EventHandler(showGhostInfo_CheckedChanged);

            // showGhostInfoLabel
            showGhostInfoLabel.AutoSize = true;
            showGhostInfoLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(showGhostInfoLabel, 9);
            showGhostInfoLabel.Dock = DockStyle.Fill;
            showGhostInfoLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            showGhostInfoLabel.ForeColor = SystemColors.Control;
            showGhostInfoLabel.Location = new Point(42, 234);
            showGhostInfoLabel.Name = "showGhostInfoLabel";
            showGhostInfoLabel.Size = new Size(255, 22);
            showGhostInfoLabel.TabIndex = 75;
            showGhostInfoLabel.Text = "Show Ghost Info [alt+1]";
            showGhostInfoLabel.TextAlign = ContentAlignment.MiddleLeft;

            // showGhostOverlayLabel
            showGhostOverlayLabel.AutoSize = true;
            showGhostOverlayLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(showGhostOverlayLabel, 9);
            showGhostOverlayLabel.Dock = DockStyle.Fill;
            showGhostOverlayLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            showGhostOverlayLabel.ForeColor = SystemColors.Control;
            showGhostOverlayLabel.Location = new Point(42, 212);
            showGhostOverlayLabel.Name = "showGhostOverlayLabel";
            showGhostOverlayLabel.Size = new Size(255, 22);
            showGhostOverlayLabel.TabIndex = 74;
            showGhostOverlayLabel.Text = "Show Ghost Overlay [alt+`]";
            showGhostOverlayLabel.TextAlign = ContentAlignment.MiddleLeft;

            // showOverlayLabel
            showOverlayLabel.AutoSize = true;
            showOverlayLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(showOverlayLabel, 9);
            showOverlayLabel.Dock = DockStyle.Fill;
            showOverlayLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            showOverlayLabel.ForeColor = SystemColors.Control;
            showOverlayLabel.Location = new Point(42, 190);
            showOverlayLabel.Name = "showOverlayLabel";
            showOverlayLabel.Size = new Size(255, 22);
            showOverlayLabel.TabIndex = 73;
            showOverlayLabel.Text = "Show Overlay [ctrl+`]";
            showOverlayLabel.TextAlign = ContentAlignment.MiddleLeft;

            // showEvidence
            showEvidence.Anchor = AnchorStyles.Right;
            showEvidence.AutoSize = true;
            showEvidence.BackColor = Color.Transparent;
            showEvidence.Checked = true;
            showEvidence.CheckState = CheckState.Checked;
            showEvidence.Cursor = Cursors.Hand;
            showEvidence.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            showEvidence.ForeColor = SystemColors.Control;
            showEvidence.Location = new Point(19, 172);
            showEvidence.Margin = new Padding(5, 0, 5, 0);
            showEvidence.Name = "showEvidence";
            showEvidence.Size = new Size(15, 14);
            showEvidence.TabIndex = 71;
            showEvidence.UseVisualStyleBackColor = false;
            showEvidence.CheckedChanged += new System.EventHandler(showEvidence_CheckedChanged);

            // settingShowEvidenceLabel
            settingShowEvidenceLabel.AutoSize = true;
            settingShowEvidenceLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingShowEvidenceLabel, 9);
            settingShowEvidenceLabel.Dock = DockStyle.Fill;
            settingShowEvidenceLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingShowEvidenceLabel.ForeColor = SystemColors.Control;
            settingShowEvidenceLabel.Location = new Point(42, 168);
            settingShowEvidenceLabel.Name = "settingShowEvidenceLabel";
            settingShowEvidenceLabel.Size = new Size(255, 22);
            settingShowEvidenceLabel.TabIndex = 69;
            settingShowEvidenceLabel.Text = "Show Evidence";
            settingShowEvidenceLabel.TextAlign = ContentAlignment.MiddleLeft;

            // settingPositionLabel
            settingPositionLabel.AutoSize = true;
            settingPositionLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingPositionLabel, 2);
            settingPositionLabel.Dock = DockStyle.Fill;
            settingPositionLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingPositionLabel.ForeColor = SystemColors.Control;
            settingPositionLabel.Location = new Point(10, 56);
            settingPositionLabel.Margin = new Padding(0);
            settingPositionLabel.Name = "settingPositionLabel";
            settingPositionLabel.Size = new Size(58, 28);
            settingPositionLabel.TabIndex = 67;
            settingPositionLabel.Text = "Pos:";
            settingPositionLabel.TextAlign = ContentAlignment.MiddleLeft;

            // settingTransparentBackgroundDefault
            settingTransparentBackgroundDefault.Anchor = AnchorStyles.Left;
            settingTransparentBackgroundDefault.BackColor = Color.Transparent;
            settingTransparentBackgroundDefault.Cursor = Cursors.Hand;
            settingTransparentBackgroundDefault.Image = (Image)resources.GetObject("settingTransparentBackgroundDefault.Image");
            settingTransparentBackgroundDefault.Location = new Point(300, 88);
            settingTransparentBackgroundDefault.Margin = new Padding(0);
            settingTransparentBackgroundDefault.Name = "settingTransparentBackgroundDefault";
            settingTransparentBackgroundDefault.Size = new Size(20, 20);
            settingTransparentBackgroundDefault.SizeMode = PictureBoxSizeMode.StretchImage;
            settingTransparentBackgroundDefault.TabIndex = 66;
            settingTransparentBackgroundDefault.TabStop = false;
            settingTransparentBackgroundDefault.Click += new System.EventHandler(settingTransparentBackgroundDefault_Click);

            // settingBackColorDefault
            settingBackColorDefault.Anchor = AnchorStyles.Left;
            settingBackColorDefault.BackColor = Color.Transparent;
            settingBackColorDefault.Cursor = Cursors.Hand;
            settingBackColorDefault.Image = (Image)resources.GetObject("settingBackColorDefault.Image");
            settingBackColorDefault.Location = new Point(300, 116);
            settingBackColorDefault.Margin = new Padding(0);
            settingBackColorDefault.Name = "settingBackColorDefault";
            settingBackColorDefault.Size = new Size(20, 20);
            settingBackColorDefault.SizeMode = PictureBoxSizeMode.StretchImage;
            settingBackColorDefault.TabIndex = 65;
            settingBackColorDefault.TabStop = false;
            settingBackColorDefault.Click += new System.EventHandler(settingBackColorDefault_Click);

            // settingTextColorDefault
            settingTextColorDefault.Anchor = AnchorStyles.Left;
            settingTextColorDefault.BackColor = Color.Transparent;
            settingTextColorDefault.Cursor = Cursors.Hand;
            settingTextColorDefault.Image = (Image)resources.GetObject("settingTextColorDefault.Image");
            settingTextColorDefault.Location = new Point(155, 116);
            settingTextColorDefault.Margin = new Padding(0);
            settingTextColorDefault.Name = "settingTextColorDefault";
            settingTextColorDefault.Size = new Size(20, 20);
            settingTextColorDefault.SizeMode = PictureBoxSizeMode.StretchImage;
            settingTextColorDefault.TabIndex = 64;
            settingTextColorDefault.TabStop = false;
            settingTextColorDefault.Click += new System.EventHandler(settingTextColorDefault_Click);

            // settingStreamFriendlyLabel
            settingStreamFriendlyLabel.AutoSize = true;
            settingStreamFriendlyLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingStreamFriendlyLabel, 9);
            settingStreamFriendlyLabel.Dock = DockStyle.Fill;
            settingStreamFriendlyLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingStreamFriendlyLabel.ForeColor = SystemColors.Control;
            settingStreamFriendlyLabel.Location = new Point(42, 140);
            settingStreamFriendlyLabel.Name = "settingStreamFriendlyLabel";
            settingStreamFriendlyLabel.Size = new Size(255, 28);
            settingStreamFriendlyLabel.TabIndex = 57;
            settingStreamFriendlyLabel.Text = "Stream Friendly";
            settingStreamFriendlyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // settingTransparentBackgroundLabel
            settingTransparentBackgroundLabel.AutoSize = true;
            settingTransparentBackgroundLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingTransparentBackgroundLabel, 3);
            settingTransparentBackgroundLabel.Dock = DockStyle.Fill;
            settingTransparentBackgroundLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingTransparentBackgroundLabel.ForeColor = SystemColors.Control;
            settingTransparentBackgroundLabel.Location = new Point(216, 84);
            settingTransparentBackgroundLabel.Name = "settingTransparentBackgroundLabel";
            settingTransparentBackgroundLabel.Size = new Size(81, 28);
            settingTransparentBackgroundLabel.TabIndex = 4;
            settingTransparentBackgroundLabel.Text = "Transparent Background";
            settingTransparentBackgroundLabel.TextAlign = ContentAlignment.MiddleLeft;

            // settingBackgroundColorLabel
            settingBackgroundColorLabel.AutoSize = true;
            settingBackgroundColorLabel.BackColor = Color.Transparent;
            settingBackgroundColorLabel.Dock = DockStyle.Fill;
            settingBackgroundColorLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingBackgroundColorLabel.ForeColor = SystemColors.Control;
            settingBackgroundColorLabel.Location = new Point(184, 112);
            settingBackgroundColorLabel.Margin = new Padding(0);
            settingBackgroundColorLabel.Name = "settingBackgroundColorLabel";
            settingBackgroundColorLabel.Size = new Size(29, 28);
            settingBackgroundColorLabel.TabIndex = 3;
            settingBackgroundColorLabel.Text = "Bg:";
            settingBackgroundColorLabel.TextAlign = ContentAlignment.MiddleLeft;

            // settingTextColorLabel
            settingTextColorLabel.AutoSize = true;
            settingTextColorLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingTextColorLabel, 2);
            settingTextColorLabel.Dock = DockStyle.Fill;
            settingTextColorLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingTextColorLabel.ForeColor = SystemColors.Control;
            settingTextColorLabel.Location = new Point(10, 112);
            settingTextColorLabel.Margin = new Padding(0);
            settingTextColorLabel.Name = "settingTextColorLabel";
            settingTextColorLabel.Size = new Size(58, 28);
            settingTextColorLabel.TabIndex = 2;
            settingTextColorLabel.Text = "Txt:";
            settingTextColorLabel.TextAlign = ContentAlignment.MiddleLeft;
            settingTextColorLabel.Click += new System.EventHandler(settingTextColorLabel_Click);

            // settingsLabel
            settingsLabel.AutoSize = true;
            settingsLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingsLabel, 12);
            settingsLabel.Dock = DockStyle.Fill;
            settingsLabel.Font = new Font("Verdana", 14.25F);
            settingsLabel.ForeColor = SystemColors.Control;
            settingsLabel.Location = new Point(13, 0);
            settingsLabel.Name = "settingsLabel";
            settingsLabel.Size = new Size(348, 28);
            settingsLabel.TabIndex = 0;
            settingsLabel.Text = "Settings";
            settingsLabel.TextAlign = ContentAlignment.MiddleCenter;

            // settingOpacityLabel
            settingOpacityLabel.AutoSize = true;
            settingOpacityLabel.BackColor = Color.Transparent;
            settingsLayout.SetColumnSpan(settingOpacityLabel, 2);
            settingOpacityLabel.Dock = DockStyle.Fill;
            settingOpacityLabel.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            settingOpacityLabel.ForeColor = SystemColors.Control;
            settingOpacityLabel.Location = new Point(10, 84);
            settingOpacityLabel.Margin = new Padding(0);
            settingOpacityLabel.Name = "settingOpacityLabel";
            settingOpacityLabel.Size = new Size(58, 28);
            settingOpacityLabel.TabIndex = 1;
            settingOpacityLabel.Text = "Opacity:";
            settingOpacityLabel.TextAlign = ContentAlignment.MiddleLeft;

            // streamFriendly
            streamFriendly.Anchor = AnchorStyles.Right;
            streamFriendly.AutoSize = true;
            streamFriendly.BackColor = Color.Transparent;
            streamFriendly.Cursor = Cursors.Hand;
            streamFriendly.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            streamFriendly.ForeColor = SystemColors.Control;
            streamFriendly.Location = new Point(19, 147);
            streamFriendly.Margin = new Padding(5, 0, 5, 0);
            streamFriendly.Name = "streamFriendly";
            streamFriendly.Size = new Size(15, 14);
            streamFriendly.TabIndex = 56;
            streamFriendly.UseVisualStyleBackColor = false;
            streamFriendly.CheckedChanged += new System.EventHandler(streamFriendly_CheckedChanged);

            // transparentBackground
            transparentBackground.Anchor = AnchorStyles.Right;
            transparentBackground.AutoSize = true;
            transparentBackground.BackColor = Color.Transparent;
            transparentBackground.Cursor = Cursors.Hand;
            transparentBackground.Location = new Point(193, 91);
            transparentBackground.Margin = new Padding(5, 3, 5, 3);
            transparentBackground.Name = "transparentBackground";
            transparentBackground.Size = new Size(15, 14);
            transparentBackground.TabIndex = 58;
            transparentBackground.UseVisualStyleBackColor = false;
            transparentBackground.CheckedChanged += new System.EventHandler(transparentBackground_CheckedChanged);

            // settingBackButton
            settingBackButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            settingBackButton.BackColor = SystemColors.Control;
            settingsLayout.SetColumnSpan(settingBackButton, 2);
            settingBackButton.Cursor = Cursors.Hand;
            settingBackButton.ForeColor = SystemColors.ControlText;
            settingBackButton.Location = new Point(10, 393);
            settingBackButton.Margin = new Padding(0);
            settingBackButton.Name = "settingBackButton";
            settingBackButton.Size = new Size(58, 23);
            settingBackButton.TabIndex = 59;
            settingBackButton.Text = "Back";
            settingBackButton.UseVisualStyleBackColor = false;
            settingBackButton.Click += new System.EventHandler(settingBackButton_Click);

            // settingOpacity
            settingOpacity.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(settingOpacity, 3);
            settingOpacity.Cursor = Cursors.Hand;
            settingOpacity.Dock = DockStyle.Fill;
            settingOpacity.ForeColor = SystemColors.Control;
            settingOpacity.Increment = 10M;
            settingOpacity.Location = new Point(71, 87);
            settingOpacity.Minimum = 10M;
            settingOpacity.Name = "settingOpacity";
            settingOpacity.Size = new Size(81, 20);
            settingOpacity.TabIndex = 60;
            settingOpacity.Value = 50M;
            settingOpacity.ValueChanged += new System.EventHandler(settingOpacity_ValueChanged);

            // settingTextColor
            settingTextColor.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(settingTextColor, 3);
            settingTextColor.Cursor = Cursors.Hand;
            settingTextColor.Dock = DockStyle.Fill;
            settingTextColor.FlatStyle = FlatStyle.Flat;
            settingTextColor.ForeColor = SystemColors.Control;
            settingTextColor.FormattingEnabled = true;
            settingTextColor.Location = new Point(71, 115);
            settingTextColor.Name = "settingTextColor";
            settingTextColor.Size = new Size(81, 21);
            settingTextColor.TabIndex = 61;
            settingTextColor.Text = "#FFFFFF";
            settingTextColor.Click += new System.EventHandler(settingTextColor_Click);

            // settingBackColor
            settingBackColor.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(settingBackColor, 3);
            settingBackColor.Cursor = Cursors.Hand;
            settingBackColor.Dock = DockStyle.Fill;
            settingBackColor.FlatStyle = FlatStyle.Flat;
            settingBackColor.ForeColor = SystemColors.Control;
            settingBackColor.FormattingEnabled = true;
            settingBackColor.Location = new Point(216, 115);
            settingBackColor.Name = "settingBackColor";
            settingBackColor.Size = new Size(81, 21);
            settingBackColor.TabIndex = 62;
            settingBackColor.Text = "#000000";
            settingBackColor.Click += new System.EventHandler(settingBackColor_Click);

            // settingOpacityDefault
            settingOpacityDefault.Anchor = AnchorStyles.Left;
            settingOpacityDefault.BackColor = Color.Transparent;
            settingOpacityDefault.Cursor = Cursors.Hand;
            settingOpacityDefault.Image = (Image)resources.GetObject("settingOpacityDefault.Image");
            settingOpacityDefault.Location = new Point(155, 88);
            settingOpacityDefault.Margin = new Padding(0);
            settingOpacityDefault.Name = "settingOpacityDefault";
            settingOpacityDefault.Size = new Size(20, 20);
            settingOpacityDefault.SizeMode = PictureBoxSizeMode.StretchImage;
            settingOpacityDefault.TabIndex = 63;
            settingOpacityDefault.TabStop = false;
            settingOpacityDefault.Click += new System.EventHandler(settingOpacityDefault_Click);

            // showGhostOverlay
            showGhostOverlay.Anchor = AnchorStyles.Right;
            showGhostOverlay.AutoSize = true;
            showGhostOverlay.BackColor = Color.Transparent;
            showGhostOverlay.Cursor = Cursors.Hand;
            showGhostOverlay.Font = new Font("Consolas", 7F);
            showGhostOverlay.ForeColor = SystemColors.Control;
            showGhostOverlay.Location = new Point(19, 216);
            showGhostOverlay.Margin = new Padding(5, 0, 5, 0);
            showGhostOverlay.Name = "showGhostOverlay";
            showGhostOverlay.Size = new Size(15, 14);
            showGhostOverlay.TabIndex = 51;
            showGhostOverlay.UseVisualStyleBackColor = false;
            showGhostOverlay.CheckedChanged += new System.EventHandler(showGhostOverlay_CheckedChanged);

            // showOverlay
            showOverlay.Anchor = AnchorStyles.Right;
            showOverlay.AutoSize = true;
            showOverlay.BackColor = Color.Transparent;
            showOverlay.Cursor = Cursors.Hand;
            showOverlay.Font = new Font("Consolas", 7F);
            showOverlay.ForeColor = SystemColors.Control;
            showOverlay.Location = new Point(19, 194);
            showOverlay.Margin = new Padding(5, 0, 5, 0);
            showOverlay.Name = "showOverlay";
            showOverlay.Size = new Size(15, 14);
            showOverlay.TabIndex = 22;
            showOverlay.UseVisualStyleBackColor = false;
            showOverlay.CheckedChanged += new System.EventHandler(showOverlay_CheckedChanged);

            // lock_position
            lock_position.Anchor = AnchorStyles.Left;
            lock_position.AutoSize = true;
            lock_position.BackColor = Color.Transparent;
            lock_position.Checked = true;
            lock_position.CheckState = CheckState.Checked;
            settingsLayout.SetColumnSpan(lock_position, 2);
            lock_position.Cursor = Cursors.Hand;
            lock_position.ForeColor = Color.WhiteSmoke;
            lock_position.Location = new Point(303, 61);
            lock_position.Name = "lock_position";
            lock_position.Size = new Size(58, 17);
            lock_position.TabIndex = 80;
            lock_position.Text = "Lock Position";
            lock_position.UseVisualStyleBackColor = false;
            lock_position.CheckedChanged += new System.EventHandler(lock_position_CheckedChanged);

            // overlayPos
            overlayPos.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(overlayPos, 2);
            overlayPos.ForeColor = SystemColors.Control;
            overlayPos.Location = new Point(71, 59);
            overlayPos.Name = "overlayPos";
            overlayPos.ReadOnly = true;
            overlayPos.Size = new Size(52, 20);
            overlayPos.TabIndex = 81;
            overlayPos.TabStop = false;
            overlayPos.Text = "(0,0)";

            // ghostOverlayPos
            ghostOverlayPos.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(ghostOverlayPos, 2);
            ghostOverlayPos.ForeColor = SystemColors.Control;
            ghostOverlayPos.Location = new Point(158, 59);
            ghostOverlayPos.Name = "ghostOverlayPos";
            ghostOverlayPos.ReadOnly = true;
            ghostOverlayPos.Size = new Size(52, 20);
            ghostOverlayPos.TabIndex = 82;
            ghostOverlayPos.TabStop = false;

            // settingScreen
            settingScreen.BackColor = Color.FromArgb(38, 39, 57);
            settingsLayout.SetColumnSpan(settingScreen, 8);
            settingScreen.Cursor = Cursors.Hand;
            settingScreen.Dock = DockStyle.Fill;
            settingScreen.ForeColor = SystemColors.Control;
            settingScreen.FormattingEnabled = true;
            settingScreen.Location = new Point(71, 31);
            settingScreen.Name = "settingScreen";
            settingScreen.Size = new Size(226, 21);
            settingScreen.TabIndex = 86;
            settingScreen.SelectedIndexChanged += new System.EventHandler(settingScreen_SelectedIndexChanged);

            // scaleDownButton
            scaleDownButton.AutoSize = true;
            scaleDownButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            scaleDownButton.BackColor = SystemColors.Control;
            scaleDownButton.Cursor = Cursors.Hand;
            scaleDownButton.Dock = DockStyle.Right;
            scaleDownButton.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            scaleDownButton.Location = new Point(130, 393);
            scaleDownButton.Margin = new Padding(3, 5, 3, 3);
            scaleDownButton.Name = "scaleDownButton";
            scaleDownButton.Size = new Size(22, 20);
            scaleDownButton.TabIndex = 91;
            scaleDownButton.Text = "-";
            scaleDownButton.UseVisualStyleBackColor = false;
            scaleDownButton.Click += new System.EventHandler(scaleDownButton_Click);

            // label25
            label25.AutoSize = true;
            settingsLayout.SetColumnSpan(label25, 2);
            label25.Dock = DockStyle.Fill;
            label25.Font = new Font("Microsoft Sans Serif", 8.25F);
            label25.ForeColor = SystemColors.Control;
            label25.Location = new Point(158, 388);
            label25.Name = "label25";
            label25.Size = new Size(52, 28);
            label25.TabIndex = 93;
            label25.Text = " Scale";
            label25.TextAlign = ContentAlignment.MiddleCenter;

            // morePanel
            morePanel.AutoSize = true;
            morePanel.BackColor = Color.Transparent;
            morePanel.Controls.Add(tableLayoutPanel1);
            morePanel.Dock = DockStyle.Fill;
            morePanel.Location = new Point(0, 0);
            morePanel.Name = "morePanel";
            morePanel.Size = new Size(374, 426);
            morePanel.TabIndex = 5;
            morePanel.Visible = false;

            // tableLayoutPanel1
            tableLayoutPanel1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel1.ColumnCount = 6;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 10F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 85F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.Controls.Add(label8, 2, 4);
            tableLayoutPanel1.Controls.Add(label7, 2, 11);
            tableLayoutPanel1.Controls.Add(label6, 2, 10);
            tableLayoutPanel1.Controls.Add(label5, 2, 9);
            tableLayoutPanel1.Controls.Add(label3, 2, 8);
            tableLayoutPanel1.Controls.Add(toggleEventMapsButton, 4, 7);
            tableLayoutPanel1.Controls.Add(toggleEventMapsHotkeyLabel, 3, 7);
            tableLayoutPanel1.Controls.Add(toggleEventMapsLabel, 1, 7);
            tableLayoutPanel1.Controls.Add(cycleMapDownButton, 4, 6);
            tableLayoutPanel1.Controls.Add(cycleMapUpButton, 4, 5);
            tableLayoutPanel1.Controls.Add(mapShowButton, 4, 4);
            tableLayoutPanel1.Controls.Add(cycleMapDownHotkeyLabel, 3, 6);
            tableLayoutPanel1.Controls.Add(cycleMapUpHotkeyLabel, 3, 5);
            tableLayoutPanel1.Controls.Add(mapShowHotkeyLabel, 3, 4);
            tableLayoutPanel1.Controls.Add(cycleMapDownLabel, 1, 6);
            tableLayoutPanel1.Controls.Add(cycleMapUpLabel, 1, 5);
            tableLayoutPanel1.Controls.Add(mapShowLabel, 1, 4);
            tableLayoutPanel1.Controls.Add(moreEscLabel, 0, 18);
            tableLayoutPanel1.Controls.Add(moreTitle1, 1, 1);
            tableLayoutPanel1.Controls.Add(label36, 2, 5);
            tableLayoutPanel1.Controls.Add(label37, 2, 6);
            tableLayoutPanel1.Controls.Add(label38, 2, 7);
            tableLayoutPanel1.Controls.Add(candlesLabel, 1, 8);
            tableLayoutPanel1.Controls.Add(candlesHotkeyLabel, 3, 8);
            tableLayoutPanel1.Controls.Add(candlesButton, 4, 8);
            tableLayoutPanel1.Controls.Add(remLabel, 1, 9);
            tableLayoutPanel1.Controls.Add(remHotkeyLabel, 3, 9);
            tableLayoutPanel1.Controls.Add(remButton, 4, 9);
            tableLayoutPanel1.Controls.Add(lightsLabel, 1, 10);
            tableLayoutPanel1.Controls.Add(lightsHotkeyLabel, 3, 10);
            tableLayoutPanel1.Controls.Add(lightsButton, 4, 10);
            tableLayoutPanel1.Controls.Add(radioLabel, 1, 11);
            tableLayoutPanel1.Controls.Add(radioHotkeyLabel, 3, 11);
            tableLayoutPanel1.Controls.Add(radioButton, 4, 11);
            tableLayoutPanel1.Controls.Add(chatButton, 4, 3);
            tableLayoutPanel1.Controls.Add(chatHotkeyLabel, 3, 3);
            tableLayoutPanel1.Controls.Add(chatLabel, 1, 3);
            tableLayoutPanel1.Controls.Add(sep10, 2, 3);
            tableLayoutPanel1.Controls.Add(moreBackButton, 1, 19);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 21;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            for (int row = 0; row < 16; row++) {
                tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            }
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel1.Size = new Size(374, 426);
            tableLayoutPanel1.TabIndex = 0;

            // label8
            label8.AutoSize = true;
            label8.BackColor = Color.Transparent;
            label8.Dock = DockStyle.Fill;
            label8.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label8.ForeColor = SystemColors.Control;
            label8.Location = new Point(110, 52);
            label8.Margin = new Padding(0);
            label8.Name = "label8";
            label8.Size = new Size(10, 22);
            label8.TabIndex = 107;
            label8.Text = ":";
            label8.TextAlign = ContentAlignment.MiddleCenter;

            // label7
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Dock = DockStyle.Fill;
            label7.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label7.ForeColor = SystemColors.Control;
            label7.Location = new Point(110, 206);
            label7.Margin = new Padding(0);
            label7.Name = "label7";
            label7.Size = new Size(10, 22);
            label7.TabIndex = 106;
            label7.Text = ":";
            label7.TextAlign = ContentAlignment.MiddleCenter;

            // label6
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Dock = DockStyle.Fill;
            label6.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label6.ForeColor = SystemColors.Control;
            label6.Location = new Point(110, 184);
            label6.Margin = new Padding(0);
            label6.Name = "label6";
            label6.Size = new Size(10, 22);
            label6.TabIndex = 105;
            label6.Text = ":";
            label6.TextAlign = ContentAlignment.MiddleCenter;

            // label5
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Dock = DockStyle.Fill;
            label5.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label5.ForeColor = SystemColors.Control;
            label5.Location = new Point(110, 162);
            label5.Margin = new Padding(0);
            label5.Name = "label5";
            label5.Size = new Size(10, 22);
            label5.TabIndex = 104;
            label5.Text = ":";
            label5.TextAlign = ContentAlignment.MiddleCenter;

            // label3
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = SystemColors.Control;
            label3.Location = new Point(110, 140);
            label3.Margin = new Padding(0);
            label3.Name = "label3";
            label3.Size = new Size(10, 22);
            label3.TabIndex = 103;
            label3.Text = ":";
            label3.TextAlign = ContentAlignment.MiddleCenter;

            // toggleEventMapsHotkeyLabel
            toggleEventMapsHotkeyLabel.BackColor = Color.Transparent;
            toggleEventMapsHotkeyLabel.Dock = DockStyle.Fill;
            toggleEventMapsHotkeyLabel.Font = new Font("Consolas", 7F);
            toggleEventMapsHotkeyLabel.ForeColor = Color.Gold;
            toggleEventMapsHotkeyLabel.Location = new Point(128, 118);
            toggleEventMapsHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            toggleEventMapsHotkeyLabel.Name = "toggleEventMapsHotkeyLabel";
            toggleEventMapsHotkeyLabel.Size = new Size(143, 22);
            toggleEventMapsHotkeyLabel.TabIndex = 89;
            toggleEventMapsHotkeyLabel.Text = "[k]";
            toggleEventMapsHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // toggleEventMapsLabel
            toggleEventMapsLabel.AutoSize = true;
            toggleEventMapsLabel.BackColor = Color.Transparent;
            toggleEventMapsLabel.Dock = DockStyle.Fill;
            toggleEventMapsLabel.Font = new Font("Consolas", 7F);
            toggleEventMapsLabel.ForeColor = SystemColors.Control;
            toggleEventMapsLabel.Location = new Point(15, 118);
            toggleEventMapsLabel.Margin = new Padding(0, 0, 5, 0);
            toggleEventMapsLabel.Name = "toggleEventMapsLabel";
            toggleEventMapsLabel.Size = new Size(90, 22);
            toggleEventMapsLabel.TabIndex = 87;
            toggleEventMapsLabel.Text = "Toggle Event Maps";
            toggleEventMapsLabel.TextAlign = ContentAlignment.MiddleLeft;

            // cycleMapDownHotkeyLabel
            cycleMapDownHotkeyLabel.BackColor = Color.Transparent;
            cycleMapDownHotkeyLabel.Dock = DockStyle.Fill;
            cycleMapDownHotkeyLabel.Font = new Font("Consolas", 7F);
            cycleMapDownHotkeyLabel.ForeColor = Color.Gold;
            cycleMapDownHotkeyLabel.Location = new Point(128, 96);
            cycleMapDownHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            cycleMapDownHotkeyLabel.Name = "cycleMapDownHotkeyLabel";
            cycleMapDownHotkeyLabel.Size = new Size(143, 22);
            cycleMapDownHotkeyLabel.TabIndex = 83;
            cycleMapDownHotkeyLabel.Text = "[,]";
            cycleMapDownHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // cycleMapUpHotkeyLabel
            cycleMapUpHotkeyLabel.BackColor = Color.Transparent;
            cycleMapUpHotkeyLabel.Dock = DockStyle.Fill;
            cycleMapUpHotkeyLabel.Font = new Font("Consolas", 7F);
            cycleMapUpHotkeyLabel.ForeColor = Color.Gold;
            cycleMapUpHotkeyLabel.Location = new Point(128, 74);
            cycleMapUpHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            cycleMapUpHotkeyLabel.Name = "cycleMapUpHotkeyLabel";
            cycleMapUpHotkeyLabel.Size = new Size(143, 22);
            cycleMapUpHotkeyLabel.TabIndex = 82;
            cycleMapUpHotkeyLabel.Text = "[.]";
            cycleMapUpHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // mapShowHotkeyLabel
            mapShowHotkeyLabel.BackColor = Color.Transparent;
            mapShowHotkeyLabel.Dock = DockStyle.Fill;
            mapShowHotkeyLabel.Font = new Font("Consolas", 7F);
            mapShowHotkeyLabel.ForeColor = Color.Gold;
            mapShowHotkeyLabel.Location = new Point(128, 52);
            mapShowHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            mapShowHotkeyLabel.Name = "mapShowHotkeyLabel";
            mapShowHotkeyLabel.Size = new Size(143, 22);
            mapShowHotkeyLabel.TabIndex = 81;
            mapShowHotkeyLabel.Text = "[m]";
            mapShowHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // cycleMapDownLabel
            cycleMapDownLabel.AutoSize = true;
            cycleMapDownLabel.BackColor = Color.Transparent;
            cycleMapDownLabel.Dock = DockStyle.Fill;
            cycleMapDownLabel.Font = new Font("Consolas", 7F);
            cycleMapDownLabel.ForeColor = SystemColors.Control;
            cycleMapDownLabel.Location = new Point(15, 96);
            cycleMapDownLabel.Margin = new Padding(0, 0, 5, 0);
            cycleMapDownLabel.Name = "cycleMapDownLabel";
            cycleMapDownLabel.Size = new Size(90, 22);
            cycleMapDownLabel.TabIndex = 77;
            cycleMapDownLabel.Text = "Cycle Prev Map";
            cycleMapDownLabel.TextAlign = ContentAlignment.MiddleLeft;

            // cycleMapUpLabel
            cycleMapUpLabel.AutoSize = true;
            cycleMapUpLabel.BackColor = Color.Transparent;
            cycleMapUpLabel.Dock = DockStyle.Fill;
            cycleMapUpLabel.Font = new Font("Consolas", 7F);
            cycleMapUpLabel.ForeColor = SystemColors.Control;
            cycleMapUpLabel.Location = new Point(15, 74);
            cycleMapUpLabel.Margin = new Padding(0, 0, 5, 0);
            cycleMapUpLabel.Name = "cycleMapUpLabel";
            cycleMapUpLabel.Size = new Size(90, 22);
            cycleMapUpLabel.TabIndex = 76;
            cycleMapUpLabel.Text = "Cycle Next Map";
            cycleMapUpLabel.TextAlign = ContentAlignment.MiddleLeft;

            // mapShowLabel
            mapShowLabel.AutoSize = true;
            mapShowLabel.BackColor = Color.Transparent;
            mapShowLabel.Dock = DockStyle.Fill;
            mapShowLabel.Font = new Font("Consolas", 7F);
            mapShowLabel.ForeColor = SystemColors.Control;
            mapShowLabel.Location = new Point(15, 52);
            mapShowLabel.Margin = new Padding(0, 0, 5, 0);
            mapShowLabel.Name = "mapShowLabel";
            mapShowLabel.Size = new Size(90, 22);
            mapShowLabel.TabIndex = 75;
            mapShowLabel.Text = "Show Map";
            mapShowLabel.TextAlign = ContentAlignment.MiddleLeft;

            // moreEscLabel
            moreEscLabel.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(moreEscLabel, 6);
            moreEscLabel.Dock = DockStyle.Fill;
            moreEscLabel.Font = new Font("Consolas", 7F);
            moreEscLabel.ForeColor = Color.Red;
            moreEscLabel.Location = new Point(8, 360);
            moreEscLabel.Margin = new Padding(8, 0, 3, 0);
            moreEscLabel.Name = "moreEscLabel";
            moreEscLabel.Size = new Size(363, 22);
            moreEscLabel.TabIndex = 70;
            moreEscLabel.Text = "Press 'esc' to cancel";
            moreEscLabel.TextAlign = ContentAlignment.MiddleCenter;
            moreEscLabel.Visible = false;

            // moreTitle1
            moreTitle1.AutoSize = true;
            moreTitle1.BackColor = Color.Transparent;
            tableLayoutPanel1.SetColumnSpan(moreTitle1, 4);
            moreTitle1.Dock = DockStyle.Fill;
            moreTitle1.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            moreTitle1.ForeColor = SystemColors.Control;
            moreTitle1.Location = new Point(15, 5);
            moreTitle1.Margin = new Padding(0);
            moreTitle1.Name = "moreTitle1";
            tableLayoutPanel1.SetRowSpan(moreTitle1, 2);
            moreTitle1.Size = new Size(344, 25);
            moreTitle1.TabIndex = 0;
            moreTitle1.Text = "More";
            moreTitle1.TextAlign = ContentAlignment.MiddleCenter;

            // label36
            label36.AutoSize = true;
            label36.BackColor = Color.Transparent;
            label36.Dock = DockStyle.Fill;
            label36.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label36.ForeColor = SystemColors.Control;
            label36.Location = new Point(110, 74);
            label36.Margin = new Padding(0);
            label36.Name = "label36";
            label36.Size = new Size(10, 22);
            label36.TabIndex = 6;
            label36.Text = ":";
            label36.TextAlign = ContentAlignment.MiddleCenter;

            // label37
            label37.AutoSize = true;
            label37.BackColor = Color.Transparent;
            label37.Dock = DockStyle.Fill;
            label37.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label37.ForeColor = SystemColors.Control;
            label37.Location = new Point(110, 96);
            label37.Margin = new Padding(0);
            label37.Name = "label37";
            label37.Size = new Size(10, 22);
            label37.TabIndex = 7;
            label37.Text = ":";
            label37.TextAlign = ContentAlignment.MiddleCenter;

            // label38
            label38.AutoSize = true;
            label38.BackColor = Color.Transparent;
            label38.Dock = DockStyle.Fill;
            label38.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label38.ForeColor = SystemColors.Control;
            label38.Location = new Point(110, 118);
            label38.Margin = new Padding(0);
            label38.Name = "label38";
            label38.Size = new Size(10, 22);
            label38.TabIndex = 8;
            label38.Text = ":";
            label38.TextAlign = ContentAlignment.MiddleCenter;

            // moreBackButton
            moreBackButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            moreBackButton.BackColor = SystemColors.Control;
            moreBackButton.Cursor = Cursors.Hand;
            moreBackButton.ForeColor = SystemColors.ControlText;
            moreBackButton.Location = new Point(15, 388);
            moreBackButton.Margin = new Padding(0);
            moreBackButton.Name = "moreBackButton";
            moreBackButton.Size = new Size(75, 23);
            moreBackButton.TabIndex = 61;
            moreBackButton.Text = "Back";
            moreBackButton.UseVisualStyleBackColor = false;
            moreBackButton.Click += new System.EventHandler(moreBackButton_Click);

            // label30
            label30.AutoSize = true;
            label30.BackColor = Color.Transparent;
            label30.Dock = DockStyle.Fill;
            label30.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label30.ForeColor = SystemColors.Control;
            label30.Location = new Point(120, 30);
            label30.Margin = new Padding(0);
            label30.Name = "label30";
            label30.Size = new Size(10, 22);
            label30.TabIndex = 96;
            label30.Text = ":";
            label30.TextAlign = ContentAlignment.MiddleCenter;

            // label26
            label26.AutoSize = true;
            label26.BackColor = Color.Transparent;
            label26.Dock = DockStyle.Fill;
            label26.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label26.ForeColor = SystemColors.Control;
            label26.Location = new Point(120, 316);
            label26.Margin = new Padding(0);
            label26.Name = "label26";
            label26.Size = new Size(10, 22);
            label26.TabIndex = 92;
            label26.Text = ":";
            label26.TextAlign = ContentAlignment.MiddleCenter;

            // eulaPanel
            eulaPanel.AutoSize = true;
            eulaPanel.BackColor = Color.Transparent;
            eulaPanel.Controls.Add(eulaLayout);
            eulaPanel.Dock = DockStyle.Fill;
            eulaPanel.Location = new Point(0, 0);
            eulaPanel.Name = "eulaPanel";
            eulaPanel.Size = new Size(374, 426);
            eulaPanel.TabIndex = 6;
            eulaPanel.Visible = false;

            // eulaLayout
            eulaLayout.ColumnCount = 2;
            eulaLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            eulaLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            eulaLayout.Controls.Add(declineEULAButton, 0, 4);
            eulaLayout.Controls.Add(label4, 0, 3);
            eulaLayout.Controls.Add(label2, 0, 1);
            eulaLayout.Controls.Add(textBox1, 0, 2);
            eulaLayout.Controls.Add(acceptEULAButton, 1, 4);
            eulaLayout.Dock = DockStyle.Fill;
            eulaLayout.Location = new Point(0, 0);
            eulaLayout.Name = "eulaLayout";
            eulaLayout.RowCount = 5;
            eulaLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            eulaLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            eulaLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            eulaLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            eulaLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            eulaLayout.Size = new Size(374, 426);
            eulaLayout.TabIndex = 0;

            // declineEULAButton
            declineEULAButton.Anchor = AnchorStyles.None;
            declineEULAButton.BackColor = Color.DarkGray;
            declineEULAButton.Cursor = Cursors.Hand;
            declineEULAButton.Location = new Point(56, 389);
            declineEULAButton.Name = "declineEULAButton";
            declineEULAButton.Size = new Size(75, 23);
            declineEULAButton.TabIndex = 4;
            declineEULAButton.Text = "Decline";
            declineEULAButton.UseVisualStyleBackColor = false;
            declineEULAButton.Click += new System.EventHandler(declineEULAButton_Click);

            // label4
            label4.AutoSize = true;
            eulaLayout.SetColumnSpan(label4, 2);
            label4.Dock = DockStyle.Fill;
            label4.Font = new Font("Cascadia Mono", 8.25F, FontStyle.Italic, GraphicsUnit.Point, 0);
            label4.ForeColor = SystemColors.ControlDark;
            label4.Location = new Point(3, 346);
            label4.Name = "label4";
            label4.Size = new Size(368, 30);
            label4.TabIndex = 2;
            label4.Text = "You must agree to the EULA to continue to use this software";
            label4.TextAlign = ContentAlignment.MiddleCenter;

            // label2
            label2.AutoSize = true;
            eulaLayout.SetColumnSpan(label2, 2);
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Cascadia Mono", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = SystemColors.Control;
            label2.Location = new Point(3, 10);
            label2.Name = "label2";
            label2.Size = new Size(368, 30);
            label2.TabIndex = 0;
            label2.Text = "End User License Agreement";
            label2.TextAlign = ContentAlignment.MiddleCenter;

            // textBox1
            textBox1.BackColor = SystemColors.Info;
            eulaLayout.SetColumnSpan(textBox1, 2);
            textBox1.Dock = DockStyle.Fill;
            textBox1.ImeMode = ImeMode.Off;
            textBox1.Location = new Point(10, 50);
            textBox1.Margin = new Padding(10);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Size = new Size(354, 286);
            textBox1.TabIndex = 1;
            textBox1.TabStop = false;
            textBox1.Text = resources.GetString("textBox1.Text");

            // acceptEULAButton
            acceptEULAButton.Anchor = AnchorStyles.None;
            acceptEULAButton.BackColor = Color.White;
            acceptEULAButton.Cursor = Cursors.Hand;
            acceptEULAButton.Location = new Point(243, 389);
            acceptEULAButton.Name = "acceptEULAButton";
            acceptEULAButton.Size = new Size(75, 23);
            acceptEULAButton.TabIndex = 3;
            acceptEULAButton.Text = "Accept";
            acceptEULAButton.UseVisualStyleBackColor = false;
            acceptEULAButton.Click += new System.EventHandler(acceptEULAButton_Click);

            // howToPanel
            howToPanel.AutoSize = true;
            howToPanel.BackColor = Color.Transparent;
            howToPanel.Controls.Add(tableLayoutPanel2);
            howToPanel.Dock = DockStyle.Fill;
            howToPanel.Location = new Point(0, 0);
            howToPanel.Name = "howToPanel";
            howToPanel.Size = new Size(374, 426);
            howToPanel.TabIndex = 7;
            howToPanel.Visible = false;

            // tableLayoutPanel2
            tableLayoutPanel2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tableLayoutPanel2.ColumnCount = 3;
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            tableLayoutPanel2.Controls.Add(label22, 1, 15);
            tableLayoutPanel2.Controls.Add(label21, 1, 14);
            tableLayoutPanel2.Controls.Add(label20, 1, 13);
            tableLayoutPanel2.Controls.Add(label19, 1, 12);
            tableLayoutPanel2.Controls.Add(label18, 1, 11);
            tableLayoutPanel2.Controls.Add(label17, 1, 7);
            tableLayoutPanel2.Controls.Add(label15, 1, 6);
            tableLayoutPanel2.Controls.Add(label14, 1, 5);
            tableLayoutPanel2.Controls.Add(label13, 1, 4);
            tableLayoutPanel2.Controls.Add(label11, 1, 10);
            tableLayoutPanel2.Controls.Add(label29, 1, 1);
            tableLayoutPanel2.Controls.Add(label10, 1, 3);
            tableLayoutPanel2.Controls.Add(howToBackButton, 1, 20);
            tableLayoutPanel2.Dock = DockStyle.Fill;
            tableLayoutPanel2.Location = new Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 22;
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 5F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            tableLayoutPanel2.Size = new Size(374, 426);
            tableLayoutPanel2.TabIndex = 0;

            // label22
            label22.AutoSize = true;
            label22.Dock = DockStyle.Left;
            label22.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label22.ForeColor = SystemColors.Control;
            label22.Location = new Point(18, 277);
            label22.Name = "label22";
            label22.Size = new Size(211, 22);
            label22.TabIndex = 14;
            label22.Text = "- Use '[' and ']' to cycle through ghosts";
            label22.TextAlign = ContentAlignment.MiddleLeft;

            // label21
            label21.AutoSize = true;
            label21.Dock = DockStyle.Left;
            label21.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label21.ForeColor = SystemColors.Control;
            label21.Location = new Point(18, 255);
            label21.Name = "label21";
            label21.Size = new Size(265, 22);
            label21.TabIndex = 13;
            label21.Text = "- Double right-click a ghost to rule out that ghost";
            label21.TextAlign = ContentAlignment.MiddleLeft;

            // label20
            label20.AutoSize = true;
            label20.Dock = DockStyle.Left;
            label20.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label20.ForeColor = SystemColors.Control;
            label20.Location = new Point(18, 233);
            label20.Name = "label20";
            label20.Size = new Size(310, 22);
            label20.TabIndex = 12;
            label20.Text = "- Double left-click a ghost to cycle: selected and killed by";
            label20.TextAlign = ContentAlignment.MiddleLeft;

            // label19
            label19.AutoSize = true;
            label19.Dock = DockStyle.Left;
            label19.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label19.ForeColor = SystemColors.Control;
            label19.Location = new Point(18, 211);
            label19.Name = "label19";
            label19.Size = new Size(283, 22);
            label19.TabIndex = 11;
            label19.Text = "- Right-click a ghost to see tests / 0 evidence guide ";
            label19.TextAlign = ContentAlignment.MiddleLeft;

            // label18
            label18.AutoSize = true;
            label18.Dock = DockStyle.Left;
            label18.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label18.ForeColor = SystemColors.Control;
            label18.Location = new Point(18, 189);
            label18.Name = "label18";
            label18.Size = new Size(197, 22);
            label18.TabIndex = 10;
            label18.Text = "- Left-click a ghost to see ghost info";
            label18.TextAlign = ContentAlignment.MiddleLeft;

            // label17
            label17.AutoSize = true;
            label17.Dock = DockStyle.Left;
            label17.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label17.ForeColor = SystemColors.Control;
            label17.Location = new Point(18, 118);
            label17.Name = "label17";
            label17.Size = new Size(336, 22);
            label17.TabIndex = 9;
            label17.Text = "- Tap the bpm tap hotkey to determine the speed of the ghost";
            label17.TextAlign = ContentAlignment.MiddleLeft;

            // label15
            label15.AutoSize = true;
            label15.Dock = DockStyle.Left;
            label15.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label15.ForeColor = SystemColors.Control;
            label15.Location = new Point(18, 96);
            label15.Name = "label15";
            label15.Size = new Size(291, 22);
            label15.TabIndex = 7;
            label15.Text = "- The 3 dots in the center tell the number of evidence";
            label15.TextAlign = ContentAlignment.MiddleLeft;

            // label14
            label14.AutoSize = true;
            label14.Dock = DockStyle.Left;
            label14.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label14.ForeColor = SystemColors.Control;
            label14.Location = new Point(18, 74);
            label14.Name = "label14";
            label14.Size = new Size(222, 22);
            label14.TabIndex = 6;
            label14.Text = "- Left-click a timer to start/stop that timer";
            label14.TextAlign = ContentAlignment.MiddleLeft;

            // label13
            label13.AutoSize = true;
            label13.Dock = DockStyle.Left;
            label13.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label13.ForeColor = SystemColors.Control;
            label13.Location = new Point(18, 52);
            label13.Name = "label13";
            label13.Size = new Size(218, 22);
            label13.TabIndex = 5;
            label13.Text = "- Left-click an evidence to cycle its state";
            label13.TextAlign = ContentAlignment.MiddleLeft;

            // label11
            label11.AutoSize = true;
            label11.Dock = DockStyle.Left;
            label11.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label11.ForeColor = SystemColors.Control;
            label11.Location = new Point(18, 167);
            label11.Name = "label11";
            label11.Size = new Size(105, 22);
            label11.TabIndex = 2;
            label11.Text = "Ghost Overlay";
            label11.TextAlign = ContentAlignment.MiddleLeft;

            // label29
            label29.AutoSize = true;
            label29.BackColor = Color.Transparent;
            label29.Dock = DockStyle.Fill;
            label29.Font = new Font("Verdana", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label29.ForeColor = SystemColors.Control;
            label29.Location = new Point(15, 5);
            label29.Margin = new Padding(0);
            label29.Name = "label29";
            tableLayoutPanel2.SetRowSpan(label29, 2);
            label29.Size = new Size(344, 25);
            label29.TabIndex = 0;
            label29.Text = "How to use the Overlays";
            label29.TextAlign = ContentAlignment.MiddleCenter;

            // label10
            label10.AutoSize = true;
            label10.Dock = DockStyle.Left;
            label10.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label10.ForeColor = SystemColors.Control;
            label10.Location = new Point(18, 30);
            label10.Name = "label10";
            label10.Size = new Size(130, 22);
            label10.TabIndex = 1;
            label10.Text = "Evidence Overlay";
            label10.TextAlign = ContentAlignment.MiddleLeft;

            // changeLogPanel
            changeLogPanel.AutoSize = true;
            changeLogPanel.BackColor = Color.Transparent;
            changeLogPanel.Controls.Add(tableLayoutPanel3);
            changeLogPanel.Dock = DockStyle.Fill;
            changeLogPanel.Location = new Point(0, 0);
            changeLogPanel.Name = "changeLogPanel";
            changeLogPanel.Size = new Size(374, 426);
            changeLogPanel.TabIndex = 7;
            changeLogPanel.Visible = false;

            // tableLayoutPanel3
            tableLayoutPanel3.ColumnCount = 2;
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            tableLayoutPanel3.Controls.Add(label27, 0, 1);
            tableLayoutPanel3.Controls.Add(changLogs, 0, 2);
            tableLayoutPanel3.Controls.Add(changeLogBackButton, 0, 3);
            tableLayoutPanel3.Dock = DockStyle.Fill;
            tableLayoutPanel3.Location = new Point(0, 0);
            tableLayoutPanel3.Name = "tableLayoutPanel3";
            tableLayoutPanel3.RowCount = 4;
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            tableLayoutPanel3.Size = new Size(374, 426);
            tableLayoutPanel3.TabIndex = 0;

            // label27
            label27.AutoSize = true;
            tableLayoutPanel3.SetColumnSpan(label27, 2);
            label27.Dock = DockStyle.Fill;
            label27.Font = new Font("Cascadia Mono", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label27.ForeColor = SystemColors.Control;
            label27.Location = new Point(3, 10);
            label27.Name = "label27";
            label27.Size = new Size(368, 30);
            label27.TabIndex = 0;
            label27.Text = "Change Logs";
            label27.TextAlign = ContentAlignment.MiddleCenter;

            // changLogs
            changLogs.BackColor = Color.FromArgb(20, 20, 20);
            changLogs.BorderStyle = BorderStyle.None;
            tableLayoutPanel3.SetColumnSpan(changLogs, 2);
            changLogs.Dock = DockStyle.Fill;
            changLogs.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            changLogs.ForeColor = SystemColors.Control;
            changLogs.ImeMode = ImeMode.Off;
            changLogs.Location = new Point(10, 50);
            changLogs.Margin = new Padding(10);
            changLogs.Multiline = true;
            changLogs.Name = "changLogs";
            changLogs.ReadOnly = true;
            changLogs.ScrollBars = ScrollBars.Vertical;
            changLogs.Size = new Size(354, 316);
            changLogs.TabIndex = 1;
            changLogs.TabStop = false;
            changLogs.Text = "Version: x.x.x.x\r\n\r\nDate: yyyy-mm-dd\r\n\r\nDetails:\r\n- Stuff";

            // changeLogBackButton
            changeLogBackButton.Anchor = AnchorStyles.None;
            changeLogBackButton.BackColor = Color.White;
            tableLayoutPanel3.SetColumnSpan(changeLogBackButton, 2);
            changeLogBackButton.Cursor = Cursors.Hand;
            changeLogBackButton.Location = new Point(149, 389);
            changeLogBackButton.Name = "changeLogBackButton";
            changeLogBackButton.Size = new Size(75, 23);
            changeLogBackButton.TabIndex = 3;
            changeLogBackButton.Text = "Back";
            changeLogBackButton.UseVisualStyleBackColor = false;
            changeLogBackButton.Click += new System.EventHandler(changeLogBackButton_Click);

            // confirmResetPanel
            confirmResetPanel.AutoSize = true;
            confirmResetPanel.BackColor = Color.Transparent;
            confirmResetPanel.Controls.Add(confirmResetLayout);
            confirmResetPanel.Dock = DockStyle.Fill;
            confirmResetPanel.Location = new Point(0, 0);
            confirmResetPanel.Name = "confirmResetPanel";
            confirmResetPanel.Size = new Size(374, 426);
            confirmResetPanel.TabIndex = 8;
            confirmResetPanel.Visible = false;

            // confirmResetLayout
            confirmResetLayout.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            confirmResetLayout.ColumnCount = 4;
            confirmResetLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            confirmResetLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            confirmResetLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            confirmResetLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15F));
            confirmResetLayout.Controls.Add(verifyResetButton, 2, 2);
            confirmResetLayout.Controls.Add(label51, 1, 1);
            confirmResetLayout.Controls.Add(verifyBackButton, 1, 2);
            confirmResetLayout.Dock = DockStyle.Fill;
            confirmResetLayout.Location = new Point(0, 0);
            confirmResetLayout.Name = "confirmResetLayout";
            confirmResetLayout.RowCount = 4;
            confirmResetLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            confirmResetLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            confirmResetLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            confirmResetLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50F));
            confirmResetLayout.Size = new Size(374, 426);
            confirmResetLayout.TabIndex = 0;

            // label51
            label51.Anchor = AnchorStyles.None;
            label51.AutoSize = true;
            confirmResetLayout.SetColumnSpan(label51, 2);
            label51.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label51.ForeColor = SystemColors.Control;
            label51.Location = new Point(136, 180);
            label51.Name = "label51";
            label51.Size = new Size(102, 16);
            label51.TabIndex = 1;
            label51.Text = "Are you sure?";
            label51.TextAlign = ContentAlignment.MiddleLeft;

            // toggleEventMapsButton
            toggleEventMapsButton.BackColor = SystemColors.Control;
            toggleEventMapsButton.Cursor = Cursors.Hand;
            toggleEventMapsButton.Dock = DockStyle.Fill;
            toggleEventMapsButton.Font = new Font("Microsoft Sans Serif", 7F);
            toggleEventMapsButton.ForeColor = SystemColors.ControlText;
            toggleEventMapsButton.Location = new Point(274, 118);
            toggleEventMapsButton.Margin = new Padding(0);
            toggleEventMapsButton.Name = "toggleEventMapsButton";
            toggleEventMapsButton.Size = new Size(85, 22);
            toggleEventMapsButton.TabIndex = 90;
            toggleEventMapsButton.Text = "Change";
            toggleEventMapsButton.UseVisualStyleBackColor = false;
            toggleEventMapsButton.Click += new System.EventHandler(toggleEventMapsButton_Click);

            // cycleMapDownButton
            cycleMapDownButton.BackColor = SystemColors.Control;
            cycleMapDownButton.Cursor = Cursors.Hand;
            cycleMapDownButton.Dock = DockStyle.Fill;
            cycleMapDownButton.Font = new Font("Microsoft Sans Serif", 7F);
            cycleMapDownButton.ForeColor = SystemColors.ControlText;
            cycleMapDownButton.Location = new Point(274, 96);
            cycleMapDownButton.Margin = new Padding(0);
            cycleMapDownButton.Name = "cycleMapDownButton";
            cycleMapDownButton.Size = new Size(85, 22);
            cycleMapDownButton.TabIndex = 86;
            cycleMapDownButton.Text = "Change";
            cycleMapDownButton.UseVisualStyleBackColor = false;
            cycleMapDownButton.Click += new System.EventHandler(cycleMapDownButton_Click);

            // cycleMapUpButton
            cycleMapUpButton.BackColor = SystemColors.Control;
            cycleMapUpButton.Cursor = Cursors.Hand;
            cycleMapUpButton.Dock = DockStyle.Fill;
            cycleMapUpButton.Font = new Font("Microsoft Sans Serif", 7F);
            cycleMapUpButton.ForeColor = SystemColors.ControlText;
            cycleMapUpButton.Location = new Point(274, 74);
            cycleMapUpButton.Margin = new Padding(0);
            cycleMapUpButton.Name = "cycleMapUpButton";
            cycleMapUpButton.Size = new Size(85, 22);
            cycleMapUpButton.TabIndex = 85;
            cycleMapUpButton.Text = "Change";
            cycleMapUpButton.UseVisualStyleBackColor = false;
            cycleMapUpButton.Click += new System.EventHandler(cycleMapUpButton_Click);

            // mapShowButton
            mapShowButton.BackColor = SystemColors.Control;
            mapShowButton.Cursor = Cursors.Hand;
            mapShowButton.Dock = DockStyle.Fill;
            mapShowButton.Font = new Font("Microsoft Sans Serif", 7F);
            mapShowButton.ForeColor = SystemColors.ControlText;
            mapShowButton.Location = new Point(274, 52);
            mapShowButton.Margin = new Padding(0);
            mapShowButton.Name = "mapShowButton";
            mapShowButton.Size = new Size(85, 22);
            mapShowButton.TabIndex = 84;
            mapShowButton.Text = "Change";
            mapShowButton.UseVisualStyleBackColor = false;
            mapShowButton.Click += new System.EventHandler(mapShowButton_Click);

            // candlesButton
            candlesButton.BackColor = SystemColors.Control;
            candlesButton.Cursor = Cursors.Hand;
            candlesButton.Dock = DockStyle.Fill;
            candlesButton.Font = new Font("Microsoft Sans Serif", 7F);
            candlesButton.ForeColor = SystemColors.ControlText;
            candlesButton.Location = new Point(274, 140);
            candlesButton.Margin = new Padding(0);
            candlesButton.Name = "candlesButton";
            candlesButton.Size = new Size(85, 22);
            candlesButton.TabIndex = 93;
            candlesButton.Text = "Change";
            candlesButton.UseVisualStyleBackColor = false;
            candlesButton.Click += new System.EventHandler(candlesButton_Click);

            // remButton
            remButton.BackColor = SystemColors.Control;
            remButton.Cursor = Cursors.Hand;
            remButton.Dock = DockStyle.Fill;
            remButton.Font = new Font("Microsoft Sans Serif", 7F);
            remButton.ForeColor = SystemColors.ControlText;
            remButton.Location = new Point(274, 162);
            remButton.Margin = new Padding(0);
            remButton.Name = "remButton";
            remButton.Size = new Size(85, 22);
            remButton.TabIndex = 96;
            remButton.Text = "Change";
            remButton.UseVisualStyleBackColor = false;
            remButton.Click += new System.EventHandler(remButton_Click);

            // lightsButton
            lightsButton.BackColor = SystemColors.Control;
            lightsButton.Cursor = Cursors.Hand;
            lightsButton.Dock = DockStyle.Fill;
            lightsButton.Font = new Font("Microsoft Sans Serif", 7F);
            lightsButton.ForeColor = SystemColors.ControlText;
            lightsButton.Location = new Point(274, 184);
            lightsButton.Margin = new Padding(0);
            lightsButton.Name = "lightsButton";
            lightsButton.Size = new Size(85, 22);
            lightsButton.TabIndex = 99;
            lightsButton.Text = "Change";
            lightsButton.UseVisualStyleBackColor = false;
            lightsButton.Click += new System.EventHandler(lightsButton_Click);

            // radioButton
            radioButton.BackColor = SystemColors.Control;
            radioButton.Cursor = Cursors.Hand;
            radioButton.Dock = DockStyle.Fill;
            radioButton.Font = new Font("Microsoft Sans Serif", 7F);
            radioButton.ForeColor = SystemColors.ControlText;
            radioButton.Location = new Point(274, 206);
            radioButton.Margin = new Padding(0);
            radioButton.Name = "radioButton";
            radioButton.Size = new Size(85, 22);
            radioButton.TabIndex = 102;
            radioButton.Text = "Change";
            radioButton.UseVisualStyleBackColor = false;
            radioButton.Click += new System.EventHandler(radioButton_Click);

            // howToBackButton
            howToBackButton.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            howToBackButton.BackColor = SystemColors.Control;
            howToBackButton.Location = new Point(15, 389);
            howToBackButton.Margin = new Padding(0);
            howToBackButton.Name = "howToBackButton";
            howToBackButton.Size = new Size(75, 22);
            howToBackButton.TabIndex = 4;
            howToBackButton.Text = "Back";
            howToBackButton.UseVisualStyleBackColor = false;
            howToBackButton.Click += new System.EventHandler(howToBackButton_Click);

            // moreButton
            moreButton.AutoSize = true;
            moreButton.BackColor = SystemColors.Control;
            moreButton.Cursor = Cursors.Hand;
            moreButton.Dock = DockStyle.Left;
            moreButton.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Italic, GraphicsUnit.Point, 0);
            moreButton.ForeColor = SystemColors.ControlText;
            moreButton.Location = new Point(15, 338);
            moreButton.Margin = new Padding(0);
            moreButton.Name = "moreButton";
            moreButton.Size = new Size(56, 23);
            moreButton.TabIndex = 62;
            moreButton.Text = "More...";
            moreButton.UseVisualStyleBackColor = false;
            moreButton.Click += new System.EventHandler(moreButton_Click);

            // huntButton
            huntButton.BackColor = SystemColors.Control;
            huntButton.Cursor = Cursors.Hand;
            huntButton.Dock = DockStyle.Fill;
            huntButton.Font = new Font("Microsoft Sans Serif", 7F);
            huntButton.ForeColor = SystemColors.ControlText;
            huntButton.Location = new Point(274, 74);
            huntButton.Margin = new Padding(0);
            huntButton.Name = "huntButton";
            huntButton.Size = new Size(85, 22);
            huntButton.TabIndex = 60;
            huntButton.Text = "Change";
            huntButton.UseVisualStyleBackColor = false;
            huntButton.Click += new System.EventHandler(huntButton_Click);

            // audioButton
            audioButton.BackColor = SystemColors.Control;
            audioButton.Cursor = Cursors.Hand;
            audioButton.Dock = DockStyle.Fill;
            audioButton.Font = new Font("Microsoft Sans Serif", 7F);
            audioButton.ForeColor = SystemColors.ControlText;
            audioButton.Location = new Point(274, 140);
            audioButton.Margin = new Padding(0);
            audioButton.Name = "audioButton";
            audioButton.Size = new Size(85, 22);
            audioButton.TabIndex = 50;
            audioButton.Text = "Change";
            audioButton.UseVisualStyleBackColor = false;
            audioButton.Click += new System.EventHandler(audioButton_Click);

            // writingButton
            writingButton.BackColor = SystemColors.Control;
            writingButton.Cursor = Cursors.Hand;
            writingButton.Dock = DockStyle.Fill;
            writingButton.Font = new Font("Microsoft Sans Serif", 7F);
            writingButton.ForeColor = SystemColors.ControlText;
            writingButton.Location = new Point(274, 272);
            writingButton.Margin = new Padding(0);
            writingButton.Name = "writingButton";
            writingButton.Size = new Size(85, 22);
            writingButton.TabIndex = 49;
            writingButton.Text = "Change";
            writingButton.UseVisualStyleBackColor = false;
            writingButton.Click += new System.EventHandler(writingButton_Click);

            // freezingButton
            freezingButton.BackColor = SystemColors.Control;
            freezingButton.Cursor = Cursors.Hand;
            freezingButton.Dock = DockStyle.Fill;
            freezingButton.Font = new Font("Microsoft Sans Serif", 7F);
            freezingButton.ForeColor = SystemColors.ControlText;
            freezingButton.Location = new Point(274, 184);
            freezingButton.Margin = new Padding(0);
            freezingButton.Name = "freezingButton";
            freezingButton.Size = new Size(85, 22);
            freezingButton.TabIndex = 47;
            freezingButton.Text = "Change";
            freezingButton.UseVisualStyleBackColor = false;
            freezingButton.Click += new System.EventHandler(freezingButton_Click);

            // ultravioletButton
            ultravioletButton.BackColor = SystemColors.Control;
            ultravioletButton.Cursor = Cursors.Hand;
            ultravioletButton.Dock = DockStyle.Fill;
            ultravioletButton.Font = new Font("Microsoft Sans Serif", 7F);
            ultravioletButton.ForeColor = SystemColors.ControlText;
            ultravioletButton.Location = new Point(274, 250);
            ultravioletButton.Margin = new Padding(0);
            ultravioletButton.Name = "ultravioletButton";
            ultravioletButton.Size = new Size(85, 22);
            ultravioletButton.TabIndex = 46;
            ultravioletButton.Text = "Change";
            ultravioletButton.UseVisualStyleBackColor = false;
            ultravioletButton.Click += new System.EventHandler(ultravioletButton_Click);

            // radiationButton
            radiationButton.BackColor = SystemColors.Control;
            radiationButton.Cursor = Cursors.Hand;
            radiationButton.Dock = DockStyle.Fill;
            radiationButton.Font = new Font("Microsoft Sans Serif", 7F);
            radiationButton.ForeColor = SystemColors.ControlText;
            radiationButton.Location = new Point(274, 228);
            radiationButton.Margin = new Padding(0);
            radiationButton.Name = "radiationButton";
            radiationButton.Size = new Size(85, 22);
            radiationButton.TabIndex = 45;
            radiationButton.Text = "Change";
            radiationButton.UseVisualStyleBackColor = false;
            radiationButton.Click += new System.EventHandler(radiationButton_Click);

            // emf5Button
            emf5Button.BackColor = SystemColors.Control;
            emf5Button.Cursor = Cursors.Hand;
            emf5Button.Dock = DockStyle.Fill;
            emf5Button.Font = new Font("Microsoft Sans Serif", 7F);
            emf5Button.ForeColor = SystemColors.ControlText;
            emf5Button.Location = new Point(274, 162);
            emf5Button.Margin = new Padding(0);
            emf5Button.Name = "emf5Button";
            emf5Button.Size = new Size(85, 22);
            emf5Button.TabIndex = 44;
            emf5Button.Text = "Change";
            emf5Button.UseVisualStyleBackColor = false;
            emf5Button.Click += new System.EventHandler(emf5Button_Click);

            // runningButton
            runningButton.Anchor = AnchorStyles.None;
            runningButton.AutoSize = true;
            runningButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            runningButton.BackColor = SystemColors.Control;
            runningLayout.SetColumnSpan(runningButton, 5);
            runningButton.Cursor = Cursors.Hand;
            runningButton.FlatAppearance.BorderSize = 0;
            runningButton.FlatAppearance.MouseOverBackColor = Color.Gray;
            runningButton.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            runningButton.ForeColor = SystemColors.ControlText;
            runningButton.Location = new Point(134, 365);
            runningButton.Name = "runningButton";
            runningButton.Size = new Size(120, 32);
            runningButton.TabIndex = 21;
            runningButton.Text = "Disconnect";
            runningButton.UseVisualStyleBackColor = false;
            runningButton.Click += new System.EventHandler(runningButton_Click);

            // menuFlipButton
            menuFlipButton.BackColor = SystemColors.Control;
            menuFlipButton.Cursor = Cursors.Hand;
            menuFlipButton.Dock = DockStyle.Fill;
            menuFlipButton.Font = new Font("Microsoft Sans Serif", 7F);
            menuFlipButton.ForeColor = SystemColors.ControlText;
            menuFlipButton.Location = new Point(274, 30);
            menuFlipButton.Margin = new Padding(0);
            menuFlipButton.Name = "menuFlipButton";
            menuFlipButton.Padding = new Padding(3, 0, 3, 0);
            menuFlipButton.Size = new Size(85, 22);
            menuFlipButton.TabIndex = 16;
            menuFlipButton.Text = "Change";
            menuFlipButton.UseVisualStyleBackColor = false;
            menuFlipButton.Click += new System.EventHandler(menuFlipButton_Click);

            // cooldownButton
            cooldownButton.BackColor = SystemColors.Control;
            cooldownButton.Cursor = Cursors.Hand;
            cooldownButton.Dock = DockStyle.Fill;
            cooldownButton.Font = new Font("Microsoft Sans Serif", 7F);
            cooldownButton.ForeColor = SystemColors.ControlText;
            cooldownButton.Location = new Point(274, 52);
            cooldownButton.Margin = new Padding(0);
            cooldownButton.Name = "cooldownButton";
            cooldownButton.Size = new Size(85, 22);
            cooldownButton.TabIndex = 18;
            cooldownButton.Text = "Change";
            cooldownButton.UseVisualStyleBackColor = false;
            cooldownButton.Click += new System.EventHandler(cooldownButton_Click);

            // bpmTapButton
            bpmTapButton.BackColor = SystemColors.Control;
            bpmTapButton.Cursor = Cursors.Hand;
            bpmTapButton.Dock = DockStyle.Fill;
            bpmTapButton.Font = new Font("Microsoft Sans Serif", 7F);
            bpmTapButton.ForeColor = SystemColors.ControlText;
            bpmTapButton.Location = new Point(274, 96);
            bpmTapButton.Margin = new Padding(0);
            bpmTapButton.Name = "bpmTapButton";
            bpmTapButton.Size = new Size(85, 22);
            bpmTapButton.TabIndex = 19;
            bpmTapButton.Text = "Change";
            bpmTapButton.UseVisualStyleBackColor = false;
            bpmTapButton.Click += new System.EventHandler(bpmTapButton_Click);

            // bpmResetButton
            bpmResetButton.BackColor = SystemColors.Control;
            bpmResetButton.Cursor = Cursors.Hand;
            bpmResetButton.Dock = DockStyle.Fill;
            bpmResetButton.Font = new Font("Microsoft Sans Serif", 7F);
            bpmResetButton.ForeColor = SystemColors.ControlText;
            bpmResetButton.Location = new Point(274, 118);
            bpmResetButton.Margin = new Padding(0);
            bpmResetButton.Name = "bpmResetButton";
            bpmResetButton.Size = new Size(85, 22);
            bpmResetButton.TabIndex = 20;
            bpmResetButton.Text = "Change";
            bpmResetButton.UseVisualStyleBackColor = false;
            bpmResetButton.Click += new System.EventHandler(bpmResetButton_Click);

            // chatButton
            chatButton.BackColor = SystemColors.Control;
            chatButton.Cursor = Cursors.Hand;
            chatButton.Dock = DockStyle.Fill;
            chatButton.Font = new Font("Microsoft Sans Serif", 7F);
            chatButton.ForeColor = SystemColors.ControlText;
            chatButton.Location = new Point(274, 30);
            chatButton.Margin = new Padding(0);
            chatButton.Name = "chatButton";
            chatButton.Size = new Size(85, 22);
            chatButton.TabIndex = 94;
            chatButton.Text = "Change";
            chatButton.UseVisualStyleBackColor = false;
            chatButton.Click += new System.EventHandler(chatButton_Click);

            // resetButton
            resetButton.BackColor = SystemColors.Control;
            resetButton.Cursor = Cursors.Hand;
            resetButton.Dock = DockStyle.Fill;
            resetButton.Font = new Font("Microsoft Sans Serif", 7F);
            resetButton.ForeColor = SystemColors.ControlText;
            resetButton.Location = new Point(274, 294);
            resetButton.Margin = new Padding(0);
            resetButton.Name = "resetButton";
            resetButton.Size = new Size(85, 22);
            resetButton.TabIndex = 98;
            resetButton.Text = "Change";
            resetButton.UseVisualStyleBackColor = false;
            resetButton.Click += new System.EventHandler(resetButton_Click);

            // verifyResetButton
            verifyResetButton.Anchor = AnchorStyles.Left;
            verifyResetButton.BackColor = Color.Red;
            verifyResetButton.Cursor = Cursors.Hand;
            verifyResetButton.ForeColor = SystemColors.Control;
            verifyResetButton.Location = new Point(217, 227);
            verifyResetButton.Margin = new Padding(30, 0, 0, 0);
            verifyResetButton.Name = "verifyResetButton";
            verifyResetButton.Size = new Size(75, 22);
            verifyResetButton.TabIndex = 5;
            verifyResetButton.Text = "Reset";
            verifyResetButton.UseVisualStyleBackColor = false;
            verifyResetButton.Click += new System.EventHandler(verifyResetButton_Click);

            // verifyBackButton
            verifyBackButton.Anchor = AnchorStyles.Right;
            verifyBackButton.BackColor = SystemColors.Control;
            verifyBackButton.Cursor = Cursors.Hand;
            verifyBackButton.Location = new Point(82, 227);
            verifyBackButton.Margin = new Padding(0, 0, 30, 0);
            verifyBackButton.Name = "verifyBackButton";
            verifyBackButton.Size = new Size(75, 22);
            verifyBackButton.TabIndex = 4;
            verifyBackButton.Text = "Back";
            verifyBackButton.UseVisualStyleBackColor = false;
            verifyBackButton.Click += new System.EventHandler(verifyBackButton_Click);

            // introStartButton
            introStartButton.Anchor = AnchorStyles.None;
            introStartButton.AutoSize = true;
            introStartButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            introStartButton.BackColor = SystemColors.Control;
            introLayout.SetColumnSpan(introStartButton, 3);
            introStartButton.Cursor = Cursors.Hand;
            introStartButton.FlatAppearance.BorderSize = 0;
            introStartButton.FlatAppearance.MouseOverBackColor = Color.Gray;
            introStartButton.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            introStartButton.ForeColor = SystemColors.ControlText;
            introStartButton.Location = new Point(137, 252);
            introStartButton.Name = "introStartButton";
            introStartButton.Padding = new Padding(15, 10, 15, 10);
            introStartButton.Size = new Size(100, 52);
            introStartButton.TabIndex = 4;
            introStartButton.Text = "Start";
            introStartButton.UseVisualStyleBackColor = false;
            introStartButton.Click += new System.EventHandler(introStartButton_Click);

            // createConnectButton
            createConnectButton.AutoSize = true;
            createConnectButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            createConnectButton.BackColor = SystemColors.Control;
            controlLayout.SetColumnSpan(createConnectButton, 2);
            createConnectButton.Cursor = Cursors.Hand;
            createConnectButton.Dock = DockStyle.Top;
            createConnectButton.FlatAppearance.BorderSize = 0;
            createConnectButton.FlatAppearance.MouseOverBackColor = Color.Gray;
            createConnectButton.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            createConnectButton.ForeColor = SystemColors.ControlText;
            createConnectButton.Location = new Point(87, 150);
            createConnectButton.Margin = new Padding(5, 0, 5, 5);
            createConnectButton.Name = "createConnectButton";
            createConnectButton.Size = new Size(200, 30);
            createConnectButton.TabIndex = 5;
            createConnectButton.Text = "Create and Connect";
            createConnectButton.UseVisualStyleBackColor = false;
            createConnectButton.Click += new System.EventHandler(createConnectButton_Click);

            // connectButton
            connectButton.AutoSize = true;
            connectButton.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            connectButton.BackColor = SystemColors.Control;
            controlLayout.SetColumnSpan(connectButton, 2);
            connectButton.Cursor = Cursors.Hand;
            connectButton.Dock = DockStyle.Fill;
            connectButton.FlatAppearance.BorderSize = 0;
            connectButton.FlatAppearance.MouseOverBackColor = Color.Gray;
            connectButton.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            connectButton.ForeColor = SystemColors.ControlText;
            connectButton.Location = new Point(87, 95);
            connectButton.Margin = new Padding(5, 15, 5, 5);
            connectButton.Name = "connectButton";
            connectButton.Padding = new Padding(10);
            connectButton.Size = new Size(200, 50);
            connectButton.TabIndex = 4;
            connectButton.Text = "Connect";
            connectButton.UseVisualStyleBackColor = false;
            connectButton.Click += new System.EventHandler(connectButton_Click);

            // endExitButton
            endExitButton.Anchor = AnchorStyles.None;
            endExitButton.AutoSize = true;
            endExitButton.BackColor = SystemColors.Control;
            endLayout.SetColumnSpan(endExitButton, 3);
            endExitButton.Cursor = Cursors.Hand;
            endExitButton.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            endExitButton.ForeColor = SystemColors.ControlText;
            endExitButton.Location = new Point(130, 113);
            endExitButton.Name = "endExitButton";
            endExitButton.Size = new Size(114, 44);
            endExitButton.TabIndex = 3;
            endExitButton.Text = "Exit";
            endExitButton.UseVisualStyleBackColor = false;
            endExitButton.Click += new System.EventHandler(endExit_Click);

            // endReconnectButton
            endReconnectButton.Anchor = AnchorStyles.None;
            endReconnectButton.AutoSize = true;
            endReconnectButton.BackColor = SystemColors.Control;
            endLayout.SetColumnSpan(endReconnectButton, 3);
            endReconnectButton.Cursor = Cursors.Hand;
            endReconnectButton.Font = new Font("Consolas", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            endReconnectButton.ForeColor = SystemColors.ControlText;
            endReconnectButton.Location = new Point(130, 43);
            endReconnectButton.Name = "endReconnectButton";
            endReconnectButton.Size = new Size(114, 44);
            endReconnectButton.TabIndex = 2;
            endReconnectButton.Text = "Reconnect";
            endReconnectButton.UseVisualStyleBackColor = false;
            endReconnectButton.Click += new System.EventHandler(endReconnect_Click);

            // orbsLabel
            orbsLabel.AutoSize = true;
            orbsLabel.BackColor = Color.Transparent;
            orbsLabel.Dock = DockStyle.Fill;
            orbsLabel.Font = new Font("Consolas", 7F);
            orbsLabel.ForeColor = SystemColors.Control;
            orbsLabel.Location = new Point(15, 206);
            orbsLabel.Margin = new Padding(0, 0, 5, 0);
            orbsLabel.Name = "orbsLabel";
            orbsLabel.Size = new Size(110, 22);
            orbsLabel.TabIndex = 99;
            orbsLabel.Text = "Ghost Orbs Hotkey";
            orbsLabel.TextAlign = ContentAlignment.MiddleLeft;

            // label12
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Dock = DockStyle.Fill;
            label12.Font = new Font("Consolas", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label12.ForeColor = SystemColors.Control;
            label12.Location = new Point(130, 206);
            label12.Margin = new Padding(0);
            label12.Name = "label12";
            label12.Size = new Size(10, 22);
            label12.TabIndex = 100;
            label12.Text = ":";
            label12.TextAlign = ContentAlignment.MiddleCenter;

            // orbsHotkeyLabel
            orbsHotkeyLabel.BackColor = Color.Transparent;
            orbsHotkeyLabel.Dock = DockStyle.Fill;
            orbsHotkeyLabel.Font = new Font("Consolas", 7F);
            orbsHotkeyLabel.ForeColor = Color.Gold;
            orbsHotkeyLabel.Location = new Point(148, 206);
            orbsHotkeyLabel.Margin = new Padding(8, 0, 3, 0);
            orbsHotkeyLabel.Name = "orbsHotkeyLabel";
            orbsHotkeyLabel.Size = new Size(123, 22);
            orbsHotkeyLabel.TabIndex = 101;
            orbsHotkeyLabel.Text = "[shift+4]";
            orbsHotkeyLabel.TextAlign = ContentAlignment.MiddleLeft;

            // orbsButton
            orbsButton.BackColor = SystemColors.Control;
            orbsButton.Cursor = Cursors.Hand;
            orbsButton.Dock = DockStyle.Fill;
            orbsButton.Font = new Font("Microsoft Sans Serif", 7F);
            orbsButton.ForeColor = SystemColors.ControlText;
            orbsButton.Location = new Point(274, 206);
            orbsButton.Margin = new Padding(0);
            orbsButton.Name = "orbsButton";
            orbsButton.Size = new Size(85, 22);
            orbsButton.TabIndex = 102;
            orbsButton.Text = "Change";
            orbsButton.UseVisualStyleBackColor = false;
            orbsButton.Click += new System.EventHandler(orbsButton_Click);

            // ZNDesktopLink
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(49, 50, 72);
            BackgroundImage = Properties.Resources.zn_backgroundv6;
            BackgroundImageLayout = ImageLayout.Center;
            ClientSize = new Size(374, 426);
            Controls.Add(runningPanel);
            Controls.Add(morePanel);
            Controls.Add(eulaPanel);
            Controls.Add(howToPanel);
            Controls.Add(settingsPanel);
            Controls.Add(confirmResetPanel);
            Controls.Add(changeLogPanel);
            Controls.Add(introPanel);
            Controls.Add(connectPanel);
            Controls.Add(endPanel);
            DoubleBuffered = true;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            Name = "ZNDesktopLink";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "VELBELIO Desktop Link (for TOS!)";
            FormClosing += new FormClosingEventHandler(ZNDesktopLink_FormClosing);
            Load += new System.EventHandler(ZNDesktopLink_Load);
            KeyDown += new KeyEventHandler(ZNDesktopLink_KeyDown);
            introPanel.ResumeLayout(false);
            introPanel.PerformLayout();
            introLayout.ResumeLayout(false);
            introLayout.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            connectPanel.ResumeLayout(false);
            controlLayout.ResumeLayout(false);
            controlLayout.PerformLayout();
            runningPanel.ResumeLayout(false);
            runningLayout.ResumeLayout(false);
            runningLayout.PerformLayout();
            ((ISupportInitialize)howToIcon).EndInit();
            ((ISupportInitialize)settingsIcon).EndInit();
            endPanel.ResumeLayout(false);
            endLayout.ResumeLayout(false);
            endLayout.PerformLayout();
            settingsPanel.ResumeLayout(false);
            settingsLayout.ResumeLayout(false);
            settingsLayout.PerformLayout();
            ((ISupportInitialize)settingTransparentBackgroundDefault).EndInit();
            ((ISupportInitialize)settingBackColorDefault).EndInit();
            ((ISupportInitialize)settingTextColorDefault).EndInit();
            ((ISupportInitialize)settingOpacity).EndInit();
            ((ISupportInitialize)settingOpacityDefault).EndInit();
            morePanel.ResumeLayout(false);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            eulaPanel.ResumeLayout(false);
            eulaLayout.ResumeLayout(false);
            eulaLayout.PerformLayout();
            howToPanel.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            changeLogPanel.ResumeLayout(false);
            tableLayoutPanel3.ResumeLayout(false);
            tableLayoutPanel3.PerformLayout();
            confirmResetPanel.ResumeLayout(false);
            confirmResetLayout.ResumeLayout(false);
            confirmResetLayout.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
            private IContainer components = null;
        private Panel introPanel;
        private TableLayoutPanel introLayout;
        private Label changeLogButton;
        private PictureBox pictureBox1;
        private Label introTitle1;
        private Label introTitle2;
        private Label introFooter;
        private Label updateLabel;
        private Panel connectPanel;
        private TableLayoutPanel controlLayout;
        private Label connectTitle1;
        private Label label1;
        private Label connectError;
        private TextBox connectLinkID;
        private Panel runningPanel;
        private TableLayoutPanel runningLayout;
        private Label label31;
        private PictureBox howToIcon;
        private Label escLabel;
        private Label huntHotkeyLabel;
        private Label sep15;
        private Label huntLabel;
        private Label audioHotkeyLabel;
        private Label writingHotkeyLabel;
        private Label freezingHotkeyLabel;
        private Label ultravioletHotkeyLabel;
        private Label radiationHotkeyLabel;
        private Label emf5HotkeyLabel;
        private Label sep11;
        private Label sep10;
        private Label sep9;
        private Label sep8;
        private Label sep7;
        private Label sep6;
        private Label audioLabel;
        private Label writingLabel;
        private Label freezingLabel;
        private Label ultravioletLabel;
        private Label radiationLabel;
        private Label emf5Label;
        private Label runningTitle1;
        private Label menuFlipLabel;
        private Label cooldownLabel;
        private Label bpmTapLabel;
        private Label bpmResetLabel;
        private Label sep1;
        private Label sep2;
        private Label sep3;
        private Label sep4;
        private Label sep5;
        private Label menuFlipHotkeyLabel;
        private Label cooldownHotkeyLabel;
        private Label bpmTapHotkeyLabel;
        private Label bpmResetHotkeyLabel;
        private Label chatHotkeyLabel;
        private Label chatLabel;
        private Label resetHotkeyLabel;
        private Label resetLabel;
        private PictureBox settingsIcon;
        private Label candlesLabel;
        private Label candlesHotkeyLabel;
        private Label remLabel;
        private Label remHotkeyLabel;
        private Label lightsLabel;
        private Label lightsHotkeyLabel;
        private Label radioLabel;
        private Label radioHotkeyLabel;
        private Panel endPanel;
        private TableLayoutPanel endLayout;
        private Label endTitle1;
        private RichTextBox endError;
        private Panel settingsPanel;
        private TableLayoutPanel settingsLayout;
        private Label hideOnTOSFocusLabel;
        private CheckBox hideOnTOSFocus;
        private Label showChecklistLabel;
        private CheckBox showChecklist;
        private TextBox checklistPos;
        private Button scaleUpButton;
        private Button hotkeyResetButton;
        private Label settingScreenLabel;
        private Label waitForTOSFocusLabel;
        private CheckBox waitForTOSFocus;
        private CheckBox resetTimer;
        private Label resetTimerLabel;
        private CheckBox showGhostInfo;
        private Label showGhostInfoLabel;
        private Label showGhostOverlayLabel;
        private Label showOverlayLabel;
        private CheckBox showEvidence;
        private Label settingShowEvidenceLabel;
        private Label settingPositionLabel;
        private PictureBox settingTransparentBackgroundDefault;
        private PictureBox settingBackColorDefault;
        private PictureBox settingTextColorDefault;
        private Label settingStreamFriendlyLabel;
        private Label settingTransparentBackgroundLabel;
        private Label settingBackgroundColorLabel;
        private Label settingTextColorLabel;
        private Label settingsLabel;
        private Label settingOpacityLabel;
        private CheckBox streamFriendly;
        private CheckBox transparentBackground;
        private Button settingBackButton;
        private NumericUpDown settingOpacity;
        private ComboBox settingTextColor;
        private ComboBox settingBackColor;
        private PictureBox settingOpacityDefault;
        private CheckBox showGhostOverlay;
        private CheckBox showOverlay;
        private CheckBox lock_position;
        private TextBox overlayPos;
        private TextBox ghostOverlayPos;
        private ComboBox settingScreen;
        private Button scaleDownButton;
        private Label label25;
        private ColorDialog settingColorPicker;
        private Panel morePanel;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label3;
        private Label toggleEventMapsHotkeyLabel;
        private Label toggleEventMapsLabel;
        private Label cycleMapDownHotkeyLabel;
        private Label cycleMapUpHotkeyLabel;
        private Label mapShowHotkeyLabel;
        private Label cycleMapDownLabel;
        private Label cycleMapUpLabel;
        private Label mapShowLabel;
        private Label moreEscLabel;
        private Label moreTitle1;
        private Label label36;
        private Label label37;
        private Label label38;
        private Button moreBackButton;
        private Label label30;
        private Label label26;
        private Panel eulaPanel;
        private TableLayoutPanel eulaLayout;
        private Button declineEULAButton;
        private Label label4;
        private Label label2;
        private TextBox textBox1;
        private Button acceptEULAButton;
        private Panel howToPanel;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label22;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label11;
        private Label label29;
        private Label label10;
        private Panel changeLogPanel;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label27;
        private TextBox changLogs;
        private Button changeLogBackButton;
        private Panel confirmResetPanel;
        private TableLayoutPanel confirmResetLayout;
        private Label label51;
        private NoSelectButton toggleEventMapsButton;
        private NoSelectButton cycleMapDownButton;
        private NoSelectButton cycleMapUpButton;
        private NoSelectButton mapShowButton;
        private NoSelectButton candlesButton;
        private NoSelectButton remButton;
        private NoSelectButton lightsButton;
        private NoSelectButton radioButton;
        private NoSelectButton howToBackButton;
        private NoSelectButton moreButton;
        private NoSelectButton huntButton;
        private NoSelectButton audioButton;
        private NoSelectButton writingButton;
        private NoSelectButton freezingButton;
        private NoSelectButton ultravioletButton;
        private NoSelectButton radiationButton;
        private NoSelectButton emf5Button;
        private NoSelectButton runningButton;
        private NoSelectButton menuFlipButton;
        private NoSelectButton cooldownButton;
        private NoSelectButton bpmTapButton;
        private NoSelectButton bpmResetButton;
        private NoSelectButton chatButton;
        private NoSelectButton resetButton;
        private NoSelectButton verifyResetButton;
        private NoSelectButton verifyBackButton;
        private NoSelectButton introStartButton;
        private NoSelectButton createConnectButton;
        private NoSelectButton connectButton;
        private NoSelectButton endExitButton;
        private NoSelectButton endReconnectButton;
        private Label orbsLabel;
        private Label label12;
        private Label orbsHotkeyLabel;
        private NoSelectButton orbsButton;
    }
}
