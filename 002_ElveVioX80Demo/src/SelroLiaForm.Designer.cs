namespace ElveVio.X80Demo
{
	partial class SelroLiaForm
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
            System.Windows.Forms.Label label59;
            System.Windows.Forms.Label label63;
            System.Windows.Forms.Label label64;
            System.Windows.Forms.Label label65;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelroLiaForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSensor = new System.Windows.Forms.TabPage();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.picSensorMap = new System.Windows.Forms.PictureBox();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label86 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lblRightWheelJoystick = new System.Windows.Forms.Label();
            this.lblLeftWheelJoystick = new System.Windows.Forms.Label();
            this.chkEnableJoystick = new System.Windows.Forms.CheckBox();
            this.chkJoyCADrive = new System.Windows.Forms.CheckBox();
            label59 = new System.Windows.Forms.Label();
            this.throttleLbl = new System.Windows.Forms.Label();
            this.throttle = new System.Windows.Forms.TrackBar();
            this.picJoystick = new System.Windows.Forms.PictureBox();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            this.groupBox20 = new System.Windows.Forms.GroupBox();
            this.label62 = new System.Windows.Forms.Label();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.btnBackward = new System.Windows.Forms.Button();
            this.btnTurnRight = new System.Windows.Forms.Button();
            this.btnTurnLeft = new System.Windows.Forms.Button();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnForward = new System.Windows.Forms.Button();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.label85 = new System.Windows.Forms.Label();
            this.txtRotateDegreePower = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.btnRotateDegree = new System.Windows.Forms.Button();
            this.txtRotateDegree = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.label80 = new System.Windows.Forms.Label();
            this.txtDriveDistancePower = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.btnDriveDistance = new System.Windows.Forms.Button();
            this.label52 = new System.Windows.Forms.Label();
            this.txtDriveDistance = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btnSetDriveSpeed = new System.Windows.Forms.Button();
            this.label49 = new System.Windows.Forms.Label();
            this.txtRightSpeed = new System.Windows.Forms.TextBox();
            this.txtLeftSpeed = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnSetDrivePower = new System.Windows.Forms.Button();
            this.txtRightDrivePower = new System.Windows.Forms.TextBox();
            this.txtLeftDrivePower = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.btnExit = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.btnSetOutputIO = new System.Windows.Forms.Button();
            this.txtOutputIO = new System.Windows.Forms.TextBox();
            this.lblInputIO = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lblRightHumanAlarm = new System.Windows.Forms.Label();
            this.lblRightHumanMotion = new System.Windows.Forms.Label();
            this.lblLeftHumanAlarm = new System.Windows.Forms.Label();
            this.lblLeftHumanMotion = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.checkBoxMotorProtect = new System.Windows.Forms.CheckBox();
            this.lblRightMotorStuckState = new System.Windows.Forms.Label();
            this.lblRightMotorHeatProtectState = new System.Windows.Forms.Label();
            this.lblLeftMotorStuckState = new System.Windows.Forms.Label();
            this.lblLeftMotorHeatProtectState = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.lblRightMotorCurrentFeedBack = new System.Windows.Forms.Label();
            this.lblRightMotorEncoderSpeed = new System.Windows.Forms.Label();
            this.lblRightMotorEncoderPos = new System.Windows.Forms.Label();
            this.lblLeftMotorCurrentFeedBack = new System.Windows.Forms.Label();
            this.lblLeftMotorEncoderSpeed = new System.Windows.Forms.Label();
            this.lblLeftMotorEncoderPos = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.lblMotorVol = new System.Windows.Forms.Label();
            this.lblBoardVol = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblIRDis7 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblIRDis6 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblIRDis5 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblIRDis4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblIRDis3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblIRDis2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblIRDis1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblUsDis3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblUsDis2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblUsDis1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.btnSaveImage = new System.Windows.Forms.Button();
            this.txtMusicFilePath = new System.Windows.Forms.TextBox();
            this.btnPlayMusic = new System.Windows.Forms.Button();
            this.motionControl = new AxELVEVIOSentinelCONTROLLib.AxDElveVioSentinel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnHeadReset = new System.Windows.Forms.Button();
            this.btnHeadDemo = new System.Windows.Forms.Button();
            this.txtHeadTiltTime = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtHeadPanTime = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.trackBarHeadTilt = new System.Windows.Forms.TrackBar();
            this.label2 = new System.Windows.Forms.Label();
            this.trackBarHeadPan = new System.Windows.Forms.TrackBar();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnPosReset = new System.Windows.Forms.Button();
            this.lblEncoderGPS = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPagePathControl = new System.Windows.Forms.TabPage();
            this.lblP2PTest = new System.Windows.Forms.Label();
            this.lblP2PCmdTime = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.lblRightWheelCmd = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.lblLeftWheelCmd = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lblP2PCmd = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.pictureBoxRobot = new System.Windows.Forms.PictureBox();
            this.label91 = new System.Windows.Forms.Label();
            this.trackBarWanderSpeed = new System.Windows.Forms.TrackBar();
            this.label96 = new System.Windows.Forms.Label();
            this.comboBoxP2PTask = new System.Windows.Forms.ComboBox();
            this.chkMousePointToMove = new System.Windows.Forms.CheckBox();
            this.txtMapY0 = new System.Windows.Forms.TextBox();
            this.txtMapX0 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.txtMapRatio = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.pictureBoxMap = new System.Windows.Forms.PictureBox();
            this.btnOpenPathFile = new System.Windows.Forms.Button();
            this.txtOpenPathFile = new System.Windows.Forms.TextBox();
            this.btnP2PStop = new System.Windows.Forms.Button();
            this.btnP2PGo = new System.Windows.Forms.Button();
            this.lblP2PStatus = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.dataGridViewPointConfig = new System.Windows.Forms.DataGridView();
            this.tmrJoyStickPoll = new System.Windows.Forms.Timer(this.components);
            this.tmrSensorMapBuilder = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.tmrControl = new System.Windows.Forms.Timer(this.components);
            this.tmrP2PUpdate = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.tmrImage = new System.Windows.Forms.Timer(this.components);
            this.tmrServoDemo = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tabPageSensor.SuspendLayout();
            this.groupBox22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSensorMap)).BeginInit();
            this.groupBox15.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.throttle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystick)).BeginInit();
            this.groupBox20.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox24.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motionControl)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeadTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeadPan)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tabPagePathControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWanderSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPointConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(137, 21);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(46, 14);
            label59.TabIndex = 14;
            label59.Text = "Throttle:";
            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(13, 64);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(17, 14);
            label63.TabIndex = 7;
            label63.Text = "Z:";
            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(13, 46);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(17, 14);
            label64.TabIndex = 6;
            label64.Text = "Y:";
            label64.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(13, 28);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(17, 14);
            label65.TabIndex = 5;
            label65.Text = "X:";
            label65.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSensor);
            this.tabControl1.Controls.Add(this.tabPagePathControl);
            this.tabControl1.Location = new System.Drawing.Point(5, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(941, 700);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPageSensor
            // 
            this.tabPageSensor.Controls.Add(this.groupBox22);
            this.tabPageSensor.Controls.Add(this.groupBox15);
            this.tabPageSensor.Controls.Add(this.pictureBox2);
            this.tabPageSensor.Controls.Add(this.linkLabel1);
            this.tabPageSensor.Controls.Add(this.btnExit);
            this.tabPageSensor.Controls.Add(this.pictureBox1);
            this.tabPageSensor.Controls.Add(this.groupBox24);
            this.tabPageSensor.Controls.Add(this.groupBox5);
            this.tabPageSensor.Controls.Add(this.groupBox3);
            this.tabPageSensor.Controls.Add(this.groupBox4);
            this.tabPageSensor.Controls.Add(this.groupBox2);
            this.tabPageSensor.Controls.Add(this.groupBox7);
            this.tabPageSensor.Controls.Add(this.groupBox6);
            this.tabPageSensor.Controls.Add(this.groupBox1);
            this.tabPageSensor.Location = new System.Drawing.Point(4, 23);
            this.tabPageSensor.Name = "tabPageSensor";
            this.tabPageSensor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSensor.Size = new System.Drawing.Size(933, 673);
            this.tabPageSensor.TabIndex = 0;
            this.tabPageSensor.Text = "Main Sensor Info && Sensor Map";
            this.tabPageSensor.UseVisualStyleBackColor = true;
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.picSensorMap);
            this.groupBox22.Location = new System.Drawing.Point(629, 0);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(296, 270);
            this.groupBox22.TabIndex = 62;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "SensorMap";
            // 
            // picSensorMap
            // 
            this.picSensorMap.Location = new System.Drawing.Point(28, 17);
            this.picSensorMap.Name = "picSensorMap";
            this.picSensorMap.Size = new System.Drawing.Size(243, 244);
            this.picSensorMap.TabIndex = 24;
            this.picSensorMap.TabStop = false;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.groupBox23);
            this.groupBox15.Controls.Add(this.groupBox20);
            this.groupBox15.Controls.Add(this.groupBox19);
            this.groupBox15.Controls.Add(this.groupBox18);
            this.groupBox15.Controls.Add(this.groupBox17);
            this.groupBox15.Controls.Add(this.groupBox16);
            this.groupBox15.Location = new System.Drawing.Point(430, 273);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(495, 290);
            this.groupBox15.TabIndex = 61;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "Motion Control";
            this.groupBox15.Enter += new System.EventHandler(this.groupBox15_Enter);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.groupBox26);
            this.groupBox23.Controls.Add(this.chkEnableJoystick);
            this.groupBox23.Controls.Add(this.chkJoyCADrive);
            this.groupBox23.Controls.Add(this.throttleLbl);
            this.groupBox23.Controls.Add(this.throttle);
            this.groupBox23.Controls.Add(this.picJoystick);
            this.groupBox23.Controls.Add(label59);
            this.groupBox23.Controls.Add(label63);
            this.groupBox23.Controls.Add(label64);
            this.groupBox23.Controls.Add(label65);
            this.groupBox23.Location = new System.Drawing.Point(129, 135);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(358, 147);
            this.groupBox23.TabIndex = 43;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "Direct Input Device";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label86);
            this.groupBox26.Controls.Add(this.label56);
            this.groupBox26.Controls.Add(this.lblRightWheelJoystick);
            this.groupBox26.Controls.Add(this.lblLeftWheelJoystick);
            this.groupBox26.Location = new System.Drawing.Point(242, 10);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(106, 128);
            this.groupBox26.TabIndex = 48;
            this.groupBox26.TabStop = false;
            this.groupBox26.Text = "Joystick send out Wheel Power";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.ForeColor = System.Drawing.Color.Blue;
            this.label86.Location = new System.Drawing.Point(20, 75);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(34, 14);
            this.label86.TabIndex = 3;
            this.label86.Text = "Right:";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.ForeColor = System.Drawing.Color.Blue;
            this.label56.Location = new System.Drawing.Point(20, 42);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(29, 14);
            this.label56.TabIndex = 2;
            this.label56.Text = "Left:";
            // 
            // lblRightWheelJoystick
            // 
            this.lblRightWheelJoystick.Location = new System.Drawing.Point(37, 89);
            this.lblRightWheelJoystick.Name = "lblRightWheelJoystick";
            this.lblRightWheelJoystick.Size = new System.Drawing.Size(55, 14);
            this.lblRightWheelJoystick.TabIndex = 1;
            this.lblRightWheelJoystick.Text = "0";
            // 
            // lblLeftWheelJoystick
            // 
            this.lblLeftWheelJoystick.Location = new System.Drawing.Point(37, 58);
            this.lblLeftWheelJoystick.Name = "lblLeftWheelJoystick";
            this.lblLeftWheelJoystick.Size = new System.Drawing.Size(52, 14);
            this.lblLeftWheelJoystick.TabIndex = 0;
            this.lblLeftWheelJoystick.Text = "0";
            // 
            // chkEnableJoystick
            // 
            this.chkEnableJoystick.AutoSize = true;
            this.chkEnableJoystick.Location = new System.Drawing.Point(12, 100);
            this.chkEnableJoystick.Name = "chkEnableJoystick";
            this.chkEnableJoystick.Size = new System.Drawing.Size(100, 18);
            this.chkEnableJoystick.TabIndex = 47;
            this.chkEnableJoystick.Text = "Enable Joystick";
            this.chkEnableJoystick.UseVisualStyleBackColor = true;
            // 
            // chkJoyCADrive
            // 
            this.chkJoyCADrive.AutoSize = true;
            this.chkJoyCADrive.Location = new System.Drawing.Point(12, 120);
            this.chkJoyCADrive.Name = "chkJoyCADrive";
            this.chkJoyCADrive.Size = new System.Drawing.Size(189, 18);
            this.chkJoyCADrive.TabIndex = 46;
            this.chkJoyCADrive.Text = "Joystick Collision Avoidance Drive";
            this.chkJoyCADrive.UseVisualStyleBackColor = true;
            // 
            // throttleLbl
            // 
            this.throttleLbl.Location = new System.Drawing.Point(180, 21);
            this.throttleLbl.Name = "throttleLbl";
            this.throttleLbl.Size = new System.Drawing.Size(50, 25);
            this.throttleLbl.TabIndex = 15;
            this.throttleLbl.Text = "75%";
            // 
            // throttle
            // 
            this.throttle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.throttle.Location = new System.Drawing.Point(160, 35);
            this.throttle.Maximum = 100;
            this.throttle.Name = "throttle";
            this.throttle.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.throttle.Size = new System.Drawing.Size(45, 71);
            this.throttle.TabIndex = 13;
            this.throttle.TickFrequency = 10;
            this.throttle.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.throttle.Value = 75;
            // 
            // picJoystick
            // 
            this.picJoystick.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.picJoystick.Location = new System.Drawing.Point(56, 25);
            this.picJoystick.Name = "picJoystick";
            this.picJoystick.Size = new System.Drawing.Size(49, 53);
            this.picJoystick.TabIndex = 10;
            this.picJoystick.TabStop = false;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.label62);
            this.groupBox20.Controls.Add(this.hScrollBar1);
            this.groupBox20.Controls.Add(this.btnBackward);
            this.groupBox20.Controls.Add(this.btnTurnRight);
            this.groupBox20.Controls.Add(this.btnTurnLeft);
            this.groupBox20.Controls.Add(this.btnStop);
            this.groupBox20.Controls.Add(this.btnForward);
            this.groupBox20.Location = new System.Drawing.Point(8, 135);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(116, 147);
            this.groupBox20.TabIndex = 5;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "Chassis Control";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.ForeColor = System.Drawing.Color.Blue;
            this.label62.Location = new System.Drawing.Point(9, 110);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(38, 14);
            this.label62.TabIndex = 6;
            this.label62.Text = "Speed";
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(15, 124);
            this.hScrollBar1.Maximum = 800;
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(88, 14);
            this.hScrollBar1.SmallChange = 10;
            this.hScrollBar1.TabIndex = 5;
            this.hScrollBar1.Value = 400;
            // 
            // btnBackward
            // 
            this.btnBackward.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnBackward.Image = ((System.Drawing.Image)(resources.GetObject("btnBackward.Image")));
            this.btnBackward.Location = new System.Drawing.Point(42, 76);
            this.btnBackward.Name = "btnBackward";
            this.btnBackward.Size = new System.Drawing.Size(30, 30);
            this.btnBackward.TabIndex = 4;
            this.btnBackward.UseVisualStyleBackColor = true;
            this.btnBackward.Click += new System.EventHandler(this.btnBackward_Click);
            // 
            // btnTurnRight
            // 
            this.btnTurnRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnTurnRight.Image = ((System.Drawing.Image)(resources.GetObject("btnTurnRight.Image")));
            this.btnTurnRight.Location = new System.Drawing.Point(72, 47);
            this.btnTurnRight.Name = "btnTurnRight";
            this.btnTurnRight.Size = new System.Drawing.Size(30, 30);
            this.btnTurnRight.TabIndex = 3;
            this.btnTurnRight.UseVisualStyleBackColor = true;
            this.btnTurnRight.Click += new System.EventHandler(this.btnTurnRight_Click);
            // 
            // btnTurnLeft
            // 
            this.btnTurnLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnTurnLeft.Image = ((System.Drawing.Image)(resources.GetObject("btnTurnLeft.Image")));
            this.btnTurnLeft.Location = new System.Drawing.Point(13, 47);
            this.btnTurnLeft.Name = "btnTurnLeft";
            this.btnTurnLeft.Size = new System.Drawing.Size(30, 30);
            this.btnTurnLeft.TabIndex = 2;
            this.btnTurnLeft.UseVisualStyleBackColor = true;
            this.btnTurnLeft.Click += new System.EventHandler(this.btnTurnLeft_Click);
            // 
            // btnStop
            // 
            this.btnStop.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold);
            this.btnStop.Image = ((System.Drawing.Image)(resources.GetObject("btnStop.Image")));
            this.btnStop.Location = new System.Drawing.Point(42, 47);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(30, 30);
            this.btnStop.TabIndex = 1;
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnForward
            // 
            this.btnForward.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            this.btnForward.Image = ((System.Drawing.Image)(resources.GetObject("btnForward.Image")));
            this.btnForward.Location = new System.Drawing.Point(42, 18);
            this.btnForward.Name = "btnForward";
            this.btnForward.Size = new System.Drawing.Size(30, 30);
            this.btnForward.TabIndex = 0;
            this.btnForward.UseVisualStyleBackColor = true;
            this.btnForward.Click += new System.EventHandler(this.btnForward_Click);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.label85);
            this.groupBox19.Controls.Add(this.txtRotateDegreePower);
            this.groupBox19.Controls.Add(this.label55);
            this.groupBox19.Controls.Add(this.btnRotateDegree);
            this.groupBox19.Controls.Add(this.txtRotateDegree);
            this.groupBox19.Controls.Add(this.label57);
            this.groupBox19.Controls.Add(this.label58);
            this.groupBox19.Location = new System.Drawing.Point(250, 16);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(116, 118);
            this.groupBox19.TabIndex = 4;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Set Rotate Degree";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.BackColor = System.Drawing.Color.White;
            this.label85.ForeColor = System.Drawing.Color.Blue;
            this.label85.Location = new System.Drawing.Point(9, 71);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(45, 14);
            this.label85.TabIndex = 25;
            this.label85.Text = "Unit: ms";
            // 
            // txtRotateDegreePower
            // 
            this.txtRotateDegreePower.Location = new System.Drawing.Point(56, 57);
            this.txtRotateDegreePower.Name = "txtRotateDegreePower";
            this.txtRotateDegreePower.Size = new System.Drawing.Size(50, 20);
            this.txtRotateDegreePower.TabIndex = 23;
            this.txtRotateDegreePower.Text = "2000";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.ForeColor = System.Drawing.Color.Blue;
            this.label55.Location = new System.Drawing.Point(9, 57);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(45, 14);
            this.label55.TabIndex = 22;
            this.label55.Text = "Interval:";
            // 
            // btnRotateDegree
            // 
            this.btnRotateDegree.Location = new System.Drawing.Point(60, 86);
            this.btnRotateDegree.Name = "btnRotateDegree";
            this.btnRotateDegree.Size = new System.Drawing.Size(47, 23);
            this.btnRotateDegree.TabIndex = 21;
            this.btnRotateDegree.Text = "Go";
            this.btnRotateDegree.UseVisualStyleBackColor = true;
            this.btnRotateDegree.Click += new System.EventHandler(this.btnRotateDegree_Click);
            // 
            // txtRotateDegree
            // 
            this.txtRotateDegree.Location = new System.Drawing.Point(56, 22);
            this.txtRotateDegree.Name = "txtRotateDegree";
            this.txtRotateDegree.Size = new System.Drawing.Size(50, 20);
            this.txtRotateDegree.TabIndex = 19;
            this.txtRotateDegree.Text = "45";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.ForeColor = System.Drawing.Color.Blue;
            this.label57.Location = new System.Drawing.Point(9, 18);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(45, 14);
            this.label57.TabIndex = 18;
            this.label57.Text = "Degree:";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.BackColor = System.Drawing.Color.White;
            this.label58.ForeColor = System.Drawing.Color.Blue;
            this.label58.Location = new System.Drawing.Point(10, 38);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(65, 14);
            this.label58.TabIndex = 24;
            this.label58.Text = "Unit: degree";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.label80);
            this.groupBox18.Controls.Add(this.txtDriveDistancePower);
            this.groupBox18.Controls.Add(this.label54);
            this.groupBox18.Controls.Add(this.btnDriveDistance);
            this.groupBox18.Controls.Add(this.label52);
            this.groupBox18.Controls.Add(this.txtDriveDistance);
            this.groupBox18.Controls.Add(this.label53);
            this.groupBox18.Location = new System.Drawing.Point(371, 16);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(116, 118);
            this.groupBox18.TabIndex = 3;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Set Drive Distance";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.BackColor = System.Drawing.Color.White;
            this.label80.ForeColor = System.Drawing.Color.Blue;
            this.label80.Location = new System.Drawing.Point(9, 32);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(39, 14);
            this.label80.TabIndex = 18;
            this.label80.Text = "Unit: m";
            // 
            // txtDriveDistancePower
            // 
            this.txtDriveDistancePower.Location = new System.Drawing.Point(56, 57);
            this.txtDriveDistancePower.Name = "txtDriveDistancePower";
            this.txtDriveDistancePower.Size = new System.Drawing.Size(50, 20);
            this.txtDriveDistancePower.TabIndex = 17;
            this.txtDriveDistancePower.Text = "2000";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.ForeColor = System.Drawing.Color.Blue;
            this.label54.Location = new System.Drawing.Point(9, 57);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(45, 14);
            this.label54.TabIndex = 16;
            this.label54.Text = "Interval:";
            // 
            // btnDriveDistance
            // 
            this.btnDriveDistance.Location = new System.Drawing.Point(60, 86);
            this.btnDriveDistance.Name = "btnDriveDistance";
            this.btnDriveDistance.Size = new System.Drawing.Size(47, 23);
            this.btnDriveDistance.TabIndex = 15;
            this.btnDriveDistance.Text = "Go";
            this.btnDriveDistance.UseVisualStyleBackColor = true;
            this.btnDriveDistance.Click += new System.EventHandler(this.btnDriveDistance_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.BackColor = System.Drawing.Color.White;
            this.label52.ForeColor = System.Drawing.Color.Blue;
            this.label52.Location = new System.Drawing.Point(9, 71);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(45, 14);
            this.label52.TabIndex = 14;
            this.label52.Text = "Unit: ms";
            // 
            // txtDriveDistance
            // 
            this.txtDriveDistance.Location = new System.Drawing.Point(56, 22);
            this.txtDriveDistance.Name = "txtDriveDistance";
            this.txtDriveDistance.Size = new System.Drawing.Size(50, 20);
            this.txtDriveDistance.TabIndex = 13;
            this.txtDriveDistance.Text = "0.5";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Blue;
            this.label53.Location = new System.Drawing.Point(9, 18);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(52, 14);
            this.label53.TabIndex = 12;
            this.label53.Text = "Distance:";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnSetDriveSpeed);
            this.groupBox17.Controls.Add(this.label49);
            this.groupBox17.Controls.Add(this.txtRightSpeed);
            this.groupBox17.Controls.Add(this.txtLeftSpeed);
            this.groupBox17.Controls.Add(this.label50);
            this.groupBox17.Controls.Add(this.label51);
            this.groupBox17.Location = new System.Drawing.Point(129, 16);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(116, 118);
            this.groupBox17.TabIndex = 2;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Set Drive Speed";
            // 
            // btnSetDriveSpeed
            // 
            this.btnSetDriveSpeed.Location = new System.Drawing.Point(60, 66);
            this.btnSetDriveSpeed.Name = "btnSetDriveSpeed";
            this.btnSetDriveSpeed.Size = new System.Drawing.Size(47, 23);
            this.btnSetDriveSpeed.TabIndex = 11;
            this.btnSetDriveSpeed.Text = "Go";
            this.btnSetDriveSpeed.UseVisualStyleBackColor = true;
            this.btnSetDriveSpeed.Click += new System.EventHandler(this.btnSetDriveSpeed_Click);
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.ForeColor = System.Drawing.Color.Blue;
            this.label49.Location = new System.Drawing.Point(7, 81);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(0, 14);
            this.label49.TabIndex = 10;
            // 
            // txtRightSpeed
            // 
            this.txtRightSpeed.Location = new System.Drawing.Point(56, 42);
            this.txtRightSpeed.Name = "txtRightSpeed";
            this.txtRightSpeed.Size = new System.Drawing.Size(50, 20);
            this.txtRightSpeed.TabIndex = 9;
            this.txtRightSpeed.Text = "-200";
            // 
            // txtLeftSpeed
            // 
            this.txtLeftSpeed.Location = new System.Drawing.Point(56, 18);
            this.txtLeftSpeed.Name = "txtLeftSpeed";
            this.txtLeftSpeed.Size = new System.Drawing.Size(50, 20);
            this.txtLeftSpeed.TabIndex = 8;
            this.txtLeftSpeed.Text = "200";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.ForeColor = System.Drawing.Color.Blue;
            this.label50.Location = new System.Drawing.Point(9, 45);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(34, 14);
            this.label50.TabIndex = 7;
            this.label50.Text = "Right:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Blue;
            this.label51.Location = new System.Drawing.Point(9, 20);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(29, 14);
            this.label51.TabIndex = 6;
            this.label51.Text = "Left:";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.btnSetDrivePower);
            this.groupBox16.Controls.Add(this.txtRightDrivePower);
            this.groupBox16.Controls.Add(this.txtLeftDrivePower);
            this.groupBox16.Controls.Add(this.label47);
            this.groupBox16.Controls.Add(this.label46);
            this.groupBox16.Controls.Add(this.label5);
            this.groupBox16.Controls.Add(this.label48);
            this.groupBox16.Location = new System.Drawing.Point(8, 16);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(116, 118);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "Set Drive Power";
            // 
            // btnSetDrivePower
            // 
            this.btnSetDrivePower.Location = new System.Drawing.Point(60, 66);
            this.btnSetDrivePower.Name = "btnSetDrivePower";
            this.btnSetDrivePower.Size = new System.Drawing.Size(47, 23);
            this.btnSetDrivePower.TabIndex = 5;
            this.btnSetDrivePower.Text = "Go";
            this.btnSetDrivePower.UseVisualStyleBackColor = true;
            this.btnSetDrivePower.Click += new System.EventHandler(this.btnSetDrivePower_Click);
            // 
            // txtRightDrivePower
            // 
            this.txtRightDrivePower.Location = new System.Drawing.Point(56, 42);
            this.txtRightDrivePower.Name = "txtRightDrivePower";
            this.txtRightDrivePower.Size = new System.Drawing.Size(50, 20);
            this.txtRightDrivePower.TabIndex = 3;
            this.txtRightDrivePower.Text = "6384";
            // 
            // txtLeftDrivePower
            // 
            this.txtLeftDrivePower.Location = new System.Drawing.Point(56, 18);
            this.txtLeftDrivePower.Name = "txtLeftDrivePower";
            this.txtLeftDrivePower.Size = new System.Drawing.Size(50, 20);
            this.txtLeftDrivePower.TabIndex = 2;
            this.txtLeftDrivePower.Text = "26384";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Blue;
            this.label47.Location = new System.Drawing.Point(9, 45);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(34, 14);
            this.label47.TabIndex = 1;
            this.label47.Text = "Right:";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Blue;
            this.label46.Location = new System.Drawing.Point(9, 20);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(29, 14);
            this.label46.TabIndex = 0;
            this.label46.Text = "Left:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.White;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label5.ForeColor = System.Drawing.Color.Blue;
            this.label5.Location = new System.Drawing.Point(10, 101);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 14);
            this.label5.TabIndex = 6;
            this.label5.Text = "16384 Stop";
            // 
            // label48
            // 
            this.label48.BackColor = System.Drawing.Color.White;
            this.label48.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label48.ForeColor = System.Drawing.Color.Blue;
            this.label48.Location = new System.Drawing.Point(10, 89);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(52, 12);
            this.label48.TabIndex = 4;
            this.label48.Text = "0-32767";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackColor = System.Drawing.Color.White;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(10, 640);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(292, 22);
            this.pictureBox2.TabIndex = 60;
            this.pictureBox2.TabStop = false;
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.linkLabel1.Location = new System.Drawing.Point(315, 645);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(113, 13);
            this.linkLabel1.TabIndex = 59;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.contoso.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // btnExit
            // 
            this.btnExit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.btnExit.Location = new System.Drawing.Point(850, 614);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(67, 44);
            this.btnExit.TabIndex = 58;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(6, 569);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(919, 95);
            this.pictureBox1.TabIndex = 57;
            this.pictureBox1.TabStop = false;
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.btnSetOutputIO);
            this.groupBox24.Controls.Add(this.txtOutputIO);
            this.groupBox24.Controls.Add(this.lblInputIO);
            this.groupBox24.Controls.Add(this.label67);
            this.groupBox24.Controls.Add(this.label66);
            this.groupBox24.Location = new System.Drawing.Point(430, 181);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(191, 88);
            this.groupBox24.TabIndex = 56;
            this.groupBox24.TabStop = false;
            this.groupBox24.Text = "Extend IO";
            // 
            // btnSetOutputIO
            // 
            this.btnSetOutputIO.Location = new System.Drawing.Point(132, 46);
            this.btnSetOutputIO.Name = "btnSetOutputIO";
            this.btnSetOutputIO.Size = new System.Drawing.Size(43, 23);
            this.btnSetOutputIO.TabIndex = 6;
            this.btnSetOutputIO.Text = "Set";
            this.btnSetOutputIO.UseVisualStyleBackColor = true;
            this.btnSetOutputIO.Click += new System.EventHandler(this.btnSetOutputIO_Click);
            // 
            // txtOutputIO
            // 
            this.txtOutputIO.Location = new System.Drawing.Point(78, 46);
            this.txtOutputIO.Name = "txtOutputIO";
            this.txtOutputIO.Size = new System.Drawing.Size(43, 20);
            this.txtOutputIO.TabIndex = 5;
            this.txtOutputIO.Text = "0";
            // 
            // lblInputIO
            // 
            this.lblInputIO.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblInputIO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblInputIO.ForeColor = System.Drawing.Color.Lime;
            this.lblInputIO.Location = new System.Drawing.Point(78, 25);
            this.lblInputIO.Name = "lblInputIO";
            this.lblInputIO.Size = new System.Drawing.Size(43, 16);
            this.lblInputIO.TabIndex = 4;
            this.lblInputIO.Text = "255";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Blue;
            this.label67.Location = new System.Drawing.Point(22, 49);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(58, 14);
            this.label67.TabIndex = 3;
            this.label67.Text = "Output IO :";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.ForeColor = System.Drawing.Color.Blue;
            this.label66.Location = new System.Drawing.Point(22, 25);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(46, 14);
            this.label66.TabIndex = 2;
            this.label66.Text = "Input IO:";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lblRightHumanAlarm);
            this.groupBox5.Controls.Add(this.lblRightHumanMotion);
            this.groupBox5.Controls.Add(this.lblLeftHumanAlarm);
            this.groupBox5.Controls.Add(this.lblLeftHumanMotion);
            this.groupBox5.Controls.Add(this.label27);
            this.groupBox5.Controls.Add(this.label26);
            this.groupBox5.Controls.Add(this.label25);
            this.groupBox5.Controls.Add(this.label22);
            this.groupBox5.Location = new System.Drawing.Point(430, 85);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(191, 90);
            this.groupBox5.TabIndex = 55;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Human Sensor";
            // 
            // lblRightHumanAlarm
            // 
            this.lblRightHumanAlarm.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightHumanAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightHumanAlarm.ForeColor = System.Drawing.Color.Lime;
            this.lblRightHumanAlarm.Location = new System.Drawing.Point(111, 57);
            this.lblRightHumanAlarm.Name = "lblRightHumanAlarm";
            this.lblRightHumanAlarm.Size = new System.Drawing.Size(42, 16);
            this.lblRightHumanAlarm.TabIndex = 7;
            this.lblRightHumanAlarm.Text = "0";
            // 
            // lblRightHumanMotion
            // 
            this.lblRightHumanMotion.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightHumanMotion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightHumanMotion.ForeColor = System.Drawing.Color.Lime;
            this.lblRightHumanMotion.Location = new System.Drawing.Point(62, 57);
            this.lblRightHumanMotion.Name = "lblRightHumanMotion";
            this.lblRightHumanMotion.Size = new System.Drawing.Size(42, 16);
            this.lblRightHumanMotion.TabIndex = 6;
            this.lblRightHumanMotion.Text = "0";
            // 
            // lblLeftHumanAlarm
            // 
            this.lblLeftHumanAlarm.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftHumanAlarm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftHumanAlarm.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftHumanAlarm.Location = new System.Drawing.Point(111, 37);
            this.lblLeftHumanAlarm.Name = "lblLeftHumanAlarm";
            this.lblLeftHumanAlarm.Size = new System.Drawing.Size(42, 16);
            this.lblLeftHumanAlarm.TabIndex = 5;
            this.lblLeftHumanAlarm.Text = "0";
            // 
            // lblLeftHumanMotion
            // 
            this.lblLeftHumanMotion.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftHumanMotion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftHumanMotion.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftHumanMotion.Location = new System.Drawing.Point(62, 37);
            this.lblLeftHumanMotion.Name = "lblLeftHumanMotion";
            this.lblLeftHumanMotion.Size = new System.Drawing.Size(42, 16);
            this.lblLeftHumanMotion.TabIndex = 4;
            this.lblLeftHumanMotion.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Blue;
            this.label27.Location = new System.Drawing.Point(113, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 14);
            this.label27.TabIndex = 3;
            this.label27.Text = "Alarm";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Blue;
            this.label26.Location = new System.Drawing.Point(63, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(38, 14);
            this.label26.TabIndex = 2;
            this.label26.Text = "Motion";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Blue;
            this.label25.Location = new System.Drawing.Point(28, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(34, 14);
            this.label25.TabIndex = 1;
            this.label25.Text = "Right:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Blue;
            this.label22.Location = new System.Drawing.Point(28, 38);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 14);
            this.label22.TabIndex = 0;
            this.label22.Text = "Left:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label60);
            this.groupBox3.Controls.Add(this.label78);
            this.groupBox3.Controls.Add(this.label79);
            this.groupBox3.Controls.Add(this.checkBoxMotorProtect);
            this.groupBox3.Controls.Add(this.lblRightMotorStuckState);
            this.groupBox3.Controls.Add(this.lblRightMotorHeatProtectState);
            this.groupBox3.Controls.Add(this.lblLeftMotorStuckState);
            this.groupBox3.Controls.Add(this.lblLeftMotorHeatProtectState);
            this.groupBox3.Controls.Add(this.label74);
            this.groupBox3.Controls.Add(this.label73);
            this.groupBox3.Controls.Add(this.lblRightMotorCurrentFeedBack);
            this.groupBox3.Controls.Add(this.lblRightMotorEncoderSpeed);
            this.groupBox3.Controls.Add(this.lblRightMotorEncoderPos);
            this.groupBox3.Controls.Add(this.lblLeftMotorCurrentFeedBack);
            this.groupBox3.Controls.Add(this.lblLeftMotorEncoderSpeed);
            this.groupBox3.Controls.Add(this.lblLeftMotorEncoderPos);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Location = new System.Drawing.Point(9, 377);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(414, 123);
            this.groupBox3.TabIndex = 54;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Motor Sensor";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Blue;
            this.label60.Location = new System.Drawing.Point(209, 31);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(55, 14);
            this.label60.TabIndex = 20;
            this.label60.Text = "FeedBack";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.Color.Blue;
            this.label78.Location = new System.Drawing.Point(141, 31);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(38, 14);
            this.label78.TabIndex = 19;
            this.label78.Text = "Speed";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.ForeColor = System.Drawing.Color.Blue;
            this.label79.Location = new System.Drawing.Point(73, 31);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(44, 14);
            this.label79.TabIndex = 18;
            this.label79.Text = "Position";
            // 
            // checkBoxMotorProtect
            // 
            this.checkBoxMotorProtect.AutoSize = true;
            this.checkBoxMotorProtect.Checked = true;
            this.checkBoxMotorProtect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxMotorProtect.Location = new System.Drawing.Point(16, 93);
            this.checkBoxMotorProtect.Name = "checkBoxMotorProtect";
            this.checkBoxMotorProtect.Size = new System.Drawing.Size(125, 18);
            this.checkBoxMotorProtect.TabIndex = 17;
            this.checkBoxMotorProtect.Text = "Enable Motor Protect";
            this.checkBoxMotorProtect.UseVisualStyleBackColor = true;
            // 
            // lblRightMotorStuckState
            // 
            this.lblRightMotorStuckState.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightMotorStuckState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightMotorStuckState.ForeColor = System.Drawing.Color.Lime;
            this.lblRightMotorStuckState.Location = new System.Drawing.Point(341, 70);
            this.lblRightMotorStuckState.Name = "lblRightMotorStuckState";
            this.lblRightMotorStuckState.Size = new System.Drawing.Size(43, 16);
            this.lblRightMotorStuckState.TabIndex = 16;
            this.lblRightMotorStuckState.Text = "False";
            // 
            // lblRightMotorHeatProtectState
            // 
            this.lblRightMotorHeatProtectState.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightMotorHeatProtectState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightMotorHeatProtectState.ForeColor = System.Drawing.Color.Lime;
            this.lblRightMotorHeatProtectState.Location = new System.Drawing.Point(274, 70);
            this.lblRightMotorHeatProtectState.Name = "lblRightMotorHeatProtectState";
            this.lblRightMotorHeatProtectState.Size = new System.Drawing.Size(43, 16);
            this.lblRightMotorHeatProtectState.TabIndex = 15;
            this.lblRightMotorHeatProtectState.Text = "False";
            // 
            // lblLeftMotorStuckState
            // 
            this.lblLeftMotorStuckState.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftMotorStuckState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftMotorStuckState.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftMotorStuckState.Location = new System.Drawing.Point(341, 48);
            this.lblLeftMotorStuckState.Name = "lblLeftMotorStuckState";
            this.lblLeftMotorStuckState.Size = new System.Drawing.Size(43, 16);
            this.lblLeftMotorStuckState.TabIndex = 14;
            this.lblLeftMotorStuckState.Text = "False";
            // 
            // lblLeftMotorHeatProtectState
            // 
            this.lblLeftMotorHeatProtectState.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftMotorHeatProtectState.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftMotorHeatProtectState.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftMotorHeatProtectState.Location = new System.Drawing.Point(274, 48);
            this.lblLeftMotorHeatProtectState.Name = "lblLeftMotorHeatProtectState";
            this.lblLeftMotorHeatProtectState.Size = new System.Drawing.Size(43, 16);
            this.lblLeftMotorHeatProtectState.TabIndex = 13;
            this.lblLeftMotorHeatProtectState.Text = "False";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.ForeColor = System.Drawing.Color.Blue;
            this.label74.Location = new System.Drawing.Point(342, 20);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(59, 14);
            this.label74.TabIndex = 12;
            this.label74.Text = "StuckState";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.Blue;
            this.label73.Location = new System.Drawing.Point(272, 20);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(63, 14);
            this.label73.TabIndex = 11;
            this.label73.Text = "HeatProtect";
            // 
            // lblRightMotorCurrentFeedBack
            // 
            this.lblRightMotorCurrentFeedBack.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightMotorCurrentFeedBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightMotorCurrentFeedBack.ForeColor = System.Drawing.Color.Lime;
            this.lblRightMotorCurrentFeedBack.Location = new System.Drawing.Point(207, 70);
            this.lblRightMotorCurrentFeedBack.Name = "lblRightMotorCurrentFeedBack";
            this.lblRightMotorCurrentFeedBack.Size = new System.Drawing.Size(43, 16);
            this.lblRightMotorCurrentFeedBack.TabIndex = 10;
            this.lblRightMotorCurrentFeedBack.Text = "0";
            // 
            // lblRightMotorEncoderSpeed
            // 
            this.lblRightMotorEncoderSpeed.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightMotorEncoderSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightMotorEncoderSpeed.ForeColor = System.Drawing.Color.Lime;
            this.lblRightMotorEncoderSpeed.Location = new System.Drawing.Point(141, 70);
            this.lblRightMotorEncoderSpeed.Name = "lblRightMotorEncoderSpeed";
            this.lblRightMotorEncoderSpeed.Size = new System.Drawing.Size(43, 16);
            this.lblRightMotorEncoderSpeed.TabIndex = 9;
            this.lblRightMotorEncoderSpeed.Text = "0";
            // 
            // lblRightMotorEncoderPos
            // 
            this.lblRightMotorEncoderPos.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightMotorEncoderPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightMotorEncoderPos.ForeColor = System.Drawing.Color.Lime;
            this.lblRightMotorEncoderPos.Location = new System.Drawing.Point(73, 70);
            this.lblRightMotorEncoderPos.Name = "lblRightMotorEncoderPos";
            this.lblRightMotorEncoderPos.Size = new System.Drawing.Size(43, 16);
            this.lblRightMotorEncoderPos.TabIndex = 8;
            this.lblRightMotorEncoderPos.Text = "0";
            // 
            // lblLeftMotorCurrentFeedBack
            // 
            this.lblLeftMotorCurrentFeedBack.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftMotorCurrentFeedBack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftMotorCurrentFeedBack.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftMotorCurrentFeedBack.Location = new System.Drawing.Point(207, 48);
            this.lblLeftMotorCurrentFeedBack.Name = "lblLeftMotorCurrentFeedBack";
            this.lblLeftMotorCurrentFeedBack.Size = new System.Drawing.Size(43, 16);
            this.lblLeftMotorCurrentFeedBack.TabIndex = 7;
            this.lblLeftMotorCurrentFeedBack.Text = "0";
            // 
            // lblLeftMotorEncoderSpeed
            // 
            this.lblLeftMotorEncoderSpeed.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftMotorEncoderSpeed.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftMotorEncoderSpeed.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftMotorEncoderSpeed.Location = new System.Drawing.Point(141, 48);
            this.lblLeftMotorEncoderSpeed.Name = "lblLeftMotorEncoderSpeed";
            this.lblLeftMotorEncoderSpeed.Size = new System.Drawing.Size(43, 16);
            this.lblLeftMotorEncoderSpeed.TabIndex = 6;
            this.lblLeftMotorEncoderSpeed.Text = "0";
            // 
            // lblLeftMotorEncoderPos
            // 
            this.lblLeftMotorEncoderPos.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftMotorEncoderPos.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftMotorEncoderPos.ForeColor = System.Drawing.Color.Lime;
            this.lblLeftMotorEncoderPos.Location = new System.Drawing.Point(73, 48);
            this.lblLeftMotorEncoderPos.Name = "lblLeftMotorEncoderPos";
            this.lblLeftMotorEncoderPos.Size = new System.Drawing.Size(43, 16);
            this.lblLeftMotorEncoderPos.TabIndex = 5;
            this.lblLeftMotorEncoderPos.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Blue;
            this.label17.Location = new System.Drawing.Point(209, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(43, 14);
            this.label17.TabIndex = 4;
            this.label17.Text = "Current";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Blue;
            this.label15.Location = new System.Drawing.Point(141, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 14);
            this.label15.TabIndex = 3;
            this.label15.Text = "Encoder";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Blue;
            this.label13.Location = new System.Drawing.Point(73, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(47, 14);
            this.label13.TabIndex = 2;
            this.label13.Text = "Encoder";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Blue;
            this.label11.Location = new System.Drawing.Point(11, 71);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(61, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "Right Motor";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Blue;
            this.label8.Location = new System.Drawing.Point(11, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 14);
            this.label8.TabIndex = 0;
            this.label8.Text = "Left Motor";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblMotorVol);
            this.groupBox4.Controls.Add(this.lblBoardVol);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Location = new System.Drawing.Point(430, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(191, 80);
            this.groupBox4.TabIndex = 53;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Board Sensor";
            // 
            // lblMotorVol
            // 
            this.lblMotorVol.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblMotorVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblMotorVol.ForeColor = System.Drawing.Color.Lime;
            this.lblMotorVol.Location = new System.Drawing.Point(109, 48);
            this.lblMotorVol.Name = "lblMotorVol";
            this.lblMotorVol.Size = new System.Drawing.Size(43, 16);
            this.lblMotorVol.TabIndex = 3;
            this.lblMotorVol.Text = "0.00V";
            // 
            // lblBoardVol
            // 
            this.lblBoardVol.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblBoardVol.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblBoardVol.ForeColor = System.Drawing.Color.Lime;
            this.lblBoardVol.Location = new System.Drawing.Point(109, 28);
            this.lblBoardVol.Name = "lblBoardVol";
            this.lblBoardVol.Size = new System.Drawing.Size(43, 16);
            this.lblBoardVol.TabIndex = 2;
            this.lblBoardVol.Text = "0.00V";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Blue;
            this.label24.Location = new System.Drawing.Point(25, 48);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(72, 14);
            this.label24.TabIndex = 1;
            this.label24.Text = "Motor Power:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(24, 28);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(74, 14);
            this.label21.TabIndex = 0;
            this.label21.Text = "Board Power:";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.lblIRDis7);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.lblIRDis6);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.lblIRDis5);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.lblIRDis4);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.lblIRDis3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.lblIRDis2);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblIRDis1);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.lblUsDis3);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.lblUsDis2);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.lblUsDis1);
            this.groupBox2.Location = new System.Drawing.Point(9, 236);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(414, 136);
            this.groupBox2.TabIndex = 52;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Range Sensor";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Blue;
            this.label20.Location = new System.Drawing.Point(20, 111);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 14);
            this.label20.TabIndex = 19;
            this.label20.Text = "IR Range #7";
            // 
            // lblIRDis7
            // 
            this.lblIRDis7.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis7.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis7.Location = new System.Drawing.Point(88, 110);
            this.lblIRDis7.Name = "lblIRDis7";
            this.lblIRDis7.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis7.TabIndex = 18;
            this.lblIRDis7.Text = "0.00m";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Blue;
            this.label18.Location = new System.Drawing.Point(293, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 14);
            this.label18.TabIndex = 17;
            this.label18.Text = "IR Range #6";
            // 
            // lblIRDis6
            // 
            this.lblIRDis6.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis6.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis6.Location = new System.Drawing.Point(361, 89);
            this.lblIRDis6.Name = "lblIRDis6";
            this.lblIRDis6.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis6.TabIndex = 16;
            this.lblIRDis6.Text = "0.00m";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Blue;
            this.label16.Location = new System.Drawing.Point(158, 90);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 14);
            this.label16.TabIndex = 15;
            this.label16.Text = "IR Range #5";
            // 
            // lblIRDis5
            // 
            this.lblIRDis5.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis5.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis5.Location = new System.Drawing.Point(228, 89);
            this.lblIRDis5.Name = "lblIRDis5";
            this.lblIRDis5.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis5.TabIndex = 14;
            this.lblIRDis5.Text = "0.00m";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(20, 90);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 14);
            this.label14.TabIndex = 13;
            this.label14.Text = "IR Range #4";
            // 
            // lblIRDis4
            // 
            this.lblIRDis4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis4.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis4.Location = new System.Drawing.Point(88, 89);
            this.lblIRDis4.Name = "lblIRDis4";
            this.lblIRDis4.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis4.TabIndex = 12;
            this.lblIRDis4.Text = "0.00m";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(293, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 14);
            this.label12.TabIndex = 11;
            this.label12.Text = "IR Range #3";
            // 
            // lblIRDis3
            // 
            this.lblIRDis3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis3.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis3.Location = new System.Drawing.Point(361, 68);
            this.lblIRDis3.Name = "lblIRDis3";
            this.lblIRDis3.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis3.TabIndex = 10;
            this.lblIRDis3.Text = "0.00m";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Blue;
            this.label10.Location = new System.Drawing.Point(158, 69);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 14);
            this.label10.TabIndex = 9;
            this.label10.Text = "IR Range #2";
            // 
            // lblIRDis2
            // 
            this.lblIRDis2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis2.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis2.Location = new System.Drawing.Point(228, 68);
            this.lblIRDis2.Name = "lblIRDis2";
            this.lblIRDis2.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis2.TabIndex = 8;
            this.lblIRDis2.Text = "0.00m";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Blue;
            this.label6.Location = new System.Drawing.Point(20, 69);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 14);
            this.label6.TabIndex = 7;
            this.label6.Text = "IR Range #1";
            // 
            // lblIRDis1
            // 
            this.lblIRDis1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblIRDis1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblIRDis1.ForeColor = System.Drawing.Color.Lime;
            this.lblIRDis1.Location = new System.Drawing.Point(88, 68);
            this.lblIRDis1.Name = "lblIRDis1";
            this.lblIRDis1.Size = new System.Drawing.Size(38, 16);
            this.lblIRDis1.TabIndex = 6;
            this.lblIRDis1.Text = "0.00m";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(293, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 14);
            this.label9.TabIndex = 5;
            this.label9.Text = "Ultrasonic #3";
            // 
            // lblUsDis3
            // 
            this.lblUsDis3.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblUsDis3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsDis3.ForeColor = System.Drawing.Color.Lime;
            this.lblUsDis3.Location = new System.Drawing.Point(361, 22);
            this.lblUsDis3.Name = "lblUsDis3";
            this.lblUsDis3.Size = new System.Drawing.Size(38, 16);
            this.lblUsDis3.TabIndex = 4;
            this.lblUsDis3.Text = "0.00m";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Blue;
            this.label7.Location = new System.Drawing.Point(158, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 14);
            this.label7.TabIndex = 3;
            this.label7.Text = "Ultrasonic #2";
            // 
            // lblUsDis2
            // 
            this.lblUsDis2.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblUsDis2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsDis2.ForeColor = System.Drawing.Color.Lime;
            this.lblUsDis2.Location = new System.Drawing.Point(228, 22);
            this.lblUsDis2.Name = "lblUsDis2";
            this.lblUsDis2.Size = new System.Drawing.Size(38, 16);
            this.lblUsDis2.TabIndex = 2;
            this.lblUsDis2.Text = "0.00m";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(20, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Ultrasonic #1";
            // 
            // lblUsDis1
            // 
            this.lblUsDis1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblUsDis1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblUsDis1.ForeColor = System.Drawing.Color.Lime;
            this.lblUsDis1.Location = new System.Drawing.Point(88, 22);
            this.lblUsDis1.Name = "lblUsDis1";
            this.lblUsDis1.Size = new System.Drawing.Size(38, 16);
            this.lblUsDis1.TabIndex = 0;
            this.lblUsDis1.Text = "0.00m";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.btnSaveImage);
            this.groupBox7.Controls.Add(this.txtMusicFilePath);
            this.groupBox7.Controls.Add(this.btnPlayMusic);
            this.groupBox7.Controls.Add(this.motionControl);
            this.groupBox7.Location = new System.Drawing.Point(9, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(253, 232);
            this.groupBox7.TabIndex = 51;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Multimedia";
            // 
            // btnSaveImage
            // 
            this.btnSaveImage.Location = new System.Drawing.Point(65, 166);
            this.btnSaveImage.Name = "btnSaveImage";
            this.btnSaveImage.Size = new System.Drawing.Size(112, 23);
            this.btnSaveImage.TabIndex = 54;
            this.btnSaveImage.Text = "Save Image";
            this.btnSaveImage.UseVisualStyleBackColor = true;
            this.btnSaveImage.Click += new System.EventHandler(this.btnSaveImage_Click);
            // 
            // txtMusicFilePath
            // 
            this.txtMusicFilePath.Enabled = false;
            this.txtMusicFilePath.Location = new System.Drawing.Point(13, 203);
            this.txtMusicFilePath.Name = "txtMusicFilePath";
            this.txtMusicFilePath.Size = new System.Drawing.Size(155, 20);
            this.txtMusicFilePath.TabIndex = 53;
            // 
            // btnPlayMusic
            // 
            this.btnPlayMusic.Location = new System.Drawing.Point(174, 201);
            this.btnPlayMusic.Name = "btnPlayMusic";
            this.btnPlayMusic.Size = new System.Drawing.Size(73, 23);
            this.btnPlayMusic.TabIndex = 52;
            this.btnPlayMusic.Text = "Play Music";
            this.btnPlayMusic.UseVisualStyleBackColor = true;
            this.btnPlayMusic.Click += new System.EventHandler(this.btnPlayMusic_Click);
            // 
            // motionControl
            // 
            this.motionControl.Enabled = true;
            this.motionControl.Location = new System.Drawing.Point(37, 19);
            this.motionControl.Name = "motionControl";
            this.motionControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("motionControl.OcxState")));
            this.motionControl.Size = new System.Drawing.Size(175, 142);
            this.motionControl.TabIndex = 51;
            this.motionControl.StandardSensorEvent += new System.EventHandler(this.motionControl_StandardSensorEvent);
            this.motionControl.MotorSensorEvent += new System.EventHandler(this.motionControl_MotorSensorEvent);
            this.motionControl.CustomSensorEvent += new System.EventHandler(this.motionControl_CustomSensorEvent);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnHeadReset);
            this.groupBox6.Controls.Add(this.btnHeadDemo);
            this.groupBox6.Controls.Add(this.txtHeadTiltTime);
            this.groupBox6.Controls.Add(this.label23);
            this.groupBox6.Controls.Add(this.txtHeadPanTime);
            this.groupBox6.Controls.Add(this.label19);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.trackBarHeadTilt);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.trackBarHeadPan);
            this.groupBox6.Location = new System.Drawing.Point(269, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(152, 232);
            this.groupBox6.TabIndex = 48;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Head Control";
            // 
            // btnHeadReset
            // 
            this.btnHeadReset.Location = new System.Drawing.Point(17, 170);
            this.btnHeadReset.Name = "btnHeadReset";
            this.btnHeadReset.Size = new System.Drawing.Size(64, 23);
            this.btnHeadReset.TabIndex = 14;
            this.btnHeadReset.Text = "Reset";
            this.btnHeadReset.UseVisualStyleBackColor = true;
            this.btnHeadReset.Click += new System.EventHandler(this.btnHeadReset_Click);
            // 
            // btnHeadDemo
            // 
            this.btnHeadDemo.Location = new System.Drawing.Point(17, 197);
            this.btnHeadDemo.Name = "btnHeadDemo";
            this.btnHeadDemo.Size = new System.Drawing.Size(64, 23);
            this.btnHeadDemo.TabIndex = 13;
            this.btnHeadDemo.Text = "Demo";
            this.btnHeadDemo.UseVisualStyleBackColor = true;
            this.btnHeadDemo.Click += new System.EventHandler(this.btnHeadDemo_Click);
            // 
            // txtHeadTiltTime
            // 
            this.txtHeadTiltTime.Location = new System.Drawing.Point(36, 137);
            this.txtHeadTiltTime.Name = "txtHeadTiltTime";
            this.txtHeadTiltTime.Size = new System.Drawing.Size(50, 20);
            this.txtHeadTiltTime.TabIndex = 12;
            this.txtHeadTiltTime.Text = "2000";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Blue;
            this.label23.Location = new System.Drawing.Point(14, 124);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(45, 14);
            this.label23.TabIndex = 11;
            this.label23.Text = "Interval:";
            // 
            // txtHeadPanTime
            // 
            this.txtHeadPanTime.Location = new System.Drawing.Point(36, 60);
            this.txtHeadPanTime.Name = "txtHeadPanTime";
            this.txtHeadPanTime.Size = new System.Drawing.Size(50, 20);
            this.txtHeadPanTime.TabIndex = 10;
            this.txtHeadPanTime.Text = "2000";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Blue;
            this.label19.Location = new System.Drawing.Point(14, 45);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 14);
            this.label19.TabIndex = 9;
            this.label19.Text = "Interval:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.Blue;
            this.label4.Location = new System.Drawing.Point(108, 161);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(27, 14);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tilt:";
            // 
            // trackBarHeadTilt
            // 
            this.trackBarHeadTilt.AutoSize = false;
            this.trackBarHeadTilt.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.trackBarHeadTilt.Location = new System.Drawing.Point(111, 52);
            this.trackBarHeadTilt.Name = "trackBarHeadTilt";
            this.trackBarHeadTilt.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarHeadTilt.Size = new System.Drawing.Size(20, 100);
            this.trackBarHeadTilt.TabIndex = 2;
            this.trackBarHeadTilt.Scroll += new System.EventHandler(this.trackBarHeadTilt_Scroll);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(14, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(30, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Pan:";
            // 
            // trackBarHeadPan
            // 
            this.trackBarHeadPan.AutoSize = false;
            this.trackBarHeadPan.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.trackBarHeadPan.Location = new System.Drawing.Point(44, 21);
            this.trackBarHeadPan.Name = "trackBarHeadPan";
            this.trackBarHeadPan.Size = new System.Drawing.Size(100, 20);
            this.trackBarHeadPan.TabIndex = 0;
            this.trackBarHeadPan.Scroll += new System.EventHandler(this.trackBarHeadPan_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnPosReset);
            this.groupBox1.Controls.Add(this.lblEncoderGPS);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(9, 505);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(414, 58);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Position Information";
            // 
            // btnPosReset
            // 
            this.btnPosReset.Location = new System.Drawing.Point(309, 20);
            this.btnPosReset.Name = "btnPosReset";
            this.btnPosReset.Size = new System.Drawing.Size(90, 23);
            this.btnPosReset.TabIndex = 32;
            this.btnPosReset.Text = "Set Position";
            this.btnPosReset.UseVisualStyleBackColor = true;
            this.btnPosReset.Click += new System.EventHandler(this.btnPosReset_Click);
            // 
            // lblEncoderGPS
            // 
            this.lblEncoderGPS.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblEncoderGPS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblEncoderGPS.ForeColor = System.Drawing.Color.Lime;
            this.lblEncoderGPS.Location = new System.Drawing.Point(91, 20);
            this.lblEncoderGPS.Name = "lblEncoderGPS";
            this.lblEncoderGPS.Size = new System.Drawing.Size(208, 22);
            this.lblEncoderGPS.TabIndex = 31;
            this.lblEncoderGPS.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(13, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 14);
            this.label3.TabIndex = 29;
            this.label3.Text = "Encoder GPS:";
            // 
            // tabPagePathControl
            // 
            this.tabPagePathControl.BackColor = System.Drawing.Color.Transparent;
            this.tabPagePathControl.Controls.Add(this.lblP2PTest);
            this.tabPagePathControl.Controls.Add(this.lblP2PCmdTime);
            this.tabPagePathControl.Controls.Add(this.label76);
            this.tabPagePathControl.Controls.Add(this.lblRightWheelCmd);
            this.tabPagePathControl.Controls.Add(this.label77);
            this.tabPagePathControl.Controls.Add(this.lblLeftWheelCmd);
            this.tabPagePathControl.Controls.Add(this.label70);
            this.tabPagePathControl.Controls.Add(this.lblP2PCmd);
            this.tabPagePathControl.Controls.Add(this.label61);
            this.tabPagePathControl.Controls.Add(this.pictureBoxRobot);
            this.tabPagePathControl.Controls.Add(this.label91);
            this.tabPagePathControl.Controls.Add(this.trackBarWanderSpeed);
            this.tabPagePathControl.Controls.Add(this.label96);
            this.tabPagePathControl.Controls.Add(this.comboBoxP2PTask);
            this.tabPagePathControl.Controls.Add(this.chkMousePointToMove);
            this.tabPagePathControl.Controls.Add(this.txtMapY0);
            this.tabPagePathControl.Controls.Add(this.txtMapX0);
            this.tabPagePathControl.Controls.Add(this.label83);
            this.tabPagePathControl.Controls.Add(this.label82);
            this.tabPagePathControl.Controls.Add(this.txtMapRatio);
            this.tabPagePathControl.Controls.Add(this.label81);
            this.tabPagePathControl.Controls.Add(this.pictureBoxMap);
            this.tabPagePathControl.Controls.Add(this.btnOpenPathFile);
            this.tabPagePathControl.Controls.Add(this.txtOpenPathFile);
            this.tabPagePathControl.Controls.Add(this.btnP2PStop);
            this.tabPagePathControl.Controls.Add(this.btnP2PGo);
            this.tabPagePathControl.Controls.Add(this.lblP2PStatus);
            this.tabPagePathControl.Controls.Add(this.label71);
            this.tabPagePathControl.Controls.Add(this.dataGridViewPointConfig);
            this.tabPagePathControl.Location = new System.Drawing.Point(4, 23);
            this.tabPagePathControl.Name = "tabPagePathControl";
            this.tabPagePathControl.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePathControl.Size = new System.Drawing.Size(933, 673);
            this.tabPagePathControl.TabIndex = 1;
            this.tabPagePathControl.Text = "Path Control";
            // 
            // lblP2PTest
            // 
            this.lblP2PTest.AutoSize = true;
            this.lblP2PTest.Location = new System.Drawing.Point(936, 172);
            this.lblP2PTest.Name = "lblP2PTest";
            this.lblP2PTest.Size = new System.Drawing.Size(35, 14);
            this.lblP2PTest.TabIndex = 76;
            this.lblP2PTest.Text = "label5";
            // 
            // lblP2PCmdTime
            // 
            this.lblP2PCmdTime.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblP2PCmdTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblP2PCmdTime.Location = new System.Drawing.Point(854, 14);
            this.lblP2PCmdTime.Name = "lblP2PCmdTime";
            this.lblP2PCmdTime.Size = new System.Drawing.Size(45, 16);
            this.lblP2PCmdTime.TabIndex = 75;
            this.lblP2PCmdTime.Text = "0";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.BackColor = System.Drawing.Color.Transparent;
            this.label76.Location = new System.Drawing.Point(770, 15);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(77, 14);
            this.label76.TabIndex = 74;
            this.label76.Text = "P2P Cmd Time:";
            // 
            // lblRightWheelCmd
            // 
            this.lblRightWheelCmd.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblRightWheelCmd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblRightWheelCmd.Location = new System.Drawing.Point(671, 14);
            this.lblRightWheelCmd.Name = "lblRightWheelCmd";
            this.lblRightWheelCmd.Size = new System.Drawing.Size(45, 16);
            this.lblRightWheelCmd.TabIndex = 73;
            this.lblRightWheelCmd.Text = "0";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.BackColor = System.Drawing.Color.Transparent;
            this.label77.Location = new System.Drawing.Point(573, 15);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(91, 14);
            this.label77.TabIndex = 72;
            this.label77.Text = "Right Wheel Cmd:";
            // 
            // lblLeftWheelCmd
            // 
            this.lblLeftWheelCmd.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblLeftWheelCmd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblLeftWheelCmd.Location = new System.Drawing.Point(483, 14);
            this.lblLeftWheelCmd.Name = "lblLeftWheelCmd";
            this.lblLeftWheelCmd.Size = new System.Drawing.Size(45, 16);
            this.lblLeftWheelCmd.TabIndex = 71;
            this.lblLeftWheelCmd.Text = "0";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.BackColor = System.Drawing.Color.Transparent;
            this.label70.Location = new System.Drawing.Point(390, 15);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(86, 14);
            this.label70.TabIndex = 70;
            this.label70.Text = "Left Wheel Cmd:";
            // 
            // lblP2PCmd
            // 
            this.lblP2PCmd.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblP2PCmd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblP2PCmd.Location = new System.Drawing.Point(260, 14);
            this.lblP2PCmd.Name = "lblP2PCmd";
            this.lblP2PCmd.Size = new System.Drawing.Size(92, 16);
            this.lblP2PCmd.TabIndex = 69;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.BackColor = System.Drawing.Color.Transparent;
            this.label61.Location = new System.Drawing.Point(188, 15);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(65, 14);
            this.label61.TabIndex = 68;
            this.label61.Text = "P2P Control:";
            // 
            // pictureBoxRobot
            // 
            this.pictureBoxRobot.Location = new System.Drawing.Point(51, 246);
            this.pictureBoxRobot.Name = "pictureBoxRobot";
            this.pictureBoxRobot.Size = new System.Drawing.Size(20, 22);
            this.pictureBoxRobot.TabIndex = 67;
            this.pictureBoxRobot.TabStop = false;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.BackColor = System.Drawing.Color.Transparent;
            this.label91.Location = new System.Drawing.Point(249, 194);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(96, 14);
            this.label91.TabIndex = 66;
            this.label91.Text = "Wandering Speed:";
            // 
            // trackBarWanderSpeed
            // 
            this.trackBarWanderSpeed.AutoSize = false;
            this.trackBarWanderSpeed.Location = new System.Drawing.Point(349, 190);
            this.trackBarWanderSpeed.Maximum = 50;
            this.trackBarWanderSpeed.Minimum = 5;
            this.trackBarWanderSpeed.Name = "trackBarWanderSpeed";
            this.trackBarWanderSpeed.Size = new System.Drawing.Size(135, 22);
            this.trackBarWanderSpeed.TabIndex = 65;
            this.trackBarWanderSpeed.Value = 25;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.BackColor = System.Drawing.Color.Transparent;
            this.label96.Location = new System.Drawing.Point(19, 194);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(79, 14);
            this.label96.TabIndex = 64;
            this.label96.Text = "P2P Task Type:";
            // 
            // comboBoxP2PTask
            // 
            this.comboBoxP2PTask.FormattingEnabled = true;
            this.comboBoxP2PTask.Items.AddRange(new object[] {
            "P2P Task",
            "Patrol Task",
            "Wander Task"});
            this.comboBoxP2PTask.Location = new System.Drawing.Point(108, 190);
            this.comboBoxP2PTask.Name = "comboBoxP2PTask";
            this.comboBoxP2PTask.Size = new System.Drawing.Size(109, 22);
            this.comboBoxP2PTask.TabIndex = 63;
            this.comboBoxP2PTask.Text = "P2P Task";
            this.comboBoxP2PTask.SelectedIndexChanged += new System.EventHandler(this.comboBoxP2PTask_SelectedIndexChanged);
            // 
            // chkMousePointToMove
            // 
            this.chkMousePointToMove.AutoSize = true;
            this.chkMousePointToMove.BackColor = System.Drawing.Color.Transparent;
            this.chkMousePointToMove.Location = new System.Drawing.Point(786, 158);
            this.chkMousePointToMove.Name = "chkMousePointToMove";
            this.chkMousePointToMove.Size = new System.Drawing.Size(125, 18);
            this.chkMousePointToMove.TabIndex = 62;
            this.chkMousePointToMove.Text = "Mouse Point to Move";
            this.chkMousePointToMove.UseVisualStyleBackColor = false;
            // 
            // txtMapY0
            // 
            this.txtMapY0.Location = new System.Drawing.Point(869, 191);
            this.txtMapY0.Name = "txtMapY0";
            this.txtMapY0.Size = new System.Drawing.Size(45, 20);
            this.txtMapY0.TabIndex = 61;
            this.txtMapY0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMapY0_KeyPress);
            // 
            // txtMapX0
            // 
            this.txtMapX0.Location = new System.Drawing.Point(738, 191);
            this.txtMapX0.Name = "txtMapX0";
            this.txtMapX0.Size = new System.Drawing.Size(45, 20);
            this.txtMapX0.TabIndex = 60;
            this.txtMapX0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMapX0_KeyPress);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.BackColor = System.Drawing.Color.Transparent;
            this.label83.Location = new System.Drawing.Point(819, 194);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(47, 14);
            this.label83.TabIndex = 59;
            this.label83.Text = "Map Y0:";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.BackColor = System.Drawing.Color.Transparent;
            this.label82.Location = new System.Drawing.Point(689, 194);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(46, 14);
            this.label82.TabIndex = 58;
            this.label82.Text = "Map X0:";
            // 
            // txtMapRatio
            // 
            this.txtMapRatio.Location = new System.Drawing.Point(584, 191);
            this.txtMapRatio.Name = "txtMapRatio";
            this.txtMapRatio.Size = new System.Drawing.Size(62, 20);
            this.txtMapRatio.TabIndex = 57;
            this.txtMapRatio.Text = "35";
            this.txtMapRatio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMapRatio_KeyPress);
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.BackColor = System.Drawing.Color.Transparent;
            this.label81.Location = new System.Drawing.Point(525, 194);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(57, 14);
            this.label81.TabIndex = 56;
            this.label81.Text = "Map Ratio:";
            // 
            // pictureBoxMap
            // 
            this.pictureBoxMap.Location = new System.Drawing.Point(0, 218);
            this.pictureBoxMap.Name = "pictureBoxMap";
            this.pictureBoxMap.Size = new System.Drawing.Size(930, 450);
            this.pictureBoxMap.TabIndex = 55;
            this.pictureBoxMap.TabStop = false;
            this.pictureBoxMap.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBoxMap_MouseClick);
            // 
            // btnOpenPathFile
            // 
            this.btnOpenPathFile.Location = new System.Drawing.Point(252, 156);
            this.btnOpenPathFile.Name = "btnOpenPathFile";
            this.btnOpenPathFile.Size = new System.Drawing.Size(86, 23);
            this.btnOpenPathFile.TabIndex = 54;
            this.btnOpenPathFile.Text = "Open PathFile";
            this.btnOpenPathFile.UseVisualStyleBackColor = true;
            this.btnOpenPathFile.Click += new System.EventHandler(this.btnOpenPathFile_Click);
            // 
            // txtOpenPathFile
            // 
            this.txtOpenPathFile.Location = new System.Drawing.Point(15, 157);
            this.txtOpenPathFile.Name = "txtOpenPathFile";
            this.txtOpenPathFile.Size = new System.Drawing.Size(231, 20);
            this.txtOpenPathFile.TabIndex = 53;
            // 
            // btnP2PStop
            // 
            this.btnP2PStop.Location = new System.Drawing.Point(463, 156);
            this.btnP2PStop.Name = "btnP2PStop";
            this.btnP2PStop.Size = new System.Drawing.Size(75, 23);
            this.btnP2PStop.TabIndex = 51;
            this.btnP2PStop.Text = "Stop";
            this.btnP2PStop.UseVisualStyleBackColor = true;
            this.btnP2PStop.Click += new System.EventHandler(this.btnP2PStop_Click);
            // 
            // btnP2PGo
            // 
            this.btnP2PGo.Location = new System.Drawing.Point(363, 156);
            this.btnP2PGo.Name = "btnP2PGo";
            this.btnP2PGo.Size = new System.Drawing.Size(75, 23);
            this.btnP2PGo.TabIndex = 50;
            this.btnP2PGo.Text = "Go";
            this.btnP2PGo.UseVisualStyleBackColor = true;
            this.btnP2PGo.Click += new System.EventHandler(this.btnP2PGo_Click);
            // 
            // lblP2PStatus
            // 
            this.lblP2PStatus.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.lblP2PStatus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblP2PStatus.Location = new System.Drawing.Point(79, 14);
            this.lblP2PStatus.Name = "lblP2PStatus";
            this.lblP2PStatus.Size = new System.Drawing.Size(69, 16);
            this.lblP2PStatus.TabIndex = 48;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.BackColor = System.Drawing.Color.Transparent;
            this.label71.Location = new System.Drawing.Point(13, 15);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(59, 14);
            this.label71.TabIndex = 45;
            this.label71.Text = "P2PStatus:";
            // 
            // dataGridViewPointConfig
            // 
            this.dataGridViewPointConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewPointConfig.Location = new System.Drawing.Point(0, 41);
            this.dataGridViewPointConfig.Name = "dataGridViewPointConfig";
            this.dataGridViewPointConfig.Size = new System.Drawing.Size(930, 103);
            this.dataGridViewPointConfig.TabIndex = 43;
            this.dataGridViewPointConfig.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewPointConfig_CellEndEdit);
            // 
            // tmrJoyStickPoll
            // 
            this.tmrJoyStickPoll.Tick += new System.EventHandler(this.tmrJoyStickPoll_Tick);
            // 
            // tmrSensorMapBuilder
            // 
            this.tmrSensorMapBuilder.Tick += new System.EventHandler(this.tmrSensorMapBuilder_Tick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // tmrControl
            // 
            this.tmrControl.Tick += new System.EventHandler(this.tmrControl_Tick);
            // 
            // tmrP2PUpdate
            // 
            this.tmrP2PUpdate.Tick += new System.EventHandler(this.tmrP2PUpdate_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "icon1.ico");
            this.imageList1.Images.SetKeyName(1, "icon2.ico");
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // tmrImage
            // 
            this.tmrImage.Interval = 500;
            this.tmrImage.Tick += new System.EventHandler(this.tmrImage_Tick);
            // 
            // tmrServoDemo
            // 
            this.tmrServoDemo.Interval = 2000;
            this.tmrServoDemo.Tick += new System.EventHandler(this.tmrServoDemo_Tick);
            // 
            // SelroLiaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 703);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(958, 792);
            this.Name = "SelroLiaForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Contoso X80 Demo";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelroLiaForm_FormClosed);
            this.Load += new System.EventHandler(this.SelroLiaForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSensor.ResumeLayout(false);
            this.tabPageSensor.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picSensorMap)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.throttle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picJoystick)).EndInit();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.motionControl)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeadTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarHeadPan)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabPagePathControl.ResumeLayout(false);
            this.tabPagePathControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxRobot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarWanderSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPointConfig)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.Timer tmrJoyStickPoll;
		private System.Windows.Forms.Timer tmrSensorMapBuilder;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Timer tmrControl;
		private System.Windows.Forms.Timer tmrP2PUpdate;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.OpenFileDialog openFileDialog2;
		private System.Windows.Forms.Timer tmrImage;
		private System.Windows.Forms.Timer tmrServoDemo;
		private System.Windows.Forms.TabPage tabPageSensor;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.Button btnSaveImage;
		private System.Windows.Forms.TextBox txtMusicFilePath;
		private System.Windows.Forms.Button btnPlayMusic;
		private AxELVEVIOSentinelCONTROLLib.AxDElveVioSentinel motionControl;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button btnHeadReset;
		private System.Windows.Forms.Button btnHeadDemo;
		private System.Windows.Forms.TextBox txtHeadTiltTime;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtHeadPanTime;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TrackBar trackBarHeadTilt;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TrackBar trackBarHeadPan;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button btnPosReset;
		private System.Windows.Forms.Label lblEncoderGPS;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.GroupBox groupBox24;
		private System.Windows.Forms.Button btnSetOutputIO;
		private System.Windows.Forms.TextBox txtOutputIO;
		private System.Windows.Forms.Label lblInputIO;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label lblRightHumanAlarm;
		private System.Windows.Forms.Label lblRightHumanMotion;
		private System.Windows.Forms.Label lblLeftHumanAlarm;
		private System.Windows.Forms.Label lblLeftHumanMotion;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.CheckBox checkBoxMotorProtect;
		private System.Windows.Forms.Label lblRightMotorStuckState;
		private System.Windows.Forms.Label lblRightMotorHeatProtectState;
		private System.Windows.Forms.Label lblLeftMotorStuckState;
		private System.Windows.Forms.Label lblLeftMotorHeatProtectState;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.Label lblRightMotorCurrentFeedBack;
		private System.Windows.Forms.Label lblRightMotorEncoderSpeed;
		private System.Windows.Forms.Label lblRightMotorEncoderPos;
		private System.Windows.Forms.Label lblLeftMotorCurrentFeedBack;
		private System.Windows.Forms.Label lblLeftMotorEncoderSpeed;
		private System.Windows.Forms.Label lblLeftMotorEncoderPos;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label lblMotorVol;
		private System.Windows.Forms.Label lblBoardVol;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label lblIRDis7;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label lblIRDis6;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label lblIRDis5;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblIRDis4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblIRDis3;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblIRDis2;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label lblIRDis1;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label lblUsDis3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblUsDis2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblUsDis1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Button btnExit;
		private System.Windows.Forms.GroupBox groupBox15;
		private System.Windows.Forms.GroupBox groupBox23;
		private System.Windows.Forms.Label throttleLbl;
		private System.Windows.Forms.TrackBar throttle;
		private System.Windows.Forms.PictureBox picJoystick;
		private System.Windows.Forms.GroupBox groupBox20;
		private System.Windows.Forms.Label label62;
		private System.Windows.Forms.HScrollBar hScrollBar1;
		private System.Windows.Forms.Button btnBackward;
		private System.Windows.Forms.Button btnTurnRight;
		private System.Windows.Forms.Button btnTurnLeft;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.Button btnForward;
		private System.Windows.Forms.GroupBox groupBox19;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.TextBox txtRotateDegreePower;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Button btnRotateDegree;
		private System.Windows.Forms.TextBox txtRotateDegree;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.GroupBox groupBox18;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox txtDriveDistancePower;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Button btnDriveDistance;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox txtDriveDistance;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.GroupBox groupBox17;
		private System.Windows.Forms.Button btnSetDriveSpeed;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.TextBox txtRightSpeed;
		private System.Windows.Forms.TextBox txtLeftSpeed;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.GroupBox groupBox16;
		private System.Windows.Forms.Button btnSetDrivePower;
		private System.Windows.Forms.TextBox txtRightDrivePower;
		private System.Windows.Forms.TextBox txtLeftDrivePower;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.GroupBox groupBox22;
		private System.Windows.Forms.PictureBox picSensorMap;
		private System.Windows.Forms.TabPage tabPagePathControl;
		private System.Windows.Forms.Label lblP2PTest;
		private System.Windows.Forms.Label lblP2PCmdTime;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.Label lblRightWheelCmd;
		private System.Windows.Forms.Label label77;
		private System.Windows.Forms.Label lblLeftWheelCmd;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label lblP2PCmd;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.PictureBox pictureBoxRobot;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.TrackBar trackBarWanderSpeed;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.ComboBox comboBoxP2PTask;
		private System.Windows.Forms.CheckBox chkMousePointToMove;
		private System.Windows.Forms.TextBox txtMapY0;
		private System.Windows.Forms.TextBox txtMapX0;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.TextBox txtMapRatio;
		private System.Windows.Forms.Label label81;
		private System.Windows.Forms.PictureBox pictureBoxMap;
		private System.Windows.Forms.Button btnOpenPathFile;
		private System.Windows.Forms.TextBox txtOpenPathFile;
		private System.Windows.Forms.Button btnP2PStop;
		private System.Windows.Forms.Button btnP2PGo;
		private System.Windows.Forms.Label lblP2PStatus;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.DataGridView dataGridViewPointConfig;
		private System.Windows.Forms.GroupBox groupBox26;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label lblRightWheelJoystick;
		private System.Windows.Forms.Label lblLeftWheelJoystick;

		private System.Windows.Forms.CheckBox chkEnableJoystick;
		private System.Windows.Forms.CheckBox chkJoyCADrive;
		private System.Windows.Forms.LinkLabel linkLabel1;

	}
}
