/*
 * Tests the Diagnostics page opened through the DTM, and DiagHelper's reading of a diagnosis XML
 * file into two static tables keyed by bit number. The tables are shared by all tests, so the
 * constructor clears them. Each test writes to its own temporary file, which Dispose deletes.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Device;
using DRAVEVIO.DTM500.Library;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The Diagnostics function's page as the DTM opens it, and DiagHelper's reading of the configuration file.</summary>
    public sealed class DiagnosticsTests : IDisposable
    {

        private readonly AWT210PADtm dtm = new AWT210PADtm();
        private readonly DeviceStandIn device = new DeviceStandIn(Dictionary);
        private readonly Form window = new Form();
        /// <summary>
        /// GetTempFileName creates an empty file; Load overwrites its content.
        /// </summary>
        private readonly string configFile = Path.GetTempFileName();

        public DiagnosticsTests()
        {
            // Clears the static tables so entries left by an earlier test cannot change the
            // counts.
            DiagHelper.HtActiveDiagData.Clear();
            DiagHelper.HtSimlnDiagData.Clear();
            dtm.SetCommunication(device);
            dtm.Connect();
        }

        public void Dispose()
        {
            window.Dispose();
            File.Delete(configFile);
        }

        private PageHost<DiagnosticsConfiguration> Open()
        {
            // The host fills a shown window and gets Init only after it has been placed, as for
            // the calibration pages.
            PageHost<DiagnosticsConfiguration> host = (PageHost<DiagnosticsConfiguration>)dtm.GetActiveXControl("Diagnostics");
            host.Dock = DockStyle.Fill;
            window.Controls.Add(host);
            window.Show();
            Assert.True(host.Init("diagnostics", "Diagnostics", dtm));
            return host;
        }

        private void Load(string xml)
        {
            File.WriteAllText(configFile, xml);
            DiagHelper.LoadConfigFileAndStoreData(new DTGSVItems(dtm.FetchAppletItemmanager(), 0), configFile);
        }

        [Fact]
        public void PageLoadsTheConfigurationShowsThePhBoardsEntriesAndApplyWritesThemToTheDevice()
        {
            // The limit is set before the page opens, so the page reads 120 from the device.
            device["PH_REF_IMP_LIMIT_index0"] = "120";
            PageHost<DiagnosticsConfiguration> host = Open();
            DTGLblCmbUnit sensorDiagnostics = Find<DTGLblCmbUnit>(host.Page, "cmbSensorDiagnostics1");
            DTGLabelTextUnit limit = Find<DTGLabelTextUnit>(host.Page, "txtReferenceImpLimit1");

            // Opening the page loads the configuration: three active entries and two simulation
            // entries.
            Assert.Equal(3, DiagHelper.HtActiveDiagData.Count);
            Assert.Equal(2, DiagHelper.HtSimlnDiagData.Count);
            Assert.Equal("Reference impedance high (pH board)", ((Hashtable)DiagHelper.HtActiveDiagData[1])["Name"]);
            // While sensor diagnostics are off, the limit field is hidden.
            Until(() => "Off".Equals(sensorDiagnostics.SelectedItem));
            Assert.False(limit.Visible);

            // Apply writes 1, and only then is the limit shown with two decimals.
            sensorDiagnostics.SelectedItem = "On";
            host.Apply();
            Until(() => device["MVMeasurement_sensorDiag"] == "1" && limit.Visible && limit.Text == "120.00");

            limit.Text = "150";
            host.Apply();
            Until(() => device["PH_REF_IMP_LIMIT_index0"] == "150");
            Assert.True(host.PrepareToRelease());
        }

        [Fact]
        public void OnAnotherBoardTheLimitStaysHiddenAndApplyRunsThatBoardsSequence()
        {
            // On a board other than pH, the limit stays hidden even with diagnostics on.
            device["PB_FE_BOARD_TYPE"] = "2";
            device["MVMeasurement_sensorDiag"] = "1";
            PageHost<DiagnosticsConfiguration> host = Open();
            DTGLblCmbUnit sensorDiagnostics = Find<DTGLblCmbUnit>(host.Page, "cmbSensorDiagnostics1");
            Until(() => "On".Equals(sensorDiagnostics.SelectedItem));
            Assert.False(Find<DTGLabelTextUnit>(host.Page, "txtReferenceImpLimit1").Visible);

            sensorDiagnostics.SelectedItem = "Off";
            host.Apply();

            Until(() => device["MVMeasurement_sensorDiag"] == "0");
        }

        [Fact]
        public void ConfigurationFileRules()
        {
            // An IconIndex of x drops the node under bit 5. In "first", the unreadable
            // SimulationBit and the empty ParentNode are left out, and ExtendedDiagnosis is kept
            // as the integer 9. "second" has the same bit 6 and does not replace "first". A node
            // with no DiagnosisBit goes into the simulation table under bit 7, without its
            // ExtendedDiagnosis.
            Load("<Diagnosis>"
                + "<DiagNode><Name>bad icon</Name><IconIndex>x</IconIndex><DiagnosisBit>5</DiagnosisBit></DiagNode>"
                + "<DiagNode><Name>first</Name><IconIndex>2</IconIndex><SimulationBit>abc</SimulationBit><ParentNode></ParentNode>"
                + "<DiagnosisBit>6</DiagnosisBit><ExtendedDiagnosis>9</ExtendedDiagnosis></DiagNode>"
                + "<DiagNode><Name>second</Name><DiagnosisBit>6</DiagnosisBit></DiagNode>"
                + "<DiagNode><Name>simulation only</Name><SimulationBit>7</SimulationBit><ExtendedDiagnosis>4</ExtendedDiagnosis></DiagNode>"
                + "</Diagnosis>");

            Assert.False(DiagHelper.HtActiveDiagData.ContainsKey(5));
            Hashtable first = (Hashtable)DiagHelper.HtActiveDiagData[6];
            Assert.Equal("first", first["Name"]);
            Assert.Equal(9, first["ExtendedDiagnosis"]);
            Assert.False(first.ContainsKey("SimulationBit"));
            Assert.False(first.ContainsKey("ParentNode"));
            Assert.Single(DiagHelper.HtActiveDiagData.Keys);
            Hashtable simulationOnly = (Hashtable)DiagHelper.HtSimlnDiagData[7];
            Assert.Equal("simulation only", simulationOnly["Name"]);
            Assert.False(simulationOnly.ContainsKey("ExtendedDiagnosis"));

            // A missing file leaves the tables as they were, and malformed XML throws
            // XmlException.
            File.Delete(configFile);
            DiagHelper.LoadConfigFileAndStoreData(new DTGSVItems(dtm.FetchAppletItemmanager(), 0), configFile);
            Assert.Single(DiagHelper.HtActiveDiagData.Keys);
            Assert.Throws<XmlException>(() => Load("<Diagnosis><DiagNode>"));
        }
    }
}
