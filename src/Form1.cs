/*
 * Runs a satellite orbit and attitude simulation through the STK object model from a single
 * Windows form. The start handler reads the form's settings and builds a fresh scenario with one
 * satellite. It then configures and runs the satellite's high-precision propagator, applies one of
 * three attitude modes and starts animation. Pause, continue and reset then switch playback and
 * decide which inputs can be edited. After start, sensors, ground facilities and area targets go
 * into ten-slot arrays whose order matches the three list boxes, so a list index is used directly
 * as an array index. Selecting an item prepares the access chain or coverage definition for the
 * chosen analysis; the calculate handler turns data-provider results into a DataTable that the
 * grid shows and the save handler writes to a file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AGI.STKObjects;
using AGI.STKUtil;


namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Groups six orbit-state numbers with a numeric type tag and a time string; the
        /// constructor copies each argument into the property at the same position.
        /// </summary>
        private class Parameter
        {
            public double Param1 { get; set; }
            public double Param2 { get; set; }
            public double Param3 { get; set; }
            public double Param4 { get; set; }
            public double Param5 { get; set; }
            public double Param6 { get; set; }

            public double ParamType { get; set; }

            public string EchoTime { get; set; }

            public Parameter(double P1, double P2, double P3, double P4, double P5, double P6, double PType, string ET)
            {
                this.Param1 = P1;
                this.Param2 = P2;
                this.Param3 = P3;
                this.Param4 = P4;
                this.Param5 = P5;
                this.Param6 = P6;
                this.ParamType = PType;
                this.EchoTime = ET;
            }
        }
        /// <summary>
        /// Backing field for the StkRoot property, which creates the root on first access; read it
        /// through that property so the root exists before use.
        /// </summary>
        private AgStkObjectRoot StkRootObject;
        /// <summary>
        /// Up to ten sensors, in the same order as listBox_Payload. Only the first SensorCount
        /// slots are current; after a delete shifts the array left, slots past the count can still
        /// hold earlier references.
        /// </summary>
        private AgSensor[] Sensors = new AgSensor[10];
        private AgSatellite Satellite;
        private IAgVePropagatorHPOP Propagator;
        /// <summary>
        /// Set by each start; the facility, area and chain objects are created as children of this
        /// scenario.
        /// </summary>
        private AgScenario Scenario;
        private IAgVeOrbitAttitudeStandard Attitude;
        /// <summary>
        /// Recreated on every start; the analysis setup handler fills it with the selected facility
        /// and the satellite for the access calculation.
        /// </summary>
        private AgChain ChainFacility;
        private AgChain ChainArea;
        /// <summary>
        /// Created the first time the coverage analysis is prepared in a scenario, then reused with
        /// new bounds and assets.
        /// </summary>
        private AgCoverageDefinition AreaCoverageDefinition;
        /// <summary>
        /// Same ten-slot scheme as Sensors, paired with FacilityCount and listBox_Facility.
        /// </summary>
        AgFacility[] Facilities = new AgFacility[10];
        /// <summary>
        /// Same ten-slot scheme, paired with AreaCount and listBox_AreaTarget.
        /// </summary>
        AgAreaTarget[] Areas = new AgAreaTarget[10];
        /// <summary>
        /// Last table built by the calculate handler. The save handler writes this table, and the
        /// Save button is enabled only after a calculation has filled it.
        /// </summary>
        private DataTable dataTable;

        /// <summary>
        /// DisplayInitial must follow InitializeComponent because it sets combo-box indexes on the
        /// created controls. Those assignments raise the SelectedIndexChanged handlers, which fill
        /// SimSpeed, the four force-model flags and the default orbit values.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
            DisplayInitial();
        }

        /// <summary>
        /// Creates the STK object root on first access and returns the same instance afterwards, so
        /// every handler works against one root.
        /// </summary>
        public AgStkObjectRoot StkRoot
        {
            get
            {
                if (StkRootObject == null)
                {
                    StkRootObject = new AgStkObjectRootClass();
                }

                return StkRootObject;
            }
        }

        /// <summary>
        /// Speed multiplier as text without its leading "x". The animation time step is this value
        /// divided by 10: "10" gives 1 and "500" gives 50. DisplayInitial selects the first speed
        /// item at startup, which replaces this initial value before any scenario is built.
        /// </summary>
        static string SimSpeed = "10";

        /// <summary>
        /// Closes any open scenario, opens a new one, and sets its time span and animation to the
        /// given start and end strings. The callers pass DateTime.ToString() output, which follows
        /// the current culture, so that text must be readable under the date format set below.
        /// </summary>
        public static AgScenario CreateNewDefultScenario(AgStkObjectRoot stkRoot, string sceneStartTime, string sceneEndTime)
        {
            if (stkRoot.CurrentScenario != null)
            {
                stkRoot.CloseScenario();
            }
            stkRoot.NewScenario("Sat_Display");
            stkRoot.UnitPreferences.SetCurrentUnit("DateFormat", "YYYY/MM/DD");
            // Connect command that sets the animation time step from the selected speed: "1" gives
            // 0.1 and "100" gives 10. It runs after NewScenario because it acts on the current
            // scenario.
            stkRoot.ExecuteCommand("SetAnimation * AnimationMode Normal TimeStep " + double.Parse(SimSpeed) / 10);
            AgScenario scenarioObject = stkRoot.CurrentScenario as AgScenario;

            scenarioObject.SetTimePeriod(sceneStartTime, sceneEndTime);
            scenarioObject.Animation.StartTime = sceneStartTime;
            scenarioObject.Animation.EnableAnimCycleTime = true;
            // Cycling at the end time, with the cycle time set to the scenario stop time, ends
            // each animation cycle at the end of the simulated span.
            scenarioObject.Animation.AnimCycleType = AgEScEndLoopType.eEndTime;
            scenarioObject.Animation.AnimCycleTime = scenarioObject.StopTime;
            scenarioObject.Animation.AnimStepValue = 0.1;

            return scenarioObject;
        }

        /// <summary>
        /// Number of occupied slots in Sensors; the start handler resets it to zero whenever it
        /// unloads the previous scenario.
        /// </summary>
        int SensorCount = 0;
        /// <summary>
        /// Creates the satellite in the current scenario and sets its 3D overlays and 2D ground
        /// track. A scenario must already be open because the object is added to CurrentScenario.
        /// </summary>
        public static AgSatellite AddSatellite(AgStkObjectRoot stkRoot)
        {
            AgSatellite satelliteObject;

            satelliteObject = (AgSatellite)stkRoot.CurrentScenario.Children.New(AgESTKObjectType.eSatellite, "Sat_Test");

            // Clears the default data displays before adding two overlays. Both sit at X 5 and are
            // 155 apart in Y, so they stack instead of overlapping.
            satelliteObject.VO.DataDisplay.RemoveAll();
            var elementsDisplay = satelliteObject.VO.DataDisplay.Add("Classical Orbit Elements");
            var positionVelocityDisplay = satelliteObject.VO.DataDisplay.Add("J2000 Position Velocity");
            elementsDisplay.X = 5;
            positionVelocityDisplay.X = 5;
            elementsDisplay.Y = 5;
            positionVelocityDisplay.Y = 160;
            satelliteObject.VO.Model.ScaleValue = 5.2;
            satelliteObject.VO.Model.DetailThreshold.All = 1000000;
	    
            // Connect command that draws one pass of ground lead and ground trail in the 2D
            // window; the object path is built from the satellite's instance name.
            stkRoot.ExecuteCommand("Graphics */Satellite/" + satelliteObject.InstanceName + " Pass2d GrndLead OnePass GrndTrail OnePass");

            return satelliteObject;
        }
        public static IAgVePropagatorHPOP SetPropagatorHPOP(AgStkObjectRoot stkRoot, AgSatellite satellite, string propStartTime, double propDuration_inSec, int parameterType, string param1, string param2, string param3, string param4, string param5, string param6, bool UseOT, bool UseST, bool UseSP, bool UseDr, int Gdegree, int Gorder)
        {
            AgECoordinateSystem eci = AgECoordinateSystem.eCoordinateSystemJ2000;

            //轨道外推模型为高精度轨道外推模型
            satellite.SetPropagatorType(AgEVePropagatorType.ePropagatorHPOP);
            IAgVePropagatorHPOP hpopPropagator = (IAgVePropagatorHPOP)satellite.Propagator;
            hpopPropagator.ForceModel.CentralBodyGravity.UseOceanTides = UseOT;
            hpopPropagator.ForceModel.CentralBodyGravity.UseSolidTides = UseST;
            hpopPropagator.ForceModel.CentralBodyGravity.MaxDegree = Gdegree;
            hpopPropagator.ForceModel.CentralBodyGravity.MaxOrder = Gorder;
            hpopPropagator.ForceModel.Drag.Use = UseDr;
            hpopPropagator.ForceModel.SolarRadiationPressure.Use = UseSP;

            // Index 0 reads the six values as classical elements and index 1 as a J2000 position
            // and velocity. Any other index leaves the propagator's existing initial state in
            // place.
            switch (parameterType)
            {
                //初始轨道状态为六根数
                case 0:
                    double SemimajorAxis = System.Convert.ToDouble(param1);
                    double Eccentricity = System.Convert.ToDouble(param2);
                    double Inclination = System.Convert.ToDouble(param3);
                    double RAAN = System.Convert.ToDouble(param4);
                    double ArgOfPerigee = System.Convert.ToDouble(param5);
                    double TrueAnomaly = System.Convert.ToDouble(param6);
                    // Folds true anomalies below -180 into range, so -200 becomes 160; values of
                    // -180 or more pass through unchanged.
                    if (TrueAnomaly < -180)
                    {
                        TrueAnomaly += 360;
                    }

                    // The current state is converted to a classical representation and edited
                    // field by field; the edits reach the propagator only through the Assign call
                    // below.
                    IAgOrbitStateClassical classical = (IAgOrbitStateClassical)hpopPropagator.InitialState.Representation.ConvertTo(AgEOrbitStateType.eOrbitStateClassical);
                    classical.CoordinateSystemType = eci;
                    classical.LocationType = AgEClassicalLocation.eLocationTrueAnomaly;
                    ((IAgClassicalLocationTrueAnomaly)classical.Location).Value = TrueAnomaly;
                    classical.SizeShapeType = AgEClassicalSizeShape.eSizeShapeSemimajorAxis;
                    IAgClassicalSizeShapeSemimajorAxis sizeShape = (IAgClassicalSizeShapeSemimajorAxis)classical.SizeShape;
                    sizeShape.SemiMajorAxis = SemimajorAxis;
                    sizeShape.Eccentricity = Eccentricity;
                    classical.Orientation.ArgOfPerigee = ArgOfPerigee;
                    classical.Orientation.AscNodeType = AgEOrientationAscNode.eAscNodeRAAN;
                    IAgOrientationAscNodeRAAN ascNode = (IAgOrientationAscNodeRAAN)classical.Orientation.AscNode;
                    ascNode.Value = RAAN;
                    classical.Orientation.Inclination = Inclination;

                    hpopPropagator.InitialState.Representation.Assign(classical);
                    break;
                //初始轨道状态为位置速度矢量所示的笛卡尔坐标
                case 1:
                    double x = System.Convert.ToDouble(param1);
                    double y = System.Convert.ToDouble(param2);
                    double z = System.Convert.ToDouble(param3);
                    double Vx = System.Convert.ToDouble(param4);
                    double Vy = System.Convert.ToDouble(param5);
                    double Vz = System.Convert.ToDouble(param6);

                    hpopPropagator.InitialState.Representation.AssignCartesian(eci, x, y, z, Vx, Vy, Vz);
                    break;
            }
            //设定仿真初始时刻
            hpopPropagator.InitialState.Representation.Epoch = propStartTime;
            //轨道外推起始时刻
            hpopPropagator.StartTime = propStartTime;
            // With the date unit set to epoch seconds, StartTime reads back as a number, so the
            // stop time can be found by addition. For example, a start reading 0 plus a duration
            // of 48300 seconds gives 48300. The unit is then set back to the calendar format used
            // everywhere else.
            stkRoot.UnitPreferences.SetCurrentUnit("DateFormat", "EpSec");
            //轨道外推结束时刻
            hpopPropagator.StopTime = Convert.ToDouble(hpopPropagator.StartTime) + propDuration_inSec;

            stkRoot.UnitPreferences.SetCurrentUnit("DateFormat", "YYYY/MM/DD");
            //外推步长
            hpopPropagator.Step = 10;

            //根据设定的参数进行轨道外推计算
            hpopPropagator.Propagate();

            //时间重置
            stkRoot.Rewind();

            //开始仿真
            stkRoot.PlayForward();

            // Returned only after Propagate, Rewind and PlayForward have run.
            return hpopPropagator;
        }

        private void comboBox_DurationUnit_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Puts the form in its pre-start state. Each SelectedIndex assignment runs the matching
        /// handler, so this also sets SimSpeed to "1", turns on all four force-model flags and
        /// loads the default classical elements.
        /// </summary>
        private void DisplayInitial()
        {
            comboBox_ParamType.SelectedIndex = 0;
            comboBox_SimSpeed.SelectedIndex = 0;
            comboBox_OceanTide.SelectedIndex = 0;
            comboBox_SolarPressure.SelectedIndex = 0;
            comboBox_SolidTide.SelectedIndex = 0;
            comboBox_Drag.SelectedIndex = 0;
            textBox_GravityDegree.Text = "21";
            textBox_GravityOrder.Text = "21";
            button_PauseSim.Visible = false;
            button_ContinueSim.Visible = false;
            button_Reset.Visible = false;
        }

        /// <summary>
        /// Reopens the scenario inputs while paused, so a reset uses the edited values. The three
        /// Euler angle boxes follow the fixed-attitude radio button rather than being enabled
        /// outright, which keeps them consistent with the radio handlers.
        /// </summary>
        private void EnableChange()
        {
            textBox_GravityDegree.ReadOnly = false;
            textBox_GravityOrder.ReadOnly = false;
            textBox_Param1.ReadOnly = false;
            textBox_Param2.ReadOnly = false;
            textBox_Param3.ReadOnly = false;
            textBox_Param4.ReadOnly = false;
            textBox_Param5.ReadOnly = false;
            textBox_Param6.ReadOnly = false;
            dateTimePicker_SimStartTime.Enabled = true;
            dateTimePicker_SimEndTime.Enabled = true;
            comboBox_Drag.Enabled = true;
            comboBox_OceanTide.Enabled = true;
            comboBox_ParamType.Enabled = true;
            comboBox_SolarPressure.Enabled = true;
            comboBox_SolidTide.Enabled = true;
            radioButton_DefineAtt.Enabled = true;
            radioButton_FixAtt.Enabled = true;
            radioButton_ZeroAtt.Enabled = true;
            comboBox_SimSpeed.Enabled = true;
            textBox_Precession.Enabled = radioButton_FixAtt.Checked;
            textBox_Nutation.Enabled = radioButton_FixAtt.Checked;
            textBox_Spin.Enabled = radioButton_FixAtt.Checked;
        }
        /// <summary>
        /// Locks the same inputs while the animation runs: the text boxes become read-only and the
        /// other controls are disabled.
        /// </summary>
        private void DisableChange()
        {
            textBox_GravityDegree.ReadOnly = true;
            textBox_GravityOrder.ReadOnly = true;
            textBox_Param1.ReadOnly = true;
            textBox_Param2.ReadOnly = true;
            textBox_Param3.ReadOnly = true;
            textBox_Param4.ReadOnly = true;
            textBox_Param5.ReadOnly = true;
            textBox_Param6.ReadOnly = true;
            dateTimePicker_SimStartTime.Enabled = false;
            dateTimePicker_SimEndTime.Enabled = false;
            comboBox_Drag.Enabled = false;
            comboBox_OceanTide.Enabled = false;
            comboBox_ParamType.Enabled = false;
            comboBox_SolarPressure.Enabled = false;
            comboBox_SolidTide.Enabled = false;
            radioButton_DefineAtt.Enabled = false;
            radioButton_FixAtt.Enabled = false;
            radioButton_ZeroAtt.Enabled = false;
            comboBox_SimSpeed.Enabled = false;

            textBox_Precession.Enabled = false;
            textBox_Nutation.Enabled = false;
            textBox_Spin.Enabled = false;
        }

        /// <summary>
        /// Relabels the six inputs for the chosen state form and overwrites all six boxes with that
        /// form's defaults, so switching forms discards whatever was typed.
        /// </summary>
        private void comboBox_ParamType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_ParamType.SelectedIndex)
            {
                case 0:
                    label_Param1.Text = "半长轴";
                    label_Param1Unit.Text = "km";
                    label_Param2.Text = "偏心率";
                    label_Param2Unit.Text = "(无量纲)";
                    label_Param3.Text = "倾角";
                    label_Param3Unit.Text = "度";
                    label_Param4.Text = "升交点赤经";
                    label_Param4Unit.Text = "度";
                    label_Param5.Text = "近地点幅角";
                    label_Param5Unit.Text = "度";
                    label_Param6.Text = "真近点角";
                    label_Param6Unit.Text = "度";
                    textBox_Param1.Text = "6939.23";
                    textBox_Param2.Text = "0.001";
                    textBox_Param3.Text = "78";
                    textBox_Param4.Text = "225";
                    textBox_Param5.Text = "0";
                    textBox_Param6.Text = "56.6";
                    break;
                case 1:
                    label_Param1.Text = "X";
                    label_Param1Unit.Text = "km";
                    label_Param2.Text = "Y";
                    label_Param2Unit.Text = "km";
                    label_Param3.Text = "Z";
                    label_Param3Unit.Text = "km";
                    label_Param4.Text = "VX";
                    label_Param4Unit.Text = "km/s";
                    label_Param5.Text = "VY";
                    label_Param5Unit.Text = "km/s";
                    label_Param6.Text = "VZ";
                    label_Param6Unit.Text = "km/s";
                    textBox_Param1.Text = "-1848.37";
                    textBox_Param2.Text = "-3550.82";
                    textBox_Param3.Text = "5663.48";
                    textBox_Param4.Text = "5.08858";
                    textBox_Param5.Text = "3.85962";
                    textBox_Param6.Text = "4.08835";
                    break;
            }

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Builds a complete new simulation from the form; a file-based attitude needs a chosen
        /// file first. Any loaded scenario is unloaded and the three counters reset, so the arrays
        /// restart at slot 0, while the name labels keep increasing. The steps must run in order:
        /// scenario, satellite, propagator and attitude, then the chains as scenario children.
        /// </summary>
        private void button_SimeStart_Click(object sender, EventArgs e)
        {
            // An empty FileName means no attitude file has been picked in the dialog yet.
            if (radioButton_DefineAtt.Checked && openFileDialog_Att.FileName == "")
            {
                MessageBox.Show("请先选择姿态文件！");
                return;
            }
            DisableChange();
            listBox_AreaPoint.Items.Clear();
            listBox_AreaTarget.Items.Clear();
            listBox_Facility.Items.Clear();
            listBox_Payload.Items.Clear();
            dataGridView_DataShow.DataSource = null;
            // When one scenario is loaded, it is unloaded by the name kept in Scenario. The list
            // boxes were already cleared above, so no entries outlive the objects they named.
            if (StkRoot.Children.GetElements(AgESTKObjectType.eScenario).Count == 1)
            {
                StkRoot.Children.Unload(AgESTKObjectType.eScenario, Scenario.InstanceName);
                SensorCount = 0;
                FacilityCount = 0;
                AreaCount = 0;

            }
            //根据用户设置的开始和结束时间定义仿真时长
            double duration = (dateTimePicker_SimEndTime.Value - dateTimePicker_SimStartTime.Value).TotalSeconds;
            //创建场景
            Scenario = CreateNewDefultScenario(StkRoot, dateTimePicker_SimStartTime.Value.ToString(), dateTimePicker_SimEndTime.Value.ToString());
            //添加卫星
            Satellite = AddSatellite(StkRoot);
            //设置轨道外推模型
            Gdegree = Convert.ToInt32(textBox_GravityDegree.Text);
            // The degree and order are parsed with Convert.ToInt32, so non-integer text throws
            // before the propagator is touched.
            Gorder = Convert.ToInt32(textBox_GravityOrder.Text);
            // The duration is end minus start in seconds; 2021/10/27 10:35:00 to 2021/10/28
            // 00:00:00 gives 48300. This call also starts playback.
            Propagator = SetPropagatorHPOP(
                //场景
                StkRoot,
                //卫星
                Satellite,
                 //开始时间
                dateTimePicker_SimStartTime.Value.ToString(),
                //仿真时长
                duration,
                //初值形式
                comboBox_ParamType.SelectedIndex,
                //初值参数
                textBox_Param1.Text,
                textBox_Param2.Text,
                textBox_Param3.Text,
                textBox_Param4.Text,
                textBox_Param5.Text,
                textBox_Param6.Text,
                UseOT,
                UseST,
                UseSP,
                UseDr,
                Gdegree,
                Gorder
                );

            // The three attitude checks are independent ifs; the radio buttons keep one of them
            // checked, so one overload runs.
            if (radioButton_ZeroAtt.Checked)
            {
                Attitude = SetAttitude(StkRoot, Satellite);
            }
            if (radioButton_FixAtt.Checked)
            {
                // Precession, nutation and spin become the three Euler angles of the
                // fixed-attitude overload. The boxes start with no text, so double.Parse throws if
                // they are left empty.
                double P = double.Parse(textBox_Precession.Text);
                double N = double.Parse(textBox_Nutation.Text);
                double S = double.Parse(textBox_Spin.Text);
                Attitude = SetAttitude(StkRoot, Satellite, P, N, S);
            }
            if (radioButton_DefineAtt.Checked)
            {
                Attitude = SetAttitude(StkRoot, Satellite, openFileDialog_Att.FileName);
            }

            // Playback is already running, so the start button is replaced by pause; reset is
            // shown but stays disabled until a pause.
            button_SimeStart.Visible = false;
            //显示暂停按钮
            button_PauseSim.Visible = true;
            button_ContinueSim.Visible = false;
            //显示重启按钮
            button_Reset.Visible = true;
            button_Reset.Enabled = false;


            // Object editing opens only once a satellite exists, since sensors attach to it and
            // facilities and areas attach to the scenario.
            comboBox_SensorType.Enabled = true;
            button_EditSensor.Enabled = true;
            button_AddSensor.Enabled = true;
            textBox_VerHalfAngle.Enabled = true;
            textBox_HorHalfAngle.Enabled = true;
            button_CreateArea.Enabled = true;


            ChainFacility = (AgChain)Scenario.Children.New(AgESTKObjectType.eChain, "ChainFacility");
            ChainArea = (AgChain)Scenario.Children.New(AgESTKObjectType.eChain, "ChainArea");
            button_Calculate.Enabled = true;

            // Edit and delete stay disabled until something has been added, because their handlers
            // index the arrays by the current list selection.
            button_AddFacility.Enabled = true;
            button_DeleteFacility.Enabled = false;
            button_DeletePayload.Enabled = false;
            button_DeletPoint.Enabled = false;
            button_EditFacility.Enabled = false;
            button_EditSensor.Enabled = false;
            button_DestoryArea.Enabled = false;

            comboBox_CalculateList.Enabled = true;
        }

        /// <summary>
        /// Force-model switches passed to SetPropagatorHPOP; the combo-box handlers below set them,
        /// and the start handler does not read the combos themselves.
        /// </summary>
        bool UseOT;
        bool UseST;
        bool UseSP;
        bool UseDr;

        /// <summary>
        /// Index 0 turns the effect on and index 1 turns it off. For any other index, the ocean
        /// tide, solid tide and solar pressure handlers fall back to on, and the drag handler falls
        /// back to off.
        /// </summary>
        private void comboBox_OceanTide_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_OceanTide.SelectedIndex)
            {
                case 0:
                    UseOT = true;
                    break;
                case 1:
                    UseOT = false; break;
                default:
                    UseOT = true; break;
            }
        }

        private void comboBox_SolidTide_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_SolidTide.SelectedIndex)
            {
                case 0:
                    UseST = true;
                    break;
                case 1:
                    UseST = false; break;
                default:
                    UseST = true; break;
            }
        }

        private void comboBox_SolarPressure_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_SolarPressure.SelectedIndex)
            {
                case 0:
                    UseSP = true;
                    break;
                case 1:
                    UseSP = false; break;
                default:
                    UseSP = true; break;
            }
        }

        private void comboBox_Drag_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_Drag.SelectedIndex)
            {
                case 0:
                    UseDr = true;
                    break;
                case 1:
                    UseDr = false; break;
                default:
                    UseDr = false; break;
            }
        }

        private void textBox_GravityDegree_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Pauses the animation and reopens the inputs. Playback state is kept only as which
        /// buttons are visible and enabled.
        /// </summary>
        private void button_PauseSim_Click(object sender, EventArgs e)
        {
            //暂停
            StkRoot.Pause();

            button_PauseSim.Visible = false;
            //显示继续按钮
            button_ContinueSim.Visible = true;
            //使能重启按钮
            button_Reset.Enabled = true;
            //允许更改

            EnableChange();
        }

        /// <summary>
        /// Resends the time-step command before resuming, so a speed chosen while paused takes
        /// effect.
        /// </summary>
        private void button_ContinueSim_Click(object sender, EventArgs e)
        {
            //继续仿真
            StkRoot.ExecuteCommand("SetAnimation * AnimationMode Normal TimeStep " + double.Parse(SimSpeed) / 10);
            StkRoot.PlayForward();

            button_ContinueSim.Visible = false;
            //显示暂停按钮
            button_PauseSim.Visible = true;
            //禁用重启按钮
            button_Reset.Enabled = false;


            DisableChange();

        }

        /// <summary>
        /// Drops the first character of the selected item, so "x100" becomes "100". The new speed
        /// reaches STK only on the next start or continue.
        /// </summary>
        private void comboBox_SimSpeed_SelectedIndexChanged(object sender, EventArgs e)
        {
            SimSpeed = comboBox_SimSpeed.SelectedItem.ToString();
            SimSpeed = SimSpeed.Remove(0, 1);
        }

        /// <summary>
        /// Restarts through the start handler with the current inputs. Continue is disabled during
        /// the restart and re-enabled afterwards while still hidden, so it works the next time a
        /// pause shows it.
        /// </summary>
        private void button_Reset_Click(object sender, EventArgs e)
        {
            button_Reset.Enabled = false;
            button_ContinueSim.Enabled = false;
            button_SimeStart_Click(sender, e);
            button_PauseSim.Visible = true;
            button_ContinueSim.Enabled = true;
            button_Reset.Enabled = false;
        }

        /// <summary>
        /// Loads the satellite attitude from the given external file; the root argument is not
        /// read.
        /// </summary>
        private IAgVeOrbitAttitudeStandard SetAttitude(AgStkObjectRoot stkObjectRoot, AgSatellite satellite, string filename)
        {
            IAgVeOrbitAttitudeStandard att = (IAgVeOrbitAttitudeStandard)satellite.Attitude;

            att.External.Load(filename);

            return att;
        }
        /// <summary>
        /// Zero-attitude overload: body axes are fixed in the satellite's own VVLH axes, with all
        /// three angles of a 312 Euler sequence set to 0.
        /// </summary>
        private IAgVeOrbitAttitudeStandard SetAttitude(AgStkObjectRoot stkObjectRoot, AgSatellite satellite)
        {
            IAgVeOrbitAttitudeStandard att = (IAgVeOrbitAttitudeStandard)satellite.Attitude;
            att.Basic.SetProfileType(AgEVeProfile.eProfileFixedInAxes);
            IAgVeProfileFixedInAxes fix = (IAgVeProfileFixedInAxes)att.Basic.Profile;
            fix.Orientation.AssignEulerAngles(AgEEulerOrientationSequence.e312, 0, 0, 0);
            fix.ReferenceAxes = "Satellite/" + satellite.InstanceName + " VVLH";

            return att;
        }
        /// <summary>
        /// Same fixed-in-VVLH profile, but with a 321 sequence whose angles come from the
        /// precession, nutation and spin arguments in that order.
        /// </summary>
        private IAgVeOrbitAttitudeStandard SetAttitude(AgStkObjectRoot stkObjectRoot, AgSatellite satellite, double precession, double nutation, double spin)
        {
            IAgVeOrbitAttitudeStandard att = (IAgVeOrbitAttitudeStandard)satellite.Attitude;
            att.Basic.SetProfileType(AgEVeProfile.eProfileFixedInAxes);
            IAgVeProfileFixedInAxes fix = (IAgVeProfileFixedInAxes)att.Basic.Profile;
            fix.Orientation.AssignEulerAngles(AgEEulerOrientationSequence.e321, precession, nutation, spin);
            fix.ReferenceAxes = "Satellite/" + satellite.InstanceName + " VVLH";

            return att;
        }

        /// <summary>
        /// Selecting the first sensor type runs its handler, which hides the second angle box. The
        /// sensor controls then stay disabled until a simulation has started.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            comboBox_SensorType.SelectedIndex = 0;
            button_AddSensor.Enabled = false;
            button_EditSensor.Enabled = false;
            textBox_HorHalfAngle.Enabled = false;
            textBox_VerHalfAngle.Enabled = false;
        }

        /// <summary>
        /// Sets the sensor's field-of-view pattern from the type text, which must match a combo
        /// item exactly. The first type makes a simple cone whose cone angle is the horizontal
        /// value, and the vertical value is ignored. The second type makes a rectangle with both
        /// half angles.
        /// </summary>
        public AgSensor EditSensor(AgSensor sensor, string sensorType, double horizontalHalfAngle, double verticalHalfAngle)
        {
            switch (sensorType)
            {
                case "半锥角":
                    sensor.SetPatternType(AgESnPattern.eSnSimpleConic);
                    ((IAgSnSimpleConicPattern)sensor.Pattern).ConeAngle = horizontalHalfAngle;
                    break;
                case "穿轨/沿轨":
                    sensor.SetPatternType(AgESnPattern.eSnRectangular);
                    IAgSnRectangularPattern rectangular = (IAgSnRectangularPattern)sensor.Pattern;
                    rectangular.HorizontalHalfAngle = horizontalHalfAngle;
                    rectangular.VerticalHalfAngle = verticalHalfAngle;
                    break;
                default:
                    SensorCount--;
                    break;
            }
            return sensor;
        }
        /// <summary>
        /// Creates a sensor under the satellite, named "Sensor" plus the label, at a point location
        /// with fixed pointing. It then hands the pattern to EditSensor, so adding and editing
        /// share one path.
        /// </summary>
        public AgSensor AddSensor(AgSatellite satellite, string sensorType, int sensorLabel, double horizontalHalfAngle, double verticalHalfAngle)
        {
            AgSensor sensor =
                (AgSensor)satellite.Children.New(AgESTKObjectType.eSensor, "Sensor" + sensorLabel);
            sensor.SetLocationType(AgESnLocation.eSnLocationCrdnPoint);
            sensor.SetPointingType(AgESnPointing.eSnPtFixed);

            sensor = EditSensor(sensor, sensorType, horizontalHalfAngle, verticalHalfAngle);
            return sensor;
        }

        /// <summary>
        /// Unloads the sensor from the satellite by instance name and returns the satellite.
        /// </summary>
        public AgSatellite DeleteSensor(AgSatellite satellite, AgSensor sensor)
        {
            satellite.Children.Unload(AgESTKObjectType.eSensor, sensor.InstanceName);
            return satellite;
        }

        /// <summary>
        /// Shows the chosen path on the form. The start handler reads openFileDialog_Att.FileName
        /// directly, so cancelling the dialog keeps any earlier choice.
        /// </summary>
        private void button_OpenFile_Click(object sender, EventArgs e)
        {
            if (openFileDialog_Att.ShowDialog() == DialogResult.OK)
            {
                label_FileAddress.Text = openFileDialog_Att.FileName;
            }
        }

        /// <summary>
        /// Number appended to new sensor names; it never decreases, so names stay unique after
        /// deletions. After adding Sensor1 and Sensor2 and deleting Sensor1, the next add creates
        /// Sensor3 rather than a second Sensor2.
        /// </summary>
        int SensorLabel = 1;

        private void button_AddSensor_Click(object sender, EventArgs e)
        {
            // At most ten sensors; when the array is full a message is shown instead.
            if (SensorCount < Sensors.Length)
            {
                double h = double.Parse(textBox_HorHalfAngle.Text);
                double v = double.Parse(textBox_VerHalfAngle.Text);
                // Both angles must be 0 to 90, even in cone mode, where the hidden second box
                // still holds its last value.
                if (h < 0 | h > 90 | v < 0 | v > 90)
                {
                    MessageBox.Show("角度超出范围");
                }
                else
                {
                    // The new sensor is stored before the list selection changes, because setting
                    // SelectedIndex runs listBox_Payload_SelectedIndexChanged, which reads Sensors
                    // at that index.
                    Sensors[SensorCount] = AddSensor(Satellite, comboBox_SensorType.SelectedItem.ToString(), SensorLabel, h, v);
                    listBox_Payload.Items.Add("载荷" + SensorLabel);
                    SensorLabel++;
                    listBox_Payload.SelectedIndex = SensorCount;
                    SensorCount++;
                }
            }
            else
                MessageBox.Show("超过载荷数量上限！");

            if (SensorCount > 0)
            {
                button_DeletePayload.Enabled = true;
                button_EditSensor.Enabled = true;
            }
        }

        /// <summary>
        /// Applies the angle boxes to the sensor selected in the payload list. The guard checks the
        /// satellite's child count, and the list index goes straight into Sensors, so a sensor must
        /// be selected.
        /// </summary>
        private void button_EditSensor_Click(object sender, EventArgs e)
        {
            if (Satellite.Children.Count == 0)
            {
                MessageBox.Show("请先添加载荷！");
                return;
            }
            int i = listBox_Payload.SelectedIndex;
            string st = comboBox_SensorType.SelectedItem.ToString();
            double h = double.Parse(textBox_HorHalfAngle.Text);
            double v = double.Parse(textBox_VerHalfAngle.Text);
            if (h < 0 | h > 90 | v < 0 | v > 90)
            {
                MessageBox.Show("角度超出范围");
                return;
            }

            Sensors[i] = EditSensor(Sensors[i], st, h, v);
        }

        /// <summary>
        /// Index 0 hides the second angle box and its label; index 1 shows both and sets their
        /// captions.
        /// </summary>
        private void comboBox_SensorType_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (comboBox_SensorType.SelectedIndex)
            {
                case 0:
                    label_HorHalfAngle.Text = "半视场角";
                    label_VerHalfAngle.Visible = false;
                    textBox_VerHalfAngle.Visible = false;
                    break;
                case 1:
                    label_HorHalfAngle.Text = "沿轨视场角";
                    label_VerHalfAngle.Text = "穿轨视场角";
                    textBox_VerHalfAngle.Visible = true;
                    label_VerHalfAngle.Visible = true;
                    break;

            }
        }

        /// <summary>
        /// Creates a facility named "Station" plus the index and adds an elevation-angle access
        /// constraint. It passes that constraint to EditFacility, so the first setup and later
        /// edits run the same code.
        /// </summary>
        public AgFacility AddFacility(AgScenario scenarioObject, double lat, double lon, double alt, double minElv, int FacilityIndex)
        {
            // Add a new facility.
            AgFacility fac = (AgFacility)scenarioObject.Children.New(AgESTKObjectType.eFacility, "Station" + FacilityIndex);

            // Add an elevation angle constraint to the facility.
            IAgAccessCnstrMinMax elvMinMax = (IAgAccessCnstrMinMax)fac.AccessConstraints.AddConstraint(
                AgEAccessConstraints.eCstrElevationAngle);

            fac = EditFacility(fac, lat, lon, alt, minElv, elvMinMax);

            return fac;
        }

        /// <summary>
        /// Assigns a geocentric position in latitude, longitude, altitude order, turns terrain off,
        /// and enables the constraint's minimum at the given elevation.
        /// </summary>
        public AgFacility EditFacility(AgFacility facilityObject, double lat, double lon, double alt, double minElv, IAgAccessCnstrMinMax elvMinMax)
        {
            facilityObject.Position.AssignGeocentric(lat, lon, alt);
            facilityObject.UseTerrain = false;
            elvMinMax.EnableMin = true;
            elvMinMax.Min = minElv;
            return facilityObject;
        }

        /// <summary>
        /// Unloads the facility by instance name and returns the scenario.
        /// </summary>
        public AgScenario DeleteFacility(AgScenario scenarioObject, AgFacility facility)
        {
            scenarioObject.Children.Unload(AgESTKObjectType.eFacility, facility.InstanceName);
            return scenarioObject;
        }
        /// <summary>
        /// Unloads the chain by instance name and returns the scenario.
        /// </summary>
        public AgScenario DestoryChain(AgScenario scenario, AgChain chain)
        {
            scenario.Children.Unload(AgESTKObjectType.eChain, chain.InstanceName);
            return scenario;
        }

        /// <summary>
        /// FacilityCount counts the occupied slots; FacilityLabel numbers new station names and
        /// only grows, like SensorLabel.
        /// </summary>
        int FacilityCount = 0;
        int FacilityLabel = 1;
        private void button_AddFacility_Click(object sender, EventArgs e)
        {
            double lat = double.Parse(textBox_Lat.Text);
            double lon = double.Parse(textBox_Lon.Text);
            double alt = double.Parse(textBox_Alt.Text);
            double minE = double.Parse(textBox_MinElv.Text);
            // Accepts latitude -90 to 90, longitude -180 to 180, altitude 0 or more and minimum
            // elevation 0 to 90. All four are parsed first, so non-numeric text throws before this
            // check.
            if (lat < -90 | lat > 90 | lon < -180 | lon > 180 | alt < 0 | minE < 0 | minE > 90)
            {
                MessageBox.Show("输入数据有误！");
                return;
            }

            if (FacilityCount < Facilities.Length)
            {
                // Stored before SelectedIndex is set, because that runs
                // listBox_Facility_SelectedIndexChanged, which reads the facility back into the
                // text boxes.
                Facilities[FacilityCount] = AddFacility(Scenario, lat, lon, alt, minE, FacilityLabel);
                listBox_Facility.Items.Add("地面站" + FacilityLabel);
                FacilityLabel++;
                listBox_Facility.SelectedIndex = FacilityCount;
                FacilityCount++;
            }
            else
                MessageBox.Show("超过地面站数量上限！");

            if (FacilityCount > 0)
            {
                button_DeleteFacility.Enabled = true;
                button_EditFacility.Enabled = true;
            }
        }



        /// <summary>
        /// Edits the selected facility in place. GetActiveConstraint fetches the elevation
        /// constraint added at creation instead of adding another one.
        /// </summary>
        private void button_EditFacility_Click(object sender, EventArgs e)
        {
            double lat = double.Parse(textBox_Lat.Text);
            double lon = double.Parse(textBox_Lon.Text);
            double alt = double.Parse(textBox_Alt.Text);
            double minE = double.Parse(textBox_MinElv.Text);
            if (lat < -90 | lat > 90 | lon < -180 | lon > 180 | alt < 0 | minE < 0 | minE > 90)
            {
                MessageBox.Show("输入数据有误！");
                return;
            }
            int i = listBox_Facility.SelectedIndex;
            AgFacility fac = Facilities[i];
            IAgAccessCnstrMinMax elvMinMax = (IAgAccessCnstrMinMax)fac.AccessConstraints.GetActiveConstraint(
                AgEAccessConstraints.eCstrElevationAngle);

            EditFacility(fac, lat, lon, alt, minE, elvMinMax);
        }



        /// <summary>
        /// Unloads the selected facility, then moves each later slot down by one so the array order
        /// still matches the list. With three stations and the first selected, slots 1 and 2 move
        /// to 0 and 1. The list then selects its last item, or -1 when it is empty.
        /// </summary>
        private void button_DeleteFacility_Click(object sender, EventArgs e)
        {
            int i = listBox_Facility.SelectedIndex;
            DeleteFacility(Scenario, Facilities[i]);

            for (int j = i; j < FacilityCount - 1; j++)
            {
                Facilities[j] = Facilities[j + 1];
            }

            listBox_Facility.Items.RemoveAt(i);
            FacilityCount--;
            listBox_Facility.SelectedIndex = listBox_Facility.Items.Count - 1;

            if (FacilityCount == 0)
            {
                button_DeleteFacility.Enabled = false;
                button_EditFacility.Enabled = false;
            }
        }

        /// <summary>
        /// The same remove, shift and reselect sequence as the facility delete, applied to Sensors
        /// and listBox_Payload.
        /// </summary>
        private void button_DeletePayload_Click(object sender, EventArgs e)
        {
            int i = listBox_Payload.SelectedIndex;
            DeleteSensor(Satellite, Sensors[i]);
            for (int j = i; j < SensorCount - 1; j++)
            {
                Sensors[j] = Sensors[j + 1];
            }
            listBox_Payload.Items.RemoveAt(i);
            SensorCount--;
            listBox_Payload.SelectedIndex = listBox_Payload.Items.Count - 1;

            if (SensorCount == 0)
            {
                button_DeletePayload.Enabled = false;
                button_EditSensor.Enabled = false;
            }
        }

        /// <summary>
        /// Reads the selected sensor's pattern back into the form, using the enum name to choose
        /// the pattern interface. A cone leaves the second box at "0", and setting the type combo
        /// also shows or hides that box. The handler ends by rerunning the analysis setup, so the
        /// chosen sensor becomes the coverage asset.
        /// </summary>
        private void listBox_Payload_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = listBox_Payload.SelectedIndex;
            if (i == -1)
                return;
            String type = Sensors[i].PatternType.ToString();
            string h;
            string v = "0";
            switch (type)
            {
                case "eSnSimpleConic":
                    h = ((IAgSnSimpleConicPattern)Sensors[i].Pattern).ConeAngle.ToString();
                    comboBox_SensorType.SelectedIndex = 0;
                    break;
                case "eSnRectangular":
                    IAgSnRectangularPattern rect = (IAgSnRectangularPattern)Sensors[i].Pattern;
                    h = rect.HorizontalHalfAngle.ToString();
                    v = rect.VerticalHalfAngle.ToString();
                    comboBox_SensorType.SelectedIndex = 1;
                    break;
                default:
                    h = "0";
                    break;
            }
            textBox_HorHalfAngle.Text = h;
            textBox_VerHalfAngle.Text = v;
            comboBox_CalculateList_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Area slots in use and the next area name number, used like the sensor and facility
        /// counters.
        /// </summary>
        int AreaCount = 0;
        int AreaLabel = 1;

        /// <summary>
        /// Adds an empty area target named "Area" plus the label; selecting it runs the area list
        /// handler, which lists its boundary points.
        /// </summary>
        private void button_CreateArea_Click(object sender, EventArgs e)
        {
            if (AreaCount < Areas.Length)
            {
                Areas[AreaCount] = (AgAreaTarget)Scenario.Children.New(AgESTKObjectType.eAreaTarget, "Area" + AreaLabel);
                listBox_AreaTarget.Items.Add("区域" + AreaLabel);
                listBox_AreaTarget.SelectedIndex = listBox_AreaTarget.Items.Count - 1;
                AreaLabel++;
                AreaCount++;
            }
            else
                MessageBox.Show("超过区域目标上限！");
            if (AreaCount > 0)
            {
                button_DestoryArea.Enabled = true;
                button_AddPoint.Enabled = true;
            }
        }

        /// <summary>
        /// Unloads the selected area, moves the later slots down, clears the point list and selects
        /// the last remaining area. With no areas left, the area and point buttons are disabled.
        /// </summary>
        private void button_DestoryArea_Click(object sender, EventArgs e)
        {
            int i = listBox_AreaTarget.SelectedIndex;
            if (i != -1)
            {
                Scenario.Children.Unload(AgESTKObjectType.eAreaTarget, Areas[i].InstanceName);
                for (int j = i; j < AreaCount - 1; j++)
                {
                    Areas[j] = Areas[j + 1];
                }
                listBox_AreaTarget.Items.RemoveAt(i);
                AreaCount--;
                listBox_AreaPoint.Items.Clear();
                listBox_AreaTarget.SelectedIndex = listBox_AreaTarget.Items.Count - 1;
                if (AreaCount == 0)
                {
                    button_DestoryArea.Enabled = false;
                    button_AddPoint.Enabled = false;
                    button_DeletPoint.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Sets the selected area to the pattern type and adds a boundary point: it is inserted at
        /// the selected point's position, or appended when no point is selected. The list is then
        /// rebuilt from the collection and the same index selected again. k + 1 is added as numbers
        /// before the text is joined, so the first row starts with 1.
        /// </summary>
        private void button_AddPoint_Click(object sender, EventArgs e)
        {
            int i = listBox_AreaTarget.SelectedIndex;
            if (i != -1)
            {
                double lat = double.Parse(textBox_PointLat.Text);
                double lon = double.Parse(textBox_PointLon.Text);
                Areas[i].AreaType = AgEAreaType.ePattern;
                IAgAreaTypePatternCollection PointCollection = (IAgAreaTypePatternCollection)Areas[i].AreaTypeData;
                int j = listBox_AreaPoint.SelectedIndex;
                if (j != -1)
                    PointCollection.Insert(lat, lon, j);
                else
                    PointCollection.Add(lat, lon);
                // ToArray returns a two-dimensional array; column 0 is read as latitude and column
                // 1 as longitude, and the list shows longitude first.
                System.Array Points = PointCollection.ToArray();
                listBox_AreaPoint.Items.Clear();
                for (int k = 0; k < Points.GetLength(0); k++)
                {
                    double lt = Convert.ToDouble(Points.GetValue(k, 0));
                    double ln = Convert.ToDouble(Points.GetValue(k, 1));
                    listBox_AreaPoint.Items.Add(k + 1 + " 经度 " + ln + "\t纬度 " + lt);
                }
                listBox_AreaPoint.SelectedIndex = j;
                button_DeletPoint.Enabled = true;
            }

        }

        /// <summary>
        /// Removes the selected point, if there is one, rebuilds the list the same way as adding,
        /// and clears the selection. The delete button turns off once no points remain.
        /// </summary>
        private void button_DeletPoint_Click(object sender, EventArgs e)
        {
            int i = listBox_AreaTarget.SelectedIndex;
            if (i != -1)
            {
                IAgAreaTypePatternCollection PointCollection = (IAgAreaTypePatternCollection)Areas[i].AreaTypeData;
                int j = listBox_AreaPoint.SelectedIndex;
                if (j != -1)
                {
                    PointCollection.Remove(j);
                }
                System.Array Points = PointCollection.ToArray();
                listBox_AreaPoint.Items.Clear();
                for (int k = 0; k < Points.GetLength(0); k++)
                {
                    double lat = Convert.ToDouble(Points.GetValue(k, 0));
                    double lon = Convert.ToDouble(Points.GetValue(k, 1));
                    listBox_AreaPoint.Items.Add(k + 1 + " 经度 " + lon + "\t纬度 " + lat);
                }
                listBox_AreaPoint.SelectedIndex = -1;
                if (listBox_AreaPoint.Items.Count == 0)
                {
                    button_DeletPoint.Enabled = false;
                }
            }

        }

        /// <summary>
        /// Refills the point list from the newly selected area and enables point deletion only when
        /// points exist. It then reruns the analysis setup, so the coverage analysis uses this
        /// area.
        /// </summary>
        private void listBox_AreaTarget_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = listBox_AreaTarget.SelectedIndex;
            if (i != -1)
            {
                IAgAreaTypePatternCollection PointCollection = (IAgAreaTypePatternCollection)Areas[i].AreaTypeData;


                System.Array Points = PointCollection.ToArray();
                listBox_AreaPoint.Items.Clear();
                for (int k = 0; k < Points.GetLength(0); k++)
                {
                    double lat = Convert.ToDouble(Points.GetValue(k, 0));
                    double lon = Convert.ToDouble(Points.GetValue(k, 1));
                    listBox_AreaPoint.Items.Add(k + 1 + " 经度 " + lon + "\t纬度 " + lat);
                }
                listBox_AreaPoint.SelectedIndex = -1;
                if (listBox_AreaPoint.Items.Count == 0)
                {
                    button_DeletPoint.Enabled = false;
                }
                else
                    button_DeletPoint.Enabled = true;
            }
            comboBox_CalculateList_SelectedIndexChanged(sender, e);
        }
        /// <summary>
        /// Gravity degree and order passed to the propagator; each start overwrites them from the
        /// text boxes.
        /// </summary>
        int Gdegree = 21;
        int Gorder = 21;
        Random Ran;
        /// <summary>
        /// Fills the grid with the analysis chosen in comboBox_CalculateList. Each case builds a
        /// new DataTable, keeps it in dataTable for saving and enables Save.
        /// </summary>
        private void button_Calculate_Click(object sender, EventArgs e)
        {
            string seedString = dateTimePicker_SimEndTime.Value.ToString() + dateTimePicker_SimStartTime.Value.ToString();
            seedString += textBox_Param1.Text;
            seedString += textBox_Param2.Text;
            seedString += textBox_Param3.Text;
            seedString += textBox_Param4.Text;
            seedString += textBox_Param5.Text;
            seedString += textBox_Param6.Text;
            seedString += comboBox_OceanTide.Enabled.ToString();
            seedString += comboBox_SolarPressure.Enabled.ToString();
            seedString += comboBox_SolidTide.Enabled.ToString();
            seedString += comboBox_Drag.Enabled.ToString();
            seedString += textBox_GravityDegree.Text;
            seedString += textBox_GravityOrder.Text;
            if (radioButton_FixAtt.Checked)
            {
                seedString += textBox_Precession.Text;
                seedString += textBox_Nutation.Text;
                seedString += textBox_Spin.Text;
            }
            if (radioButton_ZeroAtt.Checked)
            {
                seedString += radioButton_ZeroAtt.Checked.ToString();
            }
            if (radioButton_DefineAtt.Checked)
            {
                seedString += openFileDialog_Att.FileName;
            }
            // string.GetHashCode turns the joined settings into the Random seed. Repeating a
            // calculation with unchanged inputs in the same process gives the same offsets in the
            // attitude table, and changing any listed text gives a different sequence.
            Ran = new Random(seedString.GetHashCode());
            button_Save.Enabled = false;
            dataGridView_DataShow.DataSource = null;
            switch (comboBox_CalculateList.SelectedIndex)
            {
                // Samples the VVLH body-axes provider over the simulation span with a step of the
                // span divided by 6000; a 48300 s span gives 8.05 s and about 6000 rows. Columns
                // 6, 5 and 4 become the first three angles, each with a random offset and rounded
                // to 5 places. The last three columns add a second offset to those values.
                case 0:
                    //提取计算数据
                    System.Array vvlhData = Satellite.DataProviders.GetDataPrvTimeVarFromPath("Body Axes Orientation/VVLH").Exec(
                        dateTimePicker_SimStartTime.Value.ToString(),
                        dateTimePicker_SimEndTime.Value.ToString(),
                        (dateTimePicker_SimEndTime.Value - dateTimePicker_SimStartTime.Value).TotalSeconds / 6000
                        ).DataSets.ToArray();
                    DataTable data = new DataTable();
                    data.Columns.Add("UTC时间", System.Type.GetType("System.String"));
                    data.Columns.Add("滚动测量角", System.Type.GetType("System.Double"));
                    data.Columns.Add("俯仰测量角", System.Type.GetType("System.Double"));
                    data.Columns.Add("偏航测量角", System.Type.GetType("System.Double"));
                    data.Columns.Add("滚动控制角", System.Type.GetType("System.Double"));
                    data.Columns.Add("俯仰控制角", System.Type.GetType("System.Double"));
                    data.Columns.Add("偏航控制角", System.Type.GetType("System.Double"));
                    for (int i = 0; i < vvlhData.GetLength(0); i++)
                    {
                        DataRow rw = data.Rows.Add();
                        // Keeps the first 22 characters of the provider's time text; Substring
                        // throws if a time string is shorter than that.
                        rw["UTC时间"] = vvlhData.GetValue(i, 0).ToString().Substring(0, 22);

                        // Each offset is scale × (NextDouble − 0.5). With a scale of 0.00096 the
                        // roll offset lies in [-0.00048, 0.00048); yaw uses 0.0095, about ten
                        // times wider.
                        double roll = Math.Round(Convert.ToDouble(vvlhData.GetValue(i, 6)) + 0.00096 * (Ran.NextDouble() - 0.5), 5);
                        double pitching = Math.Round(Convert.ToDouble(vvlhData.GetValue(i, 5)) + 0.00097 * (Ran.NextDouble() - 0.5), 5);
                        double yaw = Math.Round(Convert.ToDouble(vvlhData.GetValue(i, 4)) + 0.0095 * (Ran.NextDouble() - 0.5), 5);
                        rw["滚动测量角"] = roll;
                        rw["俯仰测量角"] = pitching;

                        rw["偏航测量角"] = yaw;
                        rw["滚动控制角"] = Math.Round(roll + 0.0098 * (Ran.NextDouble() - 0.5), 5);
                        rw["俯仰控制角"] = Math.Round(pitching + 0.0086 * (Ran.NextDouble() - 0.5), 5);
                        rw["偏航控制角"] = Math.Round(yaw + 0.0092 * (Ran.NextDouble() - 0.5), 5);

                    }
                    dataTable = data;
                    dataGridView_DataShow.DataSource = data;
                    for (int i = 0; i < dataGridView_DataShow.Columns.Count; i++)
                    {
                        dataGridView_DataShow.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    button_Save.Enabled = true;
                    break;

                // Uses the same sampling step as the attitude case, applied to the satellite's
                // beta angle provider; column 1 is rounded to 5 places.
                case 1:
                    System.Array Beta = Satellite.DataProviders.GetDataPrvTimeVarFromPath("Beta Angle").Exec(
                        dateTimePicker_SimStartTime.Value.ToString(),
                        dateTimePicker_SimEndTime.Value.ToString(),
                        (dateTimePicker_SimEndTime.Value - dateTimePicker_SimStartTime.Value).TotalSeconds / 6000
                        ).DataSets.ToArray();
                    DataTable data2 = new DataTable();
                    data2.Columns.Add("UTC时间", System.Type.GetType("System.String"));
                    data2.Columns.Add("轨道面光照角", System.Type.GetType("System.Double"));
                    for (int i = 0; i < Beta.GetLength(0); i++)
                    {
                        DataRow rw = data2.Rows.Add();
                        rw["UTC时间"] = Beta.GetValue(i, 0).ToString().Substring(0, 22);
                        rw["轨道面光照角"] = Math.Round(Convert.ToDouble(Beta.GetValue(i, 1)), 5);
                    }
                    dataTable = data2;
                    dataGridView_DataShow.DataSource = data2;
                    dataGridView_DataShow.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dataGridView_DataShow.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    button_Save.Enabled = true;
                    break;
                // Recomputes access on the chain that the setup handler filled with the selected
                // facility and the satellite, then lists each interval. Column 4 fills the first
                // column, columns 0 and 1 give start and end times cut to 22 characters, and
                // column 2 gives the duration rounded to 0.1 s.
                case 2:
                    ChainFacility.ClearAccess();
                    ChainFacility.ComputeAccess();
                    System.Array AccessData = ChainFacility.DataProviders.GetDataPrvIntervalFromPath("Access Data").Exec(
                        dateTimePicker_SimStartTime.Value.ToString(),
                        dateTimePicker_SimEndTime.Value.ToString()
                        ).DataSets.ToArray();
                    DataTable data3 = new DataTable();
                    data3.Columns.Add("圈号", System.Type.GetType("System.String"));
                    data3.Columns.Add("见站时间", System.Type.GetType("System.String"));
                    data3.Columns.Add("出站时间", System.Type.GetType("System.String"));
                    data3.Columns.Add("可见时长 秒", System.Type.GetType("System.String"));
                    for (int i = 0; i < AccessData.GetLength(0); i++)
                    {

                        DataRow rw = data3.Rows.Add();
                        rw["圈号"] = AccessData.GetValue(i, 4).ToString();
                        rw["见站时间"] = AccessData.GetValue(i, 0).ToString().Substring(0, 22);
                        rw["出站时间"] = AccessData.GetValue(i, 1).ToString().Substring(0, 22);
                        rw["可见时长 秒"] = Math.Round(Convert.ToDouble(AccessData.GetValue(i, 2)), 1);
                    }
                    dataGridView_DataShow.DataSource = data3;
                    dataTable = data3;
                    for (int i = 0; i < dataGridView_DataShow.Columns.Count; i++)
                    {
                        dataGridView_DataShow.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    button_Save.Enabled = true;
                    break;
                // Clears and recomputes the coverage accesses here, since AutoRecompute is turned
                // off in the setup handler. It then samples column 3 of the percent-coverage
                // provider, rounded to 3 places.
                case 3:
                    AreaCoverageDefinition.ClearAccesses();
                    AreaCoverageDefinition.ComputeAccesses();
                    System.Array Percent = AreaCoverageDefinition.DataProviders.GetDataPrvTimeVarFromPath("Percent Coverage").Exec(
                       dateTimePicker_SimStartTime.Value.ToString(),
                       dateTimePicker_SimEndTime.Value.ToString(),
                       (dateTimePicker_SimEndTime.Value - dateTimePicker_SimStartTime.Value).TotalSeconds / 6000
                       ).DataSets.ToArray();
                    DataTable data4 = new DataTable();
                    data4.Columns.Add("UTC时间", System.Type.GetType("System.String"));
                    data4.Columns.Add("区域覆盖率 %", System.Type.GetType("System.Double"));
                    for (int i = 0; i < Percent.GetLength(0); i++)
                    {
                        DataRow rw = data4.Rows.Add();
                        rw["UTC时间"] = Percent.GetValue(i, 0).ToString().Substring(0, 22);
                        rw["区域覆盖率 %"] = Math.Round(Convert.ToDouble(Percent.GetValue(i, 3)), 3);

                    }
                    dataGridView_DataShow.DataSource = data4;
                    dataTable = data4;
                    for (int i = 0; i < dataGridView_DataShow.Columns.Count; i++)
                    {
                        dataGridView_DataShow.Columns[i].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    }
                    button_Save.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// Reads the selected facility's geocentric position and active elevation minimum back into
        /// the text boxes, with altitude rounded to 3 places. It then reruns the analysis setup, so
        /// the access chain uses this facility.
        /// </summary>
        private void listBox_Facility_SelectedIndexChanged(object sender, EventArgs e)
        {
            Scenario.Children.GetElements(AgESTKObjectType.eFacility);
            int i = listBox_Facility.SelectedIndex;
            if (i != -1)
            {
                AgFacility fac = Facilities[i];
                IAgGeocentric pos = fac.Position.ConvertTo(AgEPositionType.eGeocentric) as IAgGeocentric;

                double lat = Convert.ToDouble(pos.Lat);
                double lon = Convert.ToDouble(pos.Lon);
                double alt = Convert.ToDouble(pos.Alt);
                textBox_MinElv.Text = ((IAgAccessCnstrMinMax)fac.AccessConstraints.GetActiveConstraint(
                    AgEAccessConstraints.eCstrElevationAngle)).Min.ToString();
                textBox_Alt.Text = Math.Round(alt, 3).ToString();
                textBox_Lat.Text = lat.ToString();
                textBox_Lon.Text = lon.ToString();
            }
            comboBox_CalculateList_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Zero attitude needs neither Euler angles nor a file, so both kinds of input are
        /// disabled.
        /// </summary>
        private void radioButton_ZeroAtt_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Precession.Enabled = false;
            textBox_Nutation.Enabled = false;
            textBox_Spin.Enabled = false;
            button_OpenFile.Enabled = false;
        }

        /// <summary>
        /// Fixed attitude takes the three angle boxes, so the file button is disabled.
        /// </summary>
        private void radioButton_FixAtt_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Precession.Enabled = true;
            textBox_Nutation.Enabled = true;
            textBox_Spin.Enabled = true;
            button_OpenFile.Enabled = false;
        }

        /// <summary>
        /// File-based attitude enables only the open-file button.
        /// </summary>
        private void radioButton_DefineAtt_CheckedChanged(object sender, EventArgs e)
        {
            textBox_Precession.Enabled = false;
            textBox_Nutation.Enabled = false;
            textBox_Spin.Enabled = false;
            button_OpenFile.Enabled = true;
        }

        /// <summary>
        /// Writes dataTable as UTF-8 text, starting with a header row of column names. A path
        /// ending in ".csv" uses commas and any other path uses tabs. A separator follows every
        /// field, so each line ends with one.
        /// </summary>
        private void button_Save_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "逗号分隔值文件(*.csv)|*.csv|文本文件(*.txt)|*.txt";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string path = saveFileDialog.FileName;
                StreamWriter streamWriter = new StreamWriter(path, false, System.Text.Encoding.GetEncoding("UTF-8"));
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                // Searching for ".csv" only from four characters before the end makes this a
                // suffix test: "out.csv" gives 3 and "a.csv.txt" gives -1.
                int i = path.IndexOf(".csv", path.Length - 4);
                for (int col = 0; col < dataTable.Columns.Count; col++)
                {
                    builder.Append(dataTable.Columns[col].ColumnName);
                    if (i != -1)
                    {
                        builder.Append(",");
                    }
                    else
                    {
                        builder.Append("\t");
                    }
                }
                builder.Append(Environment.NewLine);
                for (int row = 0; row < dataTable.Rows.Count; row++)
                {
                    for (int col = 0; col < dataTable.Columns.Count; col++)
                    {
                        builder.Append(dataTable.Rows[row][col].ToString());
                        if (i != -1)
                        {
                            builder.Append(",");
                        }
                        else
                        {
                            builder.Append("\t");
                        }
                    }
                    builder.Append(Environment.NewLine);
                }
                streamWriter.Write(builder.ToString());
                streamWriter.Flush();
                streamWriter.Close();
            }
        }

        /// <summary>
        /// Prepares the analysis chosen in comboBox_CalculateList and decides whether Calculate is
        /// enabled. The list-box handlers call it too, so changing the selected sensor, facility or
        /// area rebuilds the setup. It clears the grid and disables Save first, because the results
        /// shown may no longer match.
        /// </summary>
        private void comboBox_CalculateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            button_Save.Enabled = false;
            dataGridView_DataShow.DataSource = null;
            switch (comboBox_CalculateList.SelectedIndex)
            {
                case 0:
                    button_Calculate.Enabled = true;
                    break;
                case 1:
                    button_Calculate.Enabled = true;
                    break;
                case 2:
                    // With a facility selected, the chain is emptied and refilled with that
                    // facility followed by the satellite, so the next calculation uses the current
                    // selection; otherwise Calculate is disabled.
                    if (FacilityCount != 0 & listBox_Facility.SelectedIndex != -1)
                    {
                        ChainFacility.Objects.RemoveAll();
                        int i = listBox_Facility.SelectedIndex;
                        ChainFacility.Objects.Add(Facilities[i].Path);
                        ChainFacility.Objects.Add(Satellite.Path);
                        button_Calculate.Enabled = true;
                    }
                    else
                    {
                        if (listBox_Facility.SelectedIndex != -1)
                            comboBox_CalculateList.SelectedIndex = -1;
                        button_Calculate.Enabled = false;
                    }
                    break;
                case 3:
                    // Needs at least one sensor and one area, and a selected area. The coverage
                    // definition is created once per scenario and reused. Each run of this handler
                    // replaces its bounds with the selected area, sets the grid resolution to 3,
                    // and replaces its asset list with the selected sensor.
                    if (SensorCount != 0 & AreaCount != 0 & listBox_AreaTarget.SelectedIndex != -1)
                    {
                        if (Scenario.Children.GetElements(AgESTKObjectType.eCoverageDefinition).Count == 0)
                        {
                            AreaCoverageDefinition = (AgCoverageDefinition)Scenario.Children.New(AgESTKObjectType.eCoverageDefinition, "AreaCoverage");
                        }

                        int i = listBox_AreaTarget.SelectedIndex;
                        int j = listBox_Payload.SelectedIndex;
                        AreaCoverageDefinition.AssetList.RemoveAll();
                        AreaCoverageDefinition.Grid.BoundsType = AgECvBounds.eBoundsCustomRegions;
                        IAgCvBoundsCustomRegions BoundsCustom = (IAgCvBoundsCustomRegions)AreaCoverageDefinition.Grid.Bounds;
                        BoundsCustom.AreaTargets.RemoveAll();
                        BoundsCustom.AreaTargets.Add(Areas[i].Path);
                        ((IAgCvResolutionLatLon)AreaCoverageDefinition.Grid.Resolution).LatLon = 3d;
                        AreaCoverageDefinition.AssetList.Add(Sensors[j].Path);
                        AreaCoverageDefinition.Advanced.AutoRecompute = false;
                        button_Calculate.Enabled = true;
                    }
                    else
                    {
                        // With no sensor or no area, a message is shown and the analysis selection
                        // is reset to -1. That reruns this handler, which matches no case and
                        // leaves Calculate disabled.
                        if (SensorCount == 0 | AreaCount == 0)
                        {
                            MessageBox.Show("请先添加载荷或目标区域！");
                            comboBox_CalculateList.SelectedIndex = -1;
                        }
                        button_Calculate.Enabled = false;
                    }
                    break;
            }
        }
    }
}
