/*
 * Builds a window that monitors and controls up to four PoE chips, with four ports each, over I2C
 * through the TIDP adapter set in Adapters. The constructor first checks each chip address in
 * i2cAddList. If a check fails, it sends a broadcast unlock and writes new addresses, then reads
 * them back. The answers set nGroupNum, and the healthy ports on the first chip set NUM_OF_PORT.
 * Together these choose the window layout and how many control columns are cloned from the
 * designer ones. Every per-port control sits in flat arrays indexed group * 4 + port, and each Set
 * button's Tag carries that index to ButtonSetPort_Click, while two timers poll readings for every
 * group below nGroupNum.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using TIDP;
using TIDP.SAA;

namespace pelviVel
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Register and command bytes for the chips. They are passed as the command argument of
        /// I2C_Read and I2C_Write, except that BROADCAST_ADDRESS is used as the bus address and
        /// UNLOCK_CODE as the command byte of the broadcast write in the constructor.
        /// </summary>
        public const int TPS238X_BROADCAST_ADDRESS = 0x30;          // 0011 0000
        public const int TPS238X_UNLOCK_CODE = 0xAA;                // 1010 1010
        public const int TPS238X_I2C_SLAVE_ADDRESS_COMMAND = 0x11;  // 0001 0001
        public const int TPS238X_OPERATING_MODE_COMMAND = 0x12;     // 0001 0010
        public const int TPS238X_DETECT_CLASS_ENABLE_COMMAND = 0x14;// 0001 0100
        public const int TPS238X_POWER_ENABLE_COMMAND = 0x19;       // 0001 1001
        public const int TPS238X_TEMPERATURE_COMMAND = 0x2C;        // 0010 1100
        public const int TPS238X_INPUT_VOLTAGE_COMMAND = 0x2E;      // 0010 1110
        /// <summary>
        /// The per-port current and voltage registers are spaced 4 apart. TimerPort_Tick reaches
        /// port p as PORT_1_CURRENT_COMMAND + p * 4 and PORT_1_VOLTAGE_COMMAND + p * 4, so port
        /// index 2 gives 0x38 and 0x3A.
        /// </summary>
        public const int TPS238X_PORT_1_CURRENT_COMMAND = 0x30;     // 0011 0000
        public const int TPS238X_PORT_1_VOLTAGE_COMMAND = 0x32;     // 0011 0010
        public const int TPS238X_PORT_2_CURRENT_COMMAND = 0x34;     // 0011 0100
        public const int TPS238X_PORT_2_VOLTAGE_COMMAND = 0x36;     // 0011 0110
        public const int TPS238X_PORT_3_CURRENT_COMMAND = 0x38;     // 0011 1000
        public const int TPS238X_PORT_3_VOLTAGE_COMMAND = 0x3A;     // 0011 1010
        public const int TPS238X_PORT_4_CURRENT_COMMAND = 0x3C;     // 0011 1100
        public const int TPS238X_PORT_4_VOLTAGE_COMMAND = 0x3E;     // 0011 1110
        /// <summary>
        /// The port status registers follow one per port from this value, so DiscoveryPorts reads
        /// 0x0C, 0x0D, 0x0E and 0x0F.
        /// </summary>
        public const int TPS238X_PORT_1_STATUS_COMMAND = 0x0C;      // 0000 1100
        //  Port Status 
        public const int MOSFET_FAULT = 0x8;                // PortStatus MOSFET fault
        /// <summary>
        /// The single adapter object used by discovery, both timers and the Set handler. Every call
        /// in this class passes Adapters.Num_Adapters as the adapter argument.
        /// </summary>
        TIBusAdapters Adapters = new TIBusAdapters();
        /// <summary>
        /// Indexed by group. Index 0 holds the designer controls, and indexes 1 up to nGroupNum - 1
        /// are filled with clones in the constructor. nGroupNum is at most i2cAddList.Length, so
        /// only indexes 0 to 3 are used.
        /// </summary>
        GroupBox[] groupBoxAdapter = new GroupBox[8];
        Label[] labelAdapterTemp = new Label[8];
        Label[] labelAdapterInVol = new Label[8];
        TextBox[] textBoxAdapterTemp = new TextBox[8];
        TextBox[] textBoxAdapterInVol = new TextBox[8];
        /// <summary>
        /// Indexed group * 4 + port. With at most four groups, only indexes 0 to 15 are filled;
        /// indexes 0 to 3 are the designer controls, which also serve as cloning templates.
        /// </summary>
        GroupBox[] groupBoxPort = new GroupBox[32];
        Label[] labelCurPort = new Label[32];
        Label[] labelVolPort = new Label[32];
        Label[] labelPwrctlPort = new Label[32];
        Label[] labelModePort = new Label[32];
        Label[] labelCurUnitPort = new Label[32];
        Label[] labelVolUnitPort = new Label[32];
        TextBox[] textBoxCurPort = new TextBox[32];
        TextBox[] textBoxVolPort = new TextBox[32];
        ComboBox[] comboBoxPwrctlPort = new ComboBox[32];
        ComboBox[] comboBoxModePort = new ComboBox[32];
        Button[] buttonSetPort = new Button[32];
        /// <summary>
        /// The bus address of each chip, indexed by group. The same index selects the autoMode
        /// entry and the control column. The values are 0x20, 0x28, 0x40 and 0x48, which is how the
        /// log prints them.
        /// </summary>
        byte[] i2cAddList = new byte[] { 32, 40, 64, 72 };
        /// <summary>
        /// When an entry is 1, the constructor ORs AUTO_BIT into the address byte it writes for
        /// that chip, and DiscoverDevices expects that bit back.
        /// </summary>
        byte[] autoMode = new byte[] { 1, 1, 1, 1 };   //each P23x has 4 PD ports, set group as manual or auto mode.

        /// <summary>
        /// NUM_OF_TPS23861 counts either the chips that matched in DiscoverDevices or the
        /// successful address writes. NUM_OF_PORT counts ports on the first chip that do not report
        /// the fault code, and it is compared only against 2.
        /// </summary>
        public int NUM_OF_TPS23861 = 0, NUM_OF_PORT = 0;
        public const int Limit_OF_TPS23861 = 4;
        /// <summary>
        /// Limit_OF_PORT is the stride between groups in every per-port array. Changing it moves
        /// every objIndex and the Tag decoding in ButtonSetPort_Click.
        /// </summary>
        public const int Limit_OF_PORT = 4;
        public const int TPS_OFF = 0;
        public const int TPS_ON = 1;
        /// <summary>
        /// The top bit of the slave-address register byte. DiscoverDevices masks it off with 0x7F
        /// to compare the address bits alone.
        /// </summary>
        public const int AUTO_BIT = 0x80;
        /// <summary>
        /// One more than the highest i2cAddList index that answered the read-back, or 0 when none
        /// did. It bounds the clone loops, the button loop, the mode read-back and both timers. If
        /// only indexes 0 and 2 answer, it is 3, and index 1 is polled too and shows N/A.
        /// </summary>
        int nGroupNum;
        int nSelectedAdapter;

        /// <summary>
        /// Each step below reads state that earlier steps set, so the order matters. The arrays
        /// must hold the designer controls before cloning copies their geometry. nGroupNum and
        /// NUM_OF_PORT must be final before the layout, buttons, mode read-back and timers use
        /// them.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            // Index 0 of each group array and indexes 0 to 3 of each port array point at the
            // designer controls. The cloning code reads their location, size and text as
            // templates, so these assignments must come first.
            groupBoxAdapter[0] = groupBoxAdapter1;
            labelAdapterTemp[0] = labelAdapterTemp1; labelAdapterInVol[0] = labelAdapterInVol1;
            textBoxAdapterTemp[0] = textBoxAdapterTemp1; textBoxAdapterInVol[0] = textBoxAdapterInVol1;
            groupBoxPort[0] = groupBoxPort1; groupBoxPort[1] = groupBoxPort2; groupBoxPort[2] = groupBoxPort3; groupBoxPort[3] = groupBoxPort4;
            labelCurPort[0] = labelCurPort1; labelCurPort[1] = labelCurPort2; labelCurPort[2] = labelCurPort3; labelCurPort[3] = labelCurPort4;
            labelVolPort[0] = labelVolPort1; labelVolPort[1] = labelVolPort2; labelVolPort[2] = labelVolPort3; labelVolPort[3] = labelVolPort4;
            labelPwrctlPort[0] = labelPwrctlPort1; labelPwrctlPort[1] = labelPwrctlPort2; labelPwrctlPort[2] = labelPwrctlPort3; labelPwrctlPort[3] = labelPwrctlPort4;
            labelModePort[0] = labelModePort1; labelModePort[1] = labelModePort2; labelModePort[2] = labelModePort3; labelModePort[3] = labelModePort4;
            labelCurUnitPort[0] = labelCurUnitPort1; labelCurUnitPort[1] = labelCurUnitPort2; labelCurUnitPort[2] = labelCurUnitPort3; labelCurUnitPort[3] = labelCurUnitPort4;
            labelVolUnitPort[0] = labelVolUnitPort1; labelVolUnitPort[1] = labelVolUnitPort2; labelVolUnitPort[2] = labelVolUnitPort3; labelVolUnitPort[3] = labelVolUnitPort4;
            textBoxCurPort[0] = textBoxCurPort1; textBoxCurPort[1] = textBoxCurPort2; textBoxCurPort[2] = textBoxCurPort3; textBoxCurPort[3] = textBoxCurPort4;
            textBoxVolPort[0] = textBoxVolPort1; textBoxVolPort[1] = textBoxVolPort2; textBoxVolPort[2] = textBoxVolPort3; textBoxVolPort[3] = textBoxVolPort4;
            comboBoxPwrctlPort[0] = comboBoxPwrctlPort1; comboBoxPwrctlPort[1] = comboBoxPwrctlPort2; comboBoxPwrctlPort[2] = comboBoxPwrctlPort3; comboBoxPwrctlPort[3] = comboBoxPwrctlPort4;
            comboBoxModePort[0] = comboBoxModePort1; comboBoxModePort[1] = comboBoxModePort2; comboBoxModePort[2] = comboBoxModePort3; comboBoxModePort[3] = comboBoxModePort4;
            buttonSetPort[0] = buttonSetPort1; buttonSetPort[1] = buttonSetPort2; buttonSetPort[2] = buttonSetPort3; buttonSetPort[3] = buttonSetPort4;

            // The item order fixes meaning elsewhere. A Mode index equals the 2-bit field value
            // written to and read from the operating-mode register. Power index 0 means ON in
            // ButtonSetPort_Click, and any other index, including -1 for no selection, takes the
            // OFF path.
            for (int i = 0; i < Limit_OF_PORT; i++)
            {
                comboBoxPwrctlPort[i].Items.Add("Power ON"); comboBoxPwrctlPort[i].Items.Add("Power OFF");
                comboBoxModePort[i].Items.Add("Off"); comboBoxModePort[i].Items.Add("Manual"); comboBoxModePort[i].Items.Add("Semi-Auto");comboBoxModePort[i].Items.Add("Auto");
            }

            // Num_Adapters is read right after Discover; a value of zero ends start-up in the
            // branch below.
            Adapters.Discover();
            if (Adapters.Num_Adapters == 0)
            {
                listBoxLog.Items.Insert(0, "Error: There is no POE adapter found. Check your connection.");
                for (int g = 0; g < Limit_OF_PORT; g++)
                {
                    // Num_Adapters is 0 in this branch, so the expression is false and the four
                    // designer Set buttons are disabled.
                    buttonSetPort[g].Enabled = (Adapters.Num_Adapters != 0);
                }

                // Returning here leaves both timers stopped and nGroupNum at 0, so no polling ever
                // runs.
                return;
            }

            listBoxLog.Items.Insert(0, "Found adapter number: " + Adapters.Num_Adapters);

            IReadBlockResult result;

            byte[] i2cBytes = new byte[2];
            // The bus addresses used for the address-assignment writes, one per chip. They all
            // start at the detect-class command value, and the loop below ORs the 0x08 bit of each
            // chip's target address into them.
            byte[] i2cAdd = new byte[] { TPS238X_DETECT_CLASS_ENABLE_COMMAND, TPS238X_DETECT_CLASS_ENABLE_COMMAND, TPS238X_DETECT_CLASS_ENABLE_COMMAND, TPS238X_DETECT_CLASS_ENABLE_COMMAND };
            bool success = true;

            // DiscoverDevices also increments NUM_OF_TPS23861 for each chip that matched, so a
            // true result leaves the count ready for the read-back loop.
            if (DiscoverDevices())
            {
                listBoxLog.Items.Insert(0, "NO need to configure Address");
            }
            else
            {
                listBoxLog.Items.Insert(0, "NEED to configure Address");
                // The broadcast write sends the detect-class command value as its data byte, with
                // UNLOCK_CODE as the command byte and BROADCAST_ADDRESS as the bus address.
                i2cBytes[0] = i2cAdd[0];
                //set broadcast address
                if (!Adapters.I2C_Write(Adapters.Num_Adapters, TPS238X_BROADCAST_ADDRESS, TPS238X_UNLOCK_CODE, 1, i2cBytes).Success)
                {
                    System.Windows.Forms.MessageBox.Show("Error: Can NOT set braodcast address");
                    // Start-up carries on after this. NUM_OF_TPS23861 keeps what DiscoverDevices
                    // counted, so the read-back below still runs, but the cleared flag leaves
                    // every Set button disabled.
                    success = false;
                }
                else
                {
                    // Reset because DiscoverDevices may have counted some matching chips before
                    // returning false. From here on, the count is the number of address writes
                    // that succeeded.
                    NUM_OF_TPS23861 = 0;
                    for (int i = 0; i < Limit_OF_TPS23861; i++)
                    {
                        //set device address
                        i2cBytes[0] = i2cAddList[i];
                        // The data byte is the target address, with AUTO_BIT added when autoMode
                        // asks for it. For index 1, 40 (0x28) becomes 0xA8.
                        if (autoMode[i] == 1) { i2cBytes[0] |= AUTO_BIT; }
                        // For the four list entries this yields write targets 0x14, 0x1C, 0x14 and
                        // 0x1C, which are the values the success log line prints.
                        i2cAdd[i] |= (byte)(i2cAddList[i] & 0x08); //i2c address and detect command is conflict. detect command use address 0x14, the conflict is 0x10,0x18.
                                                                   // so set the address only support 0x20,0x28,0x30,0x38 or 0x40, 0x48, 0x50, 0x58
                                                                   // the read back address value will be 0 and 1, don't care the last bit.

                        if (!Adapters.I2C_Write(Adapters.Num_Adapters, i2cAdd[i], TPS238X_I2C_SLAVE_ADDRESS_COMMAND, 1, i2cBytes).Success)
                        {
                            // A failed write is reported but not counted, and the loop goes on to
                            // the next chip.
                            System.Windows.Forms.MessageBox.Show("Error: Can NOT set adapter address");
                        }
                        else
                        {
                            // This count of successful writes bounds how many answers the
                            // read-back loop waits for.
                            NUM_OF_TPS23861++;
                            listBoxLog.Items.Insert(0, "Address: 0x" + i2cAdd[i].ToString("X") + " was set.");
                        }
                    }
                }
            }

            // Pauses 120 ms between the address writes and the read-back below.
            Thread.Sleep(120);

            // Reads back the addresses from index 0 until as many chips as were counted answer.
            int found = 0;
            for (int i = 0; i < i2cAddList.Length && found < NUM_OF_TPS23861; i++)
            {
                // Each read targets the final address from i2cAddList, not the write target from
                // i2cAdd. The loop stops early once found reaches the counted number.
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[i], TPS238X_I2C_SLAVE_ADDRESS_COMMAND, 1);    // Slave Address Request: 0x11   Address: 0x20
                if (result.Success)
                {
                    // The logged flag is true when bit 0x80 of the returned byte is set.
                    listBoxLog.Items.Insert(0, "Address: 0x" + i2cAddList[i].ToString("X") + " found. AUTO Bit = " + ((result.Bytes[0] & AUTO_BIT) == AUTO_BIT));
                    // Holds the last answering index plus one, so it is a column count, not the
                    // number found. With answers at indexes 0 and 2, it becomes 3.
                    nGroupNum = i + 1;
                    found++;
                }
            }

            // If NUM_OF_TPS23861 is 3 but only two chips answer, found is 2 and the flag is
            // cleared. When the count is 0, the loop never runs and nGroupNum stays 0.
            if (found < NUM_OF_TPS23861)
            {
                // Fewer answers than counted chips leave every Set button disabled later.
                success = false;
            }

            // Must run before the layout choice below, which reads NUM_OF_PORT.
            DiscoveryPorts();

            //Form UI changing
            if (NUM_OF_PORT == 2)
            {
                // Two-port layout. The width is the designer MaximumSize width of 326, and the
                // fixed height of 455 ends the window below the second port box. With nGroupNum 2,
                // the window becomes 652 wide.
                int width = this.MaximumSize.Width, height = 455; 

                this.MaximumSize = new System.Drawing.Size(width * nGroupNum, height);
                this.Size = new System.Drawing.Size(width * nGroupNum, height);
                // Ports 3 and 4 of the first group are hidden. The log list, shrunk to 60 high,
                // takes the place of groupBoxPort3 at Y 346.
                this.groupBoxPort3.Visible = false;
                this.groupBoxPort4.Visible = false;
                this.listBoxLog.Height = 60;
                this.listBoxLog.Location = new System.Drawing.Point(12, 346);

                int objIndex = 0;

                // Starts at 2 because group 1 uses the designer controls. Each pass clones one
                // adapter box and four port boxes for one more chip.
                for (int num = 2; num <= nGroupNum; num++)
                {
                    groupBoxAdapter[num - 1] = new System.Windows.Forms.GroupBox();
                    // Only group boxes are shifted, by width * (num - 1). Child controls copy the
                    // template's position inside its own box. For num 3, the adapter box sits at X
                    // 12 + 652 = 664.
                    this.groupBoxAdapter[num - 1].Location = new System.Drawing.Point(this.groupBoxAdapter[0].Location.X + width * (num - 1), this.groupBoxAdapter[0].Location.Y);
                    this.groupBoxAdapter[num - 1].Size = new System.Drawing.Size(this.groupBoxAdapter[0].Size.Width, this.groupBoxAdapter[0].Size.Height);
                    this.groupBoxAdapter[num - 1].Text = "Adapter " + num;
                    this.Controls.Add(this.groupBoxAdapter[num - 1]);

                    labelAdapterTemp[num - 1] = new System.Windows.Forms.Label();
                    this.labelAdapterTemp[num - 1].Location = new System.Drawing.Point(this.labelAdapterTemp[0].Location.X, this.labelAdapterTemp[0].Location.Y);
                    this.labelAdapterTemp[num - 1].Size = new System.Drawing.Size(this.labelAdapterTemp[0].Size.Width, this.labelAdapterTemp[0].Size.Height);
                    this.labelAdapterTemp[num - 1].Text = this.labelAdapterTemp[0].Text;
                    this.labelAdapterTemp[num - 1].BringToFront();
                    this.groupBoxAdapter[num - 1].Controls.Add(this.labelAdapterTemp[num - 1]);

                    this.labelAdapterInVol[num - 1] = new System.Windows.Forms.Label();
                    this.labelAdapterInVol[num - 1].Location = new System.Drawing.Point(this.labelAdapterInVol[0].Location.X, this.labelAdapterInVol[0].Location.Y);
                    this.labelAdapterInVol[num - 1].Size = new System.Drawing.Size(this.labelAdapterInVol[0].Size.Width, this.labelAdapterInVol[0].Size.Height);
                    this.labelAdapterInVol[num - 1].Text = this.labelAdapterInVol[0].Text;
                    this.groupBoxAdapter[num - 1].Controls.Add(this.labelAdapterInVol[num - 1]);

                    textBoxAdapterTemp[num - 1] = new System.Windows.Forms.TextBox();
                    this.textBoxAdapterTemp[num - 1].Location = new System.Drawing.Point(this.textBoxAdapterTemp[0].Location.X, this.textBoxAdapterTemp[0].Location.Y);
                    this.textBoxAdapterTemp[num - 1].ReadOnly = true;
                    this.textBoxAdapterTemp[num - 1].Size = new System.Drawing.Size(this.textBoxAdapterTemp[0].Size.Width, this.textBoxAdapterTemp[0].Size.Height);
                    this.textBoxAdapterTemp[num - 1].TextAlign = this.textBoxAdapterTemp[0].TextAlign;
                    this.groupBoxAdapter[num - 1].Controls.Add(this.textBoxAdapterTemp[num - 1]);

                    textBoxAdapterInVol[num - 1] = new System.Windows.Forms.TextBox();
                    this.textBoxAdapterInVol[num - 1].Location = new System.Drawing.Point(this.textBoxAdapterInVol[0].Location.X, this.textBoxAdapterInVol[0].Location.Y);
                    this.textBoxAdapterInVol[num - 1].ReadOnly = true;
                    this.textBoxAdapterInVol[num - 1].Size = new System.Drawing.Size(this.textBoxAdapterInVol[0].Size.Width, this.textBoxAdapterInVol[0].Size.Height);
                    this.textBoxAdapterInVol[num - 1].TextAlign = this.textBoxAdapterInVol[0].TextAlign;
                    this.groupBoxAdapter[num - 1].Controls.Add(this.textBoxAdapterInVol[num - 1]);

                    // The template for each clone is the designer control at index port, which
                    // sits at the same position in group 1.
                    for (int port = 0; port < Limit_OF_PORT; port++)
                    {
                        // The flat index shared by every port array and by the button Tag. For
                        // example, num 3 and port 2 give 10, and the box is labelled Port 11.
                        objIndex = (num - 1) * Limit_OF_PORT + port;
                        groupBoxPort[objIndex] = new System.Windows.Forms.GroupBox();
                        this.groupBoxPort[objIndex].Location = new System.Drawing.Point(this.groupBoxPort[port].Location.X + width * (num - 1), this.groupBoxPort[port].Location.Y);
                        this.groupBoxPort[objIndex].Size = new System.Drawing.Size(this.groupBoxPort[port].Size.Width, this.groupBoxPort[port].Size.Height);
                        this.groupBoxPort[objIndex].Text = "Port " + (objIndex + 1);
                        this.Controls.Add(this.groupBoxPort[objIndex]);

                        labelCurPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelCurPort[objIndex].Location = new System.Drawing.Point(this.labelCurPort[port].Location.X, this.labelCurPort[port].Location.Y);
                        this.labelCurPort[objIndex].Size = new System.Drawing.Size(this.labelCurPort[port].Size.Width, this.labelCurPort[port].Size.Height);
                        this.labelCurPort[objIndex].Text = this.labelCurPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelCurPort[objIndex]);

                        labelVolPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelVolPort[objIndex].Location = new System.Drawing.Point(this.labelVolPort[port].Location.X, this.labelVolPort[port].Location.Y);
                        this.labelVolPort[objIndex].Size = new System.Drawing.Size(this.labelVolPort[port].Size.Width, this.labelVolPort[port].Size.Height);
                        this.labelVolPort[objIndex].Text = this.labelVolPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelVolPort[objIndex]);

                        labelPwrctlPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelPwrctlPort[objIndex].Location = new System.Drawing.Point(this.labelPwrctlPort[port].Location.X, this.labelPwrctlPort[port].Location.Y);
                        this.labelPwrctlPort[objIndex].Size = new System.Drawing.Size(this.labelPwrctlPort[port].Size.Width, this.labelPwrctlPort[port].Size.Height);
                        this.labelPwrctlPort[objIndex].Text = this.labelPwrctlPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelPwrctlPort[objIndex]);

                        labelModePort[objIndex] = new System.Windows.Forms.Label();
                        this.labelModePort[objIndex].Location = new System.Drawing.Point(this.labelModePort[port].Location.X, this.labelModePort[port].Location.Y);
                        this.labelModePort[objIndex].Size = new System.Drawing.Size(this.labelModePort[port].Size.Width, this.labelModePort[port].Size.Height);
                        this.labelModePort[objIndex].Text = this.labelModePort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelModePort[objIndex]);

                        labelCurUnitPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelCurUnitPort[objIndex].Location = new System.Drawing.Point(this.labelCurUnitPort[port].Location.X, this.labelCurUnitPort[port].Location.Y);
                        this.labelCurUnitPort[objIndex].Size = new System.Drawing.Size(this.labelCurUnitPort[port].Size.Width, this.labelCurUnitPort[port].Size.Height);
                        this.labelCurUnitPort[objIndex].Text = this.labelCurUnitPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelCurUnitPort[objIndex]);

                        labelVolUnitPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelVolUnitPort[objIndex].Location = new System.Drawing.Point(this.labelVolUnitPort[port].Location.X, this.labelVolUnitPort[port].Location.Y);
                        this.labelVolUnitPort[objIndex].Size = new System.Drawing.Size(this.labelVolUnitPort[port].Size.Width, this.labelVolUnitPort[port].Size.Height);
                        this.labelVolUnitPort[objIndex].Text = this.labelVolUnitPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelVolUnitPort[objIndex]);

                        textBoxCurPort[objIndex] = new System.Windows.Forms.TextBox();
                        this.textBoxCurPort[objIndex].Location = new System.Drawing.Point(this.textBoxCurPort[port].Location.X, this.textBoxCurPort[port].Location.Y);
                        this.textBoxCurPort[objIndex].ReadOnly = true;
                        this.textBoxCurPort[objIndex].Size = new System.Drawing.Size(this.textBoxCurPort[port].Size.Width, this.textBoxCurPort[port].Size.Height);
                        this.textBoxCurPort[objIndex].TextAlign = this.textBoxCurPort[port].TextAlign;
                        this.groupBoxPort[objIndex].Controls.Add(this.textBoxCurPort[objIndex]);

                        textBoxVolPort[objIndex] = new System.Windows.Forms.TextBox();
                        this.textBoxVolPort[objIndex].Location = new System.Drawing.Point(this.textBoxVolPort[port].Location.X, this.textBoxVolPort[port].Location.Y);
                        this.textBoxVolPort[objIndex].ReadOnly = true;
                        this.textBoxVolPort[objIndex].Size = new System.Drawing.Size(this.textBoxVolPort[port].Size.Width, this.textBoxVolPort[port].Size.Height);
                        this.textBoxVolPort[objIndex].TextAlign = this.textBoxVolPort[port].TextAlign;
                        this.groupBoxPort[objIndex].Controls.Add(this.textBoxVolPort[objIndex]);

                        // Each cloned combo box gets its own item list below, because only
                        // location, size and style are copied from the template.
                        this.comboBoxPwrctlPort[objIndex] = new System.Windows.Forms.ComboBox()
                        {
                            Location = new System.Drawing.Point(this.comboBoxPwrctlPort[port].Location.X, this.comboBoxPwrctlPort[port].Location.Y),
                            DropDownStyle = comboBoxPwrctlPort[port].DropDownStyle,
                            FormattingEnabled = true,
                            Size = new System.Drawing.Size(this.comboBoxPwrctlPort[port].Size.Width, this.comboBoxPwrctlPort[port].Size.Height)
                        };
                        this.groupBoxPort[objIndex].Controls.Add(this.comboBoxPwrctlPort[objIndex]);

                        this.comboBoxModePort[objIndex] = new System.Windows.Forms.ComboBox()
                        {
                            Location = new System.Drawing.Point(this.comboBoxModePort[port].Location.X, this.comboBoxModePort[port].Location.Y),
                            DropDownStyle = comboBoxModePort[port].DropDownStyle,
                            FormattingEnabled = true,
                            Size = new System.Drawing.Size(this.comboBoxModePort[port].Size.Width, this.comboBoxModePort[port].Size.Height)
                        };
                        this.groupBoxPort[objIndex].Controls.Add(this.comboBoxModePort[objIndex]);

                        this.comboBoxPwrctlPort[objIndex].Items.Add("Power ON"); this.comboBoxPwrctlPort[objIndex].Items.Add("Power OFF");
                        this.comboBoxModePort[objIndex].Items.Add("Off"); this.comboBoxModePort[objIndex].Items.Add("Manual"); this.comboBoxModePort[objIndex].Items.Add("Semi-Auto"); this.comboBoxModePort[objIndex].Items.Add("Auto");

                        buttonSetPort[objIndex] = new System.Windows.Forms.Button();
                        this.buttonSetPort[objIndex].Location = new System.Drawing.Point(this.buttonSetPort[port].Location.X, this.buttonSetPort[port].Location.Y);
                        this.buttonSetPort[objIndex].Size = new System.Drawing.Size(this.buttonSetPort[port].Size.Width, this.buttonSetPort[port].Size.Height);
                        this.buttonSetPort[objIndex].Text = this.buttonSetPort[port].Text; this.buttonSetPort[objIndex].Name = "buttonSetPort" + (objIndex + 1);
                        // Tag carries objIndex as a boxed int, which ButtonSetPort_Click unboxes
                        // to find the group and port. The designer buttons carry 0 to 3 in the
                        // same way.
                        this.buttonSetPort[objIndex].Tag = objIndex; this.buttonSetPort[objIndex].UseVisualStyleBackColor = this.buttonSetPort[port].UseVisualStyleBackColor;
                        this.buttonSetPort[objIndex].Click += new System.EventHandler(this.ButtonSetPort_Click);
                        this.groupBoxPort[objIndex].Controls.Add(this.buttonSetPort[objIndex]);
                    }
                }
            }
            else if (nGroupNum > 1)
            {
                // Reached when NUM_OF_PORT is not 2 and more than one group answered. The full
                // designer height is kept and only the width grows. With nGroupNum of 1 or less,
                // neither branch runs and the designer layout stays.
                int width = this.MaximumSize.Width, height = this.MaximumSize.Height;

                this.MaximumSize = new System.Drawing.Size(width * nGroupNum, height);
                this.Size = new System.Drawing.Size(width * nGroupNum, height);
                // The log list stretches under all columns. With nGroupNum 3, it becomes 285 + 326
                // * 2 = 937 wide.
                listBoxLog.Size = new System.Drawing.Size(listBoxLog.Size.Width + width * (nGroupNum - 1), listBoxLog.Size.Height);

                int objIndex = 0;

                // This clone loop matches the one in the two-port branch; the branches differ only
                // in window size and log placement above.
                for (int num = 2; num <= nGroupNum; num++) 
                {
                    groupBoxAdapter[num - 1] = new System.Windows.Forms.GroupBox();
                    this.groupBoxAdapter[num - 1].Location = new System.Drawing.Point(this.groupBoxAdapter[0].Location.X + width * (num - 1), this.groupBoxAdapter[0].Location.Y);
                    this.groupBoxAdapter[num - 1].Size = new System.Drawing.Size(this.groupBoxAdapter[0].Size.Width, this.groupBoxAdapter[0].Size.Height);
                    this.groupBoxAdapter[num - 1].Text = "Adapter " + num;
                    this.Controls.Add(this.groupBoxAdapter[num - 1]);

                    labelAdapterTemp[num - 1] = new System.Windows.Forms.Label();
                    this.labelAdapterTemp[num - 1].Location = new System.Drawing.Point(this.labelAdapterTemp[0].Location.X, this.labelAdapterTemp[0].Location.Y);
                    this.labelAdapterTemp[num - 1].Size = new System.Drawing.Size(this.labelAdapterTemp[0].Size.Width, this.labelAdapterTemp[0].Size.Height);
                    this.labelAdapterTemp[num - 1].Text = this.labelAdapterTemp[0].Text;
                    this.labelAdapterTemp[num - 1].BringToFront();
                    this.groupBoxAdapter[num - 1].Controls.Add(this.labelAdapterTemp[num - 1]);

                    this.labelAdapterInVol[num - 1] = new System.Windows.Forms.Label();
                    this.labelAdapterInVol[num - 1].Location = new System.Drawing.Point(this.labelAdapterInVol[0].Location.X, this.labelAdapterInVol[0].Location.Y);
                    this.labelAdapterInVol[num - 1].Size = new System.Drawing.Size(this.labelAdapterInVol[0].Size.Width, this.labelAdapterInVol[0].Size.Height);
                    this.labelAdapterInVol[num - 1].Text = this.labelAdapterInVol[0].Text;
                    this.groupBoxAdapter[num - 1].Controls.Add(this.labelAdapterInVol[num - 1]);

                    textBoxAdapterTemp[num - 1] = new System.Windows.Forms.TextBox();
                    this.textBoxAdapterTemp[num - 1].Location = new System.Drawing.Point(this.textBoxAdapterTemp[0].Location.X, this.textBoxAdapterTemp[0].Location.Y);
                    this.textBoxAdapterTemp[num - 1].ReadOnly = true;
                    this.textBoxAdapterTemp[num - 1].Size = new System.Drawing.Size(this.textBoxAdapterTemp[0].Size.Width, this.textBoxAdapterTemp[0].Size.Height);
                    this.textBoxAdapterTemp[num - 1].TextAlign = this.textBoxAdapterTemp[0].TextAlign;
                    this.groupBoxAdapter[num - 1].Controls.Add(this.textBoxAdapterTemp[num - 1]);

                    textBoxAdapterInVol[num - 1] = new System.Windows.Forms.TextBox();
                    this.textBoxAdapterInVol[num - 1].Location = new System.Drawing.Point(this.textBoxAdapterInVol[0].Location.X, this.textBoxAdapterInVol[0].Location.Y);
                    this.textBoxAdapterInVol[num - 1].ReadOnly = true;
                    this.textBoxAdapterInVol[num - 1].Size = new System.Drawing.Size(this.textBoxAdapterInVol[0].Size.Width, this.textBoxAdapterInVol[0].Size.Height);
                    this.textBoxAdapterInVol[num - 1].TextAlign = this.textBoxAdapterInVol[0].TextAlign;
                    this.groupBoxAdapter[num - 1].Controls.Add(this.textBoxAdapterInVol[num - 1]);

                    for (int port = 0; port < Limit_OF_PORT; port++)
                    {
                        objIndex = (num - 1) * Limit_OF_PORT + port;
                        groupBoxPort[objIndex] = new System.Windows.Forms.GroupBox();
                        this.groupBoxPort[objIndex].Location = new System.Drawing.Point(this.groupBoxPort[port].Location.X + width * (num - 1), this.groupBoxPort[port].Location.Y);
                        this.groupBoxPort[objIndex].Size = new System.Drawing.Size(this.groupBoxPort[port].Size.Width, this.groupBoxPort[port].Size.Height);
                        this.groupBoxPort[objIndex].Text = "Port " + (objIndex + 1);
                        this.Controls.Add(this.groupBoxPort[objIndex]);

                        labelCurPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelCurPort[objIndex].Location = new System.Drawing.Point(this.labelCurPort[port].Location.X, this.labelCurPort[port].Location.Y);
                        this.labelCurPort[objIndex].Size = new System.Drawing.Size(this.labelCurPort[port].Size.Width, this.labelCurPort[port].Size.Height);
                        this.labelCurPort[objIndex].Text = this.labelCurPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelCurPort[objIndex]);

                        labelVolPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelVolPort[objIndex].Location = new System.Drawing.Point(this.labelVolPort[port].Location.X, this.labelVolPort[port].Location.Y);
                        this.labelVolPort[objIndex].Size = new System.Drawing.Size(this.labelVolPort[port].Size.Width, this.labelVolPort[port].Size.Height);
                        this.labelVolPort[objIndex].Text = this.labelVolPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelVolPort[objIndex]);

                        labelPwrctlPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelPwrctlPort[objIndex].Location = new System.Drawing.Point(this.labelPwrctlPort[port].Location.X, this.labelPwrctlPort[port].Location.Y);
                        this.labelPwrctlPort[objIndex].Size = new System.Drawing.Size(this.labelPwrctlPort[port].Size.Width, this.labelPwrctlPort[port].Size.Height);
                        this.labelPwrctlPort[objIndex].Text = this.labelPwrctlPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelPwrctlPort[objIndex]);

                        labelModePort[objIndex] = new System.Windows.Forms.Label();
                        this.labelModePort[objIndex].Location = new System.Drawing.Point(this.labelModePort[port].Location.X, this.labelModePort[port].Location.Y);
                        this.labelModePort[objIndex].Size = new System.Drawing.Size(this.labelModePort[port].Size.Width, this.labelModePort[port].Size.Height);
                        this.labelModePort[objIndex].Text = this.labelModePort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelModePort[objIndex]);

                        labelCurUnitPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelCurUnitPort[objIndex].Location = new System.Drawing.Point(this.labelCurUnitPort[port].Location.X, this.labelCurUnitPort[port].Location.Y);
                        this.labelCurUnitPort[objIndex].Size = new System.Drawing.Size(this.labelCurUnitPort[port].Size.Width, this.labelCurUnitPort[port].Size.Height);
                        this.labelCurUnitPort[objIndex].Text = this.labelCurUnitPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelCurUnitPort[objIndex]);

                        labelVolUnitPort[objIndex] = new System.Windows.Forms.Label();
                        this.labelVolUnitPort[objIndex].Location = new System.Drawing.Point(this.labelVolUnitPort[port].Location.X, this.labelVolUnitPort[port].Location.Y);
                        this.labelVolUnitPort[objIndex].Size = new System.Drawing.Size(this.labelVolUnitPort[port].Size.Width, this.labelVolUnitPort[port].Size.Height);
                        this.labelVolUnitPort[objIndex].Text = this.labelVolUnitPort[port].Text;
                        this.groupBoxPort[objIndex].Controls.Add(this.labelVolUnitPort[objIndex]);

                        textBoxCurPort[objIndex] = new System.Windows.Forms.TextBox();
                        this.textBoxCurPort[objIndex].Location = new System.Drawing.Point(this.textBoxCurPort[port].Location.X, this.textBoxCurPort[port].Location.Y);
                        this.textBoxCurPort[objIndex].ReadOnly = true;
                        this.textBoxCurPort[objIndex].Size = new System.Drawing.Size(this.textBoxCurPort[port].Size.Width, this.textBoxCurPort[port].Size.Height);
                        this.textBoxCurPort[objIndex].TextAlign = this.textBoxCurPort[port].TextAlign;
                        this.groupBoxPort[objIndex].Controls.Add(this.textBoxCurPort[objIndex]);

                        textBoxVolPort[objIndex] = new System.Windows.Forms.TextBox();
                        this.textBoxVolPort[objIndex].Location = new System.Drawing.Point(this.textBoxVolPort[port].Location.X, this.textBoxVolPort[port].Location.Y);
                        this.textBoxVolPort[objIndex].ReadOnly = true;
                        this.textBoxVolPort[objIndex].Size = new System.Drawing.Size(this.textBoxVolPort[port].Size.Width, this.textBoxVolPort[port].Size.Height);
                        this.textBoxVolPort[objIndex].TextAlign = this.textBoxVolPort[port].TextAlign;
                        this.groupBoxPort[objIndex].Controls.Add(this.textBoxVolPort[objIndex]);

                        this.comboBoxPwrctlPort[objIndex] = new System.Windows.Forms.ComboBox()
                        {
                            Location = new System.Drawing.Point(this.comboBoxPwrctlPort[port].Location.X, this.comboBoxPwrctlPort[port].Location.Y),
                            DropDownStyle = comboBoxPwrctlPort[port].DropDownStyle,
                            FormattingEnabled = true,
                            Size = new System.Drawing.Size(this.comboBoxPwrctlPort[port].Size.Width, this.comboBoxPwrctlPort[port].Size.Height)
                        };
                        this.groupBoxPort[objIndex].Controls.Add(this.comboBoxPwrctlPort[objIndex]);

                        this.comboBoxModePort[objIndex] = new System.Windows.Forms.ComboBox()
                        {
                            Location = new System.Drawing.Point(this.comboBoxModePort[port].Location.X, this.comboBoxModePort[port].Location.Y),
                            DropDownStyle = comboBoxModePort[port].DropDownStyle,
                            FormattingEnabled = true,
                            Size = new System.Drawing.Size(this.comboBoxModePort[port].Size.Width, this.comboBoxModePort[port].Size.Height)
                        };
                        this.groupBoxPort[objIndex].Controls.Add(this.comboBoxModePort[objIndex]);

                        this.comboBoxPwrctlPort[objIndex].Items.Add("Power ON"); this.comboBoxPwrctlPort[objIndex].Items.Add("Power OFF");
                        this.comboBoxModePort[objIndex].Items.Add("Off"); this.comboBoxModePort[objIndex].Items.Add("Manual"); this.comboBoxModePort[objIndex].Items.Add("Semi-Auto"); this.comboBoxModePort[objIndex].Items.Add("Auto");

                        buttonSetPort[objIndex] = new System.Windows.Forms.Button();
                        this.buttonSetPort[objIndex].Location = new System.Drawing.Point(this.buttonSetPort[port].Location.X, this.buttonSetPort[port].Location.Y);
                        this.buttonSetPort[objIndex].Size = new System.Drawing.Size(this.buttonSetPort[port].Size.Width, this.buttonSetPort[port].Size.Height);
                        this.buttonSetPort[objIndex].Text = this.buttonSetPort[port].Text; this.buttonSetPort[objIndex].Name = "buttonSetPort" + (objIndex + 1);
                        this.buttonSetPort[objIndex].Tag = objIndex; this.buttonSetPort[objIndex].UseVisualStyleBackColor = this.buttonSetPort[port].UseVisualStyleBackColor;
                        this.buttonSetPort[objIndex].Click += new System.EventHandler(this.ButtonSetPort_Click);
                        this.groupBoxPort[objIndex].Controls.Add(this.buttonSetPort[objIndex]);
                    }
                }
            }

            // Covers the buttons that exist for the found chips, and the designer ones when none
            // was found. They stay disabled if fewer chips read back than were counted.
            for (int g = 0; g < Math.Max(nGroupNum, 1) * Limit_OF_PORT; g++)
            {
                // success is cleared by a failed broadcast write or by a short read-back count. A
                // single failed per-chip address write does not clear it.
                buttonSetPort[g].Enabled = (success && Adapters.Num_Adapters != 0);
            }

            // Loads each group's current modes into its four Mode boxes. A failed read leaves that
            // group's boxes with no selection, which ButtonSetPort_Click treats as a mode failure.
            for (int group = 0; group < nGroupNum; group++)
            {
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[group], TPS238X_OPERATING_MODE_COMMAND, 1);
                if (result.Success)
                {
                    // The register holds two bits per port, with port 0 lowest. For example, 0xE4
                    // (1110 0100) selects Off, Manual, Semi-Auto and Auto for ports 1 to 4 of the
                    // group.
                    comboBoxModePort[group * Limit_OF_PORT].SelectedIndex = result.Bytes[0] & 0x3;
                    comboBoxModePort[group * Limit_OF_PORT + 1].SelectedIndex = (result.Bytes[0] & 0xC) >> 2;
                    comboBoxModePort[group * Limit_OF_PORT + 2].SelectedIndex = (result.Bytes[0] & 0x30) >> 4;
                    comboBoxModePort[group * Limit_OF_PORT + 3].SelectedIndex = (result.Bytes[0] & 0xC0) >> 6;
                }
            }

            // Both timers tick every 1000 ms on the UI thread and read nGroupNum, so they start
            // only after it is final.
            timerAdapter.Enabled = true;
            timerPort.Enabled = true;
        }

        /// <summary>
        /// Checks whether the chips already hold their expected addresses. It reads the
        /// slave-address register at each i2cAddList entry in order and returns false on the first
        /// returned byte that does not match, or on a failed read before any match. Failed reads
        /// after a match are skipped, and each match increments NUM_OF_TPS23861 and is logged.
        /// </summary>
        private bool DiscoverDevices()
        {
            IReadBlockResult result;

            for (int i = 0; i < i2cAddList.Count(); i++)
            {
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[i], TPS238X_I2C_SLAVE_ADDRESS_COMMAND, 1);    // Slave Address Request: 0x11   Address: 0x20
                if (result.Success)
                {
                    // autoValue keeps only bit 0x80 as returned, and readValue keeps the low seven
                    // address bits.
                    byte autoValue = (byte)(result.Bytes[0] & AUTO_BIT), readValue = (byte)(result.Bytes[0] & 0x7f);  //result.Bytes[0] & 0x7f: 0nnn nnnn
                    // When autoMode is 1, the comparison requires the chip to report AUTO_BIT. For
                    // 0x20, a returned 0xA0 gives 0xA0 on both sides and matches, while a returned
                    // 0x20 gives readValue 0xA0 against 0x20 and fails.
                    if (autoMode[i] == 1) { readValue |= AUTO_BIT; }
                    // When autoMode is 0, readValue lacks bit 0x80, so a returned byte with that
                    // bit set fails. For example, 0xA0 gives 0x20 against 0xA0.
                    if (readValue != (autoValue | i2cAddList[i]))
                    {   //Break here and set address.
                        return false;
                    }

                    // This count carries into the constructor. It is kept on a true result and
                    // reset before address assignment on a false one.
                    NUM_OF_TPS23861++;
                    listBoxLog.Items.Insert(0, "Inspect address:0x" + i2cAddList[i].ToString("X") + " Succeeded");
                }
                else if (NUM_OF_TPS23861 == 0)
                {
                    // Only a failed read at index 0 reaches here, since every later index is
                    // preceded by a match.
                    listBoxLog.Items.Insert(0, "Inspect address:0x" + i2cAddList[i].ToString("X") + " Faild");
                    return false;
                }
            }

            // True means index 0 matched and every other chip that answered matched too. Chips
            // that did not answer are not counted.
            return true;
        }

        /// <summary>
        /// Counts ports on the first chip only, for which the status read succeeds and the low
        /// nibble is not MOSFET_FAULT. NUM_OF_PORT is not reset here, so the count assumes a single
        /// call at start-up.
        /// </summary>
        private void DiscoveryPorts()
        {
            IReadBlockResult result;
            for (int port = 0; port < Limit_OF_PORT; port++)
            {
                // The status registers are one byte apart, 0x0C + port.
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[0], (byte)(TPS238X_PORT_1_STATUS_COMMAND + port), 1);    // Port status register is 0x0Ch,0x0Dh,0x0Eh,0x0Fh
                // Only the low nibble is compared. A status of 0x38 has low nibble 8 and is not
                // counted, while 0x09 is counted.
                if (result.Success && ((result.Bytes[0] & 0xf) != MOSFET_FAULT))
                {
                    NUM_OF_PORT++;
                }
            }
        }

        /// <summary>
        /// Read port output current and output voltage.
        /// </summary>
        private void TimerPort_Tick(object sender, EventArgs e)
        {
            // Polls every port of every group below nGroupNum, including a group between two
            // answering chips, and writes into the flat index n * 4 + port.
            for(int n = 0; n < nGroupNum; n++)
            {
                IReadBlockResult result;
                for (int port = 0; port < Limit_OF_PORT; port++)
                {
                    // A two-byte read at 0x30 + port * 4. A failed read shows N/A and does not
                    // stop the voltage read that follows.
                    result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[n], (byte)(TPS238X_PORT_1_CURRENT_COMMAND + port * 4), 2);
                    if (!result.Success)
                    {
                        textBoxCurPort[n * Limit_OF_PORT + port].Text = "N/A";
                    }
                    else
                    {
                        // The low byte comes first, and the top two bits of the second byte are
                        // dropped, giving a 14-bit count. Bytes {0xE8, 0x03} give 1000, shown as
                        // 62.260 after * 62.26 * 0.001.
                        textBoxCurPort[n * Limit_OF_PORT + port].Text = (((result.Bytes[1] & 0x3f) << 8 | result.Bytes[0]) * 62.26 * 0.001).ToString("0.000");
                    }


                    // The voltage register sits 2 above the current register of the same port.
                    result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[n], (byte)(TPS238X_PORT_1_VOLTAGE_COMMAND + port * 4), 2);
                    if (!result.Success)
                    {
                        textBoxVolPort[n * Limit_OF_PORT + port].Text = "N/A";
                    }
                    else
                    {
                        // Uses the same 14-bit decoding. Bytes {0x33, 0x33} give 13107, and 13107
                        // * 3.662 * 0.001 shows as 47.998.
                        textBoxVolPort[n * Limit_OF_PORT + port].Text = (((result.Bytes[1] & 0x3f) << 8 | result.Bytes[0]) * 3.662 * 0.001).ToString("0.000");
                    }
                }
            }

            return;
        }

        /// <summary>
        /// Read temperature and input voltage.
        /// </summary>
        private void TimerAdapter_Tick(object sender, EventArgs e)
        {
            // Fills the adapter box of each group. Boxes beyond index 0 exist only when cloning
            // ran for an nGroupNum above 1.
            for (int i = 0; i < nGroupNum; i++)
            {
                IReadBlockResult result;
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[i], TPS238X_TEMPERATURE_COMMAND, 1);
                if (!result.Success)
                {
                    textBoxAdapterTemp[i].Text = "N/A";
                }
                else
                {
                    // The one-byte reading is offset by 20 and scaled by 0.7, so a raw 70 shows 35
                    // and raws below 20 give negative values. Unlike the other readings, it has no
                    // fixed format.
                    textBoxAdapterTemp[i].Text = ((result.Bytes[0] - 20) * 0.7).ToString();
                }

                // A two-byte read decoded with the same 14-bit mask and scale as port voltage, so
                // a count of 13107 also shows 47.998 here.
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[i], TPS238X_INPUT_VOLTAGE_COMMAND, 2);
                if (!result.Success)
                {
                    textBoxAdapterInVol[i].Text = "N/A";
                }
                else
                {
                    textBoxAdapterInVol[i].Text = (((result.Bytes[1] & 0x3f) << 8 | result.Bytes[0]) * 3.662 * 0.001).ToString("0.000");
                }
            }

            return;
        }

        /// <summary>
        /// Applies one port's Mode and Power Control selections; the port is found from the
        /// button's Tag. The mode step does a read-modify-write of the group's operating-mode
        /// register and touches only this port's two bits. The power step reads the detect-class
        /// register and builds the power-enable and detect-enable bytes from it. A mode failure
        /// does not stop the power step, but a failed detect-class read ends the handler.
        /// </summary>
        private void ButtonSetPort_Click(object sender, EventArgs e)
        {
            int objIndex = (int)(sender as Button).Tag;
            // Tag 10 gives nGroup 2 and nPort 2: the chip at i2cAddList[2] and the bit positions
            // of its third port.
            int nGroup = objIndex / Limit_OF_PORT, nPort = objIndex % Limit_OF_PORT;

            IReadBlockResult result;
            byte[] setPoweBytes = new byte[1], setDetectBytes = new byte[1], setModeBytes = new byte[1];

            //Set Port Mode
            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_OPERATING_MODE_COMMAND, 1);
            if (!result.Success || comboBoxModePort[objIndex].SelectedIndex < 0)
            {
                // A failed mode read, or a Mode box with no selection, is logged and writes no
                // mode, but the power step still runs.
                listBoxLog.Items.Insert(0, "Failed to Set Port " + (objIndex + 1) + " Mode");
            }
            else
            {
                // Clears the port's 2-bit field. With register 0xFF and nPort 1, the mask ~(3 <<
                // 2) leaves 0xF3.
                setModeBytes[0] = (byte)(result.Bytes[0] & ~(3 << nPort * 2));
                // Multiplication binds before the shift, so the selected index lands at bit nPort
                // * 2. Index 1 with nPort 1 adds 0x04, giving 0xF7.
                setModeBytes[0] = (byte)((setModeBytes[0]) | comboBoxModePort[objIndex].SelectedIndex << nPort * 2);
                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_OPERATING_MODE_COMMAND, 1, setModeBytes);
                // The log line reports the register as read back after a 1 ms pause, not the byte
                // just written.
                Thread.Sleep(1);
                result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_OPERATING_MODE_COMMAND, 1);
                listBoxLog.Items.Insert(0, "Set Port " + (objIndex + 1) + " Mode: regPortMode=0x" + result.Bytes[0].ToString("X2"));
            }

            //Set Port Power
            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1);
            if (!result.Success)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port " + (objIndex + 1) + " Power Status");
                return;
            }

            // The upper nibble is the inverse of the detect register's low nibble, and the lower
            // nibble is a copy of it. Every port's on and off bits are therefore rebuilt from
            // detect state, not only this port's. A detect byte of 0x33 gives 0xC3.
            setPoweBytes[0] = (byte)((~result.Bytes[0] << 4) & 0xF0 | (result.Bytes[0] & 0xF));
            setDetectBytes[0] = result.Bytes[0];

            // Index 0 is Power ON. Power OFF and no selection (-1) both take the else path.
            if (comboBoxPwrctlPort[objIndex].SelectedIndex == 0)
            {
                // ON sets bit nPort and clears bit nPort + 4 of the power byte, and sets both
                // nPort and nPort + 4 in detect. From 0x33 with nPort 2, this gives power 0x87 and
                // detect 0x77.
                setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x01 << nPort) & ~(0x10 << nPort)); //negative logic   
                setDetectBytes[0] = (byte)((setDetectBytes[0]) | 0x11 << nPort);
            }
            else
            {
                // OFF mirrors the ON case. From 0x33 with nPort 0, power becomes 0xD2, and
                // clearing the detect bits 0x11 leaves 0x22.
                setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x10 << nPort) & ~(0x01 << nPort)); //negative logic
                setDetectBytes[0] = (byte)((setDetectBytes[0]) & ~(0x11 << nPort));
            }

            // Both bytes come from the single detect read above. Power-enable is written first,
            // then detect-enable.
            Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_POWER_ENABLE_COMMAND, 1, setPoweBytes);
            Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1, setDetectBytes);
            Thread.Sleep(1);
            // Only the detect register is read back and logged, after a 1 ms pause, so the
            // power-enable byte does not appear in the log.
            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nGroup], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1);
            listBoxLog.Items.Insert(0, "Set Port " + (objIndex + 1) + " Power Status: regDetectEn=0x" + result.Bytes[0].ToString("X2"));
        }

        private void ButtonSetPort1_Click(object sender, EventArgs e)
        {
            IReadBlockResult result;
            byte[] setPoweBytes = new byte[1], setDetectBytes = new byte[1], setModeBytes = new byte[1];

            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1);
            if (!result.Success)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 1 Power Status");
            }
            else
            {
                setPoweBytes[0] = (byte)((~result.Bytes[0] << 4) & 0xF0 | (result.Bytes[0] & 0xF));
                setDetectBytes[0] = result.Bytes[0];

                if (comboBoxPwrctlPort1.SelectedIndex == 0)
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x01) & ~(0x10)); //negative logic   
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) | 0x11);
                }
                else
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x10) & ~(0x01)); //negative logic
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) & ~(0x11));
                }

                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_POWER_ENABLE_COMMAND, 1, setPoweBytes);
                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1, setDetectBytes);
                listBoxLog.Items.Insert(0, "Set Port 1 Power Status: regPowerEn=0x" + setPoweBytes[0].ToString("X2") + ", regDetectEn=0x" + setDetectBytes[0].ToString("X2"));
            }


            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1);
            if (!result.Success || comboBoxModePort1.SelectedIndex < 0)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 1 Mode");
                return;
            }

            setModeBytes[0] = (byte)(result.Bytes[0] & 0xFC);
            setModeBytes[0] = (byte)((setModeBytes[0]) | comboBoxModePort1.SelectedIndex);
            Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1, setModeBytes);
            listBoxLog.Items.Insert(0, "Set Port 1 Mode: regPortMode=0x" + setModeBytes[0].ToString("X2"));

        }

        private void ButtonSetPort2_Click(object sender, EventArgs e)
        {
            IReadBlockResult result;
            byte[] setPoweBytes = new byte[1], setDetectBytes = new byte[1], setModeBytes = new byte[1];

            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1);
            if (!result.Success)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 2 Power Status");
            }
            else
            {
                setPoweBytes[0] = (byte)((~result.Bytes[0] << 4) & 0xF0 | (result.Bytes[0] & 0xF));
                setDetectBytes[0] = result.Bytes[0];

                if (comboBoxPwrctlPort2.SelectedIndex == 0)
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x02) & ~(0x20)); //negative logic   
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) | 0x11 << 1);
                }
                else
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x20) & ~(0x02)); //negative logic
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) & ~(0x11 << 1));
                }

                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_POWER_ENABLE_COMMAND, 1, setPoweBytes);
                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1, setDetectBytes);
                listBoxLog.Items.Insert(0, "Set Port 2 Power Status: regPowerEn=0x" + setPoweBytes[0].ToString("X2") + ", regDetectEn=0x" + setDetectBytes[0].ToString("X2"));
            }


            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1);
            if (!result.Success || comboBoxModePort2.SelectedIndex < 0)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 2 Mode");
                return;
            }

            setModeBytes[0] = (byte)((result.Bytes[0]) & 0b11110011);
            setModeBytes[0] = (byte)((setModeBytes[0]) | comboBoxModePort2.SelectedIndex << 2);
            Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1, setModeBytes);
            listBoxLog.Items.Insert(0, "Set Port 2 Mode: regPortMode=0x" + setModeBytes[0].ToString("X2"));
        }

        private void ButtonSetPort3_Click(object sender, EventArgs e)
        {
            IReadBlockResult result;
            byte[] setPoweBytes = new byte[1], setDetectBytes = new byte[1], setModeBytes = new byte[1];

            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1);
            if (!result.Success)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 3 Power Status");
            }
            else
            {
                setPoweBytes[0] = (byte)((~result.Bytes[0] << 4) & 0xF0 | (result.Bytes[0] & 0xF));
                setDetectBytes[0] = result.Bytes[0];

                if (comboBoxPwrctlPort3.SelectedIndex == 0)
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x04) & ~(0x40)); //negative logic   
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) | 0x11 << 2);
                }
                else
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x40) & ~(0x04)); //negative logic
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) & ~(0x11 << 2));
                }

                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_POWER_ENABLE_COMMAND, 1, setPoweBytes);
                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1, setDetectBytes);
                listBoxLog.Items.Insert(0, "Set Port 3 Power Status: regPowerEn=0x" + setPoweBytes[0].ToString("X2") + ", regDetectEn=0x" + setDetectBytes[0].ToString("X2"));
            }


            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1);
            if (!result.Success || comboBoxModePort3.SelectedIndex < 0)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 3 Mode");
                return;
            }

            setModeBytes[0] = (byte)((result.Bytes[0]) & 0b11001111);
            setModeBytes[0] = (byte)((setModeBytes[0]) | comboBoxModePort3.SelectedIndex << 4);
            Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1, setModeBytes);
            listBoxLog.Items.Insert(0, "Set Port 3 Mode: regPortMode=0x" + setModeBytes[0].ToString("X2"));

        }

        private void ButtonSetPort4_Click(object sender, EventArgs e)
        {
            IReadBlockResult result;
            byte[] setPoweBytes = new byte[1], setDetectBytes = new byte[1], setModeBytes = new byte[1];

            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1);
            if (!result.Success)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 4 Power Status");
            }
            else
            {
                setPoweBytes[0] = (byte)((~result.Bytes[0] << 4) & 0xF0 | (result.Bytes[0] & 0xF));
                setDetectBytes[0] = result.Bytes[0];

                if (comboBoxPwrctlPort4.SelectedIndex == 0)
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x08) & ~(0x80)); //negative logic   
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) | 0x11 << 3);
                }
                else
                {
                    setPoweBytes[0] = (byte)((setPoweBytes[0] | 0x80) & ~(0x08)); //negative logic
                    setDetectBytes[0] = (byte)((setDetectBytes[0]) & ~(0x11 << 3));
                }

                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_POWER_ENABLE_COMMAND, 1, setPoweBytes);
                Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_DETECT_CLASS_ENABLE_COMMAND, 1, setDetectBytes);
                listBoxLog.Items.Insert(0, "Set Port 4 Power Status: regPowerEn=0x" + setPoweBytes[0].ToString("X2") + ", regDetectEn=0x" + setDetectBytes[0].ToString("X2"));
            }


            result = Adapters.I2C_Read(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1);
            if (!result.Success || comboBoxModePort4.SelectedIndex < 0)
            {
                listBoxLog.Items.Insert(0, "Failed to Set Port 4 Mode");
                return;
            }

            setModeBytes[0] = (byte)((result.Bytes[0]) & 0b00111111);
            setModeBytes[0] = (byte)((setModeBytes[0]) | comboBoxModePort4.SelectedIndex << 6);
            Adapters.I2C_Write(Adapters.Num_Adapters, i2cAddList[nSelectedAdapter], TPS238X_OPERATING_MODE_COMMAND, 1, setModeBytes);
            listBoxLog.Items.Insert(0, "Set Port 4 Mode: regPortMode=0x" + setModeBytes[0].ToString("X2"));

        }
    }
}
