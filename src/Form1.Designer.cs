namespace SystemC
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.applicationTabs = new System.Windows.Forms.TabControl();
            this.compileTabPage = new System.Windows.Forms.TabPage();
            this.codeTextBox = new ScintillaNet.Scintilla();
            this.redxPictureBox = new System.Windows.Forms.PictureBox();
            this.greencheckPictureBox = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.compileButton = new System.Windows.Forms.Button();
            this.outputLogTextBox = new System.Windows.Forms.TextBox();
            this.emulatorTabPage = new System.Windows.Forms.TabPage();
            this.profileLabelInfo = new System.Windows.Forms.Label();
            this.interfaceTabs = new System.Windows.Forms.TabControl();
            this.ioPage = new System.Windows.Forms.TabPage();
            this.uartTxLabel = new System.Windows.Forms.Label();
            this.serialOutputTextBox = new System.Windows.Forms.TextBox();
            this.sendSerialButton = new System.Windows.Forms.Button();
            this.sendSerialLabel = new System.Windows.Forms.Label();
            this.serialTextBox = new System.Windows.Forms.TextBox();
            this.debugTab = new System.Windows.Forms.TabPage();
            this.systemCOutputTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.stepDebugTextBox = new System.Windows.Forms.TextBox();
            this.stopDebugButton = new System.Windows.Forms.Button();
            this.stepDebugButton = new System.Windows.Forms.Button();
            this.startDebugButton = new System.Windows.Forms.Button();
            this.readDebugButton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.profileInfoLabel = new System.Windows.Forms.Label();
            this.downloadGreenCheckPictureBox = new System.Windows.Forms.PictureBox();
            this.profileDebugButton = new System.Windows.Forms.Button();
            this.downloadButton = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compileToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.compileAndDownloadToBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadToBoardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.downloadSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.debugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.profileEmulatorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.startExecutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stopToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compileTimer = new System.Windows.Forms.Timer(this.components);
            this.downloadTimer = new System.Windows.Forms.Timer(this.components);
            this.applicationTabs.SuspendLayout();
            this.compileTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redxPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.greencheckPictureBox)).BeginInit();
            this.emulatorTabPage.SuspendLayout();
            this.interfaceTabs.SuspendLayout();
            this.ioPage.SuspendLayout();
            this.debugTab.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.downloadGreenCheckPictureBox)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // applicationTabs
            // 
            this.applicationTabs.Controls.Add(this.compileTabPage);
            this.applicationTabs.Controls.Add(this.emulatorTabPage);
            this.applicationTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.applicationTabs.ItemSize = new System.Drawing.Size(295, 21);
            this.applicationTabs.Location = new System.Drawing.Point(3, 27);
            this.applicationTabs.Name = "applicationTabs";
            this.applicationTabs.SelectedIndex = 0;
            this.applicationTabs.Size = new System.Drawing.Size(593, 642);
            this.applicationTabs.TabIndex = 0;
            // 
            // compileTabPage
            // 
            this.compileTabPage.Controls.Add(this.codeTextBox);
            this.compileTabPage.Controls.Add(this.redxPictureBox);
            this.compileTabPage.Controls.Add(this.greencheckPictureBox);
            this.compileTabPage.Controls.Add(this.label1);
            this.compileTabPage.Controls.Add(this.compileButton);
            this.compileTabPage.Controls.Add(this.outputLogTextBox);
            this.compileTabPage.Location = new System.Drawing.Point(4, 25);
            this.compileTabPage.Name = "compileTabPage";
            this.compileTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.compileTabPage.Size = new System.Drawing.Size(585, 613);
            this.compileTabPage.TabIndex = 0;
            this.compileTabPage.Text = "Edit/Compile";
            this.compileTabPage.UseVisualStyleBackColor = true;
            // 
            // codeTextBox
            // 
            this.codeTextBox.ConfigurationManager.Language = "cs";
            this.codeTextBox.Indentation.TabWidth = 3;
            this.codeTextBox.Lexing.Lexer = ScintillaNet.Lexer.Null;
            this.codeTextBox.Lexing.LexerName = "null";
            this.codeTextBox.Lexing.LineCommentPrefix = "";
            this.codeTextBox.Lexing.StreamCommentPrefix = "";
            this.codeTextBox.Lexing.StreamCommentSufix = "";
            this.codeTextBox.Location = new System.Drawing.Point(3, 6);
            this.codeTextBox.Margins.Margin0.Width = 30;
            this.codeTextBox.Margins.Margin2.Width = 10;
            this.codeTextBox.Name = "codeTextBox";
            this.codeTextBox.Scrolling.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.codeTextBox.Size = new System.Drawing.Size(576, 435);
            this.codeTextBox.Styles.BraceBad.FontName = "Verdana";
            this.codeTextBox.Styles.BraceLight.FontName = "Verdana";
            this.codeTextBox.Styles.ControlChar.FontName = "Verdana";
            this.codeTextBox.Styles.Default.FontName = "Verdana";
            this.codeTextBox.Styles.IndentGuide.FontName = "Verdana";
            this.codeTextBox.Styles.LastPredefined.FontName = "Verdana";
            this.codeTextBox.Styles.LineNumber.FontName = "Verdana";
            this.codeTextBox.Styles.Max.FontName = "Verdana";
            this.codeTextBox.TabIndex = 10;
            this.codeTextBox.TextChanged += new System.EventHandler<System.EventArgs>(this.codeTextBox_TextChanged_1);
            // 
            // redxPictureBox
            // 
            this.redxPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("redxPictureBox.Image")));
            this.redxPictureBox.Location = new System.Drawing.Point(353, 449);
            this.redxPictureBox.Name = "redxPictureBox";
            this.redxPictureBox.Size = new System.Drawing.Size(25, 25);
            this.redxPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.redxPictureBox.TabIndex = 9;
            this.redxPictureBox.TabStop = false;
            // 
            // greencheckPictureBox
            // 
            this.greencheckPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("greencheckPictureBox.Image")));
            this.greencheckPictureBox.Location = new System.Drawing.Point(349, 449);
            this.greencheckPictureBox.Name = "greencheckPictureBox";
            this.greencheckPictureBox.Size = new System.Drawing.Size(29, 23);
            this.greencheckPictureBox.TabIndex = 8;
            this.greencheckPictureBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 464);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 16);
            this.label1.TabIndex = 6;
            this.label1.Text = "Compiler Output Log";
            // 
            // compileButton
            // 
            this.compileButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.compileButton.Location = new System.Drawing.Point(209, 449);
            this.compileButton.Name = "compileButton";
            this.compileButton.Size = new System.Drawing.Size(134, 26);
            this.compileButton.TabIndex = 5;
            this.compileButton.Text = "Compile";
            this.compileButton.UseVisualStyleBackColor = true;
            this.compileButton.Click += new System.EventHandler(this.compileButton_Click);
            // 
            // outputLogTextBox
            // 
            this.outputLogTextBox.Location = new System.Drawing.Point(10, 482);
            this.outputLogTextBox.Multiline = true;
            this.outputLogTextBox.Name = "outputLogTextBox";
            this.outputLogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.outputLogTextBox.Size = new System.Drawing.Size(569, 128);
            this.outputLogTextBox.TabIndex = 1;
            // 
            // emulatorTabPage
            // 
            this.emulatorTabPage.Controls.Add(this.profileLabelInfo);
            this.emulatorTabPage.Controls.Add(this.interfaceTabs);
            this.emulatorTabPage.Controls.Add(this.profileInfoLabel);
            this.emulatorTabPage.Controls.Add(this.downloadGreenCheckPictureBox);
            this.emulatorTabPage.Controls.Add(this.profileDebugButton);
            this.emulatorTabPage.Controls.Add(this.downloadButton);
            this.emulatorTabPage.Location = new System.Drawing.Point(4, 25);
            this.emulatorTabPage.Name = "emulatorTabPage";
            this.emulatorTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.emulatorTabPage.Size = new System.Drawing.Size(585, 613);
            this.emulatorTabPage.TabIndex = 1;
            this.emulatorTabPage.Text = "SystemC-on-a-Chip Interface";
            this.emulatorTabPage.UseVisualStyleBackColor = true;
            // 
            // profileLabelInfo
            // 
            this.profileLabelInfo.AutoSize = true;
            this.profileLabelInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profileLabelInfo.Location = new System.Drawing.Point(496, 569);
            this.profileLabelInfo.Name = "profileLabelInfo";
            this.profileLabelInfo.Size = new System.Drawing.Size(0, 20);
            this.profileLabelInfo.TabIndex = 13;
            // 
            // interfaceTabs
            // 
            this.interfaceTabs.Controls.Add(this.ioPage);
            this.interfaceTabs.Controls.Add(this.debugTab);
            this.interfaceTabs.ItemSize = new System.Drawing.Size(286, 18);
            this.interfaceTabs.Location = new System.Drawing.Point(3, 6);
            this.interfaceTabs.Multiline = true;
            this.interfaceTabs.Name = "interfaceTabs";
            this.interfaceTabs.SelectedIndex = 0;
            this.interfaceTabs.Size = new System.Drawing.Size(579, 541);
            this.interfaceTabs.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.interfaceTabs.TabIndex = 12;
            // 
            // ioPage
            // 
            this.ioPage.Controls.Add(this.uartTxLabel);
            this.ioPage.Controls.Add(this.serialOutputTextBox);
            this.ioPage.Controls.Add(this.sendSerialButton);
            this.ioPage.Controls.Add(this.sendSerialLabel);
            this.ioPage.Controls.Add(this.serialTextBox);
            this.ioPage.Location = new System.Drawing.Point(4, 22);
            this.ioPage.Name = "ioPage";
            this.ioPage.Padding = new System.Windows.Forms.Padding(3);
            this.ioPage.Size = new System.Drawing.Size(571, 515);
            this.ioPage.TabIndex = 0;
            this.ioPage.Text = "Input/Output";
            this.ioPage.UseVisualStyleBackColor = true;
            // 
            // uartTxLabel
            // 
            this.uartTxLabel.AutoSize = true;
            this.uartTxLabel.Location = new System.Drawing.Point(21, 33);
            this.uartTxLabel.Name = "uartTxLabel";
            this.uartTxLabel.Size = new System.Drawing.Size(78, 16);
            this.uartTxLabel.TabIndex = 13;
            this.uartTxLabel.Text = "Uart Tx Port";
            // 
            // serialOutputTextBox
            // 
            this.serialOutputTextBox.Location = new System.Drawing.Point(20, 58);
            this.serialOutputTextBox.Multiline = true;
            this.serialOutputTextBox.Name = "serialOutputTextBox";
            this.serialOutputTextBox.Size = new System.Drawing.Size(532, 439);
            this.serialOutputTextBox.TabIndex = 12;
            // 
            // sendSerialButton
            // 
            this.sendSerialButton.Location = new System.Drawing.Point(460, 29);
            this.sendSerialButton.Name = "sendSerialButton";
            this.sendSerialButton.Size = new System.Drawing.Size(92, 23);
            this.sendSerialButton.TabIndex = 11;
            this.sendSerialButton.Text = "Send";
            this.sendSerialButton.UseVisualStyleBackColor = true;
            this.sendSerialButton.Click += new System.EventHandler(this.sendSerialButton_Click);
            // 
            // sendSerialLabel
            // 
            this.sendSerialLabel.AutoSize = true;
            this.sendSerialLabel.Location = new System.Drawing.Point(280, 33);
            this.sendSerialLabel.Name = "sendSerialLabel";
            this.sendSerialLabel.Size = new System.Drawing.Size(79, 16);
            this.sendSerialLabel.TabIndex = 9;
            this.sendSerialLabel.Text = "Uart Rx Port";
            // 
            // serialTextBox
            // 
            this.serialTextBox.Location = new System.Drawing.Point(365, 30);
            this.serialTextBox.MaxLength = 1;
            this.serialTextBox.Name = "serialTextBox";
            this.serialTextBox.Size = new System.Drawing.Size(89, 22);
            this.serialTextBox.TabIndex = 2;
            this.serialTextBox.WordWrap = false;
            // 
            // debugTab
            // 
            this.debugTab.Controls.Add(this.systemCOutputTextBox);
            this.debugTab.Controls.Add(this.label2);
            this.debugTab.Controls.Add(this.panel1);
            this.debugTab.Location = new System.Drawing.Point(4, 22);
            this.debugTab.Name = "debugTab";
            this.debugTab.Padding = new System.Windows.Forms.Padding(3);
            this.debugTab.Size = new System.Drawing.Size(571, 515);
            this.debugTab.TabIndex = 1;
            this.debugTab.Text = "Debug";
            this.debugTab.UseVisualStyleBackColor = true;
            // 
            // systemCOutputTextBox
            // 
            this.systemCOutputTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.systemCOutputTextBox.ForeColor = System.Drawing.SystemColors.WindowText;
            this.systemCOutputTextBox.Location = new System.Drawing.Point(11, 6);
            this.systemCOutputTextBox.Multiline = true;
            this.systemCOutputTextBox.Name = "systemCOutputTextBox";
            this.systemCOutputTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.systemCOutputTextBox.Size = new System.Drawing.Size(542, 435);
            this.systemCOutputTextBox.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(233, 444);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "Debug Tools";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.stepDebugTextBox);
            this.panel1.Controls.Add(this.stopDebugButton);
            this.panel1.Controls.Add(this.stepDebugButton);
            this.panel1.Controls.Add(this.startDebugButton);
            this.panel1.Controls.Add(this.readDebugButton);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(2, 470);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(570, 33);
            this.panel1.TabIndex = 2;
            // 
            // stepDebugTextBox
            // 
            this.stepDebugTextBox.Location = new System.Drawing.Point(443, 5);
            this.stepDebugTextBox.Name = "stepDebugTextBox";
            this.stepDebugTextBox.Size = new System.Drawing.Size(78, 22);
            this.stepDebugTextBox.TabIndex = 4;
            // 
            // stopDebugButton
            // 
            this.stopDebugButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stopDebugButton.Location = new System.Drawing.Point(115, 3);
            this.stopDebugButton.Name = "stopDebugButton";
            this.stopDebugButton.Size = new System.Drawing.Size(104, 23);
            this.stopDebugButton.TabIndex = 1;
            this.stopDebugButton.Text = "Stop";
            this.stopDebugButton.UseVisualStyleBackColor = true;
            this.stopDebugButton.Click += new System.EventHandler(this.stopDebugButton_Click);
            // 
            // stepDebugButton
            // 
            this.stepDebugButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stepDebugButton.Location = new System.Drawing.Point(335, 3);
            this.stepDebugButton.Name = "stepDebugButton";
            this.stepDebugButton.Size = new System.Drawing.Size(104, 23);
            this.stepDebugButton.TabIndex = 2;
            this.stepDebugButton.Text = "Step";
            this.stepDebugButton.UseVisualStyleBackColor = true;
            this.stepDebugButton.Click += new System.EventHandler(this.stepDebugButton_Click);
            // 
            // startDebugButton
            // 
            this.startDebugButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.startDebugButton.Location = new System.Drawing.Point(5, 3);
            this.startDebugButton.Name = "startDebugButton";
            this.startDebugButton.Size = new System.Drawing.Size(104, 23);
            this.startDebugButton.TabIndex = 0;
            this.startDebugButton.Text = "Start";
            this.startDebugButton.UseVisualStyleBackColor = true;
            this.startDebugButton.Click += new System.EventHandler(this.startDebugButton_Click);
            // 
            // readDebugButton
            // 
            this.readDebugButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.readDebugButton.Location = new System.Drawing.Point(225, 3);
            this.readDebugButton.Name = "readDebugButton";
            this.readDebugButton.Size = new System.Drawing.Size(104, 23);
            this.readDebugButton.TabIndex = 3;
            this.readDebugButton.Text = "Read";
            this.readDebugButton.UseVisualStyleBackColor = true;
            this.readDebugButton.Click += new System.EventHandler(this.readDebugButton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(529, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 16);
            this.label3.TabIndex = 4;
            this.label3.Text = "Steps";
            // 
            // profileInfoLabel
            // 
            this.profileInfoLabel.AutoSize = true;
            this.profileInfoLabel.Font = new System.Drawing.Font("Nina", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profileInfoLabel.Location = new System.Drawing.Point(492, 528);
            this.profileInfoLabel.Name = "profileInfoLabel";
            this.profileInfoLabel.Size = new System.Drawing.Size(0, 19);
            this.profileInfoLabel.TabIndex = 8;
            // 
            // downloadGreenCheckPictureBox
            // 
            this.downloadGreenCheckPictureBox.Image = ((System.Drawing.Image)(resources.GetObject("downloadGreenCheckPictureBox.Image")));
            this.downloadGreenCheckPictureBox.Location = new System.Drawing.Point(235, 569);
            this.downloadGreenCheckPictureBox.Name = "downloadGreenCheckPictureBox";
            this.downloadGreenCheckPictureBox.Size = new System.Drawing.Size(29, 29);
            this.downloadGreenCheckPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.downloadGreenCheckPictureBox.TabIndex = 7;
            this.downloadGreenCheckPictureBox.TabStop = false;
            // 
            // profileDebugButton
            // 
            this.profileDebugButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.profileDebugButton.Location = new System.Drawing.Point(276, 566);
            this.profileDebugButton.Name = "profileDebugButton";
            this.profileDebugButton.Size = new System.Drawing.Size(212, 32);
            this.profileDebugButton.TabIndex = 5;
            this.profileDebugButton.Text = "How fast is emulator performing?";
            this.profileDebugButton.UseVisualStyleBackColor = true;
            this.profileDebugButton.Click += new System.EventHandler(this.profileDebugButton_Click);
            // 
            // downloadButton
            // 
            this.downloadButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.downloadButton.Location = new System.Drawing.Point(9, 566);
            this.downloadButton.Name = "downloadButton";
            this.downloadButton.Size = new System.Drawing.Size(219, 32);
            this.downloadButton.TabIndex = 1;
            this.downloadButton.Text = "Download SystemC to Board";
            this.downloadButton.UseVisualStyleBackColor = true;
            this.downloadButton.Click += new System.EventHandler(this.downloadButton_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "cpp";
            this.openFileDialog1.Filter = "C++ Files|*.cpp|C Files|*.c|Text Files|*.txt";
            this.openFileDialog1.InitialDirectory = "examples";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "C++ Files|*.cpp|C Files|*.c|Text Files|*.txt";
            this.saveFileDialog1.RestoreDirectory = true;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.compileToolStripMenuItem,
            this.debugToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(608, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.closeFileToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.openToolStripMenuItem.Text = "Open...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.saveAsToolStripMenuItem.Text = "Save as...";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // closeFileToolStripMenuItem
            // 
            this.closeFileToolStripMenuItem.Name = "closeFileToolStripMenuItem";
            this.closeFileToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.closeFileToolStripMenuItem.Text = "Close";
            this.closeFileToolStripMenuItem.Click += new System.EventHandler(this.closeFileToolStripMenuItem_Click);
            // 
            // compileToolStripMenuItem
            // 
            this.compileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.compileToolStripMenuItem1,
            this.compileAndDownloadToBoardToolStripMenuItem,
            this.downloadToBoardToolStripMenuItem,
            this.downloadSettingsToolStripMenuItem});
            this.compileToolStripMenuItem.Name = "compileToolStripMenuItem";
            this.compileToolStripMenuItem.Size = new System.Drawing.Size(127, 20);
            this.compileToolStripMenuItem.Text = "Compile and Download";
            // 
            // compileToolStripMenuItem1
            // 
            this.compileToolStripMenuItem1.Name = "compileToolStripMenuItem1";
            this.compileToolStripMenuItem1.Size = new System.Drawing.Size(237, 22);
            this.compileToolStripMenuItem1.Text = "Compile...";
            this.compileToolStripMenuItem1.Click += new System.EventHandler(this.compileToolStripMenuItem1_Click);
            // 
            // compileAndDownloadToBoardToolStripMenuItem
            // 
            this.compileAndDownloadToBoardToolStripMenuItem.Name = "compileAndDownloadToBoardToolStripMenuItem";
            this.compileAndDownloadToBoardToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.compileAndDownloadToBoardToolStripMenuItem.Text = "Compile and Download to Board";
            this.compileAndDownloadToBoardToolStripMenuItem.Click += new System.EventHandler(this.compileAndDownloadToBoardToolStripMenuItem_Click);
            // 
            // downloadToBoardToolStripMenuItem
            // 
            this.downloadToBoardToolStripMenuItem.Name = "downloadToBoardToolStripMenuItem";
            this.downloadToBoardToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.downloadToBoardToolStripMenuItem.Text = "Download to Board";
            this.downloadToBoardToolStripMenuItem.Click += new System.EventHandler(this.downloadToBoardToolStripMenuItem_Click);
            // 
            // downloadSettingsToolStripMenuItem
            // 
            this.downloadSettingsToolStripMenuItem.Name = "downloadSettingsToolStripMenuItem";
            this.downloadSettingsToolStripMenuItem.Size = new System.Drawing.Size(237, 22);
            this.downloadSettingsToolStripMenuItem.Text = "Download Settings...";
            this.downloadSettingsToolStripMenuItem.Click += new System.EventHandler(this.downloadSettingsToolStripMenuItem_Click);
            // 
            // debugToolStripMenuItem
            // 
            this.debugToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.profileEmulatorToolStripMenuItem,
            this.startExecutionToolStripMenuItem,
            this.stopToolStripMenuItem});
            this.debugToolStripMenuItem.Name = "debugToolStripMenuItem";
            this.debugToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.debugToolStripMenuItem.Text = "Debug";
            // 
            // profileEmulatorToolStripMenuItem
            // 
            this.profileEmulatorToolStripMenuItem.Name = "profileEmulatorToolStripMenuItem";
            this.profileEmulatorToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.profileEmulatorToolStripMenuItem.Text = "Profile Emulator";
            this.profileEmulatorToolStripMenuItem.Click += new System.EventHandler(this.profileEmulatorToolStripMenuItem_Click);
            // 
            // startExecutionToolStripMenuItem
            // 
            this.startExecutionToolStripMenuItem.Name = "startExecutionToolStripMenuItem";
            this.startExecutionToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.startExecutionToolStripMenuItem.Text = "Start Execution";
            this.startExecutionToolStripMenuItem.Click += new System.EventHandler(this.startExecutionToolStripMenuItem_Click);
            // 
            // stopToolStripMenuItem
            // 
            this.stopToolStripMenuItem.Name = "stopToolStripMenuItem";
            this.stopToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.stopToolStripMenuItem.Text = "Stop";
            this.stopToolStripMenuItem.Click += new System.EventHandler(this.stopToolStripMenuItem_Click);
            // 
            // compileTimer
            // 
            this.compileTimer.Enabled = true;
            this.compileTimer.Tick += new System.EventHandler(this.compileTimer_Tick_1);
            // 
            // downloadTimer
            // 
            this.downloadTimer.Enabled = true;
            this.downloadTimer.Interval = 400;
            this.downloadTimer.Tick += new System.EventHandler(this.downloadTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 665);
            this.Controls.Add(this.applicationTabs);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "SystemC-on-a-Chip";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.applicationTabs.ResumeLayout(false);
            this.compileTabPage.ResumeLayout(false);
            this.compileTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redxPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.greencheckPictureBox)).EndInit();
            this.emulatorTabPage.ResumeLayout(false);
            this.emulatorTabPage.PerformLayout();
            this.interfaceTabs.ResumeLayout(false);
            this.ioPage.ResumeLayout(false);
            this.ioPage.PerformLayout();
            this.debugTab.ResumeLayout(false);
            this.debugTab.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.downloadGreenCheckPictureBox)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl applicationTabs;
        private System.Windows.Forms.TabPage compileTabPage;
        private System.Windows.Forms.TabPage emulatorTabPage;
        private System.Windows.Forms.TextBox outputLogTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button compileButton;
        private System.Windows.Forms.Button downloadButton;
        private System.Windows.Forms.TextBox systemCOutputTextBox;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button startDebugButton;
        private System.Windows.Forms.Button readDebugButton;
        private System.Windows.Forms.Button stepDebugButton;
        private System.Windows.Forms.Button stopDebugButton;
        private System.Windows.Forms.TextBox stepDebugTextBox;
        private System.Windows.Forms.Button profileDebugButton;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox greencheckPictureBox;
        private System.Windows.Forms.PictureBox redxPictureBox;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compileToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem debugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem downloadToBoardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compileAndDownloadToBoardToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem profileEmulatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem startExecutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopToolStripMenuItem;
        private ScintillaNet.Scintilla codeTextBox;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeFileToolStripMenuItem;
        private System.Windows.Forms.PictureBox downloadGreenCheckPictureBox;
        private System.Windows.Forms.Label profileInfoLabel;
        private System.Windows.Forms.Button sendSerialButton;
        private System.Windows.Forms.TextBox serialTextBox;
        private System.Windows.Forms.Label sendSerialLabel;
        private System.Windows.Forms.ToolStripMenuItem downloadSettingsToolStripMenuItem;
        private System.Windows.Forms.TabControl interfaceTabs;
        private System.Windows.Forms.TabPage ioPage;
        private System.Windows.Forms.TabPage debugTab;
        private System.Windows.Forms.Label profileLabelInfo;
        private System.Windows.Forms.Label uartTxLabel;
        private System.Windows.Forms.TextBox serialOutputTextBox;
        private System.Windows.Forms.Timer compileTimer;
        private System.Windows.Forms.Timer downloadTimer;
    }
}
