namespace WindowsFormsApp1
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.axAgUiAxVOCntrl1 = new AxAGI.STKX.AxAgUiAxVOCntrl();
            this.axAgUiAx2DCntrl1 = new AxAGI.STKX.AxAgUiAx2DCntrl();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tabPageControl_Setting = new System.Windows.Forms.TabControl();
            this.tabPage_Enviroment = new System.Windows.Forms.TabPage();
            this.dateTimePicker_SimEndTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_SimStartTime = new System.Windows.Forms.DateTimePicker();
            this.comboBox_SimSpeed = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage_Initial = new System.Windows.Forms.TabPage();
            this.label_Param6Unit = new System.Windows.Forms.Label();
            this.label_Param5Unit = new System.Windows.Forms.Label();
            this.label_Param4Unit = new System.Windows.Forms.Label();
            this.label_Param3Unit = new System.Windows.Forms.Label();
            this.label_Param2Unit = new System.Windows.Forms.Label();
            this.label_Param1Unit = new System.Windows.Forms.Label();
            this.textBox_Param6 = new System.Windows.Forms.TextBox();
            this.textBox_Param5 = new System.Windows.Forms.TextBox();
            this.textBox_Param4 = new System.Windows.Forms.TextBox();
            this.textBox_Param3 = new System.Windows.Forms.TextBox();
            this.textBox_Param2 = new System.Windows.Forms.TextBox();
            this.textBox_Param1 = new System.Windows.Forms.TextBox();
            this.label_Param6 = new System.Windows.Forms.Label();
            this.label_Param5 = new System.Windows.Forms.Label();
            this.label_Param4 = new System.Windows.Forms.Label();
            this.label_Param3 = new System.Windows.Forms.Label();
            this.label_Param2 = new System.Windows.Forms.Label();
            this.label_Param1 = new System.Windows.Forms.Label();
            this.comboBox_ParamType = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tabPage_ForceSet = new System.Windows.Forms.TabPage();
            this.textBox_GravityOrder = new System.Windows.Forms.TextBox();
            this.textBox_GravityDegree = new System.Windows.Forms.TextBox();
            this.comboBox_Drag = new System.Windows.Forms.ComboBox();
            this.comboBox_SolarPressure = new System.Windows.Forms.ComboBox();
            this.comboBox_SolidTide = new System.Windows.Forms.ComboBox();
            this.comboBox_OceanTide = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tabPage_AttSet = new System.Windows.Forms.TabPage();
            this.label_FileAddress = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Spin = new System.Windows.Forms.TextBox();
            this.textBox_Nutation = new System.Windows.Forms.TextBox();
            this.textBox_Precession = new System.Windows.Forms.TextBox();
            this.radioButton_DefineAtt = new System.Windows.Forms.RadioButton();
            this.radioButton_FixAtt = new System.Windows.Forms.RadioButton();
            this.radioButton_ZeroAtt = new System.Windows.Forms.RadioButton();
            this.button_OpenFile = new System.Windows.Forms.Button();
            this.button_SimeStart = new System.Windows.Forms.Button();
            this.button_PauseSim = new System.Windows.Forms.Button();
            this.button_ContinueSim = new System.Windows.Forms.Button();
            this.button_Reset = new System.Windows.Forms.Button();
            this.openFileDialog_Att = new System.Windows.Forms.OpenFileDialog();
            this.button_AddSensor = new System.Windows.Forms.Button();
            this.button_EditSensor = new System.Windows.Forms.Button();
            this.comboBox_SensorType = new System.Windows.Forms.ComboBox();
            this.textBox_HorHalfAngle = new System.Windows.Forms.TextBox();
            this.textBox_VerHalfAngle = new System.Windows.Forms.TextBox();
            this.label_HorHalfAngle = new System.Windows.Forms.Label();
            this.label_VerHalfAngle = new System.Windows.Forms.Label();
            this.label_SensorType = new System.Windows.Forms.Label();
            this.dataGridView_DataShow = new System.Windows.Forms.DataGridView();
            this.tabControl_CreateObject = new System.Windows.Forms.TabControl();
            this.tabPage_PayLoad = new System.Windows.Forms.TabPage();
            this.button_DeletePayload = new System.Windows.Forms.Button();
            this.tabPage_Facility = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_MinElv = new System.Windows.Forms.TextBox();
            this.textBox_Alt = new System.Windows.Forms.TextBox();
            this.textBox_Lon = new System.Windows.Forms.TextBox();
            this.textBox_Lat = new System.Windows.Forms.TextBox();
            this.button_DeleteFacility = new System.Windows.Forms.Button();
            this.button_EditFacility = new System.Windows.Forms.Button();
            this.button_AddFacility = new System.Windows.Forms.Button();
            this.tabPage_TargetSet = new System.Windows.Forms.TabPage();
            this.listBox_AreaPoint = new System.Windows.Forms.ListBox();
            this.label24 = new System.Windows.Forms.Label();
            this.button_DeletPoint = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.button_AddPoint = new System.Windows.Forms.Button();
            this.textBox_PointLon = new System.Windows.Forms.TextBox();
            this.textBox_PointLat = new System.Windows.Forms.TextBox();
            this.button_DestoryArea = new System.Windows.Forms.Button();
            this.button_CreateArea = new System.Windows.Forms.Button();
            this.listBox_Payload = new System.Windows.Forms.ListBox();
            this.listBox_Facility = new System.Windows.Forms.ListBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.listBox_AreaTarget = new System.Windows.Forms.ListBox();
            this.label23 = new System.Windows.Forms.Label();
            this.button_Calculate = new System.Windows.Forms.Button();
            this.comboBox_CalculateList = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.button_Save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.axAgUiAxVOCntrl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAgUiAx2DCntrl1)).BeginInit();
            this.tabPageControl_Setting.SuspendLayout();
            this.tabPage_Enviroment.SuspendLayout();
            this.tabPage_Initial.SuspendLayout();
            this.tabPage_ForceSet.SuspendLayout();
            this.tabPage_AttSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataShow)).BeginInit();
            this.tabControl_CreateObject.SuspendLayout();
            this.tabPage_PayLoad.SuspendLayout();
            this.tabPage_Facility.SuspendLayout();
            this.tabPage_TargetSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // axAgUiAxVOCntrl1
            // 
            this.axAgUiAxVOCntrl1.Enabled = true;
            this.axAgUiAxVOCntrl1.Location = new System.Drawing.Point(12, 12);
            this.axAgUiAxVOCntrl1.Name = "axAgUiAxVOCntrl1";
            this.axAgUiAxVOCntrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAgUiAxVOCntrl1.OcxState")));
            this.axAgUiAxVOCntrl1.Size = new System.Drawing.Size(336, 336);
            this.axAgUiAxVOCntrl1.TabIndex = 0;
            // 
            // axAgUiAx2DCntrl1
            // 
            this.axAgUiAx2DCntrl1.Enabled = true;
            this.axAgUiAx2DCntrl1.Location = new System.Drawing.Point(354, 12);
            this.axAgUiAx2DCntrl1.Name = "axAgUiAx2DCntrl1";
            this.axAgUiAx2DCntrl1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAgUiAx2DCntrl1.OcxState")));
            this.axAgUiAx2DCntrl1.Size = new System.Drawing.Size(336, 336);
            this.axAgUiAx2DCntrl1.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "仿真开始时间";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(77, 12);
            this.label2.TabIndex = 6;
            this.label2.Text = "仿真结束时间";
            // 
            // tabPageControl_Setting
            // 
            this.tabPageControl_Setting.Controls.Add(this.tabPage_Enviroment);
            this.tabPageControl_Setting.Controls.Add(this.tabPage_Initial);
            this.tabPageControl_Setting.Controls.Add(this.tabPage_ForceSet);
            this.tabPageControl_Setting.Controls.Add(this.tabPage_AttSet);
            this.tabPageControl_Setting.Location = new System.Drawing.Point(705, 12);
            this.tabPageControl_Setting.Name = "tabPageControl_Setting";
            this.tabPageControl_Setting.SelectedIndex = 0;
            this.tabPageControl_Setting.Size = new System.Drawing.Size(220, 287);
            this.tabPageControl_Setting.TabIndex = 7;
            // 
            // tabPage_Enviroment
            // 
            this.tabPage_Enviroment.Controls.Add(this.dateTimePicker_SimEndTime);
            this.tabPage_Enviroment.Controls.Add(this.dateTimePicker_SimStartTime);
            this.tabPage_Enviroment.Controls.Add(this.comboBox_SimSpeed);
            this.tabPage_Enviroment.Controls.Add(this.label1);
            this.tabPage_Enviroment.Controls.Add(this.label4);
            this.tabPage_Enviroment.Controls.Add(this.label2);
            this.tabPage_Enviroment.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Enviroment.Name = "tabPage_Enviroment";
            this.tabPage_Enviroment.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Enviroment.Size = new System.Drawing.Size(212, 261);
            this.tabPage_Enviroment.TabIndex = 0;
            this.tabPage_Enviroment.Text = "环境设定";
            this.tabPage_Enviroment.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker_SimEndTime
            // 
            this.dateTimePicker_SimEndTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePicker_SimEndTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_SimEndTime.Location = new System.Drawing.Point(9, 129);
            this.dateTimePicker_SimEndTime.Name = "dateTimePicker_SimEndTime";
            this.dateTimePicker_SimEndTime.Size = new System.Drawing.Size(154, 21);
            this.dateTimePicker_SimEndTime.TabIndex = 15;
            this.dateTimePicker_SimEndTime.Value = new System.DateTime(2021, 10, 28, 0, 0, 0, 0);
            // 
            // dateTimePicker_SimStartTime
            // 
            this.dateTimePicker_SimStartTime.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dateTimePicker_SimStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_SimStartTime.Location = new System.Drawing.Point(9, 51);
            this.dateTimePicker_SimStartTime.Name = "dateTimePicker_SimStartTime";
            this.dateTimePicker_SimStartTime.Size = new System.Drawing.Size(154, 21);
            this.dateTimePicker_SimStartTime.TabIndex = 15;
            this.dateTimePicker_SimStartTime.Value = new System.DateTime(2021, 10, 27, 10, 35, 0, 0);
            // 
            // comboBox_SimSpeed
            // 
            this.comboBox_SimSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SimSpeed.FormattingEnabled = true;
            this.comboBox_SimSpeed.Items.AddRange(new object[] {
            "x1",
            "x5",
            "x10",
            "x100",
            "x500"});
            this.comboBox_SimSpeed.Location = new System.Drawing.Point(75, 179);
            this.comboBox_SimSpeed.Name = "comboBox_SimSpeed";
            this.comboBox_SimSpeed.Size = new System.Drawing.Size(100, 20);
            this.comboBox_SimSpeed.TabIndex = 11;
            this.comboBox_SimSpeed.SelectedIndexChanged += new System.EventHandler(this.comboBox_SimSpeed_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(7, 182);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "演示速度";
            // 
            // tabPage_Initial
            // 
            this.tabPage_Initial.Controls.Add(this.label_Param6Unit);
            this.tabPage_Initial.Controls.Add(this.label_Param5Unit);
            this.tabPage_Initial.Controls.Add(this.label_Param4Unit);
            this.tabPage_Initial.Controls.Add(this.label_Param3Unit);
            this.tabPage_Initial.Controls.Add(this.label_Param2Unit);
            this.tabPage_Initial.Controls.Add(this.label_Param1Unit);
            this.tabPage_Initial.Controls.Add(this.textBox_Param6);
            this.tabPage_Initial.Controls.Add(this.textBox_Param5);
            this.tabPage_Initial.Controls.Add(this.textBox_Param4);
            this.tabPage_Initial.Controls.Add(this.textBox_Param3);
            this.tabPage_Initial.Controls.Add(this.textBox_Param2);
            this.tabPage_Initial.Controls.Add(this.textBox_Param1);
            this.tabPage_Initial.Controls.Add(this.label_Param6);
            this.tabPage_Initial.Controls.Add(this.label_Param5);
            this.tabPage_Initial.Controls.Add(this.label_Param4);
            this.tabPage_Initial.Controls.Add(this.label_Param3);
            this.tabPage_Initial.Controls.Add(this.label_Param2);
            this.tabPage_Initial.Controls.Add(this.label_Param1);
            this.tabPage_Initial.Controls.Add(this.comboBox_ParamType);
            this.tabPage_Initial.Controls.Add(this.label3);
            this.tabPage_Initial.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Initial.Name = "tabPage_Initial";
            this.tabPage_Initial.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Initial.Size = new System.Drawing.Size(212, 261);
            this.tabPage_Initial.TabIndex = 1;
            this.tabPage_Initial.Text = "初值设定";
            this.tabPage_Initial.UseVisualStyleBackColor = true;
            // 
            // label_Param6Unit
            // 
            this.label_Param6Unit.AutoSize = true;
            this.label_Param6Unit.Location = new System.Drawing.Point(161, 226);
            this.label_Param6Unit.Name = "label_Param6Unit";
            this.label_Param6Unit.Size = new System.Drawing.Size(65, 12);
            this.label_Param6Unit.TabIndex = 19;
            this.label_Param6Unit.Text = "Param6Unit";
            // 
            // label_Param5Unit
            // 
            this.label_Param5Unit.AutoSize = true;
            this.label_Param5Unit.Location = new System.Drawing.Point(161, 194);
            this.label_Param5Unit.Name = "label_Param5Unit";
            this.label_Param5Unit.Size = new System.Drawing.Size(65, 12);
            this.label_Param5Unit.TabIndex = 18;
            this.label_Param5Unit.Text = "Param5Unit";
            // 
            // label_Param4Unit
            // 
            this.label_Param4Unit.AutoSize = true;
            this.label_Param4Unit.Location = new System.Drawing.Point(161, 162);
            this.label_Param4Unit.Name = "label_Param4Unit";
            this.label_Param4Unit.Size = new System.Drawing.Size(65, 12);
            this.label_Param4Unit.TabIndex = 17;
            this.label_Param4Unit.Text = "Param4Unit";
            // 
            // label_Param3Unit
            // 
            this.label_Param3Unit.AutoSize = true;
            this.label_Param3Unit.Location = new System.Drawing.Point(161, 130);
            this.label_Param3Unit.Name = "label_Param3Unit";
            this.label_Param3Unit.Size = new System.Drawing.Size(65, 12);
            this.label_Param3Unit.TabIndex = 16;
            this.label_Param3Unit.Text = "Param3Unit";
            // 
            // label_Param2Unit
            // 
            this.label_Param2Unit.AutoSize = true;
            this.label_Param2Unit.Location = new System.Drawing.Point(161, 98);
            this.label_Param2Unit.Name = "label_Param2Unit";
            this.label_Param2Unit.Size = new System.Drawing.Size(65, 12);
            this.label_Param2Unit.TabIndex = 15;
            this.label_Param2Unit.Text = "Param2Unit";
            // 
            // label_Param1Unit
            // 
            this.label_Param1Unit.AutoSize = true;
            this.label_Param1Unit.Location = new System.Drawing.Point(161, 66);
            this.label_Param1Unit.Name = "label_Param1Unit";
            this.label_Param1Unit.Size = new System.Drawing.Size(65, 12);
            this.label_Param1Unit.TabIndex = 14;
            this.label_Param1Unit.Text = "Param1Unit";
            // 
            // textBox_Param6
            // 
            this.textBox_Param6.Location = new System.Drawing.Point(80, 223);
            this.textBox_Param6.Name = "textBox_Param6";
            this.textBox_Param6.Size = new System.Drawing.Size(75, 21);
            this.textBox_Param6.TabIndex = 13;
            // 
            // textBox_Param5
            // 
            this.textBox_Param5.Location = new System.Drawing.Point(80, 191);
            this.textBox_Param5.Name = "textBox_Param5";
            this.textBox_Param5.Size = new System.Drawing.Size(75, 21);
            this.textBox_Param5.TabIndex = 12;
            // 
            // textBox_Param4
            // 
            this.textBox_Param4.Location = new System.Drawing.Point(80, 159);
            this.textBox_Param4.Name = "textBox_Param4";
            this.textBox_Param4.Size = new System.Drawing.Size(75, 21);
            this.textBox_Param4.TabIndex = 11;
            // 
            // textBox_Param3
            // 
            this.textBox_Param3.Location = new System.Drawing.Point(80, 127);
            this.textBox_Param3.Name = "textBox_Param3";
            this.textBox_Param3.Size = new System.Drawing.Size(75, 21);
            this.textBox_Param3.TabIndex = 10;
            // 
            // textBox_Param2
            // 
            this.textBox_Param2.Location = new System.Drawing.Point(80, 95);
            this.textBox_Param2.Name = "textBox_Param2";
            this.textBox_Param2.Size = new System.Drawing.Size(75, 21);
            this.textBox_Param2.TabIndex = 9;
            // 
            // textBox_Param1
            // 
            this.textBox_Param1.Location = new System.Drawing.Point(80, 63);
            this.textBox_Param1.Name = "textBox_Param1";
            this.textBox_Param1.Size = new System.Drawing.Size(75, 21);
            this.textBox_Param1.TabIndex = 8;
            // 
            // label_Param6
            // 
            this.label_Param6.AutoSize = true;
            this.label_Param6.Location = new System.Drawing.Point(8, 226);
            this.label_Param6.Name = "label_Param6";
            this.label_Param6.Size = new System.Drawing.Size(41, 12);
            this.label_Param6.TabIndex = 7;
            this.label_Param6.Text = "Param6";
            // 
            // label_Param5
            // 
            this.label_Param5.AutoSize = true;
            this.label_Param5.Location = new System.Drawing.Point(8, 194);
            this.label_Param5.Name = "label_Param5";
            this.label_Param5.Size = new System.Drawing.Size(41, 12);
            this.label_Param5.TabIndex = 6;
            this.label_Param5.Text = "Param5";
            // 
            // label_Param4
            // 
            this.label_Param4.AutoSize = true;
            this.label_Param4.Location = new System.Drawing.Point(8, 162);
            this.label_Param4.Name = "label_Param4";
            this.label_Param4.Size = new System.Drawing.Size(41, 12);
            this.label_Param4.TabIndex = 5;
            this.label_Param4.Text = "Param4";
            // 
            // label_Param3
            // 
            this.label_Param3.AutoSize = true;
            this.label_Param3.Location = new System.Drawing.Point(8, 130);
            this.label_Param3.Name = "label_Param3";
            this.label_Param3.Size = new System.Drawing.Size(41, 12);
            this.label_Param3.TabIndex = 4;
            this.label_Param3.Text = "Param3";
            // 
            // label_Param2
            // 
            this.label_Param2.AutoSize = true;
            this.label_Param2.Location = new System.Drawing.Point(8, 98);
            this.label_Param2.Name = "label_Param2";
            this.label_Param2.Size = new System.Drawing.Size(41, 12);
            this.label_Param2.TabIndex = 3;
            this.label_Param2.Text = "Param2";
            // 
            // label_Param1
            // 
            this.label_Param1.AutoSize = true;
            this.label_Param1.Location = new System.Drawing.Point(8, 66);
            this.label_Param1.Name = "label_Param1";
            this.label_Param1.Size = new System.Drawing.Size(41, 12);
            this.label_Param1.TabIndex = 2;
            this.label_Param1.Text = "Param1";
            // 
            // comboBox_ParamType
            // 
            this.comboBox_ParamType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ParamType.FormattingEnabled = true;
            this.comboBox_ParamType.Items.AddRange(new object[] {
            "六根数",
            "位置速度矢量"});
            this.comboBox_ParamType.Location = new System.Drawing.Point(81, 20);
            this.comboBox_ParamType.Name = "comboBox_ParamType";
            this.comboBox_ParamType.Size = new System.Drawing.Size(108, 20);
            this.comboBox_ParamType.TabIndex = 1;
            this.comboBox_ParamType.SelectedIndexChanged += new System.EventHandler(this.comboBox_ParamType_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(20, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "初值形式";
            // 
            // tabPage_ForceSet
            // 
            this.tabPage_ForceSet.Controls.Add(this.textBox_GravityOrder);
            this.tabPage_ForceSet.Controls.Add(this.textBox_GravityDegree);
            this.tabPage_ForceSet.Controls.Add(this.comboBox_Drag);
            this.tabPage_ForceSet.Controls.Add(this.comboBox_SolarPressure);
            this.tabPage_ForceSet.Controls.Add(this.comboBox_SolidTide);
            this.tabPage_ForceSet.Controls.Add(this.comboBox_OceanTide);
            this.tabPage_ForceSet.Controls.Add(this.label9);
            this.tabPage_ForceSet.Controls.Add(this.label8);
            this.tabPage_ForceSet.Controls.Add(this.label11);
            this.tabPage_ForceSet.Controls.Add(this.label10);
            this.tabPage_ForceSet.Controls.Add(this.label7);
            this.tabPage_ForceSet.Controls.Add(this.label6);
            this.tabPage_ForceSet.Controls.Add(this.label5);
            this.tabPage_ForceSet.Location = new System.Drawing.Point(4, 22);
            this.tabPage_ForceSet.Name = "tabPage_ForceSet";
            this.tabPage_ForceSet.Size = new System.Drawing.Size(212, 261);
            this.tabPage_ForceSet.TabIndex = 2;
            this.tabPage_ForceSet.Text = "力学参数设定";
            this.tabPage_ForceSet.UseVisualStyleBackColor = true;
            // 
            // textBox_GravityOrder
            // 
            this.textBox_GravityOrder.Location = new System.Drawing.Point(121, 133);
            this.textBox_GravityOrder.Name = "textBox_GravityOrder";
            this.textBox_GravityOrder.Size = new System.Drawing.Size(48, 21);
            this.textBox_GravityOrder.TabIndex = 2;
            this.textBox_GravityOrder.Text = "21";
            // 
            // textBox_GravityDegree
            // 
            this.textBox_GravityDegree.Location = new System.Drawing.Point(19, 133);
            this.textBox_GravityDegree.Name = "textBox_GravityDegree";
            this.textBox_GravityDegree.Size = new System.Drawing.Size(48, 21);
            this.textBox_GravityDegree.TabIndex = 2;
            this.textBox_GravityDegree.Text = "21";
            this.textBox_GravityDegree.TextChanged += new System.EventHandler(this.textBox_GravityDegree_TextChanged);
            // 
            // comboBox_Drag
            // 
            this.comboBox_Drag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Drag.FormattingEnabled = true;
            this.comboBox_Drag.Items.AddRange(new object[] {
            "开",
            "关"});
            this.comboBox_Drag.Location = new System.Drawing.Point(121, 211);
            this.comboBox_Drag.Name = "comboBox_Drag";
            this.comboBox_Drag.Size = new System.Drawing.Size(74, 20);
            this.comboBox_Drag.TabIndex = 1;
            this.comboBox_Drag.SelectedIndexChanged += new System.EventHandler(this.comboBox_Drag_SelectedIndexChanged);
            // 
            // comboBox_SolarPressure
            // 
            this.comboBox_SolarPressure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SolarPressure.FormattingEnabled = true;
            this.comboBox_SolarPressure.Items.AddRange(new object[] {
            "开",
            "关"});
            this.comboBox_SolarPressure.Location = new System.Drawing.Point(121, 173);
            this.comboBox_SolarPressure.Name = "comboBox_SolarPressure";
            this.comboBox_SolarPressure.Size = new System.Drawing.Size(74, 20);
            this.comboBox_SolarPressure.TabIndex = 1;
            this.comboBox_SolarPressure.SelectedIndexChanged += new System.EventHandler(this.comboBox_SolarPressure_SelectedIndexChanged);
            // 
            // comboBox_SolidTide
            // 
            this.comboBox_SolidTide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SolidTide.FormattingEnabled = true;
            this.comboBox_SolidTide.Items.AddRange(new object[] {
            "开",
            "关"});
            this.comboBox_SolidTide.Location = new System.Drawing.Point(121, 59);
            this.comboBox_SolidTide.Name = "comboBox_SolidTide";
            this.comboBox_SolidTide.Size = new System.Drawing.Size(74, 20);
            this.comboBox_SolidTide.TabIndex = 1;
            this.comboBox_SolidTide.SelectedIndexChanged += new System.EventHandler(this.comboBox_SolidTide_SelectedIndexChanged);
            // 
            // comboBox_OceanTide
            // 
            this.comboBox_OceanTide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_OceanTide.FormattingEnabled = true;
            this.comboBox_OceanTide.Items.AddRange(new object[] {
            "开",
            "关"});
            this.comboBox_OceanTide.Location = new System.Drawing.Point(121, 21);
            this.comboBox_OceanTide.Name = "comboBox_OceanTide";
            this.comboBox_OceanTide.Size = new System.Drawing.Size(74, 20);
            this.comboBox_OceanTide.TabIndex = 1;
            this.comboBox_OceanTide.SelectedIndexChanged += new System.EventHandler(this.comboBox_OceanTide_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(17, 214);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(53, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "大气阻力";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(17, 176);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "太阳光压";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(178, 136);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "阶";
            this.label11.Click += new System.EventHandler(this.label10_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(77, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 0;
            this.label10.Text = "位";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "地球非球形摄动";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(17, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "地壳固体潮";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(17, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(77, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "海洋潮汐作用";
            // 
            // tabPage_AttSet
            // 
            this.tabPage_AttSet.Controls.Add(this.label_FileAddress);
            this.tabPage_AttSet.Controls.Add(this.label14);
            this.tabPage_AttSet.Controls.Add(this.label13);
            this.tabPage_AttSet.Controls.Add(this.label12);
            this.tabPage_AttSet.Controls.Add(this.textBox_Spin);
            this.tabPage_AttSet.Controls.Add(this.textBox_Nutation);
            this.tabPage_AttSet.Controls.Add(this.textBox_Precession);
            this.tabPage_AttSet.Controls.Add(this.radioButton_DefineAtt);
            this.tabPage_AttSet.Controls.Add(this.radioButton_FixAtt);
            this.tabPage_AttSet.Controls.Add(this.radioButton_ZeroAtt);
            this.tabPage_AttSet.Controls.Add(this.button_OpenFile);
            this.tabPage_AttSet.Location = new System.Drawing.Point(4, 22);
            this.tabPage_AttSet.Name = "tabPage_AttSet";
            this.tabPage_AttSet.Size = new System.Drawing.Size(212, 261);
            this.tabPage_AttSet.TabIndex = 3;
            this.tabPage_AttSet.Text = "姿态设定";
            this.tabPage_AttSet.UseVisualStyleBackColor = true;
            // 
            // label_FileAddress
            // 
            this.label_FileAddress.AutoSize = true;
            this.label_FileAddress.Location = new System.Drawing.Point(35, 191);
            this.label_FileAddress.Name = "label_FileAddress";
            this.label_FileAddress.Size = new System.Drawing.Size(0, 12);
            this.label_FileAddress.TabIndex = 22;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(42, 111);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 21;
            this.label14.Text = "滚动";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(97, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 21;
            this.label13.Text = "俯仰";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(152, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 21;
            this.label12.Text = "偏航";
            // 
            // textBox_Spin
            // 
            this.textBox_Spin.Enabled = false;
            this.textBox_Spin.Location = new System.Drawing.Point(37, 128);
            this.textBox_Spin.Name = "textBox_Spin";
            this.textBox_Spin.Size = new System.Drawing.Size(38, 21);
            this.textBox_Spin.TabIndex = 20;
            // 
            // textBox_Nutation
            // 
            this.textBox_Nutation.Enabled = false;
            this.textBox_Nutation.Location = new System.Drawing.Point(92, 128);
            this.textBox_Nutation.Name = "textBox_Nutation";
            this.textBox_Nutation.Size = new System.Drawing.Size(38, 21);
            this.textBox_Nutation.TabIndex = 20;
            // 
            // textBox_Precession
            // 
            this.textBox_Precession.Enabled = false;
            this.textBox_Precession.Location = new System.Drawing.Point(147, 128);
            this.textBox_Precession.Name = "textBox_Precession";
            this.textBox_Precession.Size = new System.Drawing.Size(38, 21);
            this.textBox_Precession.TabIndex = 20;
            // 
            // radioButton_DefineAtt
            // 
            this.radioButton_DefineAtt.AutoSize = true;
            this.radioButton_DefineAtt.Location = new System.Drawing.Point(31, 163);
            this.radioButton_DefineAtt.Name = "radioButton_DefineAtt";
            this.radioButton_DefineAtt.Size = new System.Drawing.Size(95, 16);
            this.radioButton_DefineAtt.TabIndex = 19;
            this.radioButton_DefineAtt.Text = "目标姿态文件";
            this.radioButton_DefineAtt.UseVisualStyleBackColor = true;
            this.radioButton_DefineAtt.CheckedChanged += new System.EventHandler(this.radioButton_DefineAtt_CheckedChanged);
            // 
            // radioButton_FixAtt
            // 
            this.radioButton_FixAtt.AutoSize = true;
            this.radioButton_FixAtt.Location = new System.Drawing.Point(31, 76);
            this.radioButton_FixAtt.Name = "radioButton_FixAtt";
            this.radioButton_FixAtt.Size = new System.Drawing.Size(71, 16);
            this.radioButton_FixAtt.TabIndex = 18;
            this.radioButton_FixAtt.Text = "固定姿态";
            this.radioButton_FixAtt.UseVisualStyleBackColor = true;
            this.radioButton_FixAtt.CheckedChanged += new System.EventHandler(this.radioButton_FixAtt_CheckedChanged);
            // 
            // radioButton_ZeroAtt
            // 
            this.radioButton_ZeroAtt.AutoSize = true;
            this.radioButton_ZeroAtt.Checked = true;
            this.radioButton_ZeroAtt.Location = new System.Drawing.Point(31, 36);
            this.radioButton_ZeroAtt.Name = "radioButton_ZeroAtt";
            this.radioButton_ZeroAtt.Size = new System.Drawing.Size(59, 16);
            this.radioButton_ZeroAtt.TabIndex = 17;
            this.radioButton_ZeroAtt.TabStop = true;
            this.radioButton_ZeroAtt.Text = "零姿态";
            this.radioButton_ZeroAtt.UseVisualStyleBackColor = true;
            this.radioButton_ZeroAtt.CheckedChanged += new System.EventHandler(this.radioButton_ZeroAtt_CheckedChanged);
            // 
            // button_OpenFile
            // 
            this.button_OpenFile.Enabled = false;
            this.button_OpenFile.Location = new System.Drawing.Point(31, 217);
            this.button_OpenFile.Name = "button_OpenFile";
            this.button_OpenFile.Size = new System.Drawing.Size(58, 25);
            this.button_OpenFile.TabIndex = 15;
            this.button_OpenFile.Text = "打开";
            this.button_OpenFile.UseVisualStyleBackColor = true;
            this.button_OpenFile.Click += new System.EventHandler(this.button_OpenFile_Click);
            // 
            // button_SimeStart
            // 
            this.button_SimeStart.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button_SimeStart.Location = new System.Drawing.Point(709, 305);
            this.button_SimeStart.Name = "button_SimeStart";
            this.button_SimeStart.Size = new System.Drawing.Size(212, 43);
            this.button_SimeStart.TabIndex = 8;
            this.button_SimeStart.Text = "开始仿真";
            this.button_SimeStart.UseVisualStyleBackColor = true;
            this.button_SimeStart.Click += new System.EventHandler(this.button_SimeStart_Click);
            // 
            // button_PauseSim
            // 
            this.button_PauseSim.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button_PauseSim.Location = new System.Drawing.Point(709, 305);
            this.button_PauseSim.Name = "button_PauseSim";
            this.button_PauseSim.Size = new System.Drawing.Size(149, 43);
            this.button_PauseSim.TabIndex = 9;
            this.button_PauseSim.Text = "暂停演示";
            this.button_PauseSim.UseVisualStyleBackColor = true;
            this.button_PauseSim.Visible = false;
            this.button_PauseSim.Click += new System.EventHandler(this.button_PauseSim_Click);
            // 
            // button_ContinueSim
            // 
            this.button_ContinueSim.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button_ContinueSim.Location = new System.Drawing.Point(709, 305);
            this.button_ContinueSim.Name = "button_ContinueSim";
            this.button_ContinueSim.Size = new System.Drawing.Size(149, 43);
            this.button_ContinueSim.TabIndex = 10;
            this.button_ContinueSim.Text = "继续演示";
            this.button_ContinueSim.UseVisualStyleBackColor = true;
            this.button_ContinueSim.Visible = false;
            this.button_ContinueSim.Click += new System.EventHandler(this.button_ContinueSim_Click);
            // 
            // button_Reset
            // 
            this.button_Reset.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button_Reset.Location = new System.Drawing.Point(857, 305);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(64, 43);
            this.button_Reset.TabIndex = 11;
            this.button_Reset.Text = "重启";
            this.button_Reset.UseVisualStyleBackColor = true;
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // openFileDialog_Att
            // 
            this.openFileDialog_Att.Filter = "姿态文件(*.a)|*.a";
            this.openFileDialog_Att.Title = "加载已有的目标姿态文件";
            // 
            // button_AddSensor
            // 
            this.button_AddSensor.Enabled = false;
            this.button_AddSensor.Location = new System.Drawing.Point(23, 15);
            this.button_AddSensor.Name = "button_AddSensor";
            this.button_AddSensor.Size = new System.Drawing.Size(75, 25);
            this.button_AddSensor.TabIndex = 18;
            this.button_AddSensor.Text = "添加";
            this.button_AddSensor.UseVisualStyleBackColor = true;
            this.button_AddSensor.Click += new System.EventHandler(this.button_AddSensor_Click);
            // 
            // button_EditSensor
            // 
            this.button_EditSensor.Enabled = false;
            this.button_EditSensor.Location = new System.Drawing.Point(104, 15);
            this.button_EditSensor.Name = "button_EditSensor";
            this.button_EditSensor.Size = new System.Drawing.Size(75, 25);
            this.button_EditSensor.TabIndex = 19;
            this.button_EditSensor.Text = "修改";
            this.button_EditSensor.UseVisualStyleBackColor = true;
            this.button_EditSensor.Click += new System.EventHandler(this.button_EditSensor_Click);
            // 
            // comboBox_SensorType
            // 
            this.comboBox_SensorType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SensorType.Enabled = false;
            this.comboBox_SensorType.FormattingEnabled = true;
            this.comboBox_SensorType.Items.AddRange(new object[] {
            "半锥角",
            "穿轨/沿轨"});
            this.comboBox_SensorType.Location = new System.Drawing.Point(23, 81);
            this.comboBox_SensorType.Name = "comboBox_SensorType";
            this.comboBox_SensorType.Size = new System.Drawing.Size(70, 20);
            this.comboBox_SensorType.TabIndex = 21;
            this.comboBox_SensorType.SelectedIndexChanged += new System.EventHandler(this.comboBox_SensorType_SelectedIndexChanged);
            // 
            // textBox_HorHalfAngle
            // 
            this.textBox_HorHalfAngle.Location = new System.Drawing.Point(203, 81);
            this.textBox_HorHalfAngle.Name = "textBox_HorHalfAngle";
            this.textBox_HorHalfAngle.Size = new System.Drawing.Size(38, 21);
            this.textBox_HorHalfAngle.TabIndex = 22;
            this.textBox_HorHalfAngle.Text = "30";
            // 
            // textBox_VerHalfAngle
            // 
            this.textBox_VerHalfAngle.Location = new System.Drawing.Point(203, 55);
            this.textBox_VerHalfAngle.Name = "textBox_VerHalfAngle";
            this.textBox_VerHalfAngle.Size = new System.Drawing.Size(38, 21);
            this.textBox_VerHalfAngle.TabIndex = 23;
            this.textBox_VerHalfAngle.Text = "12";
            // 
            // label_HorHalfAngle
            // 
            this.label_HorHalfAngle.AutoSize = true;
            this.label_HorHalfAngle.Location = new System.Drawing.Point(127, 85);
            this.label_HorHalfAngle.Name = "label_HorHalfAngle";
            this.label_HorHalfAngle.Size = new System.Drawing.Size(65, 12);
            this.label_HorHalfAngle.TabIndex = 25;
            this.label_HorHalfAngle.Text = "沿轨视场角";
            // 
            // label_VerHalfAngle
            // 
            this.label_VerHalfAngle.AutoSize = true;
            this.label_VerHalfAngle.Location = new System.Drawing.Point(127, 59);
            this.label_VerHalfAngle.Name = "label_VerHalfAngle";
            this.label_VerHalfAngle.Size = new System.Drawing.Size(65, 12);
            this.label_VerHalfAngle.TabIndex = 25;
            this.label_VerHalfAngle.Text = "穿轨视场角";
            // 
            // label_SensorType
            // 
            this.label_SensorType.AutoSize = true;
            this.label_SensorType.Location = new System.Drawing.Point(24, 59);
            this.label_SensorType.Name = "label_SensorType";
            this.label_SensorType.Size = new System.Drawing.Size(53, 12);
            this.label_SensorType.TabIndex = 26;
            this.label_SensorType.Text = "视场类型";
            // 
            // dataGridView_DataShow
            // 
            this.dataGridView_DataShow.AllowUserToAddRows = false;
            this.dataGridView_DataShow.AllowUserToDeleteRows = false;
            this.dataGridView_DataShow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_DataShow.Location = new System.Drawing.Point(324, 397);
            this.dataGridView_DataShow.Name = "dataGridView_DataShow";
            this.dataGridView_DataShow.ReadOnly = true;
            this.dataGridView_DataShow.RowTemplate.Height = 23;
            this.dataGridView_DataShow.Size = new System.Drawing.Size(597, 268);
            this.dataGridView_DataShow.TabIndex = 29;
            // 
            // tabControl_CreateObject
            // 
            this.tabControl_CreateObject.Controls.Add(this.tabPage_PayLoad);
            this.tabControl_CreateObject.Controls.Add(this.tabPage_Facility);
            this.tabControl_CreateObject.Controls.Add(this.tabPage_TargetSet);
            this.tabControl_CreateObject.Location = new System.Drawing.Point(12, 354);
            this.tabControl_CreateObject.Name = "tabControl_CreateObject";
            this.tabControl_CreateObject.SelectedIndex = 0;
            this.tabControl_CreateObject.Size = new System.Drawing.Size(291, 145);
            this.tabControl_CreateObject.TabIndex = 30;
            // 
            // tabPage_PayLoad
            // 
            this.tabPage_PayLoad.Controls.Add(this.button_DeletePayload);
            this.tabPage_PayLoad.Controls.Add(this.comboBox_SensorType);
            this.tabPage_PayLoad.Controls.Add(this.button_AddSensor);
            this.tabPage_PayLoad.Controls.Add(this.label_VerHalfAngle);
            this.tabPage_PayLoad.Controls.Add(this.textBox_HorHalfAngle);
            this.tabPage_PayLoad.Controls.Add(this.textBox_VerHalfAngle);
            this.tabPage_PayLoad.Controls.Add(this.label_HorHalfAngle);
            this.tabPage_PayLoad.Controls.Add(this.button_EditSensor);
            this.tabPage_PayLoad.Controls.Add(this.label_SensorType);
            this.tabPage_PayLoad.Location = new System.Drawing.Point(4, 22);
            this.tabPage_PayLoad.Name = "tabPage_PayLoad";
            this.tabPage_PayLoad.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PayLoad.Size = new System.Drawing.Size(283, 119);
            this.tabPage_PayLoad.TabIndex = 0;
            this.tabPage_PayLoad.Text = "载荷设定";
            this.tabPage_PayLoad.UseVisualStyleBackColor = true;
            // 
            // button_DeletePayload
            // 
            this.button_DeletePayload.Enabled = false;
            this.button_DeletePayload.Location = new System.Drawing.Point(185, 15);
            this.button_DeletePayload.Name = "button_DeletePayload";
            this.button_DeletePayload.Size = new System.Drawing.Size(75, 25);
            this.button_DeletePayload.TabIndex = 33;
            this.button_DeletePayload.Text = "删除";
            this.button_DeletePayload.UseVisualStyleBackColor = true;
            this.button_DeletePayload.Click += new System.EventHandler(this.button_DeletePayload_Click);
            // 
            // tabPage_Facility
            // 
            this.tabPage_Facility.Controls.Add(this.label20);
            this.tabPage_Facility.Controls.Add(this.label19);
            this.tabPage_Facility.Controls.Add(this.label18);
            this.tabPage_Facility.Controls.Add(this.label17);
            this.tabPage_Facility.Controls.Add(this.textBox_MinElv);
            this.tabPage_Facility.Controls.Add(this.textBox_Alt);
            this.tabPage_Facility.Controls.Add(this.textBox_Lon);
            this.tabPage_Facility.Controls.Add(this.textBox_Lat);
            this.tabPage_Facility.Controls.Add(this.button_DeleteFacility);
            this.tabPage_Facility.Controls.Add(this.button_EditFacility);
            this.tabPage_Facility.Controls.Add(this.button_AddFacility);
            this.tabPage_Facility.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Facility.Name = "tabPage_Facility";
            this.tabPage_Facility.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Facility.Size = new System.Drawing.Size(283, 119);
            this.tabPage_Facility.TabIndex = 1;
            this.tabPage_Facility.Text = "地面站设定";
            this.tabPage_Facility.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(206, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 7;
            this.label20.Text = "最小仰角";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(145, 59);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 7;
            this.label19.Text = "高度";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(83, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 7;
            this.label18.Text = "纬度";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(21, 59);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 7;
            this.label17.Text = "经度";
            // 
            // textBox_MinElv
            // 
            this.textBox_MinElv.Location = new System.Drawing.Point(209, 81);
            this.textBox_MinElv.Name = "textBox_MinElv";
            this.textBox_MinElv.Size = new System.Drawing.Size(50, 21);
            this.textBox_MinElv.TabIndex = 6;
            this.textBox_MinElv.Text = "5";
            // 
            // textBox_Alt
            // 
            this.textBox_Alt.Location = new System.Drawing.Point(147, 81);
            this.textBox_Alt.Name = "textBox_Alt";
            this.textBox_Alt.Size = new System.Drawing.Size(50, 21);
            this.textBox_Alt.TabIndex = 5;
            this.textBox_Alt.Text = "0.3";
            // 
            // textBox_Lon
            // 
            this.textBox_Lon.Location = new System.Drawing.Point(23, 81);
            this.textBox_Lon.Name = "textBox_Lon";
            this.textBox_Lon.Size = new System.Drawing.Size(50, 21);
            this.textBox_Lon.TabIndex = 4;
            this.textBox_Lon.Text = "105";
            // 
            // textBox_Lat
            // 
            this.textBox_Lat.Location = new System.Drawing.Point(85, 81);
            this.textBox_Lat.Name = "textBox_Lat";
            this.textBox_Lat.Size = new System.Drawing.Size(50, 21);
            this.textBox_Lat.TabIndex = 3;
            this.textBox_Lat.Text = "30";
            // 
            // button_DeleteFacility
            // 
            this.button_DeleteFacility.Enabled = false;
            this.button_DeleteFacility.Location = new System.Drawing.Point(185, 15);
            this.button_DeleteFacility.Name = "button_DeleteFacility";
            this.button_DeleteFacility.Size = new System.Drawing.Size(75, 25);
            this.button_DeleteFacility.TabIndex = 2;
            this.button_DeleteFacility.Text = "删除";
            this.button_DeleteFacility.UseVisualStyleBackColor = true;
            this.button_DeleteFacility.Click += new System.EventHandler(this.button_DeleteFacility_Click);
            // 
            // button_EditFacility
            // 
            this.button_EditFacility.Enabled = false;
            this.button_EditFacility.Location = new System.Drawing.Point(104, 15);
            this.button_EditFacility.Name = "button_EditFacility";
            this.button_EditFacility.Size = new System.Drawing.Size(75, 25);
            this.button_EditFacility.TabIndex = 1;
            this.button_EditFacility.Text = "修改";
            this.button_EditFacility.UseVisualStyleBackColor = true;
            this.button_EditFacility.Click += new System.EventHandler(this.button_EditFacility_Click);
            // 
            // button_AddFacility
            // 
            this.button_AddFacility.Enabled = false;
            this.button_AddFacility.Location = new System.Drawing.Point(23, 15);
            this.button_AddFacility.Name = "button_AddFacility";
            this.button_AddFacility.Size = new System.Drawing.Size(75, 25);
            this.button_AddFacility.TabIndex = 0;
            this.button_AddFacility.Text = "添加";
            this.button_AddFacility.UseVisualStyleBackColor = true;
            this.button_AddFacility.Click += new System.EventHandler(this.button_AddFacility_Click);
            // 
            // tabPage_TargetSet
            // 
            this.tabPage_TargetSet.Controls.Add(this.listBox_AreaPoint);
            this.tabPage_TargetSet.Controls.Add(this.label24);
            this.tabPage_TargetSet.Controls.Add(this.button_DeletPoint);
            this.tabPage_TargetSet.Controls.Add(this.label25);
            this.tabPage_TargetSet.Controls.Add(this.button_AddPoint);
            this.tabPage_TargetSet.Controls.Add(this.textBox_PointLon);
            this.tabPage_TargetSet.Controls.Add(this.textBox_PointLat);
            this.tabPage_TargetSet.Controls.Add(this.button_DestoryArea);
            this.tabPage_TargetSet.Controls.Add(this.button_CreateArea);
            this.tabPage_TargetSet.Location = new System.Drawing.Point(4, 22);
            this.tabPage_TargetSet.Name = "tabPage_TargetSet";
            this.tabPage_TargetSet.Size = new System.Drawing.Size(283, 119);
            this.tabPage_TargetSet.TabIndex = 2;
            this.tabPage_TargetSet.Text = "地面目标设定";
            this.tabPage_TargetSet.UseVisualStyleBackColor = true;
            // 
            // listBox_AreaPoint
            // 
            this.listBox_AreaPoint.FormattingEnabled = true;
            this.listBox_AreaPoint.ItemHeight = 12;
            this.listBox_AreaPoint.Location = new System.Drawing.Point(124, 46);
            this.listBox_AreaPoint.Name = "listBox_AreaPoint";
            this.listBox_AreaPoint.Size = new System.Drawing.Size(154, 64);
            this.listBox_AreaPoint.TabIndex = 39;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(75, 53);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 37;
            this.label24.Text = "纬度";
            // 
            // button_DeletPoint
            // 
            this.button_DeletPoint.Enabled = false;
            this.button_DeletPoint.Location = new System.Drawing.Point(203, 15);
            this.button_DeletPoint.Name = "button_DeletPoint";
            this.button_DeletPoint.Size = new System.Drawing.Size(75, 25);
            this.button_DeletPoint.TabIndex = 37;
            this.button_DeletPoint.Text = "删除边界点";
            this.button_DeletPoint.UseVisualStyleBackColor = true;
            this.button_DeletPoint.Click += new System.EventHandler(this.button_DeletPoint_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(17, 53);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 38;
            this.label25.Text = "经度";
            // 
            // button_AddPoint
            // 
            this.button_AddPoint.Enabled = false;
            this.button_AddPoint.Location = new System.Drawing.Point(124, 15);
            this.button_AddPoint.Name = "button_AddPoint";
            this.button_AddPoint.Size = new System.Drawing.Size(75, 25);
            this.button_AddPoint.TabIndex = 36;
            this.button_AddPoint.Text = "添加边界点";
            this.button_AddPoint.UseVisualStyleBackColor = true;
            this.button_AddPoint.Click += new System.EventHandler(this.button_AddPoint_Click);
            // 
            // textBox_PointLon
            // 
            this.textBox_PointLon.Location = new System.Drawing.Point(4, 69);
            this.textBox_PointLon.Name = "textBox_PointLon";
            this.textBox_PointLon.Size = new System.Drawing.Size(56, 21);
            this.textBox_PointLon.TabIndex = 36;
            this.textBox_PointLon.Text = "105";
            // 
            // textBox_PointLat
            // 
            this.textBox_PointLat.Location = new System.Drawing.Point(62, 69);
            this.textBox_PointLat.Name = "textBox_PointLat";
            this.textBox_PointLat.Size = new System.Drawing.Size(56, 21);
            this.textBox_PointLat.TabIndex = 35;
            this.textBox_PointLat.Text = "30";
            // 
            // button_DestoryArea
            // 
            this.button_DestoryArea.Enabled = false;
            this.button_DestoryArea.Location = new System.Drawing.Point(62, 15);
            this.button_DestoryArea.Name = "button_DestoryArea";
            this.button_DestoryArea.Size = new System.Drawing.Size(56, 25);
            this.button_DestoryArea.TabIndex = 35;
            this.button_DestoryArea.Text = "删除";
            this.button_DestoryArea.UseVisualStyleBackColor = true;
            this.button_DestoryArea.Click += new System.EventHandler(this.button_DestoryArea_Click);
            // 
            // button_CreateArea
            // 
            this.button_CreateArea.Enabled = false;
            this.button_CreateArea.Location = new System.Drawing.Point(4, 15);
            this.button_CreateArea.Name = "button_CreateArea";
            this.button_CreateArea.Size = new System.Drawing.Size(56, 25);
            this.button_CreateArea.TabIndex = 35;
            this.button_CreateArea.Text = "新建";
            this.button_CreateArea.UseVisualStyleBackColor = true;
            this.button_CreateArea.Click += new System.EventHandler(this.button_CreateArea_Click);
            // 
            // listBox_Payload
            // 
            this.listBox_Payload.FormattingEnabled = true;
            this.listBox_Payload.ItemHeight = 12;
            this.listBox_Payload.Location = new System.Drawing.Point(16, 529);
            this.listBox_Payload.Name = "listBox_Payload";
            this.listBox_Payload.Size = new System.Drawing.Size(93, 136);
            this.listBox_Payload.TabIndex = 31;
            this.listBox_Payload.SelectedIndexChanged += new System.EventHandler(this.listBox_Payload_SelectedIndexChanged);
            // 
            // listBox_Facility
            // 
            this.listBox_Facility.FormattingEnabled = true;
            this.listBox_Facility.ItemHeight = 12;
            this.listBox_Facility.Location = new System.Drawing.Point(111, 529);
            this.listBox_Facility.Name = "listBox_Facility";
            this.listBox_Facility.Size = new System.Drawing.Size(93, 136);
            this.listBox_Facility.TabIndex = 32;
            this.listBox_Facility.SelectedIndexChanged += new System.EventHandler(this.listBox_Facility_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 508);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 33;
            this.label21.Text = "载荷选择";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(109, 508);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 33;
            this.label22.Text = "地面站选择";
            // 
            // listBox_AreaTarget
            // 
            this.listBox_AreaTarget.FormattingEnabled = true;
            this.listBox_AreaTarget.ItemHeight = 12;
            this.listBox_AreaTarget.Location = new System.Drawing.Point(206, 529);
            this.listBox_AreaTarget.Name = "listBox_AreaTarget";
            this.listBox_AreaTarget.Size = new System.Drawing.Size(93, 136);
            this.listBox_AreaTarget.TabIndex = 32;
            this.listBox_AreaTarget.SelectedIndexChanged += new System.EventHandler(this.listBox_AreaTarget_SelectedIndexChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.label23.Location = new System.Drawing.Point(319, 362);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(88, 25);
            this.label23.TabIndex = 33;
            this.label23.Text = "计算项目";
            // 
            // button_Calculate
            // 
            this.button_Calculate.Enabled = false;
            this.button_Calculate.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.button_Calculate.Location = new System.Drawing.Point(709, 358);
            this.button_Calculate.Name = "button_Calculate";
            this.button_Calculate.Size = new System.Drawing.Size(212, 33);
            this.button_Calculate.TabIndex = 34;
            this.button_Calculate.Text = "计算";
            this.button_Calculate.UseVisualStyleBackColor = true;
            this.button_Calculate.Click += new System.EventHandler(this.button_Calculate_Click);
            // 
            // comboBox_CalculateList
            // 
            this.comboBox_CalculateList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CalculateList.Enabled = false;
            this.comboBox_CalculateList.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.comboBox_CalculateList.FormattingEnabled = true;
            this.comboBox_CalculateList.Items.AddRange(new object[] {
            "姿态动力学仿真",
            "轨道面光照角分析",
            "测控弧段仿真",
            "区域覆盖分析"});
            this.comboBox_CalculateList.Location = new System.Drawing.Point(413, 360);
            this.comboBox_CalculateList.Name = "comboBox_CalculateList";
            this.comboBox_CalculateList.Size = new System.Drawing.Size(162, 29);
            this.comboBox_CalculateList.TabIndex = 35;
            this.comboBox_CalculateList.SelectedIndexChanged += new System.EventHandler(this.comboBox_CalculateList_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(204, 508);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 12);
            this.label26.TabIndex = 33;
            this.label26.Text = "地面目标选择";
            // 
            // button_Save
            // 
            this.button_Save.Enabled = false;
            this.button_Save.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.button_Save.Location = new System.Drawing.Point(594, 358);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(99, 33);
            this.button_Save.TabIndex = 36;
            this.button_Save.Text = "保存计算结果";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(937, 684);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.comboBox_CalculateList);
            this.Controls.Add(this.button_Calculate);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.listBox_AreaTarget);
            this.Controls.Add(this.listBox_Facility);
            this.Controls.Add(this.listBox_Payload);
            this.Controls.Add(this.tabControl_CreateObject);
            this.Controls.Add(this.dataGridView_DataShow);
            this.Controls.Add(this.button_Reset);
            this.Controls.Add(this.button_ContinueSim);
            this.Controls.Add(this.button_PauseSim);
            this.Controls.Add(this.button_SimeStart);
            this.Controls.Add(this.tabPageControl_Setting);
            this.Controls.Add(this.axAgUiAx2DCntrl1);
            this.Controls.Add(this.axAgUiAxVOCntrl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "卫星轨道动力学分析系统";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.axAgUiAxVOCntrl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAgUiAx2DCntrl1)).EndInit();
            this.tabPageControl_Setting.ResumeLayout(false);
            this.tabPage_Enviroment.ResumeLayout(false);
            this.tabPage_Enviroment.PerformLayout();
            this.tabPage_Initial.ResumeLayout(false);
            this.tabPage_Initial.PerformLayout();
            this.tabPage_ForceSet.ResumeLayout(false);
            this.tabPage_ForceSet.PerformLayout();
            this.tabPage_AttSet.ResumeLayout(false);
            this.tabPage_AttSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_DataShow)).EndInit();
            this.tabControl_CreateObject.ResumeLayout(false);
            this.tabPage_PayLoad.ResumeLayout(false);
            this.tabPage_PayLoad.PerformLayout();
            this.tabPage_Facility.ResumeLayout(false);
            this.tabPage_Facility.PerformLayout();
            this.tabPage_TargetSet.ResumeLayout(false);
            this.tabPage_TargetSet.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private AxAGI.STKX.AxAgUiAxVOCntrl axAgUiAxVOCntrl1;
        private AxAGI.STKX.AxAgUiAx2DCntrl axAgUiAx2DCntrl1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabPageControl_Setting;
        private System.Windows.Forms.TabPage tabPage_Enviroment;
        private System.Windows.Forms.TabPage tabPage_Initial;
        private System.Windows.Forms.Label label_Param6Unit;
        private System.Windows.Forms.Label label_Param5Unit;
        private System.Windows.Forms.Label label_Param4Unit;
        private System.Windows.Forms.Label label_Param3Unit;
        private System.Windows.Forms.Label label_Param2Unit;
        private System.Windows.Forms.Label label_Param1Unit;
        private System.Windows.Forms.TextBox textBox_Param6;
        private System.Windows.Forms.TextBox textBox_Param5;
        private System.Windows.Forms.TextBox textBox_Param4;
        private System.Windows.Forms.TextBox textBox_Param3;
        private System.Windows.Forms.TextBox textBox_Param2;
        private System.Windows.Forms.TextBox textBox_Param1;
        private System.Windows.Forms.Label label_Param6;
        private System.Windows.Forms.Label label_Param5;
        private System.Windows.Forms.Label label_Param4;
        private System.Windows.Forms.Label label_Param3;
        private System.Windows.Forms.Label label_Param2;
        private System.Windows.Forms.Label label_Param1;
        private System.Windows.Forms.ComboBox comboBox_ParamType;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TabPage tabPage_ForceSet;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox comboBox_OceanTide;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_GravityOrder;
        private System.Windows.Forms.TextBox textBox_GravityDegree;
        private System.Windows.Forms.ComboBox comboBox_Drag;
        private System.Windows.Forms.ComboBox comboBox_SolarPressure;
        private System.Windows.Forms.ComboBox comboBox_SolidTide;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button button_SimeStart;
        private System.Windows.Forms.Button button_PauseSim;
        private System.Windows.Forms.Button button_ContinueSim;
        private System.Windows.Forms.ComboBox comboBox_SimSpeed;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SimStartTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_SimEndTime;
        private System.Windows.Forms.Button button_OpenFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Att;
        private System.Windows.Forms.Button button_AddSensor;
        private System.Windows.Forms.Button button_EditSensor;
        private System.Windows.Forms.ComboBox comboBox_SensorType;
        private System.Windows.Forms.TextBox textBox_HorHalfAngle;
        private System.Windows.Forms.TextBox textBox_VerHalfAngle;
        private System.Windows.Forms.Label label_HorHalfAngle;
        private System.Windows.Forms.Label label_VerHalfAngle;
        private System.Windows.Forms.Label label_SensorType;
        private System.Windows.Forms.DataGridView dataGridView_DataShow;
        private System.Windows.Forms.TabControl tabControl_CreateObject;
        private System.Windows.Forms.TabPage tabPage_PayLoad;
        private System.Windows.Forms.TabPage tabPage_Facility;
        private System.Windows.Forms.Button button_DeleteFacility;
        private System.Windows.Forms.Button button_EditFacility;
        private System.Windows.Forms.Button button_AddFacility;
        private System.Windows.Forms.ListBox listBox_Payload;
        private System.Windows.Forms.ListBox listBox_Facility;
        private System.Windows.Forms.TextBox textBox_Alt;
        private System.Windows.Forms.TextBox textBox_Lon;
        private System.Windows.Forms.TextBox textBox_Lat;
        private System.Windows.Forms.Button button_DeletePayload;
        private System.Windows.Forms.TextBox textBox_MinElv;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TabPage tabPage_AttSet;
        private System.Windows.Forms.TabPage tabPage_TargetSet;
        private System.Windows.Forms.ListBox listBox_AreaPoint;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button button_DeletPoint;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button button_AddPoint;
        private System.Windows.Forms.TextBox textBox_PointLon;
        private System.Windows.Forms.TextBox textBox_PointLat;
        private System.Windows.Forms.Button button_DestoryArea;
        private System.Windows.Forms.Button button_CreateArea;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ListBox listBox_AreaTarget;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button_Calculate;
        private System.Windows.Forms.ComboBox comboBox_CalculateList;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Label label_FileAddress;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Spin;
        private System.Windows.Forms.TextBox textBox_Nutation;
        private System.Windows.Forms.TextBox textBox_Precession;
        private System.Windows.Forms.RadioButton radioButton_DefineAtt;
        private System.Windows.Forms.RadioButton radioButton_FixAtt;
        private System.Windows.Forms.RadioButton radioButton_ZeroAtt;
    }
}
