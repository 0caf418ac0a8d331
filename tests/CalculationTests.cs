using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class CalculationTests
    {
        private static double[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(row => Convert.ToDouble(row[column])).ToArray();
        }

        [Fact]
        public void FixedAttitudeGivesItsAnglesInTheTable()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RadioButton>("radioButton_FixAtt").Checked = true;
                driver.Set("textBox_Precession", "10");
                driver.Set("textBox_Nutation", "20");
                driver.Set("textBox_Spin", "30");
                driver.Start();
                driver.Calculate(0);
                DataTable table = driver.Table;
                Assert.Equal(6001, table.Rows.Count);
                Assert.Equal("2021/10/27 10:35:00.00", table.Rows[0]["UTC时间"]);
                Assert.All(Column(table, "偏航测量角"), yaw => Assert.Equal(10, yaw, 0.01));
                Assert.All(Column(table, "俯仰测量角"), pitch => Assert.Equal(20, pitch, 0.01));
                Assert.All(Column(table, "滚动测量角"), roll => Assert.Equal(30, roll, 0.01));
                Assert.All(Column(table, "滚动控制角"), roll => Assert.Equal(30, roll, 0.01));
                Assert.True(driver.Get<Button>("button_Save").Enabled);
            }
        }

        [Fact]
        public void AttitudeFileSamplesAreHeldUntilTheNext()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".a");
            File.WriteAllText(file, "seconds yaw pitch roll\n0 5 6 7\n20000 -1 -2 -3\n");
            using (FormDriver driver = new FormDriver())
            {
                driver.Get<RadioButton>("radioButton_DefineAtt").Checked = true;
                driver.ChooseFile("button_OpenFile", file);
                Assert.Equal(file, driver.Get<Label>("label_FileAddress").Text);
                driver.Start();
                driver.Calculate(0);
                DataRow first = driver.Table.Rows[0];
                DataRow last = driver.Table.Rows[6000];
                Assert.Equal(5, Convert.ToDouble(first["偏航测量角"]), 0.01);
                Assert.Equal(6, Convert.ToDouble(first["俯仰测量角"]), 0.01);
                Assert.Equal(7, Convert.ToDouble(first["滚动测量角"]), 0.01);
                Assert.Equal(-1, Convert.ToDouble(last["偏航测量角"]), 0.01);
                Assert.Equal(-3, Convert.ToDouble(last["滚动测量角"]), 0.01);
            }
            File.Delete(file);
        }

        [Fact]
        public void BetaAngleChangesWithinNinetyAndIsTheSameFromEitherInitialForm()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Calculate(1);
                double[] beta = Column(driver.Table, "轨道面光照角");
                Assert.All(beta, angle => Assert.InRange(angle, -90, 90));
                Assert.True(beta.Max() - beta.Min() > 0.1);
                driver.Click("button_PauseSim");
                driver.Select("comboBox_ParamType", 1);
                driver.Click("button_Reset");
                driver.Calculate(1);
                double[] again = Column(driver.Table, "轨道面光照角");
                for (int i = 0; i < beta.Length; i += 100)
                {
                    Assert.Equal(beta[i], again[i], 0.05);
                }
            }
        }

        [Fact]
        public void StationUnderTheTrackGetsPassesOfPlausibleLength()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Station("30", "105", "0.3", "5");
                driver.Click("button_AddFacility");
                driver.Calculate(2);
                DataTable table = driver.Table;
                Assert.NotEmpty(table.Rows);
                int revolution = 0;
                foreach (DataRow row in table.Rows)
                {
                    Assert.InRange(Convert.ToDouble(row["可见时长 秒"]), 60, 900);
                    Assert.True(string.CompareOrdinal((string)row["见站时间"], (string)row["出站时间"]) < 0);
                    Assert.True(int.Parse((string)row["圈号"]) > revolution);
                    revolution = int.Parse((string)row["圈号"]);
                }
            }
        }

        [Fact]
        public void MinimumElevationThatNoPassReachesGivesNoRows()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Station("30", "105", "0.3", "90");
                driver.Click("button_AddFacility");
                driver.Calculate(2);
                Assert.Empty(driver.Table.Rows);
                Assert.True(driver.Get<Button>("button_Save").Enabled);
            }
        }

        [Fact]
        public void AreaUnderTheTrackIsCoveredWhileFarOrOpenAreasStayAtZero()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Payload(1, "30", "30");
                driver.Click("button_AddSensor");
                double[][][] areas =
                {
                    new[] { new double[] { 20, 90 }, new double[] { 20, 120 }, new double[] { 40, 120 }, new double[] { 40, 90 } },
                    new[] { new double[] { 84, 0 }, new double[] { 84, 90 }, new double[] { 88, 45 } },
                    new[] { new double[] { 20, 90 }, new double[] { 40, 120 } }
                };
                foreach (double[][] area in areas)
                {
                    driver.Click("button_CreateArea");
                    foreach (double[] point in area)
                    {
                        driver.AddPoint(point[0], point[1], -1);
                    }
                }
                double[] coverage = new double[3];
                for (int k = 0; k < 3; k++)
                {
                    driver.Select("listBox_AreaTarget", k);
                    driver.Calculate(3);
                    coverage[k] = Column(driver.Table, "区域覆盖率 %").Last();
                }
                Assert.InRange(coverage[0], 1, 100);
                Assert.Equal(new double[] { 0, 0 }, coverage.Skip(1));
            }
        }

        [Fact]
        public void DeletingTheChosenStationLeavesTheOtherForPasses()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Station("30", "105", "0.3", "5");
                driver.Click("button_AddFacility");
                driver.Click("button_AddFacility");
                driver.Calculate(2);
                driver.Select("listBox_Facility", 0);
                driver.Click("button_DeleteFacility");
                Assert.Equal(0, driver.Get<ListBox>("listBox_Facility").SelectedIndex);
                driver.Click("button_Calculate");
                Assert.NotEmpty(driver.Table.Rows);
                driver.Click("button_DeleteFacility");
                Assert.False(driver.Get<Button>("button_Calculate").Enabled);
            }
        }

        [Fact]
        public void DeletingTheChosenAreaLeavesTheOtherForCoverage()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Payload(1, "30", "30");
                driver.Click("button_AddSensor");
                for (int k = 0; k < 2; k++)
                {
                    driver.Click("button_CreateArea");
                    driver.AddPoint(20, 90, -1);
                    driver.AddPoint(20, 120, -1);
                    driver.AddPoint(40, 105, -1);
                }
                driver.Calculate(3);
                driver.Select("listBox_AreaTarget", 0);
                driver.Click("button_DestoryArea");
                Assert.Equal(0, driver.Get<ListBox>("listBox_AreaTarget").SelectedIndex);
                driver.Click("button_Calculate");
                Assert.True(Column(driver.Table, "区域覆盖率 %").Max() > 0);
                driver.Click("button_DestoryArea");
                Assert.False(driver.Get<Button>("button_Calculate").Enabled);
            }
        }

        [Fact]
        public void CoverageAfterTheOnlyPayloadIsDeletedIsZero()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Click("button_AddSensor");
                driver.Click("button_CreateArea");
                driver.AddPoint(20, 90, -1);
                driver.AddPoint(20, 120, -1);
                driver.AddPoint(40, 105, -1);
                driver.Calculate(3);
                driver.Click("button_DeletePayload");
                driver.Click("button_Calculate");
                Assert.All(Column(driver.Table, "区域覆盖率 %"), percent => Assert.Equal(0, percent));
            }
        }

        [Fact]
        public void PassesAfterRestartAreEmpty()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Click("button_AddFacility");
                driver.Calculate(2);
                driver.Click("button_PauseSim");
                driver.Click("button_Reset");
                driver.Click("button_Calculate");
                Assert.Empty(driver.Table.Rows);
            }
        }

        [Fact]
        public void TableIsSavedAsCsvOrTxt()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Calculate(1);
                foreach (string extension in new[] { ".csv", ".txt" })
                {
                    string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
                    driver.ChooseFile("button_Save", file);
                    string[] lines = File.ReadAllLines(file);
                    string separator = extension == ".csv" ? "," : "\t";
                    Assert.Equal("UTC时间" + separator + "轨道面光照角" + separator, lines[0]);
                    Assert.Equal(6002, lines.Length);
                    Assert.StartsWith("2021/10/27 10:35:00.00" + separator, lines[1]);
                    File.Delete(file);
                }
            }
        }
    }
}
