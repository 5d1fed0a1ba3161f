namespace E150
{
    partial class Form1
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.MSG = new System.Windows.Forms.TextBox();
            this.DEVICE_ADD = new System.Windows.Forms.TextBox();
            this.FUNCTION_CODE = new System.Windows.Forms.TextBox();
            this.DEVICE_DATA = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.SEND_BT = new System.Windows.Forms.Button();
            this.UART_COM = new System.Windows.Forms.ComboBox();
            this.UART_LB = new System.Windows.Forms.Label();
            this.UART_OPEN = new System.Windows.Forms.Button();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.BAUD_LB = new System.Windows.Forms.Label();
            this.BAUD_COM = new System.Windows.Forms.ComboBox();
            this.CLEAR_BT = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.PARENT_COM = new System.Windows.Forms.ComboBox();
            this.PARENT_LB = new System.Windows.Forms.Label();
            this.HEX_CHECK = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.T1 = new System.Windows.Forms.TabPage();
            this.WORLENGTH_COM = new System.Windows.Forms.ComboBox();
            this.WORLENGTH_LB = new System.Windows.Forms.Label();
            this.DEVICE_KEY_TEXT = new System.Windows.Forms.TextBox();
            this.DEVICE_DATA_RSSI_TEXT = new System.Windows.Forms.TextBox();
            this.DEVICE_CHAN_TEXT = new System.Windows.Forms.TextBox();
            this.DEVICE_AIR_COM = new System.Windows.Forms.ComboBox();
            this.DEVICE_UARTCMD_COM = new System.Windows.Forms.ComboBox();
            this.MODE_THISADDR_TEXT = new System.Windows.Forms.TextBox();
            this.DEVICE_WOR_COM = new System.Windows.Forms.ComboBox();
            this.DEVICE_POWER_COM = new System.Windows.Forms.ComboBox();
            this.DEVICE_BAUD_COM = new System.Windows.Forms.ComboBox();
            this.DEVICE_NET_ADDR_TEXT = new System.Windows.Forms.TextBox();
            this.DEVICE_ADDR_TEXT = new System.Windows.Forms.TextBox();
            this.DEVICE_MODE_COM = new System.Windows.Forms.ComboBox();
            this.DEVICE_KEY_LB = new System.Windows.Forms.Label();
            this.DEVICE_POWER_LB = new System.Windows.Forms.Label();
            this.MODE_THISADDR_LB = new System.Windows.Forms.Label();
            this.DEVICE_WOR_LB = new System.Windows.Forms.Label();
            this.DEVICE_DATA_RSSI_LB = new System.Windows.Forms.Label();
            this.DEVICE_CHAN_LB = new System.Windows.Forms.Label();
            this.DEVICE_AIR_LB = new System.Windows.Forms.Label();
            this.DEVICE_UARTCMD_LB = new System.Windows.Forms.Label();
            this.DEVICE_BAUD_LB = new System.Windows.Forms.Label();
            this.DEVICE_NET_ADDR_LB = new System.Windows.Forms.Label();
            this.DEVICE_MODE_LB = new System.Windows.Forms.Label();
            this.DEVICE_ADDR_LB = new System.Windows.Forms.Label();
            this.DEVICE_RESTORE_BT = new System.Windows.Forms.Button();
            this.DEVICE_RST_BT = new System.Windows.Forms.Button();
            this.WRITE_CMD_BT = new System.Windows.Forms.Button();
            this.READ_CMD_BT = new System.Windows.Forms.Button();
            this.T2 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.DEVICE_DEVICE_RESTORE_BT = new System.Windows.Forms.Button();
            this.DEVICE_DEVICE_RST_BT = new System.Windows.Forms.Button();
            this.DEVICE_WRITE_CMD_BT = new System.Windows.Forms.Button();
            this.DEVICE_READ_CMD_BT = new System.Windows.Forms.Button();
            this.panel6 = new System.Windows.Forms.Panel();
            this.PWM_KEEPOUT_TEXT = new System.Windows.Forms.TextBox();
            this.PWM_STATUS_TEXT = new System.Windows.Forms.TextBox();
            this.AO_KEEPOUT_TEXT = new System.Windows.Forms.TextBox();
            this.DO_KEEP_STATUS_TEXT = new System.Windows.Forms.TextBox();
            this.DO_STATUS_TEXT = new System.Windows.Forms.TextBox();
            this.AO_STATUS_TEXT = new System.Windows.Forms.TextBox();
            this.PWM_FREQ_TEXT = new System.Windows.Forms.TextBox();
            this.PWM_DUTY_TEXT = new System.Windows.Forms.TextBox();
            this.PWM_STATUS_LB = new System.Windows.Forms.Label();
            this.PWM_FREQ_LB = new System.Windows.Forms.Label();
            this.PWM_DUTY_LB = new System.Windows.Forms.Label();
            this.PWM_KEEPOUT_LB = new System.Windows.Forms.Label();
            this.AO_KEEPOUT_LB = new System.Windows.Forms.Label();
            this.AO_STATUS_LB = new System.Windows.Forms.Label();
            this.DO_KEEP_STATUS_LB = new System.Windows.Forms.Label();
            this.DO_STATUS_LB = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.DO3 = new System.Windows.Forms.Label();
            this.DO1 = new System.Windows.Forms.Label();
            this.DO4 = new System.Windows.Forms.Label();
            this.DO2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.DI3 = new System.Windows.Forms.Label();
            this.DI1 = new System.Windows.Forms.Label();
            this.DI4 = new System.Windows.Forms.Label();
            this.DI2 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.DO_READ_BT = new System.Windows.Forms.Button();
            this.MODBUS_ADDR_TEXT = new System.Windows.Forms.TextBox();
            this.MODBUS_ADDR_LB = new System.Windows.Forms.Label();
            this.DI4_READ_BT = new System.Windows.Forms.Button();
            this.DO1_HIGH_BT = new System.Windows.Forms.Button();
            this.DO4_LOW_BT = new System.Windows.Forms.Button();
            this.DO1_LOW_BT = new System.Windows.Forms.Button();
            this.DO4_HIGH_BT = new System.Windows.Forms.Button();
            this.DO2_HIGH_BT = new System.Windows.Forms.Button();
            this.DO3_LOW_BT = new System.Windows.Forms.Button();
            this.DO2_LOW_BT = new System.Windows.Forms.Button();
            this.DO3_HIGH_BT = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.T3 = new System.Windows.Forms.TabPage();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.AO_TEXT = new System.Windows.Forms.TextBox();
            this.button17 = new System.Windows.Forms.Button();
            this.AOFLOAT = new System.Windows.Forms.Label();
            this.AOAPI = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.AI_MODBUS_ADDR_LB = new System.Windows.Forms.Label();
            this.CON_TIME_TEXT = new System.Windows.Forms.TextBox();
            this.AI5_FLOAT_TEXT = new System.Windows.Forms.TextBox();
            this.AUTO_COLL_BT = new System.Windows.Forms.Button();
            this.AI4_FLOAT_TEXT = new System.Windows.Forms.TextBox();
            this.AI_MODBUS_ADDR_TEXT = new System.Windows.Forms.TextBox();
            this.AI3_FLOAT_TEXT = new System.Windows.Forms.TextBox();
            this.CON_TIME_LB = new System.Windows.Forms.Label();
            this.AI2_FLOAT_TEXT = new System.Windows.Forms.TextBox();
            this.AI1_FLOAT_TEXT = new System.Windows.Forms.TextBox();
            this.AI5_PROJECT_TEXT = new System.Windows.Forms.TextBox();
            this.AI4_PROJECT_TEXT = new System.Windows.Forms.TextBox();
            this.AI3_PROJECT_TEXT = new System.Windows.Forms.TextBox();
            this.AI2_PROJECT_TEXT = new System.Windows.Forms.TextBox();
            this.AI1_PROJECT_TEXT = new System.Windows.Forms.TextBox();
            this.AI5GET = new System.Windows.Forms.Label();
            this.AI4GET = new System.Windows.Forms.Label();
            this.AI3GET = new System.Windows.Forms.Label();
            this.AI2GET = new System.Windows.Forms.Label();
            this.AI1GET = new System.Windows.Forms.Label();
            this.AIPROJECT = new System.Windows.Forms.Label();
            this.AIFLOAT = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.English_lb = new System.Windows.Forms.LinkLabel();
            this.China_lb = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.T1.SuspendLayout();
            this.T2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.T3.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // MSG
            // 
            this.MSG.Location = new System.Drawing.Point(13, 74);
            this.MSG.Multiline = true;
            this.MSG.Name = "MSG";
            this.MSG.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.MSG.Size = new System.Drawing.Size(373, 280);
            this.MSG.TabIndex = 0;
            // 
            // DEVICE_ADD
            // 
            this.DEVICE_ADD.Location = new System.Drawing.Point(66, 389);
            this.DEVICE_ADD.Name = "DEVICE_ADD";
            this.DEVICE_ADD.Size = new System.Drawing.Size(73, 25);
            this.DEVICE_ADD.TabIndex = 1;
            // 
            // FUNCTION_CODE
            // 
            this.FUNCTION_CODE.Location = new System.Drawing.Point(203, 389);
            this.FUNCTION_CODE.Name = "FUNCTION_CODE";
            this.FUNCTION_CODE.Size = new System.Drawing.Size(78, 25);
            this.FUNCTION_CODE.TabIndex = 2;
            // 
            // DEVICE_DATA
            // 
            this.DEVICE_DATA.Location = new System.Drawing.Point(66, 429);
            this.DEVICE_DATA.Name = "DEVICE_DATA";
            this.DEVICE_DATA.Size = new System.Drawing.Size(215, 25);
            this.DEVICE_DATA.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 392);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "地址";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(145, 392);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 15);
            this.label2.TabIndex = 5;
            this.label2.Text = "功能码";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 432);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 15);
            this.label3.TabIndex = 6;
            this.label3.Text = "数据";
            // 
            // SEND_BT
            // 
            this.SEND_BT.Location = new System.Drawing.Point(293, 424);
            this.SEND_BT.Name = "SEND_BT";
            this.SEND_BT.Size = new System.Drawing.Size(93, 30);
            this.SEND_BT.TabIndex = 7;
            this.SEND_BT.Text = "发送";
            this.SEND_BT.UseVisualStyleBackColor = true;
            this.SEND_BT.Click += new System.EventHandler(this.SEND_BT_Click);
            // 
            // UART_COM
            // 
            this.UART_COM.FormattingEnabled = true;
            this.UART_COM.Location = new System.Drawing.Point(276, 8);
            this.UART_COM.Name = "UART_COM";
            this.UART_COM.Size = new System.Drawing.Size(110, 23);
            this.UART_COM.TabIndex = 8;
            this.UART_COM.Click += new System.EventHandler(this.UART_COM_Click);
            // 
            // UART_LB
            // 
            this.UART_LB.AutoSize = true;
            this.UART_LB.Location = new System.Drawing.Point(230, 11);
            this.UART_LB.Name = "UART_LB";
            this.UART_LB.Size = new System.Drawing.Size(37, 15);
            this.UART_LB.TabIndex = 9;
            this.UART_LB.Text = "串口";
            // 
            // UART_OPEN
            // 
            this.UART_OPEN.Location = new System.Drawing.Point(233, 37);
            this.UART_OPEN.Name = "UART_OPEN";
            this.UART_OPEN.Size = new System.Drawing.Size(153, 31);
            this.UART_OPEN.TabIndex = 10;
            this.UART_OPEN.Text = "打开串口";
            this.UART_OPEN.UseVisualStyleBackColor = true;
            this.UART_OPEN.Click += new System.EventHandler(this.UART_OPEN_Click);
            // 
            // serialPort1
            // 
            this.serialPort1.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort1_DataReceived);
            // 
            // BAUD_LB
            // 
            this.BAUD_LB.AutoSize = true;
            this.BAUD_LB.Location = new System.Drawing.Point(10, 11);
            this.BAUD_LB.Name = "BAUD_LB";
            this.BAUD_LB.Size = new System.Drawing.Size(52, 15);
            this.BAUD_LB.TabIndex = 11;
            this.BAUD_LB.Text = "波特率";
            // 
            // BAUD_COM
            // 
            this.BAUD_COM.FormattingEnabled = true;
            this.BAUD_COM.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BAUD_COM.Location = new System.Drawing.Point(71, 8);
            this.BAUD_COM.Name = "BAUD_COM";
            this.BAUD_COM.Size = new System.Drawing.Size(98, 23);
            this.BAUD_COM.TabIndex = 12;
            this.BAUD_COM.Text = "9600";
            // 
            // CLEAR_BT
            // 
            this.CLEAR_BT.Location = new System.Drawing.Point(293, 382);
            this.CLEAR_BT.Name = "CLEAR_BT";
            this.CLEAR_BT.Size = new System.Drawing.Size(93, 34);
            this.CLEAR_BT.TabIndex = 13;
            this.CLEAR_BT.Text = "清空";
            this.CLEAR_BT.UseVisualStyleBackColor = true;
            this.CLEAR_BT.Click += new System.EventHandler(this.CLEAR_BT_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(15, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(929, 117);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 14;
            this.pictureBox1.TabStop = false;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.PARENT_COM);
            this.panel1.Controls.Add(this.PARENT_LB);
            this.panel1.Controls.Add(this.HEX_CHECK);
            this.panel1.Controls.Add(this.UART_LB);
            this.panel1.Controls.Add(this.MSG);
            this.panel1.Controls.Add(this.CLEAR_BT);
            this.panel1.Controls.Add(this.DEVICE_ADD);
            this.panel1.Controls.Add(this.BAUD_COM);
            this.panel1.Controls.Add(this.FUNCTION_CODE);
            this.panel1.Controls.Add(this.BAUD_LB);
            this.panel1.Controls.Add(this.DEVICE_DATA);
            this.panel1.Controls.Add(this.UART_OPEN);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.UART_COM);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.SEND_BT);
            this.panel1.Location = new System.Drawing.Point(15, 136);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(399, 486);
            this.panel1.TabIndex = 15;
            // 
            // PARENT_COM
            // 
            this.PARENT_COM.FormattingEnabled = true;
            this.PARENT_COM.Items.AddRange(new object[] {
            "8N1",
            "8O1",
            "8E1"});
            this.PARENT_COM.Location = new System.Drawing.Point(71, 45);
            this.PARENT_COM.Name = "PARENT_COM";
            this.PARENT_COM.Size = new System.Drawing.Size(98, 23);
            this.PARENT_COM.TabIndex = 16;
            this.PARENT_COM.Text = "8N1";
            // 
            // PARENT_LB
            // 
            this.PARENT_LB.AutoSize = true;
            this.PARENT_LB.Location = new System.Drawing.Point(13, 48);
            this.PARENT_LB.Name = "PARENT_LB";
            this.PARENT_LB.Size = new System.Drawing.Size(37, 15);
            this.PARENT_LB.TabIndex = 15;
            this.PARENT_LB.Text = "校验";
            // 
            // HEX_CHECK
            // 
            this.HEX_CHECK.AutoSize = true;
            this.HEX_CHECK.Location = new System.Drawing.Point(16, 360);
            this.HEX_CHECK.Name = "HEX_CHECK";
            this.HEX_CHECK.Size = new System.Drawing.Size(105, 19);
            this.HEX_CHECK.TabIndex = 14;
            this.HEX_CHECK.Text = "16进制显示";
            this.HEX_CHECK.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tabControl1);
            this.panel2.Location = new System.Drawing.Point(421, 136);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(523, 486);
            this.panel2.TabIndex = 16;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.T1);
            this.tabControl1.Controls.Add(this.T2);
            this.tabControl1.Controls.Add(this.T3);
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(519, 478);
            this.tabControl1.TabIndex = 0;
            // 
            // T1
            // 
            this.T1.BackColor = System.Drawing.SystemColors.Control;
            this.T1.Controls.Add(this.WORLENGTH_COM);
            this.T1.Controls.Add(this.WORLENGTH_LB);
            this.T1.Controls.Add(this.DEVICE_KEY_TEXT);
            this.T1.Controls.Add(this.DEVICE_DATA_RSSI_TEXT);
            this.T1.Controls.Add(this.DEVICE_CHAN_TEXT);
            this.T1.Controls.Add(this.DEVICE_AIR_COM);
            this.T1.Controls.Add(this.DEVICE_UARTCMD_COM);
            this.T1.Controls.Add(this.MODE_THISADDR_TEXT);
            this.T1.Controls.Add(this.DEVICE_WOR_COM);
            this.T1.Controls.Add(this.DEVICE_POWER_COM);
            this.T1.Controls.Add(this.DEVICE_BAUD_COM);
            this.T1.Controls.Add(this.DEVICE_NET_ADDR_TEXT);
            this.T1.Controls.Add(this.DEVICE_ADDR_TEXT);
            this.T1.Controls.Add(this.DEVICE_MODE_COM);
            this.T1.Controls.Add(this.DEVICE_KEY_LB);
            this.T1.Controls.Add(this.DEVICE_POWER_LB);
            this.T1.Controls.Add(this.MODE_THISADDR_LB);
            this.T1.Controls.Add(this.DEVICE_WOR_LB);
            this.T1.Controls.Add(this.DEVICE_DATA_RSSI_LB);
            this.T1.Controls.Add(this.DEVICE_CHAN_LB);
            this.T1.Controls.Add(this.DEVICE_AIR_LB);
            this.T1.Controls.Add(this.DEVICE_UARTCMD_LB);
            this.T1.Controls.Add(this.DEVICE_BAUD_LB);
            this.T1.Controls.Add(this.DEVICE_NET_ADDR_LB);
            this.T1.Controls.Add(this.DEVICE_MODE_LB);
            this.T1.Controls.Add(this.DEVICE_ADDR_LB);
            this.T1.Controls.Add(this.DEVICE_RESTORE_BT);
            this.T1.Controls.Add(this.DEVICE_RST_BT);
            this.T1.Controls.Add(this.WRITE_CMD_BT);
            this.T1.Controls.Add(this.READ_CMD_BT);
            this.T1.Location = new System.Drawing.Point(4, 25);
            this.T1.Name = "T1";
            this.T1.Padding = new System.Windows.Forms.Padding(3);
            this.T1.Size = new System.Drawing.Size(511, 449);
            this.T1.TabIndex = 0;
            this.T1.Text = "参数配置";
            // 
            // WORLENGTH_COM
            // 
            this.WORLENGTH_COM.FormattingEnabled = true;
            this.WORLENGTH_COM.Items.AddRange(new object[] {
            "500ms",
            "1000ms",
            "1500ms",
            "2000ms",
            "2500ms",
            "3000ms",
            "3500ms",
            "4000ms",
            "0ms"});
            this.WORLENGTH_COM.Location = new System.Drawing.Point(127, 317);
            this.WORLENGTH_COM.Name = "WORLENGTH_COM";
            this.WORLENGTH_COM.Size = new System.Drawing.Size(103, 23);
            this.WORLENGTH_COM.TabIndex = 40;
            // 
            // WORLENGTH_LB
            // 
            this.WORLENGTH_LB.AutoSize = true;
            this.WORLENGTH_LB.Location = new System.Drawing.Point(6, 325);
            this.WORLENGTH_LB.Name = "WORLENGTH_LB";
            this.WORLENGTH_LB.Size = new System.Drawing.Size(82, 15);
            this.WORLENGTH_LB.TabIndex = 39;
            this.WORLENGTH_LB.Text = "前导码长度";
            // 
            // DEVICE_KEY_TEXT
            // 
            this.DEVICE_KEY_TEXT.Location = new System.Drawing.Point(395, 217);
            this.DEVICE_KEY_TEXT.Name = "DEVICE_KEY_TEXT";
            this.DEVICE_KEY_TEXT.Size = new System.Drawing.Size(101, 25);
            this.DEVICE_KEY_TEXT.TabIndex = 38;
            // 
            // DEVICE_DATA_RSSI_TEXT
            // 
            this.DEVICE_DATA_RSSI_TEXT.Location = new System.Drawing.Point(395, 267);
            this.DEVICE_DATA_RSSI_TEXT.Name = "DEVICE_DATA_RSSI_TEXT";
            this.DEVICE_DATA_RSSI_TEXT.Size = new System.Drawing.Size(101, 25);
            this.DEVICE_DATA_RSSI_TEXT.TabIndex = 35;
            // 
            // DEVICE_CHAN_TEXT
            // 
            this.DEVICE_CHAN_TEXT.Location = new System.Drawing.Point(395, 317);
            this.DEVICE_CHAN_TEXT.Name = "DEVICE_CHAN_TEXT";
            this.DEVICE_CHAN_TEXT.Size = new System.Drawing.Size(101, 25);
            this.DEVICE_CHAN_TEXT.TabIndex = 34;
            // 
            // DEVICE_AIR_COM
            // 
            this.DEVICE_AIR_COM.FormattingEnabled = true;
            this.DEVICE_AIR_COM.Items.AddRange(new object[] {
            "2.4K",
            "2.4K",
            "2.4K",
            "4.8K",
            "9.6K",
            "19.2K",
            "38.4K",
            "62.5K"});
            this.DEVICE_AIR_COM.Location = new System.Drawing.Point(127, 367);
            this.DEVICE_AIR_COM.Name = "DEVICE_AIR_COM";
            this.DEVICE_AIR_COM.Size = new System.Drawing.Size(103, 23);
            this.DEVICE_AIR_COM.TabIndex = 33;
            // 
            // DEVICE_UARTCMD_COM
            // 
            this.DEVICE_UARTCMD_COM.FormattingEnabled = true;
            this.DEVICE_UARTCMD_COM.Items.AddRange(new object[] {
            "8N1",
            "8O1",
            "8E1",
            "8N1"});
            this.DEVICE_UARTCMD_COM.Location = new System.Drawing.Point(127, 167);
            this.DEVICE_UARTCMD_COM.Name = "DEVICE_UARTCMD_COM";
            this.DEVICE_UARTCMD_COM.Size = new System.Drawing.Size(103, 23);
            this.DEVICE_UARTCMD_COM.TabIndex = 32;
            // 
            // MODE_THISADDR_TEXT
            // 
            this.MODE_THISADDR_TEXT.Location = new System.Drawing.Point(395, 67);
            this.MODE_THISADDR_TEXT.Name = "MODE_THISADDR_TEXT";
            this.MODE_THISADDR_TEXT.Size = new System.Drawing.Size(101, 25);
            this.MODE_THISADDR_TEXT.TabIndex = 31;
            // 
            // DEVICE_WOR_COM
            // 
            this.DEVICE_WOR_COM.FormattingEnabled = true;
            this.DEVICE_WOR_COM.Items.AddRange(new object[] {
            "500ms",
            "1000ms",
            "1500ms",
            "2000ms",
            "2500ms",
            "3000ms",
            "3500ms",
            "4000ms"});
            this.DEVICE_WOR_COM.Location = new System.Drawing.Point(127, 267);
            this.DEVICE_WOR_COM.Name = "DEVICE_WOR_COM";
            this.DEVICE_WOR_COM.Size = new System.Drawing.Size(103, 23);
            this.DEVICE_WOR_COM.TabIndex = 30;
            // 
            // DEVICE_POWER_COM
            // 
            this.DEVICE_POWER_COM.FormattingEnabled = true;
            this.DEVICE_POWER_COM.Items.AddRange(new object[] {
            "highest",
            "high",
            "middle",
            "low"});
            this.DEVICE_POWER_COM.Location = new System.Drawing.Point(127, 217);
            this.DEVICE_POWER_COM.Name = "DEVICE_POWER_COM";
            this.DEVICE_POWER_COM.Size = new System.Drawing.Size(103, 23);
            this.DEVICE_POWER_COM.TabIndex = 28;
            // 
            // DEVICE_BAUD_COM
            // 
            this.DEVICE_BAUD_COM.FormattingEnabled = true;
            this.DEVICE_BAUD_COM.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.DEVICE_BAUD_COM.Location = new System.Drawing.Point(127, 117);
            this.DEVICE_BAUD_COM.Name = "DEVICE_BAUD_COM";
            this.DEVICE_BAUD_COM.Size = new System.Drawing.Size(103, 23);
            this.DEVICE_BAUD_COM.TabIndex = 27;
            // 
            // DEVICE_NET_ADDR_TEXT
            // 
            this.DEVICE_NET_ADDR_TEXT.Location = new System.Drawing.Point(395, 167);
            this.DEVICE_NET_ADDR_TEXT.Name = "DEVICE_NET_ADDR_TEXT";
            this.DEVICE_NET_ADDR_TEXT.Size = new System.Drawing.Size(101, 25);
            this.DEVICE_NET_ADDR_TEXT.TabIndex = 26;
            // 
            // DEVICE_ADDR_TEXT
            // 
            this.DEVICE_ADDR_TEXT.Location = new System.Drawing.Point(395, 117);
            this.DEVICE_ADDR_TEXT.Name = "DEVICE_ADDR_TEXT";
            this.DEVICE_ADDR_TEXT.Size = new System.Drawing.Size(101, 25);
            this.DEVICE_ADDR_TEXT.TabIndex = 25;
            // 
            // DEVICE_MODE_COM
            // 
            this.DEVICE_MODE_COM.FormattingEnabled = true;
            this.DEVICE_MODE_COM.Items.AddRange(new object[] {
            "normal mode",
            "WOR mode",
            "sleep mode"});
            this.DEVICE_MODE_COM.Location = new System.Drawing.Point(127, 67);
            this.DEVICE_MODE_COM.Name = "DEVICE_MODE_COM";
            this.DEVICE_MODE_COM.Size = new System.Drawing.Size(103, 23);
            this.DEVICE_MODE_COM.TabIndex = 24;
            // 
            // DEVICE_KEY_LB
            // 
            this.DEVICE_KEY_LB.AutoSize = true;
            this.DEVICE_KEY_LB.Location = new System.Drawing.Point(248, 225);
            this.DEVICE_KEY_LB.Name = "DEVICE_KEY_LB";
            this.DEVICE_KEY_LB.Size = new System.Drawing.Size(37, 15);
            this.DEVICE_KEY_LB.TabIndex = 20;
            this.DEVICE_KEY_LB.Text = "密钥";
            // 
            // DEVICE_POWER_LB
            // 
            this.DEVICE_POWER_LB.AutoSize = true;
            this.DEVICE_POWER_LB.Location = new System.Drawing.Point(6, 225);
            this.DEVICE_POWER_LB.Name = "DEVICE_POWER_LB";
            this.DEVICE_POWER_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_POWER_LB.TabIndex = 19;
            this.DEVICE_POWER_LB.Text = "输出功率";
            // 
            // MODE_THISADDR_LB
            // 
            this.MODE_THISADDR_LB.AutoSize = true;
            this.MODE_THISADDR_LB.Location = new System.Drawing.Point(248, 75);
            this.MODE_THISADDR_LB.Name = "MODE_THISADDR_LB";
            this.MODE_THISADDR_LB.Size = new System.Drawing.Size(85, 15);
            this.MODE_THISADDR_LB.TabIndex = 16;
            this.MODE_THISADDR_LB.Text = "MODBUS地址";
            // 
            // DEVICE_WOR_LB
            // 
            this.DEVICE_WOR_LB.AutoSize = true;
            this.DEVICE_WOR_LB.Location = new System.Drawing.Point(6, 275);
            this.DEVICE_WOR_LB.Name = "DEVICE_WOR_LB";
            this.DEVICE_WOR_LB.Size = new System.Drawing.Size(61, 15);
            this.DEVICE_WOR_LB.TabIndex = 12;
            this.DEVICE_WOR_LB.Text = "WOR周期";
            // 
            // DEVICE_DATA_RSSI_LB
            // 
            this.DEVICE_DATA_RSSI_LB.AutoSize = true;
            this.DEVICE_DATA_RSSI_LB.Location = new System.Drawing.Point(248, 275);
            this.DEVICE_DATA_RSSI_LB.Name = "DEVICE_DATA_RSSI_LB";
            this.DEVICE_DATA_RSSI_LB.Size = new System.Drawing.Size(69, 15);
            this.DEVICE_DATA_RSSI_LB.TabIndex = 11;
            this.DEVICE_DATA_RSSI_LB.Text = "数据RSSI";
            // 
            // DEVICE_CHAN_LB
            // 
            this.DEVICE_CHAN_LB.AutoSize = true;
            this.DEVICE_CHAN_LB.Location = new System.Drawing.Point(248, 325);
            this.DEVICE_CHAN_LB.Name = "DEVICE_CHAN_LB";
            this.DEVICE_CHAN_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_CHAN_LB.TabIndex = 10;
            this.DEVICE_CHAN_LB.Text = "信道参数";
            // 
            // DEVICE_AIR_LB
            // 
            this.DEVICE_AIR_LB.AutoSize = true;
            this.DEVICE_AIR_LB.Location = new System.Drawing.Point(6, 375);
            this.DEVICE_AIR_LB.Name = "DEVICE_AIR_LB";
            this.DEVICE_AIR_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_AIR_LB.TabIndex = 9;
            this.DEVICE_AIR_LB.Text = "空中速率";
            // 
            // DEVICE_UARTCMD_LB
            // 
            this.DEVICE_UARTCMD_LB.AutoSize = true;
            this.DEVICE_UARTCMD_LB.Location = new System.Drawing.Point(6, 175);
            this.DEVICE_UARTCMD_LB.Name = "DEVICE_UARTCMD_LB";
            this.DEVICE_UARTCMD_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_UARTCMD_LB.TabIndex = 8;
            this.DEVICE_UARTCMD_LB.Text = "串口参数";
            // 
            // DEVICE_BAUD_LB
            // 
            this.DEVICE_BAUD_LB.AutoSize = true;
            this.DEVICE_BAUD_LB.Location = new System.Drawing.Point(6, 125);
            this.DEVICE_BAUD_LB.Name = "DEVICE_BAUD_LB";
            this.DEVICE_BAUD_LB.Size = new System.Drawing.Size(52, 15);
            this.DEVICE_BAUD_LB.TabIndex = 7;
            this.DEVICE_BAUD_LB.Text = "波特率";
            // 
            // DEVICE_NET_ADDR_LB
            // 
            this.DEVICE_NET_ADDR_LB.AutoSize = true;
            this.DEVICE_NET_ADDR_LB.Location = new System.Drawing.Point(248, 175);
            this.DEVICE_NET_ADDR_LB.Name = "DEVICE_NET_ADDR_LB";
            this.DEVICE_NET_ADDR_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_NET_ADDR_LB.TabIndex = 6;
            this.DEVICE_NET_ADDR_LB.Text = "网络地址";
            // 
            // DEVICE_MODE_LB
            // 
            this.DEVICE_MODE_LB.AutoSize = true;
            this.DEVICE_MODE_LB.Location = new System.Drawing.Point(6, 75);
            this.DEVICE_MODE_LB.Name = "DEVICE_MODE_LB";
            this.DEVICE_MODE_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_MODE_LB.TabIndex = 5;
            this.DEVICE_MODE_LB.Text = "设备模式";
            // 
            // DEVICE_ADDR_LB
            // 
            this.DEVICE_ADDR_LB.AutoSize = true;
            this.DEVICE_ADDR_LB.Location = new System.Drawing.Point(248, 125);
            this.DEVICE_ADDR_LB.Name = "DEVICE_ADDR_LB";
            this.DEVICE_ADDR_LB.Size = new System.Drawing.Size(67, 15);
            this.DEVICE_ADDR_LB.TabIndex = 4;
            this.DEVICE_ADDR_LB.Text = "设备地址";
            // 
            // DEVICE_RESTORE_BT
            // 
            this.DEVICE_RESTORE_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.DEVICE_RESTORE_BT.Location = new System.Drawing.Point(377, 6);
            this.DEVICE_RESTORE_BT.Name = "DEVICE_RESTORE_BT";
            this.DEVICE_RESTORE_BT.Size = new System.Drawing.Size(128, 37);
            this.DEVICE_RESTORE_BT.TabIndex = 3;
            this.DEVICE_RESTORE_BT.Text = "恢复默认";
            this.DEVICE_RESTORE_BT.UseVisualStyleBackColor = true;
            this.DEVICE_RESTORE_BT.Click += new System.EventHandler(this.DEVICE_RESTORE_BT_Click);
            // 
            // DEVICE_RST_BT
            // 
            this.DEVICE_RST_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.DEVICE_RST_BT.Location = new System.Drawing.Point(251, 6);
            this.DEVICE_RST_BT.Name = "DEVICE_RST_BT";
            this.DEVICE_RST_BT.Size = new System.Drawing.Size(120, 37);
            this.DEVICE_RST_BT.TabIndex = 2;
            this.DEVICE_RST_BT.Text = "设备重启";
            this.DEVICE_RST_BT.UseVisualStyleBackColor = true;
            this.DEVICE_RST_BT.Click += new System.EventHandler(this.DEVICE_RST_BT_Click);
            // 
            // WRITE_CMD_BT
            // 
            this.WRITE_CMD_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.WRITE_CMD_BT.Location = new System.Drawing.Point(127, 6);
            this.WRITE_CMD_BT.Name = "WRITE_CMD_BT";
            this.WRITE_CMD_BT.Size = new System.Drawing.Size(114, 37);
            this.WRITE_CMD_BT.TabIndex = 1;
            this.WRITE_CMD_BT.Text = "写入参数";
            this.WRITE_CMD_BT.UseVisualStyleBackColor = true;
            this.WRITE_CMD_BT.Click += new System.EventHandler(this.WRITE_CMD_BT_Click);
            // 
            // READ_CMD_BT
            // 
            this.READ_CMD_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.READ_CMD_BT.Location = new System.Drawing.Point(6, 6);
            this.READ_CMD_BT.Name = "READ_CMD_BT";
            this.READ_CMD_BT.Size = new System.Drawing.Size(115, 37);
            this.READ_CMD_BT.TabIndex = 0;
            this.READ_CMD_BT.Text = "读取参数";
            this.READ_CMD_BT.UseVisualStyleBackColor = true;
            this.READ_CMD_BT.Click += new System.EventHandler(this.READ_CMD_BT_Click);
            // 
            // T2
            // 
            this.T2.BackColor = System.Drawing.SystemColors.Control;
            this.T2.Controls.Add(this.label8);
            this.T2.Controls.Add(this.label7);
            this.T2.Controls.Add(this.label6);
            this.T2.Controls.Add(this.label4);
            this.T2.Controls.Add(this.DEVICE_DEVICE_RESTORE_BT);
            this.T2.Controls.Add(this.DEVICE_DEVICE_RST_BT);
            this.T2.Controls.Add(this.DEVICE_WRITE_CMD_BT);
            this.T2.Controls.Add(this.DEVICE_READ_CMD_BT);
            this.T2.Controls.Add(this.panel6);
            this.T2.Controls.Add(this.panel5);
            this.T2.Controls.Add(this.label14);
            this.T2.Controls.Add(this.label13);
            this.T2.Controls.Add(this.panel4);
            this.T2.Controls.Add(this.panel3);
            this.T2.Controls.Add(this.label5);
            this.T2.Location = new System.Drawing.Point(4, 25);
            this.T2.Name = "T2";
            this.T2.Padding = new System.Windows.Forms.Padding(3);
            this.T2.Size = new System.Drawing.Size(511, 449);
            this.T2.TabIndex = 1;
            this.T2.Text = "设备操作";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 357);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(23, 15);
            this.label8.TabIndex = 30;
            this.label8.Text = "D4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 320);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 15);
            this.label7.TabIndex = 29;
            this.label7.Text = "D3";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 283);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(23, 15);
            this.label6.TabIndex = 28;
            this.label6.Text = "D2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 242);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(23, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "D1";
            // 
            // DEVICE_DEVICE_RESTORE_BT
            // 
            this.DEVICE_DEVICE_RESTORE_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.DEVICE_DEVICE_RESTORE_BT.Location = new System.Drawing.Point(383, 6);
            this.DEVICE_DEVICE_RESTORE_BT.Name = "DEVICE_DEVICE_RESTORE_BT";
            this.DEVICE_DEVICE_RESTORE_BT.Size = new System.Drawing.Size(125, 37);
            this.DEVICE_DEVICE_RESTORE_BT.TabIndex = 26;
            this.DEVICE_DEVICE_RESTORE_BT.Text = "恢复默认";
            this.DEVICE_DEVICE_RESTORE_BT.UseVisualStyleBackColor = true;
            this.DEVICE_DEVICE_RESTORE_BT.Click += new System.EventHandler(this.DEVICE_DEVICE_RESTORE_BT_Click);
            // 
            // DEVICE_DEVICE_RST_BT
            // 
            this.DEVICE_DEVICE_RST_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.DEVICE_DEVICE_RST_BT.Location = new System.Drawing.Point(257, 6);
            this.DEVICE_DEVICE_RST_BT.Name = "DEVICE_DEVICE_RST_BT";
            this.DEVICE_DEVICE_RST_BT.Size = new System.Drawing.Size(120, 37);
            this.DEVICE_DEVICE_RST_BT.TabIndex = 25;
            this.DEVICE_DEVICE_RST_BT.Text = "设备重启";
            this.DEVICE_DEVICE_RST_BT.UseVisualStyleBackColor = true;
            this.DEVICE_DEVICE_RST_BT.Click += new System.EventHandler(this.DEVICE_DEVICE_RST_BT_Click);
            // 
            // DEVICE_WRITE_CMD_BT
            // 
            this.DEVICE_WRITE_CMD_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.DEVICE_WRITE_CMD_BT.Location = new System.Drawing.Point(127, 6);
            this.DEVICE_WRITE_CMD_BT.Name = "DEVICE_WRITE_CMD_BT";
            this.DEVICE_WRITE_CMD_BT.Size = new System.Drawing.Size(124, 37);
            this.DEVICE_WRITE_CMD_BT.TabIndex = 24;
            this.DEVICE_WRITE_CMD_BT.Text = "写入参数";
            this.DEVICE_WRITE_CMD_BT.UseVisualStyleBackColor = true;
            this.DEVICE_WRITE_CMD_BT.Click += new System.EventHandler(this.DEVICE_WRITE_CMD_BT_Click);
            // 
            // DEVICE_READ_CMD_BT
            // 
            this.DEVICE_READ_CMD_BT.Font = new System.Drawing.Font("宋体", 8F);
            this.DEVICE_READ_CMD_BT.Location = new System.Drawing.Point(6, 6);
            this.DEVICE_READ_CMD_BT.Name = "DEVICE_READ_CMD_BT";
            this.DEVICE_READ_CMD_BT.Size = new System.Drawing.Size(115, 37);
            this.DEVICE_READ_CMD_BT.TabIndex = 23;
            this.DEVICE_READ_CMD_BT.Text = "读取参数";
            this.DEVICE_READ_CMD_BT.UseVisualStyleBackColor = true;
            this.DEVICE_READ_CMD_BT.Click += new System.EventHandler(this.DEVICE_READ_CMD_BT_Click);
            // 
            // panel6
            // 
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel6.Controls.Add(this.PWM_KEEPOUT_TEXT);
            this.panel6.Controls.Add(this.PWM_STATUS_TEXT);
            this.panel6.Controls.Add(this.AO_KEEPOUT_TEXT);
            this.panel6.Controls.Add(this.DO_KEEP_STATUS_TEXT);
            this.panel6.Controls.Add(this.DO_STATUS_TEXT);
            this.panel6.Controls.Add(this.AO_STATUS_TEXT);
            this.panel6.Controls.Add(this.PWM_FREQ_TEXT);
            this.panel6.Controls.Add(this.PWM_DUTY_TEXT);
            this.panel6.Controls.Add(this.PWM_STATUS_LB);
            this.panel6.Controls.Add(this.PWM_FREQ_LB);
            this.panel6.Controls.Add(this.PWM_DUTY_LB);
            this.panel6.Controls.Add(this.PWM_KEEPOUT_LB);
            this.panel6.Controls.Add(this.AO_KEEPOUT_LB);
            this.panel6.Controls.Add(this.AO_STATUS_LB);
            this.panel6.Controls.Add(this.DO_KEEP_STATUS_LB);
            this.panel6.Controls.Add(this.DO_STATUS_LB);
            this.panel6.Location = new System.Drawing.Point(0, 54);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(505, 138);
            this.panel6.TabIndex = 22;
            // 
            // PWM_KEEPOUT_TEXT
            // 
            this.PWM_KEEPOUT_TEXT.Location = new System.Drawing.Point(393, 45);
            this.PWM_KEEPOUT_TEXT.Name = "PWM_KEEPOUT_TEXT";
            this.PWM_KEEPOUT_TEXT.Size = new System.Drawing.Size(98, 25);
            this.PWM_KEEPOUT_TEXT.TabIndex = 26;
            // 
            // PWM_STATUS_TEXT
            // 
            this.PWM_STATUS_TEXT.Location = new System.Drawing.Point(393, 14);
            this.PWM_STATUS_TEXT.Name = "PWM_STATUS_TEXT";
            this.PWM_STATUS_TEXT.Size = new System.Drawing.Size(98, 25);
            this.PWM_STATUS_TEXT.TabIndex = 25;
            // 
            // AO_KEEPOUT_TEXT
            // 
            this.AO_KEEPOUT_TEXT.Location = new System.Drawing.Point(141, 76);
            this.AO_KEEPOUT_TEXT.Name = "AO_KEEPOUT_TEXT";
            this.AO_KEEPOUT_TEXT.Size = new System.Drawing.Size(98, 25);
            this.AO_KEEPOUT_TEXT.TabIndex = 24;
            // 
            // DO_KEEP_STATUS_TEXT
            // 
            this.DO_KEEP_STATUS_TEXT.Location = new System.Drawing.Point(141, 46);
            this.DO_KEEP_STATUS_TEXT.Name = "DO_KEEP_STATUS_TEXT";
            this.DO_KEEP_STATUS_TEXT.Size = new System.Drawing.Size(98, 25);
            this.DO_KEEP_STATUS_TEXT.TabIndex = 23;
            // 
            // DO_STATUS_TEXT
            // 
            this.DO_STATUS_TEXT.Location = new System.Drawing.Point(141, 14);
            this.DO_STATUS_TEXT.Name = "DO_STATUS_TEXT";
            this.DO_STATUS_TEXT.Size = new System.Drawing.Size(98, 25);
            this.DO_STATUS_TEXT.TabIndex = 22;
            // 
            // AO_STATUS_TEXT
            // 
            this.AO_STATUS_TEXT.Location = new System.Drawing.Point(141, 104);
            this.AO_STATUS_TEXT.Name = "AO_STATUS_TEXT";
            this.AO_STATUS_TEXT.Size = new System.Drawing.Size(98, 25);
            this.AO_STATUS_TEXT.TabIndex = 21;
            // 
            // PWM_FREQ_TEXT
            // 
            this.PWM_FREQ_TEXT.Location = new System.Drawing.Point(393, 104);
            this.PWM_FREQ_TEXT.Name = "PWM_FREQ_TEXT";
            this.PWM_FREQ_TEXT.Size = new System.Drawing.Size(98, 25);
            this.PWM_FREQ_TEXT.TabIndex = 20;
            // 
            // PWM_DUTY_TEXT
            // 
            this.PWM_DUTY_TEXT.Location = new System.Drawing.Point(393, 73);
            this.PWM_DUTY_TEXT.Name = "PWM_DUTY_TEXT";
            this.PWM_DUTY_TEXT.Size = new System.Drawing.Size(98, 25);
            this.PWM_DUTY_TEXT.TabIndex = 19;
            // 
            // PWM_STATUS_LB
            // 
            this.PWM_STATUS_LB.AutoSize = true;
            this.PWM_STATUS_LB.Location = new System.Drawing.Point(251, 17);
            this.PWM_STATUS_LB.Name = "PWM_STATUS_LB";
            this.PWM_STATUS_LB.Size = new System.Drawing.Size(91, 15);
            this.PWM_STATUS_LB.TabIndex = 14;
            this.PWM_STATUS_LB.Text = "PWM初始电平";
            // 
            // PWM_FREQ_LB
            // 
            this.PWM_FREQ_LB.AutoSize = true;
            this.PWM_FREQ_LB.Location = new System.Drawing.Point(253, 107);
            this.PWM_FREQ_LB.Name = "PWM_FREQ_LB";
            this.PWM_FREQ_LB.Size = new System.Drawing.Size(61, 15);
            this.PWM_FREQ_LB.TabIndex = 13;
            this.PWM_FREQ_LB.Text = "PWM频率";
            // 
            // PWM_DUTY_LB
            // 
            this.PWM_DUTY_LB.AutoSize = true;
            this.PWM_DUTY_LB.Location = new System.Drawing.Point(253, 79);
            this.PWM_DUTY_LB.Name = "PWM_DUTY_LB";
            this.PWM_DUTY_LB.Size = new System.Drawing.Size(76, 15);
            this.PWM_DUTY_LB.TabIndex = 12;
            this.PWM_DUTY_LB.Text = "PWM占空比";
            // 
            // PWM_KEEPOUT_LB
            // 
            this.PWM_KEEPOUT_LB.AutoSize = true;
            this.PWM_KEEPOUT_LB.Location = new System.Drawing.Point(251, 49);
            this.PWM_KEEPOUT_LB.Name = "PWM_KEEPOUT_LB";
            this.PWM_KEEPOUT_LB.Size = new System.Drawing.Size(91, 15);
            this.PWM_KEEPOUT_LB.TabIndex = 11;
            this.PWM_KEEPOUT_LB.Text = "PWM输出保持";
            // 
            // AO_KEEPOUT_LB
            // 
            this.AO_KEEPOUT_LB.AutoSize = true;
            this.AO_KEEPOUT_LB.Location = new System.Drawing.Point(9, 79);
            this.AO_KEEPOUT_LB.Name = "AO_KEEPOUT_LB";
            this.AO_KEEPOUT_LB.Size = new System.Drawing.Size(83, 15);
            this.AO_KEEPOUT_LB.TabIndex = 10;
            this.AO_KEEPOUT_LB.Text = "AO输出保持";
            // 
            // AO_STATUS_LB
            // 
            this.AO_STATUS_LB.AutoSize = true;
            this.AO_STATUS_LB.Location = new System.Drawing.Point(9, 107);
            this.AO_STATUS_LB.Name = "AO_STATUS_LB";
            this.AO_STATUS_LB.Size = new System.Drawing.Size(98, 15);
            this.AO_STATUS_LB.TabIndex = 9;
            this.AO_STATUS_LB.Text = "AO上电浮点值";
            // 
            // DO_KEEP_STATUS_LB
            // 
            this.DO_KEEP_STATUS_LB.AutoSize = true;
            this.DO_KEEP_STATUS_LB.Location = new System.Drawing.Point(9, 49);
            this.DO_KEEP_STATUS_LB.Name = "DO_KEEP_STATUS_LB";
            this.DO_KEEP_STATUS_LB.Size = new System.Drawing.Size(83, 15);
            this.DO_KEEP_STATUS_LB.TabIndex = 2;
            this.DO_KEEP_STATUS_LB.Text = "DO上电保持";
            // 
            // DO_STATUS_LB
            // 
            this.DO_STATUS_LB.AutoSize = true;
            this.DO_STATUS_LB.Location = new System.Drawing.Point(9, 17);
            this.DO_STATUS_LB.Name = "DO_STATUS_LB";
            this.DO_STATUS_LB.Size = new System.Drawing.Size(83, 15);
            this.DO_STATUS_LB.TabIndex = 0;
            this.DO_STATUS_LB.Text = "DO上电状态";
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.DO3);
            this.panel5.Controls.Add(this.DO1);
            this.panel5.Controls.Add(this.DO4);
            this.panel5.Controls.Add(this.DO2);
            this.panel5.Location = new System.Drawing.Point(112, 224);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(58, 168);
            this.panel5.TabIndex = 16;
            // 
            // DO3
            // 
            this.DO3.AutoSize = true;
            this.DO3.BackColor = System.Drawing.SystemColors.Control;
            this.DO3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DO3.ForeColor = System.Drawing.Color.Yellow;
            this.DO3.Location = new System.Drawing.Point(7, 88);
            this.DO3.Name = "DO3";
            this.DO3.Size = new System.Drawing.Size(43, 30);
            this.DO3.TabIndex = 4;
            this.DO3.Text = "●";
            // 
            // DO1
            // 
            this.DO1.AutoSize = true;
            this.DO1.BackColor = System.Drawing.SystemColors.Control;
            this.DO1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DO1.ForeColor = System.Drawing.Color.Yellow;
            this.DO1.Location = new System.Drawing.Point(7, 11);
            this.DO1.Name = "DO1";
            this.DO1.Size = new System.Drawing.Size(43, 30);
            this.DO1.TabIndex = 2;
            this.DO1.Text = "●";
            // 
            // DO4
            // 
            this.DO4.AutoSize = true;
            this.DO4.BackColor = System.Drawing.SystemColors.Control;
            this.DO4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DO4.ForeColor = System.Drawing.Color.Yellow;
            this.DO4.Location = new System.Drawing.Point(7, 125);
            this.DO4.Name = "DO4";
            this.DO4.Size = new System.Drawing.Size(43, 30);
            this.DO4.TabIndex = 5;
            this.DO4.Text = "●";
            // 
            // DO2
            // 
            this.DO2.AutoSize = true;
            this.DO2.BackColor = System.Drawing.SystemColors.Control;
            this.DO2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DO2.ForeColor = System.Drawing.Color.Yellow;
            this.DO2.Location = new System.Drawing.Point(7, 51);
            this.DO2.Name = "DO2";
            this.DO2.Size = new System.Drawing.Size(43, 30);
            this.DO2.TabIndex = 3;
            this.DO2.Text = "●";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(172, 204);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(52, 15);
            this.label14.TabIndex = 18;
            this.label14.Text = "操作区";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(109, 204);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 15);
            this.label13.TabIndex = 17;
            this.label13.Text = "DO状态";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.DI3);
            this.panel4.Controls.Add(this.DI1);
            this.panel4.Controls.Add(this.DI4);
            this.panel4.Controls.Add(this.DI2);
            this.panel4.Location = new System.Drawing.Point(43, 224);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(58, 168);
            this.panel4.TabIndex = 15;
            // 
            // DI3
            // 
            this.DI3.AutoSize = true;
            this.DI3.BackColor = System.Drawing.SystemColors.Control;
            this.DI3.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DI3.ForeColor = System.Drawing.Color.Yellow;
            this.DI3.Location = new System.Drawing.Point(7, 88);
            this.DI3.Name = "DI3";
            this.DI3.Size = new System.Drawing.Size(43, 30);
            this.DI3.TabIndex = 4;
            this.DI3.Text = "●";
            // 
            // DI1
            // 
            this.DI1.AutoSize = true;
            this.DI1.BackColor = System.Drawing.SystemColors.Control;
            this.DI1.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DI1.ForeColor = System.Drawing.Color.Yellow;
            this.DI1.Location = new System.Drawing.Point(7, 11);
            this.DI1.Name = "DI1";
            this.DI1.Size = new System.Drawing.Size(43, 30);
            this.DI1.TabIndex = 2;
            this.DI1.Text = "●";
            // 
            // DI4
            // 
            this.DI4.AutoSize = true;
            this.DI4.BackColor = System.Drawing.SystemColors.Control;
            this.DI4.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DI4.ForeColor = System.Drawing.Color.Yellow;
            this.DI4.Location = new System.Drawing.Point(7, 125);
            this.DI4.Name = "DI4";
            this.DI4.Size = new System.Drawing.Size(43, 30);
            this.DI4.TabIndex = 5;
            this.DI4.Text = "●";
            // 
            // DI2
            // 
            this.DI2.AutoSize = true;
            this.DI2.BackColor = System.Drawing.SystemColors.Control;
            this.DI2.Font = new System.Drawing.Font("宋体", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DI2.ForeColor = System.Drawing.Color.Yellow;
            this.DI2.Location = new System.Drawing.Point(7, 51);
            this.DI2.Name = "DI2";
            this.DI2.Size = new System.Drawing.Size(43, 30);
            this.DI2.TabIndex = 3;
            this.DI2.Text = "●";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.DO_READ_BT);
            this.panel3.Controls.Add(this.MODBUS_ADDR_TEXT);
            this.panel3.Controls.Add(this.MODBUS_ADDR_LB);
            this.panel3.Controls.Add(this.DI4_READ_BT);
            this.panel3.Controls.Add(this.DO1_HIGH_BT);
            this.panel3.Controls.Add(this.DO4_LOW_BT);
            this.panel3.Controls.Add(this.DO1_LOW_BT);
            this.panel3.Controls.Add(this.DO4_HIGH_BT);
            this.panel3.Controls.Add(this.DO2_HIGH_BT);
            this.panel3.Controls.Add(this.DO3_LOW_BT);
            this.panel3.Controls.Add(this.DO2_LOW_BT);
            this.panel3.Controls.Add(this.DO3_HIGH_BT);
            this.panel3.Location = new System.Drawing.Point(172, 224);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(333, 168);
            this.panel3.TabIndex = 14;
            // 
            // DO_READ_BT
            // 
            this.DO_READ_BT.Location = new System.Drawing.Point(181, 125);
            this.DO_READ_BT.Name = "DO_READ_BT";
            this.DO_READ_BT.Size = new System.Drawing.Size(84, 30);
            this.DO_READ_BT.TabIndex = 28;
            this.DO_READ_BT.Text = "DO读取";
            this.DO_READ_BT.UseVisualStyleBackColor = true;
            this.DO_READ_BT.Click += new System.EventHandler(this.DO_READ_BT_Click);
            // 
            // MODBUS_ADDR_TEXT
            // 
            this.MODBUS_ADDR_TEXT.Location = new System.Drawing.Point(178, 51);
            this.MODBUS_ADDR_TEXT.Name = "MODBUS_ADDR_TEXT";
            this.MODBUS_ADDR_TEXT.Size = new System.Drawing.Size(87, 25);
            this.MODBUS_ADDR_TEXT.TabIndex = 15;
            this.MODBUS_ADDR_TEXT.Text = "00";
            this.MODBUS_ADDR_TEXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // MODBUS_ADDR_LB
            // 
            this.MODBUS_ADDR_LB.AutoSize = true;
            this.MODBUS_ADDR_LB.Location = new System.Drawing.Point(178, 19);
            this.MODBUS_ADDR_LB.Name = "MODBUS_ADDR_LB";
            this.MODBUS_ADDR_LB.Size = new System.Drawing.Size(85, 15);
            this.MODBUS_ADDR_LB.TabIndex = 27;
            this.MODBUS_ADDR_LB.Text = "MODBUS地址";
            // 
            // DI4_READ_BT
            // 
            this.DI4_READ_BT.Location = new System.Drawing.Point(181, 88);
            this.DI4_READ_BT.Name = "DI4_READ_BT";
            this.DI4_READ_BT.Size = new System.Drawing.Size(84, 30);
            this.DI4_READ_BT.TabIndex = 17;
            this.DI4_READ_BT.Text = "DI读取";
            this.DI4_READ_BT.UseVisualStyleBackColor = true;
            this.DI4_READ_BT.Click += new System.EventHandler(this.DI4_READ_BT_Click);
            // 
            // DO1_HIGH_BT
            // 
            this.DO1_HIGH_BT.Location = new System.Drawing.Point(3, 11);
            this.DO1_HIGH_BT.Name = "DO1_HIGH_BT";
            this.DO1_HIGH_BT.Size = new System.Drawing.Size(75, 30);
            this.DO1_HIGH_BT.TabIndex = 6;
            this.DO1_HIGH_BT.Text = "置高";
            this.DO1_HIGH_BT.UseVisualStyleBackColor = true;
            this.DO1_HIGH_BT.Click += new System.EventHandler(this.DO1_HIGH_BT_Click);
            // 
            // DO4_LOW_BT
            // 
            this.DO4_LOW_BT.Location = new System.Drawing.Point(95, 125);
            this.DO4_LOW_BT.Name = "DO4_LOW_BT";
            this.DO4_LOW_BT.Size = new System.Drawing.Size(75, 30);
            this.DO4_LOW_BT.TabIndex = 13;
            this.DO4_LOW_BT.Text = "置低";
            this.DO4_LOW_BT.UseVisualStyleBackColor = true;
            this.DO4_LOW_BT.Click += new System.EventHandler(this.DO4_LOW_BT_Click);
            // 
            // DO1_LOW_BT
            // 
            this.DO1_LOW_BT.Location = new System.Drawing.Point(97, 11);
            this.DO1_LOW_BT.Name = "DO1_LOW_BT";
            this.DO1_LOW_BT.Size = new System.Drawing.Size(75, 30);
            this.DO1_LOW_BT.TabIndex = 7;
            this.DO1_LOW_BT.Text = "置低";
            this.DO1_LOW_BT.UseVisualStyleBackColor = true;
            this.DO1_LOW_BT.Click += new System.EventHandler(this.DO1_LOW_BT_Click);
            // 
            // DO4_HIGH_BT
            // 
            this.DO4_HIGH_BT.Location = new System.Drawing.Point(3, 125);
            this.DO4_HIGH_BT.Name = "DO4_HIGH_BT";
            this.DO4_HIGH_BT.Size = new System.Drawing.Size(75, 30);
            this.DO4_HIGH_BT.TabIndex = 12;
            this.DO4_HIGH_BT.Text = "置高";
            this.DO4_HIGH_BT.UseVisualStyleBackColor = true;
            this.DO4_HIGH_BT.Click += new System.EventHandler(this.DO4_HIGH_BT_Click);
            // 
            // DO2_HIGH_BT
            // 
            this.DO2_HIGH_BT.Location = new System.Drawing.Point(3, 51);
            this.DO2_HIGH_BT.Name = "DO2_HIGH_BT";
            this.DO2_HIGH_BT.Size = new System.Drawing.Size(75, 30);
            this.DO2_HIGH_BT.TabIndex = 8;
            this.DO2_HIGH_BT.Text = "置高";
            this.DO2_HIGH_BT.UseVisualStyleBackColor = true;
            this.DO2_HIGH_BT.Click += new System.EventHandler(this.DO2_HIGH_BT_Click);
            // 
            // DO3_LOW_BT
            // 
            this.DO3_LOW_BT.Location = new System.Drawing.Point(95, 88);
            this.DO3_LOW_BT.Name = "DO3_LOW_BT";
            this.DO3_LOW_BT.Size = new System.Drawing.Size(75, 30);
            this.DO3_LOW_BT.TabIndex = 11;
            this.DO3_LOW_BT.Text = "置低";
            this.DO3_LOW_BT.UseVisualStyleBackColor = true;
            this.DO3_LOW_BT.Click += new System.EventHandler(this.DO3_LOW_BT_Click);
            // 
            // DO2_LOW_BT
            // 
            this.DO2_LOW_BT.Location = new System.Drawing.Point(97, 51);
            this.DO2_LOW_BT.Name = "DO2_LOW_BT";
            this.DO2_LOW_BT.Size = new System.Drawing.Size(75, 30);
            this.DO2_LOW_BT.TabIndex = 9;
            this.DO2_LOW_BT.Text = "置低";
            this.DO2_LOW_BT.UseVisualStyleBackColor = true;
            this.DO2_LOW_BT.Click += new System.EventHandler(this.DO2_LOW_BT_Click);
            // 
            // DO3_HIGH_BT
            // 
            this.DO3_HIGH_BT.Location = new System.Drawing.Point(3, 88);
            this.DO3_HIGH_BT.Name = "DO3_HIGH_BT";
            this.DO3_HIGH_BT.Size = new System.Drawing.Size(75, 30);
            this.DO3_HIGH_BT.TabIndex = 10;
            this.DO3_HIGH_BT.Text = "置高";
            this.DO3_HIGH_BT.UseVisualStyleBackColor = true;
            this.DO3_HIGH_BT.Click += new System.EventHandler(this.DO3_HIGH_BT_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(40, 204);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 15);
            this.label5.TabIndex = 1;
            this.label5.Text = "DI状态";
            // 
            // T3
            // 
            this.T3.BackColor = System.Drawing.SystemColors.Control;
            this.T3.Controls.Add(this.panel8);
            this.T3.Controls.Add(this.AOAPI);
            this.T3.Controls.Add(this.panel7);
            this.T3.Controls.Add(this.label30);
            this.T3.Location = new System.Drawing.Point(4, 25);
            this.T3.Name = "T3";
            this.T3.Padding = new System.Windows.Forms.Padding(3);
            this.T3.Size = new System.Drawing.Size(511, 449);
            this.T3.TabIndex = 2;
            this.T3.Text = "采集界面";
            // 
            // panel8
            // 
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel8.Controls.Add(this.button2);
            this.panel8.Controls.Add(this.AO_TEXT);
            this.panel8.Controls.Add(this.button17);
            this.panel8.Controls.Add(this.AOFLOAT);
            this.panel8.Location = new System.Drawing.Point(5, 352);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(500, 46);
            this.panel8.TabIndex = 20;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(219, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 26);
            this.button2.TabIndex = 25;
            this.button2.Text = "查询";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // AO_TEXT
            // 
            this.AO_TEXT.Location = new System.Drawing.Point(86, 7);
            this.AO_TEXT.Name = "AO_TEXT";
            this.AO_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AO_TEXT.TabIndex = 4;
            // 
            // button17
            // 
            this.button17.Location = new System.Drawing.Point(319, 6);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(75, 26);
            this.button17.TabIndex = 3;
            this.button17.Text = "设置";
            this.button17.UseVisualStyleBackColor = true;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // AOFLOAT
            // 
            this.AOFLOAT.AutoSize = true;
            this.AOFLOAT.Location = new System.Drawing.Point(3, 11);
            this.AOFLOAT.Name = "AOFLOAT";
            this.AOFLOAT.Size = new System.Drawing.Size(68, 15);
            this.AOFLOAT.TabIndex = 2;
            this.AOFLOAT.Text = "AO浮点值";
            // 
            // AOAPI
            // 
            this.AOAPI.AutoSize = true;
            this.AOAPI.Location = new System.Drawing.Point(8, 332);
            this.AOAPI.Name = "AOAPI";
            this.AOAPI.Size = new System.Drawing.Size(53, 15);
            this.AOAPI.TabIndex = 21;
            this.AOAPI.Text = "AO两路";
            // 
            // panel7
            // 
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel7.Controls.Add(this.AI_MODBUS_ADDR_LB);
            this.panel7.Controls.Add(this.CON_TIME_TEXT);
            this.panel7.Controls.Add(this.AI5_FLOAT_TEXT);
            this.panel7.Controls.Add(this.AUTO_COLL_BT);
            this.panel7.Controls.Add(this.AI4_FLOAT_TEXT);
            this.panel7.Controls.Add(this.AI_MODBUS_ADDR_TEXT);
            this.panel7.Controls.Add(this.AI3_FLOAT_TEXT);
            this.panel7.Controls.Add(this.CON_TIME_LB);
            this.panel7.Controls.Add(this.AI2_FLOAT_TEXT);
            this.panel7.Controls.Add(this.AI1_FLOAT_TEXT);
            this.panel7.Controls.Add(this.AI5_PROJECT_TEXT);
            this.panel7.Controls.Add(this.AI4_PROJECT_TEXT);
            this.panel7.Controls.Add(this.AI3_PROJECT_TEXT);
            this.panel7.Controls.Add(this.AI2_PROJECT_TEXT);
            this.panel7.Controls.Add(this.AI1_PROJECT_TEXT);
            this.panel7.Controls.Add(this.AI5GET);
            this.panel7.Controls.Add(this.AI4GET);
            this.panel7.Controls.Add(this.AI3GET);
            this.panel7.Controls.Add(this.AI2GET);
            this.panel7.Controls.Add(this.AI1GET);
            this.panel7.Controls.Add(this.AIPROJECT);
            this.panel7.Controls.Add(this.AIFLOAT);
            this.panel7.Location = new System.Drawing.Point(4, 35);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(501, 278);
            this.panel7.TabIndex = 18;
            // 
            // AI_MODBUS_ADDR_LB
            // 
            this.AI_MODBUS_ADDR_LB.AutoSize = true;
            this.AI_MODBUS_ADDR_LB.Location = new System.Drawing.Point(3, 21);
            this.AI_MODBUS_ADDR_LB.Name = "AI_MODBUS_ADDR_LB";
            this.AI_MODBUS_ADDR_LB.Size = new System.Drawing.Size(77, 15);
            this.AI_MODBUS_ADDR_LB.TabIndex = 28;
            this.AI_MODBUS_ADDR_LB.Text = "MOBUS地址";
            // 
            // CON_TIME_TEXT
            // 
            this.CON_TIME_TEXT.Location = new System.Drawing.Point(195, 56);
            this.CON_TIME_TEXT.Name = "CON_TIME_TEXT";
            this.CON_TIME_TEXT.Size = new System.Drawing.Size(100, 25);
            this.CON_TIME_TEXT.TabIndex = 31;
            this.CON_TIME_TEXT.Text = "3000";
            this.CON_TIME_TEXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AI5_FLOAT_TEXT
            // 
            this.AI5_FLOAT_TEXT.Location = new System.Drawing.Point(361, 238);
            this.AI5_FLOAT_TEXT.Name = "AI5_FLOAT_TEXT";
            this.AI5_FLOAT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI5_FLOAT_TEXT.TabIndex = 17;
            // 
            // AUTO_COLL_BT
            // 
            this.AUTO_COLL_BT.Location = new System.Drawing.Point(360, 12);
            this.AUTO_COLL_BT.Name = "AUTO_COLL_BT";
            this.AUTO_COLL_BT.Size = new System.Drawing.Size(101, 63);
            this.AUTO_COLL_BT.TabIndex = 22;
            this.AUTO_COLL_BT.Text = "AI自动采集";
            this.AUTO_COLL_BT.UseVisualStyleBackColor = true;
            this.AUTO_COLL_BT.Click += new System.EventHandler(this.AUTO_COLL_BT_Click);
            // 
            // AI4_FLOAT_TEXT
            // 
            this.AI4_FLOAT_TEXT.Location = new System.Drawing.Point(361, 207);
            this.AI4_FLOAT_TEXT.Name = "AI4_FLOAT_TEXT";
            this.AI4_FLOAT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI4_FLOAT_TEXT.TabIndex = 16;
            // 
            // AI_MODBUS_ADDR_TEXT
            // 
            this.AI_MODBUS_ADDR_TEXT.Location = new System.Drawing.Point(195, 18);
            this.AI_MODBUS_ADDR_TEXT.Name = "AI_MODBUS_ADDR_TEXT";
            this.AI_MODBUS_ADDR_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI_MODBUS_ADDR_TEXT.TabIndex = 29;
            this.AI_MODBUS_ADDR_TEXT.Text = "00";
            this.AI_MODBUS_ADDR_TEXT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // AI3_FLOAT_TEXT
            // 
            this.AI3_FLOAT_TEXT.Location = new System.Drawing.Point(361, 176);
            this.AI3_FLOAT_TEXT.Name = "AI3_FLOAT_TEXT";
            this.AI3_FLOAT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI3_FLOAT_TEXT.TabIndex = 15;
            // 
            // CON_TIME_LB
            // 
            this.CON_TIME_LB.AutoSize = true;
            this.CON_TIME_LB.Location = new System.Drawing.Point(3, 59);
            this.CON_TIME_LB.Name = "CON_TIME_LB";
            this.CON_TIME_LB.Size = new System.Drawing.Size(99, 15);
            this.CON_TIME_LB.TabIndex = 30;
            this.CON_TIME_LB.Text = "采集间隔(ms)";
            // 
            // AI2_FLOAT_TEXT
            // 
            this.AI2_FLOAT_TEXT.Location = new System.Drawing.Point(361, 145);
            this.AI2_FLOAT_TEXT.Name = "AI2_FLOAT_TEXT";
            this.AI2_FLOAT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI2_FLOAT_TEXT.TabIndex = 14;
            // 
            // AI1_FLOAT_TEXT
            // 
            this.AI1_FLOAT_TEXT.Location = new System.Drawing.Point(361, 114);
            this.AI1_FLOAT_TEXT.Name = "AI1_FLOAT_TEXT";
            this.AI1_FLOAT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI1_FLOAT_TEXT.TabIndex = 13;
            // 
            // AI5_PROJECT_TEXT
            // 
            this.AI5_PROJECT_TEXT.Location = new System.Drawing.Point(195, 238);
            this.AI5_PROJECT_TEXT.Name = "AI5_PROJECT_TEXT";
            this.AI5_PROJECT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI5_PROJECT_TEXT.TabIndex = 12;
            // 
            // AI4_PROJECT_TEXT
            // 
            this.AI4_PROJECT_TEXT.Location = new System.Drawing.Point(195, 207);
            this.AI4_PROJECT_TEXT.Name = "AI4_PROJECT_TEXT";
            this.AI4_PROJECT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI4_PROJECT_TEXT.TabIndex = 11;
            // 
            // AI3_PROJECT_TEXT
            // 
            this.AI3_PROJECT_TEXT.Location = new System.Drawing.Point(195, 176);
            this.AI3_PROJECT_TEXT.Name = "AI3_PROJECT_TEXT";
            this.AI3_PROJECT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI3_PROJECT_TEXT.TabIndex = 10;
            // 
            // AI2_PROJECT_TEXT
            // 
            this.AI2_PROJECT_TEXT.Location = new System.Drawing.Point(195, 145);
            this.AI2_PROJECT_TEXT.Name = "AI2_PROJECT_TEXT";
            this.AI2_PROJECT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI2_PROJECT_TEXT.TabIndex = 9;
            // 
            // AI1_PROJECT_TEXT
            // 
            this.AI1_PROJECT_TEXT.Location = new System.Drawing.Point(195, 114);
            this.AI1_PROJECT_TEXT.Name = "AI1_PROJECT_TEXT";
            this.AI1_PROJECT_TEXT.Size = new System.Drawing.Size(100, 25);
            this.AI1_PROJECT_TEXT.TabIndex = 8;
            // 
            // AI5GET
            // 
            this.AI5GET.AutoSize = true;
            this.AI5GET.Location = new System.Drawing.Point(4, 241);
            this.AI5GET.Name = "AI5GET";
            this.AI5GET.Size = new System.Drawing.Size(76, 15);
            this.AI5GET.TabIndex = 7;
            this.AI5GET.Text = "AI5采集值";
            // 
            // AI4GET
            // 
            this.AI4GET.AutoSize = true;
            this.AI4GET.Location = new System.Drawing.Point(4, 210);
            this.AI4GET.Name = "AI4GET";
            this.AI4GET.Size = new System.Drawing.Size(76, 15);
            this.AI4GET.TabIndex = 6;
            this.AI4GET.Text = "AI4采集值";
            // 
            // AI3GET
            // 
            this.AI3GET.AutoSize = true;
            this.AI3GET.Location = new System.Drawing.Point(4, 179);
            this.AI3GET.Name = "AI3GET";
            this.AI3GET.Size = new System.Drawing.Size(76, 15);
            this.AI3GET.TabIndex = 5;
            this.AI3GET.Text = "AI3采集值";
            // 
            // AI2GET
            // 
            this.AI2GET.AutoSize = true;
            this.AI2GET.Location = new System.Drawing.Point(4, 148);
            this.AI2GET.Name = "AI2GET";
            this.AI2GET.Size = new System.Drawing.Size(76, 15);
            this.AI2GET.TabIndex = 4;
            this.AI2GET.Text = "AI2采集值";
            // 
            // AI1GET
            // 
            this.AI1GET.AutoSize = true;
            this.AI1GET.Location = new System.Drawing.Point(4, 117);
            this.AI1GET.Name = "AI1GET";
            this.AI1GET.Size = new System.Drawing.Size(76, 15);
            this.AI1GET.TabIndex = 3;
            this.AI1GET.Text = "AI1采集值";
            // 
            // AIPROJECT
            // 
            this.AIPROJECT.AutoSize = true;
            this.AIPROJECT.Location = new System.Drawing.Point(192, 96);
            this.AIPROJECT.Name = "AIPROJECT";
            this.AIPROJECT.Size = new System.Drawing.Size(68, 15);
            this.AIPROJECT.TabIndex = 0;
            this.AIPROJECT.Text = "AI工程值";
            // 
            // AIFLOAT
            // 
            this.AIFLOAT.AutoSize = true;
            this.AIFLOAT.Location = new System.Drawing.Point(358, 96);
            this.AIFLOAT.Name = "AIFLOAT";
            this.AIFLOAT.Size = new System.Drawing.Size(68, 15);
            this.AIFLOAT.TabIndex = 1;
            this.AIFLOAT.Text = "AI浮点值";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 17);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 15);
            this.label30.TabIndex = 19;
            this.label30.Text = "AI五路";
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // English_lb
            // 
            this.English_lb.AutoSize = true;
            this.English_lb.Location = new System.Drawing.Point(871, 625);
            this.English_lb.Name = "English_lb";
            this.English_lb.Size = new System.Drawing.Size(63, 15);
            this.English_lb.TabIndex = 17;
            this.English_lb.TabStop = true;
            this.English_lb.Text = "English";
            this.English_lb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.English_lb_LinkClicked);
            // 
            // China_lb
            // 
            this.China_lb.AutoSize = true;
            this.China_lb.Location = new System.Drawing.Point(823, 625);
            this.China_lb.Name = "China_lb";
            this.China_lb.Size = new System.Drawing.Size(37, 15);
            this.China_lb.TabIndex = 18;
            this.China_lb.TabStop = true;
            this.China_lb.Text = "中文";
            this.China_lb.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.China_lb_LinkClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(963, 650);
            this.Controls.Add(this.China_lb);
            this.Controls.Add(this.English_lb);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pictureBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "E150 Setting V1.0";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.T1.ResumeLayout(false);
            this.T1.PerformLayout();
            this.T2.ResumeLayout(false);
            this.T2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.T3.ResumeLayout(false);
            this.T3.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox MSG;
        private System.Windows.Forms.TextBox DEVICE_ADD;
        private System.Windows.Forms.TextBox FUNCTION_CODE;
        private System.Windows.Forms.TextBox DEVICE_DATA;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button SEND_BT;
        private System.Windows.Forms.ComboBox UART_COM;
        private System.Windows.Forms.Label UART_LB;
        private System.Windows.Forms.Button UART_OPEN;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Label BAUD_LB;
        private System.Windows.Forms.ComboBox BAUD_COM;
        private System.Windows.Forms.Button CLEAR_BT;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage T1;
        private System.Windows.Forms.TabPage T2;
        private System.Windows.Forms.TabPage T3;
        private System.Windows.Forms.Button READ_CMD_BT;
        private System.Windows.Forms.Button WRITE_CMD_BT;
        private System.Windows.Forms.Button DEVICE_RESTORE_BT;
        private System.Windows.Forms.Button DEVICE_RST_BT;
        private System.Windows.Forms.Label DEVICE_ADDR_LB;
        private System.Windows.Forms.Label DEVICE_MODE_LB;
        private System.Windows.Forms.Label DEVICE_NET_ADDR_LB;
        private System.Windows.Forms.Label DEVICE_BAUD_LB;
        private System.Windows.Forms.Label DEVICE_UARTCMD_LB;
        private System.Windows.Forms.Label DEVICE_AIR_LB;
        private System.Windows.Forms.Label DEVICE_CHAN_LB;
        private System.Windows.Forms.Label DEVICE_DATA_RSSI_LB;
        private System.Windows.Forms.Label DEVICE_WOR_LB;
        private System.Windows.Forms.Label MODE_THISADDR_LB;
        private System.Windows.Forms.Label DEVICE_POWER_LB;
        private System.Windows.Forms.Label DEVICE_KEY_LB;
        private System.Windows.Forms.CheckBox HEX_CHECK;
        private System.Windows.Forms.ComboBox DEVICE_MODE_COM;
        private System.Windows.Forms.TextBox DEVICE_ADDR_TEXT;
        private System.Windows.Forms.TextBox DEVICE_NET_ADDR_TEXT;
        private System.Windows.Forms.ComboBox DEVICE_BAUD_COM;
        private System.Windows.Forms.ComboBox DEVICE_POWER_COM;
        private System.Windows.Forms.ComboBox DEVICE_WOR_COM;
        private System.Windows.Forms.TextBox MODE_THISADDR_TEXT;
        private System.Windows.Forms.ComboBox DEVICE_UARTCMD_COM;
        private System.Windows.Forms.ComboBox DEVICE_AIR_COM;
        private System.Windows.Forms.TextBox DEVICE_CHAN_TEXT;
        private System.Windows.Forms.TextBox DEVICE_DATA_RSSI_TEXT;
        private System.Windows.Forms.TextBox DEVICE_KEY_TEXT;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label DI1;
        private System.Windows.Forms.Button DO1_HIGH_BT;
        private System.Windows.Forms.Label DI4;
        private System.Windows.Forms.Label DI3;
        private System.Windows.Forms.Label DI2;
        private System.Windows.Forms.Button DO1_LOW_BT;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button DO4_LOW_BT;
        private System.Windows.Forms.Button DO4_HIGH_BT;
        private System.Windows.Forms.Button DO2_HIGH_BT;
        private System.Windows.Forms.Button DO3_LOW_BT;
        private System.Windows.Forms.Button DO2_LOW_BT;
        private System.Windows.Forms.Button DO3_HIGH_BT;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button DI4_READ_BT;
        private System.Windows.Forms.Label AIPROJECT;
        private System.Windows.Forms.Label AIFLOAT;
        private System.Windows.Forms.Label AOFLOAT;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label DO3;
        private System.Windows.Forms.Label DO1;
        private System.Windows.Forms.Label DO4;
        private System.Windows.Forms.Label DO2;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label PWM_STATUS_LB;
        private System.Windows.Forms.Label PWM_FREQ_LB;
        private System.Windows.Forms.Label PWM_DUTY_LB;
        private System.Windows.Forms.Label PWM_KEEPOUT_LB;
        private System.Windows.Forms.Label AO_KEEPOUT_LB;
        private System.Windows.Forms.Label AO_STATUS_LB;
        private System.Windows.Forms.Label DO_KEEP_STATUS_LB;
        private System.Windows.Forms.Label DO_STATUS_LB;
        private System.Windows.Forms.Button DEVICE_DEVICE_RESTORE_BT;
        private System.Windows.Forms.Button DEVICE_DEVICE_RST_BT;
        private System.Windows.Forms.Button DEVICE_WRITE_CMD_BT;
        private System.Windows.Forms.Button DEVICE_READ_CMD_BT;
        private System.Windows.Forms.TextBox AO_STATUS_TEXT;
        private System.Windows.Forms.TextBox PWM_FREQ_TEXT;
        private System.Windows.Forms.TextBox PWM_DUTY_TEXT;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label AOAPI;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.TextBox AO_TEXT;
        private System.Windows.Forms.Label AI5GET;
        private System.Windows.Forms.Label AI4GET;
        private System.Windows.Forms.Label AI3GET;
        private System.Windows.Forms.Label AI2GET;
        private System.Windows.Forms.Label AI1GET;
        private System.Windows.Forms.TextBox AI5_FLOAT_TEXT;
        private System.Windows.Forms.TextBox AI4_FLOAT_TEXT;
        private System.Windows.Forms.TextBox AI3_FLOAT_TEXT;
        private System.Windows.Forms.TextBox AI2_FLOAT_TEXT;
        private System.Windows.Forms.TextBox AI1_FLOAT_TEXT;
        private System.Windows.Forms.TextBox AI5_PROJECT_TEXT;
        private System.Windows.Forms.TextBox AI4_PROJECT_TEXT;
        private System.Windows.Forms.TextBox AI3_PROJECT_TEXT;
        private System.Windows.Forms.TextBox AI2_PROJECT_TEXT;
        private System.Windows.Forms.TextBox AI1_PROJECT_TEXT;
        private System.Windows.Forms.ComboBox WORLENGTH_COM;
        private System.Windows.Forms.Label WORLENGTH_LB;
        private System.Windows.Forms.TextBox DO_STATUS_TEXT;
        private System.Windows.Forms.TextBox DO_KEEP_STATUS_TEXT;
        private System.Windows.Forms.TextBox AO_KEEPOUT_TEXT;
        private System.Windows.Forms.TextBox PWM_STATUS_TEXT;
        private System.Windows.Forms.TextBox PWM_KEEPOUT_TEXT;
        private System.Windows.Forms.Label MODBUS_ADDR_LB;
        private System.Windows.Forms.TextBox MODBUS_ADDR_TEXT;
        private System.Windows.Forms.Button DO_READ_BT;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button AUTO_COLL_BT;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label AI_MODBUS_ADDR_LB;
        private System.Windows.Forms.TextBox AI_MODBUS_ADDR_TEXT;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox PARENT_COM;
        private System.Windows.Forms.Label PARENT_LB;
        private System.Windows.Forms.TextBox CON_TIME_TEXT;
        private System.Windows.Forms.Label CON_TIME_LB;
        private System.Windows.Forms.LinkLabel English_lb;
        private System.Windows.Forms.LinkLabel China_lb;
    }
}
