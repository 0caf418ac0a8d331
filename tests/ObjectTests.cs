using System.Windows.Forms;
using AGI.STKObjects;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    /// <summary>
    /// Every test clicks Start first, because Start creates the scenario and satellite and enables
    /// the object buttons.
    /// </summary>
    public class ObjectTests
    {
        [Fact]
        public void PayloadsAreAddedShownEditedAndDeleted()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Payload(0, "30", "0");
                driver.Click("button_AddSensor");
                driver.Payload(1, "20", "10");
                driver.Click("button_AddSensor");
                // Payload names are numbered from 1 in the order they were added.
                Assert.Equal(new[] { "载荷1", "载荷2" }, driver.Items("listBox_Payload"));
                driver.Select("listBox_Payload", 0);
                Assert.Equal(0, driver.Get<ComboBox>("comboBox_SensorType").SelectedIndex);
                Assert.Equal("30", driver.Get<TextBox>("textBox_HorHalfAngle").Text);
                driver.Select("listBox_Payload", 1);
                Assert.Equal(1, driver.Get<ComboBox>("comboBox_SensorType").SelectedIndex);
                Assert.Equal("20", driver.Get<TextBox>("textBox_HorHalfAngle").Text);
                Assert.Equal("10", driver.Get<TextBox>("textBox_VerHalfAngle").Text);
                driver.Payload(0, "15", "0");
                driver.Click("button_EditSensor");
                // Selecting away and back reloads the fields from the stored payload, not from
                // leftover text.
                driver.Select("listBox_Payload", 0);
                driver.Select("listBox_Payload", 1);
                Assert.Equal(0, driver.Get<ComboBox>("comboBox_SensorType").SelectedIndex);
                Assert.Equal("15", driver.Get<TextBox>("textBox_HorHalfAngle").Text);
                // No selection is made between the two deletes, so each delete acts on whatever
                // selection the form keeps after removing an item.
                driver.Click("button_DeletePayload");
                driver.Click("button_DeletePayload");
                Assert.Empty(driver.Items("listBox_Payload"));
                // Sensors are children of the satellite, so deleting from the list also removes
                // the objects.
                Assert.Equal(0, driver.Get<AgSatellite>("Satellite").Children.Count);
                Assert.False(driver.Get<Button>("button_DeletePayload").Enabled);
            }
        }

        [Fact]
        public void PayloadAngleOutsideZeroToNinetyIsRefused()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                // A vertical half angle of 95 is outside 0 to 90. It is refused and nothing is
                // added.
                driver.Payload(1, "30", "95");
                Assert.Equal("角度超出范围", driver.MessageFrom("button_AddSensor"));
                Assert.Empty(driver.Items("listBox_Payload"));
                driver.Payload(0, "30", "0");
                driver.Click("button_AddSensor");
                driver.Payload(0, "-1", "0");
                Assert.Equal("角度超出范围", driver.MessageFrom("button_EditSensor"));
                // Going through -1 forces a real index change, so the stored value is reloaded. It
                // shows the refused edit left 30 in place.
                driver.Select("listBox_Payload", -1);
                driver.Select("listBox_Payload", 0);
                Assert.Equal("30", driver.Get<TextBox>("textBox_HorHalfAngle").Text);
            }
        }

        [Fact]
        public void DeletingMiddlePayloadShiftsTheRestAndTenIsTheLimit()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                for (int k = 1; k <= 10; k++)
                {
                    // Horizontal angles are 5, 10, ... 50, so payload k has angle 5k.
                    driver.Payload(0, (k * 5).ToString(), "0");
                    driver.Click("button_AddSensor");
                }
                Assert.Equal("超过载荷数量上限！", driver.MessageFrom("button_AddSensor"));
                Assert.Equal(10, driver.Items("listBox_Payload").Length);
                // Removes 载荷2, the one with angle 10.
                driver.Select("listBox_Payload", 1);
                driver.Click("button_DeletePayload");
                // Names are not renumbered after a delete. Index 1 now holds 载荷3, whose angle is
                // 15.
                Assert.Equal("载荷3", driver.Items("listBox_Payload")[1]);
                driver.Select("listBox_Payload", 1);
                Assert.Equal("15", driver.Get<TextBox>("textBox_HorHalfAngle").Text);
                driver.Payload(0, "55", "0");
                driver.Click("button_AddSensor");
                // Numbers are not reused. With 10 added and one deleted, the next one is 载荷11, not
                // 载荷2.
                Assert.Equal("载荷11", driver.Items("listBox_Payload")[9]);
            }
        }

        [Fact]
        public void StationsAreAddedShownEditedAndDeleted()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                driver.Station("30", "105", "0.3", "5");
                driver.Click("button_AddFacility");
                driver.Station("40", "116", "0.05", "10");
                driver.Click("button_AddFacility");
                Assert.Equal(new[] { "地面站1", "地面站2" }, driver.Items("listBox_Facility"));
                driver.Select("listBox_Facility", 0);
                Assert.Equal("5", driver.Get<TextBox>("textBox_MinElv").Text);
                Assert.Equal("30", driver.Get<TextBox>("textBox_Lat").Text);
                Assert.Equal("105", driver.Get<TextBox>("textBox_Lon").Text);
                Assert.Equal("0.3", driver.Get<TextBox>("textBox_Alt").Text);
                // Edits the station selected above, index 0.
                driver.Station("-20", "-60", "1", "5");
                driver.Click("button_EditFacility");
                // Switches away and back so the fields show the stored station.
                driver.Select("listBox_Facility", 1);
                driver.Select("listBox_Facility", 0);
                Assert.Equal("-20", driver.Get<TextBox>("textBox_Lat").Text);
                Assert.Equal("-60", driver.Get<TextBox>("textBox_Lon").Text);
                driver.Click("button_DeleteFacility");
                driver.Click("button_DeleteFacility");
                Assert.Empty(driver.Items("listBox_Facility"));
                Assert.Empty(driver.Get<AgScenario>("Scenario").Children.GetElements(AgESTKObjectType.eFacility));
                Assert.False(driver.Get<Button>("button_EditFacility").Enabled);
            }
        }

        [Fact]
        public void BadStationInputIsRefused()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                // Each row breaks one rule: latitude 91, longitude -181, altitude -1, minimum
                // elevation 91. All get the same message.
                foreach (string[] bad in new[] { new[] { "91", "105", "0", "5" }, new[] { "30", "-181", "0", "5" }, new[] { "30", "105", "-1", "5" }, new[] { "30", "105", "0", "91" } })
                {
                    driver.Station(bad[0], bad[1], bad[2], bad[3]);
                    Assert.Equal("输入数据有误！", driver.MessageFrom("button_AddFacility"));
                }
                Assert.Empty(driver.Items("listBox_Facility"));
            }
        }

        [Fact]
        public void DeletingMiddleStationShiftsTheRestAndTenIsTheLimit()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                for (int k = 1; k <= 10; k++)
                {
                    // Station k has latitude k, so after deleting index 1, index 1 is 地面站3 with
                    // latitude 3.
                    driver.Station(k.ToString(), "105", "0", "5");
                    driver.Click("button_AddFacility");
                }
                Assert.Equal("超过地面站数量上限！", driver.MessageFrom("button_AddFacility"));
                driver.Select("listBox_Facility", 1);
                driver.Click("button_DeleteFacility");
                Assert.Equal("地面站3", driver.Items("listBox_Facility")[1]);
                driver.Select("listBox_Facility", 1);
                Assert.Equal("3", driver.Get<TextBox>("textBox_Lat").Text);
            }
        }

        [Fact]
        public void AreaPointsAreAppendedInsertedShownAndDeleted()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                // The first CreateArea makes an area and enables point entry.
                driver.Click("button_CreateArea");
                driver.AddPoint(10, 100, -1);
                driver.AddPoint(20, 110, -1);
                // Index 1 inserts before the second point. Entries are numbered by position, so
                // the third point added shows as 2.
                driver.AddPoint(15, 120, 1);
                Assert.Equal(new[] { "1 经度 100\t纬度 10", "2 经度 120\t纬度 15", "3 经度 110\t纬度 20" }, driver.Items("listBox_AreaPoint"));
                // A second CreateArea starts a new area with an empty point list.
                driver.Click("button_CreateArea");
                Assert.Equal(new[] { "区域1", "区域2" }, driver.Items("listBox_AreaTarget"));
                Assert.Empty(driver.Items("listBox_AreaPoint"));
                // Selecting the first area reloads its three points.
                driver.Select("listBox_AreaTarget", 0);
                Assert.Equal(3, driver.Items("listBox_AreaPoint").Length);
                driver.Select("listBox_AreaPoint", 0);
                driver.Click("button_DeletPoint");
                Assert.Equal(new[] { "1 经度 120\t纬度 15", "2 经度 110\t纬度 20" }, driver.Items("listBox_AreaPoint"));
                driver.Click("button_DestoryArea");
                driver.Click("button_DestoryArea");
                Assert.Empty(driver.Items("listBox_AreaTarget"));
                Assert.Empty(driver.Get<AgScenario>("Scenario").Children.GetElements(AgESTKObjectType.eAreaTarget));
                // With no area left, adding points is disabled.
                Assert.False(driver.Get<Button>("button_AddPoint").Enabled);
            }
        }

        [Fact]
        public void DeletingMiddleAreaShiftsTheRest()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                // Area k gets a single point at latitude k.
                for (int k = 1; k <= 3; k++)
                {
                    driver.Click("button_CreateArea");
                    driver.AddPoint(k, 100, -1);
                }
                driver.Select("listBox_AreaTarget", 1);
                driver.Click("button_DestoryArea");
                Assert.Equal(new[] { "区域1", "区域3" }, driver.Items("listBox_AreaTarget"));
                driver.Select("listBox_AreaTarget", 1);
                // Area names keep their numbers after a delete, while point numbering starts at 1
                // in each area.
                Assert.Equal(new[] { "1 经度 100\t纬度 3" }, driver.Items("listBox_AreaPoint"));
            }
        }

        [Fact]
        public void PublicCallsBuildEditAndRemoveObjects()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Start();
                // Calls Form1's public methods directly on the objects that Start built.
                AgScenario scenario = driver.Get<AgScenario>("Scenario");
                AgSatellite satellite = driver.Get<AgSatellite>("Satellite");
                AgSensor sensor = driver.Form.AddSensor(satellite, "穿轨/沿轨", 7, 20, 10);
                Assert.Equal(15, ((IAgSnRectangularPattern)driver.Form.EditSensor(sensor, "穿轨/沿轨", 20, 15).Pattern).VerticalHalfAngle);
                Assert.Equal(0, driver.Form.DeleteSensor(satellite, sensor).Children.Count);
                // The last argument gives the instance name, here Station4.
                AgFacility facility = driver.Form.AddFacility(scenario, 30, 105, 0.3, 5, 4);
                Assert.Equal("Station4", facility.InstanceName);
                // EditFacility changes the elevation constraint object passed to it, so its Min
                // becomes 8.
                IAgAccessCnstrMinMax elevation = (IAgAccessCnstrMinMax)facility.AccessConstraints.GetActiveConstraint(AgEAccessConstraints.eCstrElevationAngle);
                driver.Form.EditFacility(facility, 31, 106, 0.4, 8, elevation);
                Assert.Equal(31, facility.Position.Lat);
                Assert.Equal(8, elevation.Min);
                Assert.Empty(driver.Form.DeleteFacility(scenario, facility).Children.GetElements(AgESTKObjectType.eFacility));
                // Start makes two chains, and removing ChainArea leaves only ChainFacility.
                driver.Form.DestoryChain(scenario, driver.Get<AgChain>("ChainArea"));
                AgStkObject chain = Assert.Single(scenario.Children.GetElements(AgESTKObjectType.eChain));
                Assert.Equal("ChainFacility", chain.InstanceName);
            }
        }
    }
}
