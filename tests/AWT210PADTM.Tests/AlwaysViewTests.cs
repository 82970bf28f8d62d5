using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using AWT210PASAV;
using Device;
using DRAVEVIO.DTM500.Library;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The always view on the engine over the shipped dictionary, with the device stand-in.</summary>
    public class AlwaysViewTests
    {

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh device,
        /// manager and view.
        /// </summary>
        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly AppletItemManager manager;
        private readonly AlwaysView alwaysView;

        public AlwaysViewTests()
        {
            manager = new AppletItemManager(Dictionary) { Communication = device };
            alwaysView = new AlwaysView(manager);
        }

        /// <summary>
        /// Looks up the handle first and asserts OK on both calls, so a misspelled item name fails
        /// here rather than as a wrong value later.
        /// </summary>
        private void Put(string itemName, int value)
        {
            int handle;
            Assert.Equal(GeneralCodes.OK, manager.GetItemHandle(itemName, out handle));
            Assert.Equal(GeneralCodes.OK, manager.fncPutUIntValue(handle, value));
        }

        [Fact]
        public void CountryCodeChangeRaisesCultureChangedWithTheNewLcid()
        {
            // TryTake below fails the test if no event comes within Wait.
            BlockingCollection<int> changes = new BlockingCollection<int>();
            alwaysView.OnCultureChanged += (s, e) => changes.Add(e.CountryCode());

            // 1031 is the locale id that the asserts below expect to become de-DE.
            Put("&&private&&CountryCode", 1031);

            int lcid;
            Assert.True(changes.TryTake(out lcid, Wait));
            Assert.Equal(1031, lcid);
            Assert.Equal(1031, alwaysView.GetCountryCode);
            Assert.Equal("de-DE", alwaysView.CurrentFrameCulture.Name);
        }

        [Fact]
        public void BoardTypeReadFromTheDeviceSwitchesTheItemNames()
        {
            BlockingCollection<object> boards = new BlockingCollection<object>();
            alwaysView.SensorBoardType += (s, e) => boards.Add(e.GetValue);
            // Before anything is loaded, the view reports the PH board and the PH item names.
            Assert.Equal(BoardTypes.PH, alwaysView.GetBoardType);
            Assert.Equal("PH_PV_UNIT", alwaysView.SetUnitTypes);

            device["PB_FE_BOARD_TYPE"] = "2";
            manager.LoadFromDevice("");

            object board;
            Assert.True(boards.TryTake(out board, Wait));
            Assert.Equal(BoardTypes.EC, board);
            Assert.Equal(BoardTypes.COND, alwaysView.GetBoardType);
            Assert.Equal("EC_PV_UNIT", alwaysView.SetUnitTypes);
            Assert.Equal("EC_PV_PV", alwaysView.SetMapperObject);
            Assert.Equal("EC_SECONDARY_VALUE_UNIT_1", alwaysView.SetSvUnitType);
            Assert.Equal("EC_SECONDARY_VALUE_1", alwaysView.SetMapperSvObject);
        }

        [Fact]
        public void TextsComeFromTheStringTableAndUnknownIdsComeBackUnchanged()
        {
            // An id found in the string table gives its text, through LoadResString or the
            // IResource interface. An id that is not found comes back unchanged, so captions can
            // be passed through as they are.
            Assert.Equal("Start", alwaysView.LoadResString("DTM_START"));
            Assert.Equal("Sensor Setup TE", ((IResource)alwaysView).GetTextFromResource("SENSOR_SETUP_TE"));
            Assert.Equal("Some caption", alwaysView.LoadResString("Some caption"));
        }

        [Fact]
        public void StartSequenceRunsTheNamedSequence()
        {
            Put("PB_WRITE_LOCKING", 0);

            // StartSequence returns OK for a known sequence name and some other code for an
            // unknown one.
            Assert.Equal(GeneralCodes.OK, alwaysView.StartSequence("WriteSoftwareWriteProtection_On", true));

            // Polls because the sequence's write can reach the device after StartSequence has
            // returned.
            Assert.True(SpinWait.SpinUntil(() => device["PB_WRITE_LOCKING"] == "0", Wait));
            Assert.NotEqual(GeneralCodes.OK, alwaysView.StartSequence("NoSuchSequence", true));
        }
    }
}
