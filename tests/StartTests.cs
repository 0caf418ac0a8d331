/*
 * xUnit tests that drive the main form through a FormDriver, each inside its own using block so
 * every test starts from a fresh form and disposes it afterwards. They check the default field
 * values and how the parameter-type combo box swaps labels, units and values. They also check that
 * Start builds an STK scenario whose HPOP propagator and attitude reflect the form settings, that
 * a custom attitude file is required and must exist, and the pause, continue and reset flow with
 * an edited end time.
 */
using System;
using System.IO;
using System.Windows.Forms;
using AGI.STKObjects;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithDefaults()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal("卫星轨道动力学分析系统", driver.Form.Text);
                Assert.Equal("半长轴", driver.Get<Label>("label_Param1").Text);
                // Params yields the six parameter text boxes in order, so this pins every default
                // at once.
                Assert.Equal(new[] { "6939.23", "0.001", "78", "225", "0", "56.6" }, driver.Params());
                Assert.Equal("21", driver.Get<TextBox>("textBox_GravityDegree").Text);
                Assert.Equal("21", driver.Get<TextBox>("textBox_GravityOrder").Text);
                // Each of these five lists must open on its first entry.
                foreach (string list in new[] { "comboBox_OceanTide", "comboBox_SolidTide", "comboBox_SolarPressure", "comboBox_Drag", "comboBox_SimSpeed" })
                {
                    Assert.Equal(0, driver.Get<ComboBox>(list).SelectedIndex);
                }
            }
        }

        [Fact]
        public void ParamTypeSwitchesLabelsUnitsAndDefaults()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Index 1 turns the six parameters into X, Y, Z and velocity components, each with
                // its own default value.
                driver.Select("comboBox_ParamType", 1);
                Assert.Equal("X", driver.Get<Label>("label_Param1").Text);
                Assert.Equal("km/s", driver.Get<Label>("label_Param4Unit").Text);
                Assert.Equal(new[] { "-1848.37", "-3550.82", "5663.48", "5.08858", "3.85962", "4.08835" }, driver.Params());
                // Switching back to index 0 must restore the first set's labels and its defaults,
                // not keep the Cartesian numbers.
                driver.Select("comboBox_ParamType", 0);
                Assert.Equal("真近点角", driver.Get<Label>("label_Param6").Text);
                Assert.Equal("度", driver.Get<Label>("label_Param6Unit").Text);
                Assert.Equal("6939.23", driver.Params()[0]);
            }
        }

        [Fact]
        public void StartBuildsScenarioSatelliteAndChains()
        {
            using (FormDriver driver = new FormDriver())
            {
                // These settings are changed before Start so the propagator checks below show they
                // are read from the form: degree 4 gives MaxDegree 4, and index 1 for drag turns
                // drag off, while ocean tides stay at index 0 and stay on.
                driver.Select("comboBox_Drag", 1);
                driver.Set("textBox_GravityDegree", "4");
                driver.Start();
                AgScenario scenario = driver.Form.StkRoot.CurrentScenario;
                Assert.Equal("Sat_Display", scenario.InstanceName);
                Assert.Equal("2021/10/28 00:00:00.000", scenario.StopTime);
                Assert.Single(scenario.Children.GetElements(AgESTKObjectType.eSatellite));
                Assert.Equal(2, scenario.Children.GetElements(AgESTKObjectType.eChain).Count);
                IAgVePropagatorHPOP propagator = driver.Get<IAgVePropagatorHPOP>("Propagator");
                Assert.Equal(4, propagator.ForceModel.CentralBodyGravity.MaxDegree);
                Assert.True(propagator.ForceModel.CentralBodyGravity.UseOceanTides);
                Assert.False(propagator.ForceModel.Drag.Use);
                Assert.Equal("2021/10/27 10:35:00.000", propagator.StartTime);
                Assert.Equal("2021/10/28 00:00:00.000", propagator.StopTime);
                IAgVeOrbitAttitudeStandard attitude = driver.Get<IAgVeOrbitAttitudeStandard>("Attitude");
                Assert.Equal("Satellite/Sat_Test VVLH", ((IAgVeProfileFixedInAxes)attitude.Basic.Profile).ReferenceAxes);
                // A started run hides Start, shows Pause, locks the parameters and enables the
                // calculation list and facility button.
                Assert.False(driver.Get<Button>("button_SimeStart").Visible);
                Assert.True(driver.Get<Button>("button_PauseSim").Visible);
                Assert.True(driver.Get<TextBox>("textBox_Param1").ReadOnly);
                Assert.True(driver.Get<ComboBox>("comboBox_CalculateList").Enabled);
                Assert.True(driver.Get<Button>("button_AddFacility").Enabled);
            }
        }

        [Fact]
        public void AttitudeFileMustBePickedAndExist()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RadioButton>("radioButton_DefineAtt").Checked = true;
                // With no file chosen, clicking Start only shows this message and creates no
                // scenario.
                Assert.Equal("请先选择姿态文件！", driver.MessageFrom("button_SimeStart"));
                Assert.Null(driver.Form.StkRoot.CurrentScenario);
                // A new GUID name in the temp folder points at a file that does not exist, so
                // Start must throw.
                driver.Get<OpenFileDialog>("openFileDialog_Att").FileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".a");
                Assert.Throws<FileNotFoundException>(() => driver.Start());
            }
        }

        [Fact]
        public void PauseContinueAndRestartWithEditedSettings()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                // A payload is added so the test can check that Reset clears the payload list.
                driver.Payload(0, "30", "0");
                driver.Click("button_AddSensor");
                driver.Click("button_PauseSim");
                Assert.True(driver.Get<Button>("button_ContinueSim").Visible);
                Assert.False(driver.Get<TextBox>("textBox_Param1").ReadOnly);
                driver.Click("button_ContinueSim");
                Assert.True(driver.Get<Button>("button_PauseSim").Visible);
                // Reset stays disabled while the run continues and only becomes usable after
                // pausing.
                Assert.False(driver.Get<Button>("button_Reset").Enabled);
                driver.Click("button_PauseSim");
                driver.Get<DateTimePicker>("dateTimePicker_SimEndTime").Value = new DateTime(2021, 10, 27, 20, 0, 0);
                // The picker shows whole seconds, while the scenario's StopTime below adds
                // milliseconds.
                Assert.Equal("2021/10/27 20:00:00", driver.Get<DateTimePicker>("dateTimePicker_SimEndTime").Text);
                driver.Click("button_Reset");
                // Reset must leave exactly one scenario, rebuilt with the new stop time, an empty
                // payload list and the parameters locked again.
                Assert.Single(driver.Form.StkRoot.Children.GetElements(AgESTKObjectType.eScenario));
                Assert.Equal("2021/10/27 20:00:00.000", driver.Form.StkRoot.CurrentScenario.StopTime);
                Assert.Empty(driver.Items("listBox_Payload"));
                Assert.True(driver.Get<TextBox>("textBox_Param1").ReadOnly);
            }
        }
    }
}
