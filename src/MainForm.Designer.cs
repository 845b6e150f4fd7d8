namespace pelviVel
{
    partial class MainForm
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
            this.groupBoxAdapter1 = new System.Windows.Forms.GroupBox();
            this.textBoxAdapterInVol1 = new System.Windows.Forms.TextBox();
            this.labelAdapterInVol1 = new System.Windows.Forms.Label();
            this.textBoxAdapterTemp1 = new System.Windows.Forms.TextBox();
            this.labelAdapterTemp1 = new System.Windows.Forms.Label();
            this.groupBoxPort1 = new System.Windows.Forms.GroupBox();
            this.comboBoxModePort1 = new System.Windows.Forms.ComboBox();
            this.comboBoxPwrctlPort1 = new System.Windows.Forms.ComboBox();
            this.labelModePort1 = new System.Windows.Forms.Label();
            this.labelPwrctlPort1 = new System.Windows.Forms.Label();
            this.buttonSetPort1 = new System.Windows.Forms.Button();
            this.labelVolUnitPort1 = new System.Windows.Forms.Label();
            this.textBoxVolPort1 = new System.Windows.Forms.TextBox();
            this.labelVolPort1 = new System.Windows.Forms.Label();
            this.labelCurUnitPort1 = new System.Windows.Forms.Label();
            this.textBoxCurPort1 = new System.Windows.Forms.TextBox();
            this.labelCurPort1 = new System.Windows.Forms.Label();
            this.listBoxLog = new System.Windows.Forms.ListBox();
            this.groupBoxPort2 = new System.Windows.Forms.GroupBox();
            this.comboBoxModePort2 = new System.Windows.Forms.ComboBox();
            this.comboBoxPwrctlPort2 = new System.Windows.Forms.ComboBox();
            this.labelModePort2 = new System.Windows.Forms.Label();
            this.labelPwrctlPort2 = new System.Windows.Forms.Label();
            this.buttonSetPort2 = new System.Windows.Forms.Button();
            this.labelVolUnitPort2 = new System.Windows.Forms.Label();
            this.textBoxVolPort2 = new System.Windows.Forms.TextBox();
            this.labelVolPort2 = new System.Windows.Forms.Label();
            this.labelCurUnitPort2 = new System.Windows.Forms.Label();
            this.textBoxCurPort2 = new System.Windows.Forms.TextBox();
            this.labelCurPort2 = new System.Windows.Forms.Label();
            this.groupBoxPort3 = new System.Windows.Forms.GroupBox();
            this.comboBoxModePort3 = new System.Windows.Forms.ComboBox();
            this.comboBoxPwrctlPort3 = new System.Windows.Forms.ComboBox();
            this.labelModePort3 = new System.Windows.Forms.Label();
            this.labelPwrctlPort3 = new System.Windows.Forms.Label();
            this.buttonSetPort3 = new System.Windows.Forms.Button();
            this.labelVolUnitPort3 = new System.Windows.Forms.Label();
            this.textBoxVolPort3 = new System.Windows.Forms.TextBox();
            this.labelVolPort3 = new System.Windows.Forms.Label();
            this.labelCurUnitPort3 = new System.Windows.Forms.Label();
            this.textBoxCurPort3 = new System.Windows.Forms.TextBox();
            this.labelCurPort3 = new System.Windows.Forms.Label();
            this.groupBoxPort4 = new System.Windows.Forms.GroupBox();
            this.comboBoxModePort4 = new System.Windows.Forms.ComboBox();
            this.comboBoxPwrctlPort4 = new System.Windows.Forms.ComboBox();
            this.labelModePort4 = new System.Windows.Forms.Label();
            this.labelPwrctlPort4 = new System.Windows.Forms.Label();
            this.buttonSetPort4 = new System.Windows.Forms.Button();
            this.labelVolUnitPort4 = new System.Windows.Forms.Label();
            this.textBoxVolPort4 = new System.Windows.Forms.TextBox();
            this.labelVolPort4 = new System.Windows.Forms.Label();
            this.labelCurUnitPort4 = new System.Windows.Forms.Label();
            this.textBoxCurPort4 = new System.Windows.Forms.TextBox();
            this.labelCurPort4 = new System.Windows.Forms.Label();
            this.timerAdapter = new System.Windows.Forms.Timer(this.components);
            this.timerPort = new System.Windows.Forms.Timer(this.components);
            this.groupBoxAdapter1.SuspendLayout();
            this.groupBoxPort1.SuspendLayout();
            this.groupBoxPort2.SuspendLayout();
            this.groupBoxPort3.SuspendLayout();
            this.groupBoxPort4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxAdapter1
            // 
            this.groupBoxAdapter1.Controls.Add(this.textBoxAdapterInVol1);
            this.groupBoxAdapter1.Controls.Add(this.labelAdapterInVol1);
            this.groupBoxAdapter1.Controls.Add(this.textBoxAdapterTemp1);
            this.groupBoxAdapter1.Controls.Add(this.labelAdapterTemp1);
            this.groupBoxAdapter1.Location = new System.Drawing.Point(12, 12);
            this.groupBoxAdapter1.Name = "groupBoxAdapter1";
            this.groupBoxAdapter1.Size = new System.Drawing.Size(285, 46);
            this.groupBoxAdapter1.TabIndex = 1;
            this.groupBoxAdapter1.TabStop = false;
            this.groupBoxAdapter1.Text = "Adapter 1";
            // 
            // textBoxAdapterInVol1
            // 
            this.textBoxAdapterInVol1.Location = new System.Drawing.Point(224, 15);
            this.textBoxAdapterInVol1.Name = "textBoxAdapterInVol1";
            this.textBoxAdapterInVol1.ReadOnly = true;
            this.textBoxAdapterInVol1.Size = new System.Drawing.Size(53, 29);
            this.textBoxAdapterInVol1.TabIndex = 5;
            this.textBoxAdapterInVol1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAdapterInVol1
            // 
            this.labelAdapterInVol1.AutoSize = true;
            this.labelAdapterInVol1.Location = new System.Drawing.Point(139, 18);
            this.labelAdapterInVol1.Name = "labelAdapterInVol1";
            this.labelAdapterInVol1.Size = new System.Drawing.Size(112, 22);
            this.labelAdapterInVol1.TabIndex = 4;
            this.labelAdapterInVol1.Text = "Input Voltage:";
            // 
            // textBoxAdapterTemp1
            // 
            this.textBoxAdapterTemp1.Location = new System.Drawing.Point(91, 15);
            this.textBoxAdapterTemp1.Name = "textBoxAdapterTemp1";
            this.textBoxAdapterTemp1.ReadOnly = true;
            this.textBoxAdapterTemp1.Size = new System.Drawing.Size(42, 29);
            this.textBoxAdapterTemp1.TabIndex = 3;
            this.textBoxAdapterTemp1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAdapterTemp1
            // 
            this.labelAdapterTemp1.AutoSize = true;
            this.labelAdapterTemp1.Location = new System.Drawing.Point(6, 18);
            this.labelAdapterTemp1.Name = "labelAdapterTemp1";
            this.labelAdapterTemp1.Size = new System.Drawing.Size(108, 22);
            this.labelAdapterTemp1.TabIndex = 2;
            this.labelAdapterTemp1.Text = "Temperature:";
            // 
            // groupBoxPort1
            // 
            this.groupBoxPort1.Controls.Add(this.comboBoxModePort1);
            this.groupBoxPort1.Controls.Add(this.comboBoxPwrctlPort1);
            this.groupBoxPort1.Controls.Add(this.labelModePort1);
            this.groupBoxPort1.Controls.Add(this.labelPwrctlPort1);
            this.groupBoxPort1.Controls.Add(this.buttonSetPort1);
            this.groupBoxPort1.Controls.Add(this.labelVolUnitPort1);
            this.groupBoxPort1.Controls.Add(this.textBoxVolPort1);
            this.groupBoxPort1.Controls.Add(this.labelVolPort1);
            this.groupBoxPort1.Controls.Add(this.labelCurUnitPort1);
            this.groupBoxPort1.Controls.Add(this.textBoxCurPort1);
            this.groupBoxPort1.Controls.Add(this.labelCurPort1);
            this.groupBoxPort1.Location = new System.Drawing.Point(12, 64);
            this.groupBoxPort1.Name = "groupBoxPort1";
            this.groupBoxPort1.Size = new System.Drawing.Size(285, 135);
            this.groupBoxPort1.TabIndex = 2;
            this.groupBoxPort1.TabStop = false;
            this.groupBoxPort1.Text = "Port 1";
            // 
            // comboBoxModePort1
            // 
            this.comboBoxModePort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModePort1.FormattingEnabled = true;
            this.comboBoxModePort1.Location = new System.Drawing.Point(97, 102);
            this.comboBoxModePort1.Name = "comboBoxModePort1";
            this.comboBoxModePort1.Size = new System.Drawing.Size(120, 30);
            this.comboBoxModePort1.TabIndex = 17;
            // 
            // comboBoxPwrctlPort1
            // 
            this.comboBoxPwrctlPort1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPwrctlPort1.FormattingEnabled = true;
            this.comboBoxPwrctlPort1.Location = new System.Drawing.Point(97, 74);
            this.comboBoxPwrctlPort1.Name = "comboBoxPwrctlPort1";
            this.comboBoxPwrctlPort1.Size = new System.Drawing.Size(120, 30);
            this.comboBoxPwrctlPort1.TabIndex = 16;
            // 
            // labelModePort1
            // 
            this.labelModePort1.AutoSize = true;
            this.labelModePort1.Location = new System.Drawing.Point(6, 105);
            this.labelModePort1.Name = "labelModePort1";
            this.labelModePort1.Size = new System.Drawing.Size(58, 22);
            this.labelModePort1.TabIndex = 15;
            this.labelModePort1.Text = "Mode:";
            // 
            // labelPwrctlPort1
            // 
            this.labelPwrctlPort1.AutoSize = true;
            this.labelPwrctlPort1.Location = new System.Drawing.Point(6, 77);
            this.labelPwrctlPort1.Name = "labelPwrctlPort1";
            this.labelPwrctlPort1.Size = new System.Drawing.Size(121, 22);
            this.labelPwrctlPort1.TabIndex = 14;
            this.labelPwrctlPort1.Text = "Power Control:";
            // 
            // buttonSetPort1
            // 
            this.buttonSetPort1.Location = new System.Drawing.Point(223, 74);
            this.buttonSetPort1.Name = "buttonSetPort1";
            this.buttonSetPort1.Size = new System.Drawing.Size(54, 50);
            this.buttonSetPort1.TabIndex = 13;
            this.buttonSetPort1.Tag = 0;
            this.buttonSetPort1.Text = "Set";
            this.buttonSetPort1.UseVisualStyleBackColor = true;
            this.buttonSetPort1.Click += new System.EventHandler(this.ButtonSetPort_Click);
            // 
            // labelVolUnitPort1
            // 
            this.labelVolUnitPort1.AutoSize = true;
            this.labelVolUnitPort1.Location = new System.Drawing.Point(203, 49);
            this.labelVolUnitPort1.Name = "labelVolUnitPort1";
            this.labelVolUnitPort1.Size = new System.Drawing.Size(20, 22);
            this.labelVolUnitPort1.TabIndex = 12;
            this.labelVolUnitPort1.Text = "V";
            // 
            // textBoxVolPort1
            // 
            this.textBoxVolPort1.Location = new System.Drawing.Point(97, 46);
            this.textBoxVolPort1.Name = "textBoxVolPort1";
            this.textBoxVolPort1.ReadOnly = true;
            this.textBoxVolPort1.Size = new System.Drawing.Size(100, 29);
            this.textBoxVolPort1.TabIndex = 11;
            this.textBoxVolPort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVolPort1
            // 
            this.labelVolPort1.AutoSize = true;
            this.labelVolPort1.Location = new System.Drawing.Point(6, 49);
            this.labelVolPort1.Name = "labelVolPort1";
            this.labelVolPort1.Size = new System.Drawing.Size(70, 22);
            this.labelVolPort1.TabIndex = 10;
            this.labelVolPort1.Text = "Voltage:";
            // 
            // labelCurUnitPort1
            // 
            this.labelCurUnitPort1.AutoSize = true;
            this.labelCurUnitPort1.Location = new System.Drawing.Point(203, 21);
            this.labelCurUnitPort1.Name = "labelCurUnitPort1";
            this.labelCurUnitPort1.Size = new System.Drawing.Size(34, 22);
            this.labelCurUnitPort1.TabIndex = 9;
            this.labelCurUnitPort1.Text = "mA";
            // 
            // textBoxCurPort1
            // 
            this.textBoxCurPort1.Location = new System.Drawing.Point(97, 18);
            this.textBoxCurPort1.Name = "textBoxCurPort1";
            this.textBoxCurPort1.ReadOnly = true;
            this.textBoxCurPort1.Size = new System.Drawing.Size(100, 29);
            this.textBoxCurPort1.TabIndex = 8;
            this.textBoxCurPort1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCurPort1
            // 
            this.labelCurPort1.AutoSize = true;
            this.labelCurPort1.Location = new System.Drawing.Point(6, 21);
            this.labelCurPort1.Name = "labelCurPort1";
            this.labelCurPort1.Size = new System.Drawing.Size(70, 22);
            this.labelCurPort1.TabIndex = 7;
            this.labelCurPort1.Text = "Current:";
            // 
            // listBoxLog
            // 
            this.listBoxLog.FormattingEnabled = true;
            this.listBoxLog.ItemHeight = 22;
            this.listBoxLog.Location = new System.Drawing.Point(12, 628);
            this.listBoxLog.Name = "listBoxLog";
            this.listBoxLog.Size = new System.Drawing.Size(285, 48);
            this.listBoxLog.TabIndex = 3;
            // 
            // groupBoxPort2
            // 
            this.groupBoxPort2.Controls.Add(this.comboBoxModePort2);
            this.groupBoxPort2.Controls.Add(this.comboBoxPwrctlPort2);
            this.groupBoxPort2.Controls.Add(this.labelModePort2);
            this.groupBoxPort2.Controls.Add(this.labelPwrctlPort2);
            this.groupBoxPort2.Controls.Add(this.buttonSetPort2);
            this.groupBoxPort2.Controls.Add(this.labelVolUnitPort2);
            this.groupBoxPort2.Controls.Add(this.textBoxVolPort2);
            this.groupBoxPort2.Controls.Add(this.labelVolPort2);
            this.groupBoxPort2.Controls.Add(this.labelCurUnitPort2);
            this.groupBoxPort2.Controls.Add(this.textBoxCurPort2);
            this.groupBoxPort2.Controls.Add(this.labelCurPort2);
            this.groupBoxPort2.Location = new System.Drawing.Point(12, 205);
            this.groupBoxPort2.Name = "groupBoxPort2";
            this.groupBoxPort2.Size = new System.Drawing.Size(285, 135);
            this.groupBoxPort2.TabIndex = 18;
            this.groupBoxPort2.TabStop = false;
            this.groupBoxPort2.Text = "Port 2";
            // 
            // comboBoxModePort2
            // 
            this.comboBoxModePort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModePort2.FormattingEnabled = true;
            this.comboBoxModePort2.Location = new System.Drawing.Point(97, 102);
            this.comboBoxModePort2.Name = "comboBoxModePort2";
            this.comboBoxModePort2.Size = new System.Drawing.Size(120, 30);
            this.comboBoxModePort2.TabIndex = 17;
            // 
            // comboBoxPwrctlPort2
            // 
            this.comboBoxPwrctlPort2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPwrctlPort2.FormattingEnabled = true;
            this.comboBoxPwrctlPort2.Location = new System.Drawing.Point(97, 74);
            this.comboBoxPwrctlPort2.Name = "comboBoxPwrctlPort2";
            this.comboBoxPwrctlPort2.Size = new System.Drawing.Size(120, 30);
            this.comboBoxPwrctlPort2.TabIndex = 16;
            // 
            // labelModePort2
            // 
            this.labelModePort2.AutoSize = true;
            this.labelModePort2.Location = new System.Drawing.Point(6, 105);
            this.labelModePort2.Name = "labelModePort2";
            this.labelModePort2.Size = new System.Drawing.Size(58, 22);
            this.labelModePort2.TabIndex = 15;
            this.labelModePort2.Text = "Mode:";
            // 
            // labelPwrctlPort2
            // 
            this.labelPwrctlPort2.AutoSize = true;
            this.labelPwrctlPort2.Location = new System.Drawing.Point(6, 77);
            this.labelPwrctlPort2.Name = "labelPwrctlPort2";
            this.labelPwrctlPort2.Size = new System.Drawing.Size(121, 22);
            this.labelPwrctlPort2.TabIndex = 14;
            this.labelPwrctlPort2.Text = "Power Control:";
            // 
            // buttonSetPort2
            // 
            this.buttonSetPort2.Location = new System.Drawing.Point(223, 74);
            this.buttonSetPort2.Name = "buttonSetPort2";
            this.buttonSetPort2.Size = new System.Drawing.Size(54, 50);
            this.buttonSetPort2.TabIndex = 13;
            this.buttonSetPort2.Tag = 1;
            this.buttonSetPort2.Text = "Set";
            this.buttonSetPort2.UseVisualStyleBackColor = true;
            this.buttonSetPort2.Click += new System.EventHandler(this.ButtonSetPort_Click);
            // 
            // labelVolUnitPort2
            // 
            this.labelVolUnitPort2.AutoSize = true;
            this.labelVolUnitPort2.Location = new System.Drawing.Point(203, 49);
            this.labelVolUnitPort2.Name = "labelVolUnitPort2";
            this.labelVolUnitPort2.Size = new System.Drawing.Size(20, 22);
            this.labelVolUnitPort2.TabIndex = 12;
            this.labelVolUnitPort2.Text = "V";
            // 
            // textBoxVolPort2
            // 
            this.textBoxVolPort2.Location = new System.Drawing.Point(97, 46);
            this.textBoxVolPort2.Name = "textBoxVolPort2";
            this.textBoxVolPort2.ReadOnly = true;
            this.textBoxVolPort2.Size = new System.Drawing.Size(100, 29);
            this.textBoxVolPort2.TabIndex = 11;
            this.textBoxVolPort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVolPort2
            // 
            this.labelVolPort2.AutoSize = true;
            this.labelVolPort2.Location = new System.Drawing.Point(6, 49);
            this.labelVolPort2.Name = "labelVolPort2";
            this.labelVolPort2.Size = new System.Drawing.Size(70, 22);
            this.labelVolPort2.TabIndex = 10;
            this.labelVolPort2.Text = "Voltage:";
            // 
            // labelCurUnitPort2
            // 
            this.labelCurUnitPort2.AutoSize = true;
            this.labelCurUnitPort2.Location = new System.Drawing.Point(203, 21);
            this.labelCurUnitPort2.Name = "labelCurUnitPort2";
            this.labelCurUnitPort2.Size = new System.Drawing.Size(34, 22);
            this.labelCurUnitPort2.TabIndex = 9;
            this.labelCurUnitPort2.Text = "mA";
            // 
            // textBoxCurPort2
            // 
            this.textBoxCurPort2.Location = new System.Drawing.Point(97, 18);
            this.textBoxCurPort2.Name = "textBoxCurPort2";
            this.textBoxCurPort2.ReadOnly = true;
            this.textBoxCurPort2.Size = new System.Drawing.Size(100, 29);
            this.textBoxCurPort2.TabIndex = 8;
            this.textBoxCurPort2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCurPort2
            // 
            this.labelCurPort2.AutoSize = true;
            this.labelCurPort2.Location = new System.Drawing.Point(6, 21);
            this.labelCurPort2.Name = "labelCurPort2";
            this.labelCurPort2.Size = new System.Drawing.Size(70, 22);
            this.labelCurPort2.TabIndex = 7;
            this.labelCurPort2.Text = "Current:";
            // 
            // groupBoxPort3
            // 
            this.groupBoxPort3.Controls.Add(this.comboBoxModePort3);
            this.groupBoxPort3.Controls.Add(this.comboBoxPwrctlPort3);
            this.groupBoxPort3.Controls.Add(this.labelModePort3);
            this.groupBoxPort3.Controls.Add(this.labelPwrctlPort3);
            this.groupBoxPort3.Controls.Add(this.buttonSetPort3);
            this.groupBoxPort3.Controls.Add(this.labelVolUnitPort3);
            this.groupBoxPort3.Controls.Add(this.textBoxVolPort3);
            this.groupBoxPort3.Controls.Add(this.labelVolPort3);
            this.groupBoxPort3.Controls.Add(this.labelCurUnitPort3);
            this.groupBoxPort3.Controls.Add(this.textBoxCurPort3);
            this.groupBoxPort3.Controls.Add(this.labelCurPort3);
            this.groupBoxPort3.Location = new System.Drawing.Point(12, 346);
            this.groupBoxPort3.Name = "groupBoxPort3";
            this.groupBoxPort3.Size = new System.Drawing.Size(285, 135);
            this.groupBoxPort3.TabIndex = 18;
            this.groupBoxPort3.TabStop = false;
            this.groupBoxPort3.Text = "Port 3";
            // 
            // comboBoxModePort3
            // 
            this.comboBoxModePort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModePort3.FormattingEnabled = true;
            this.comboBoxModePort3.Location = new System.Drawing.Point(97, 102);
            this.comboBoxModePort3.Name = "comboBoxModePort3";
            this.comboBoxModePort3.Size = new System.Drawing.Size(120, 30);
            this.comboBoxModePort3.TabIndex = 17;
            // 
            // comboBoxPwrctlPort3
            // 
            this.comboBoxPwrctlPort3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPwrctlPort3.FormattingEnabled = true;
            this.comboBoxPwrctlPort3.Location = new System.Drawing.Point(97, 74);
            this.comboBoxPwrctlPort3.Name = "comboBoxPwrctlPort3";
            this.comboBoxPwrctlPort3.Size = new System.Drawing.Size(120, 30);
            this.comboBoxPwrctlPort3.TabIndex = 16;
            // 
            // labelModePort3
            // 
            this.labelModePort3.AutoSize = true;
            this.labelModePort3.Location = new System.Drawing.Point(6, 105);
            this.labelModePort3.Name = "labelModePort3";
            this.labelModePort3.Size = new System.Drawing.Size(58, 22);
            this.labelModePort3.TabIndex = 15;
            this.labelModePort3.Text = "Mode:";
            // 
            // labelPwrctlPort3
            // 
            this.labelPwrctlPort3.AutoSize = true;
            this.labelPwrctlPort3.Location = new System.Drawing.Point(6, 77);
            this.labelPwrctlPort3.Name = "labelPwrctlPort3";
            this.labelPwrctlPort3.Size = new System.Drawing.Size(121, 22);
            this.labelPwrctlPort3.TabIndex = 14;
            this.labelPwrctlPort3.Text = "Power Control:";
            // 
            // buttonSetPort3
            // 
            this.buttonSetPort3.Location = new System.Drawing.Point(223, 74);
            this.buttonSetPort3.Name = "buttonSetPort3";
            this.buttonSetPort3.Size = new System.Drawing.Size(54, 50);
            this.buttonSetPort3.TabIndex = 13;
            this.buttonSetPort3.Tag = 2;
            this.buttonSetPort3.Text = "Set";
            this.buttonSetPort3.UseVisualStyleBackColor = true;
            this.buttonSetPort3.Click += new System.EventHandler(this.ButtonSetPort_Click);
            // 
            // labelVolUnitPort3
            // 
            this.labelVolUnitPort3.AutoSize = true;
            this.labelVolUnitPort3.Location = new System.Drawing.Point(203, 49);
            this.labelVolUnitPort3.Name = "labelVolUnitPort3";
            this.labelVolUnitPort3.Size = new System.Drawing.Size(20, 22);
            this.labelVolUnitPort3.TabIndex = 12;
            this.labelVolUnitPort3.Text = "V";
            // 
            // textBoxVolPort3
            // 
            this.textBoxVolPort3.Location = new System.Drawing.Point(97, 46);
            this.textBoxVolPort3.Name = "textBoxVolPort3";
            this.textBoxVolPort3.ReadOnly = true;
            this.textBoxVolPort3.Size = new System.Drawing.Size(100, 29);
            this.textBoxVolPort3.TabIndex = 11;
            this.textBoxVolPort3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVolPort3
            // 
            this.labelVolPort3.AutoSize = true;
            this.labelVolPort3.Location = new System.Drawing.Point(6, 49);
            this.labelVolPort3.Name = "labelVolPort3";
            this.labelVolPort3.Size = new System.Drawing.Size(70, 22);
            this.labelVolPort3.TabIndex = 10;
            this.labelVolPort3.Text = "Voltage:";
            // 
            // labelCurUnitPort3
            // 
            this.labelCurUnitPort3.AutoSize = true;
            this.labelCurUnitPort3.Location = new System.Drawing.Point(203, 21);
            this.labelCurUnitPort3.Name = "labelCurUnitPort3";
            this.labelCurUnitPort3.Size = new System.Drawing.Size(34, 22);
            this.labelCurUnitPort3.TabIndex = 9;
            this.labelCurUnitPort3.Text = "mA";
            // 
            // textBoxCurPort3
            // 
            this.textBoxCurPort3.Location = new System.Drawing.Point(97, 18);
            this.textBoxCurPort3.Name = "textBoxCurPort3";
            this.textBoxCurPort3.ReadOnly = true;
            this.textBoxCurPort3.Size = new System.Drawing.Size(100, 29);
            this.textBoxCurPort3.TabIndex = 8;
            this.textBoxCurPort3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCurPort3
            // 
            this.labelCurPort3.AutoSize = true;
            this.labelCurPort3.Location = new System.Drawing.Point(6, 21);
            this.labelCurPort3.Name = "labelCurPort3";
            this.labelCurPort3.Size = new System.Drawing.Size(70, 22);
            this.labelCurPort3.TabIndex = 7;
            this.labelCurPort3.Text = "Current:";
            // 
            // groupBoxPort4
            // 
            this.groupBoxPort4.Controls.Add(this.comboBoxModePort4);
            this.groupBoxPort4.Controls.Add(this.comboBoxPwrctlPort4);
            this.groupBoxPort4.Controls.Add(this.labelModePort4);
            this.groupBoxPort4.Controls.Add(this.labelPwrctlPort4);
            this.groupBoxPort4.Controls.Add(this.buttonSetPort4);
            this.groupBoxPort4.Controls.Add(this.labelVolUnitPort4);
            this.groupBoxPort4.Controls.Add(this.textBoxVolPort4);
            this.groupBoxPort4.Controls.Add(this.labelVolPort4);
            this.groupBoxPort4.Controls.Add(this.labelCurUnitPort4);
            this.groupBoxPort4.Controls.Add(this.textBoxCurPort4);
            this.groupBoxPort4.Controls.Add(this.labelCurPort4);
            this.groupBoxPort4.Location = new System.Drawing.Point(12, 487);
            this.groupBoxPort4.Name = "groupBoxPort4";
            this.groupBoxPort4.Size = new System.Drawing.Size(285, 135);
            this.groupBoxPort4.TabIndex = 19;
            this.groupBoxPort4.TabStop = false;
            this.groupBoxPort4.Text = "Port 4";
            // 
            // comboBoxModePort4
            // 
            this.comboBoxModePort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxModePort4.FormattingEnabled = true;
            this.comboBoxModePort4.Location = new System.Drawing.Point(97, 102);
            this.comboBoxModePort4.Name = "comboBoxModePort4";
            this.comboBoxModePort4.Size = new System.Drawing.Size(121, 30);
            this.comboBoxModePort4.TabIndex = 17;
            // 
            // comboBoxPwrctlPort4
            // 
            this.comboBoxPwrctlPort4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPwrctlPort4.FormattingEnabled = true;
            this.comboBoxPwrctlPort4.Location = new System.Drawing.Point(97, 74);
            this.comboBoxPwrctlPort4.Name = "comboBoxPwrctlPort4";
            this.comboBoxPwrctlPort4.Size = new System.Drawing.Size(121, 30);
            this.comboBoxPwrctlPort4.TabIndex = 16;
            // 
            // labelModePort4
            // 
            this.labelModePort4.AutoSize = true;
            this.labelModePort4.Location = new System.Drawing.Point(6, 105);
            this.labelModePort4.Name = "labelModePort4";
            this.labelModePort4.Size = new System.Drawing.Size(58, 22);
            this.labelModePort4.TabIndex = 15;
            this.labelModePort4.Text = "Mode:";
            // 
            // labelPwrctlPort4
            // 
            this.labelPwrctlPort4.AutoSize = true;
            this.labelPwrctlPort4.Location = new System.Drawing.Point(6, 77);
            this.labelPwrctlPort4.Name = "labelPwrctlPort4";
            this.labelPwrctlPort4.Size = new System.Drawing.Size(121, 22);
            this.labelPwrctlPort4.TabIndex = 14;
            this.labelPwrctlPort4.Text = "Power Control:";
            // 
            // buttonSetPort4
            // 
            this.buttonSetPort4.Location = new System.Drawing.Point(223, 74);
            this.buttonSetPort4.Name = "buttonSetPort4";
            this.buttonSetPort4.Size = new System.Drawing.Size(54, 50);
            this.buttonSetPort4.TabIndex = 13;
            this.buttonSetPort4.Tag = 3;
            this.buttonSetPort4.Text = "Set";
            this.buttonSetPort4.UseVisualStyleBackColor = true;
            this.buttonSetPort4.Click += new System.EventHandler(this.ButtonSetPort_Click);
            // 
            // labelVolUnitPort4
            // 
            this.labelVolUnitPort4.AutoSize = true;
            this.labelVolUnitPort4.Location = new System.Drawing.Point(203, 49);
            this.labelVolUnitPort4.Name = "labelVolUnitPort4";
            this.labelVolUnitPort4.Size = new System.Drawing.Size(20, 22);
            this.labelVolUnitPort4.TabIndex = 12;
            this.labelVolUnitPort4.Text = "V";
            // 
            // textBoxVolPort4
            // 
            this.textBoxVolPort4.Location = new System.Drawing.Point(97, 46);
            this.textBoxVolPort4.Name = "textBoxVolPort4";
            this.textBoxVolPort4.ReadOnly = true;
            this.textBoxVolPort4.Size = new System.Drawing.Size(100, 29);
            this.textBoxVolPort4.TabIndex = 11;
            this.textBoxVolPort4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelVolPort4
            // 
            this.labelVolPort4.AutoSize = true;
            this.labelVolPort4.Location = new System.Drawing.Point(6, 49);
            this.labelVolPort4.Name = "labelVolPort4";
            this.labelVolPort4.Size = new System.Drawing.Size(70, 22);
            this.labelVolPort4.TabIndex = 10;
            this.labelVolPort4.Text = "Voltage:";
            // 
            // labelCurUnitPort4
            // 
            this.labelCurUnitPort4.AutoSize = true;
            this.labelCurUnitPort4.Location = new System.Drawing.Point(203, 21);
            this.labelCurUnitPort4.Name = "labelCurUnitPort4";
            this.labelCurUnitPort4.Size = new System.Drawing.Size(34, 22);
            this.labelCurUnitPort4.TabIndex = 9;
            this.labelCurUnitPort4.Text = "mA";
            // 
            // textBoxCurPort4
            // 
            this.textBoxCurPort4.Location = new System.Drawing.Point(97, 18);
            this.textBoxCurPort4.Name = "textBoxCurPort4";
            this.textBoxCurPort4.ReadOnly = true;
            this.textBoxCurPort4.Size = new System.Drawing.Size(100, 29);
            this.textBoxCurPort4.TabIndex = 8;
            this.textBoxCurPort4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelCurPort4
            // 
            this.labelCurPort4.AutoSize = true;
            this.labelCurPort4.Location = new System.Drawing.Point(6, 21);
            this.labelCurPort4.Name = "labelCurPort4";
            this.labelCurPort4.Size = new System.Drawing.Size(70, 22);
            this.labelCurPort4.TabIndex = 7;
            this.labelCurPort4.Text = "Current:";
            // 
            // timerAdapter
            // 
            this.timerAdapter.Interval = 1000;
            this.timerAdapter.Tick += new System.EventHandler(this.TimerAdapter_Tick);
            // 
            // timerPort
            // 
            this.timerPort.Interval = 1000;
            this.timerPort.Tick += new System.EventHandler(this.TimerPort_Tick);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 684);
            this.Controls.Add(this.groupBoxPort4);
            this.Controls.Add(this.groupBoxPort3);
            this.Controls.Add(this.groupBoxPort2);
            this.Controls.Add(this.listBoxLog);
            this.Controls.Add(this.groupBoxPort1);
            this.Controls.Add(this.groupBoxAdapter1);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(326, 740);
            this.MinimumSize = new System.Drawing.Size(326, 56);
            this.Name = "MainForm";
            this.Text = "pelviVel";
            this.groupBoxAdapter1.ResumeLayout(false);
            this.groupBoxAdapter1.PerformLayout();
            this.groupBoxPort1.ResumeLayout(false);
            this.groupBoxPort1.PerformLayout();
            this.groupBoxPort2.ResumeLayout(false);
            this.groupBoxPort2.PerformLayout();
            this.groupBoxPort3.ResumeLayout(false);
            this.groupBoxPort3.PerformLayout();
            this.groupBoxPort4.ResumeLayout(false);
            this.groupBoxPort4.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox groupBoxAdapter1;
        private System.Windows.Forms.Label labelAdapterTemp1;
        private System.Windows.Forms.TextBox textBoxAdapterTemp1;
        private System.Windows.Forms.Label labelAdapterInVol1;
        private System.Windows.Forms.TextBox textBoxAdapterInVol1;
        private System.Windows.Forms.GroupBox groupBoxPort1;
        private System.Windows.Forms.ListBox listBoxLog;
        private System.Windows.Forms.Button buttonSetPort1;
        private System.Windows.Forms.Label labelVolUnitPort1;
        private System.Windows.Forms.TextBox textBoxVolPort1;
        private System.Windows.Forms.Label labelVolPort1;
        private System.Windows.Forms.Label labelCurUnitPort1;
        private System.Windows.Forms.TextBox textBoxCurPort1;
        private System.Windows.Forms.Label labelCurPort1;
        private System.Windows.Forms.Label labelPwrctlPort1;
        private System.Windows.Forms.Label labelModePort1;
        private System.Windows.Forms.ComboBox comboBoxPwrctlPort1;
        private System.Windows.Forms.ComboBox comboBoxModePort1;
        private System.Windows.Forms.GroupBox groupBoxPort2;
        private System.Windows.Forms.ComboBox comboBoxModePort2;
        private System.Windows.Forms.ComboBox comboBoxPwrctlPort2;
        private System.Windows.Forms.Label labelModePort2;
        private System.Windows.Forms.Label labelPwrctlPort2;
        private System.Windows.Forms.Button buttonSetPort2;
        private System.Windows.Forms.Label labelVolUnitPort2;
        private System.Windows.Forms.TextBox textBoxVolPort2;
        private System.Windows.Forms.Label labelVolPort2;
        private System.Windows.Forms.Label labelCurUnitPort2;
        private System.Windows.Forms.TextBox textBoxCurPort2;
        private System.Windows.Forms.Label labelCurPort2;
        private System.Windows.Forms.GroupBox groupBoxPort3;
        private System.Windows.Forms.ComboBox comboBoxModePort3;
        private System.Windows.Forms.ComboBox comboBoxPwrctlPort3;
        private System.Windows.Forms.Label labelModePort3;
        private System.Windows.Forms.Label labelPwrctlPort3;
        private System.Windows.Forms.Button buttonSetPort3;
        private System.Windows.Forms.Label labelVolUnitPort3;
        private System.Windows.Forms.TextBox textBoxVolPort3;
        private System.Windows.Forms.Label labelVolPort3;
        private System.Windows.Forms.Label labelCurUnitPort3;
        private System.Windows.Forms.TextBox textBoxCurPort3;
        private System.Windows.Forms.Label labelCurPort3;
        private System.Windows.Forms.GroupBox groupBoxPort4;
        private System.Windows.Forms.ComboBox comboBoxModePort4;
        private System.Windows.Forms.ComboBox comboBoxPwrctlPort4;
        private System.Windows.Forms.Label labelModePort4;
        private System.Windows.Forms.Label labelPwrctlPort4;
        private System.Windows.Forms.Button buttonSetPort4;
        private System.Windows.Forms.Label labelVolUnitPort4;
        private System.Windows.Forms.TextBox textBoxVolPort4;
        private System.Windows.Forms.Label labelVolPort4;
        private System.Windows.Forms.Label labelCurUnitPort4;
        private System.Windows.Forms.TextBox textBoxCurPort4;
        private System.Windows.Forms.Label labelCurPort4;
        private System.Windows.Forms.Timer timerAdapter;
        private System.Windows.Forms.Timer timerPort;
    }
}
