/*
 * Tests the AWT210PADtm object directly, without any view. Each test gets a fresh dtm and a
 * DTGSVItems on that dtm's item manager, so item values can be read as a view would read them. The
 * tests check three things: the function list and its enabled flags before and after Connect and
 * Disconnect, the items those calls set, and that a control's CloseActivex call is raised as the
 * dtm's CloseActiveXControlRequest event. Enabled looks a flag up by its key with Single, so a
 * missing or duplicated function name throws instead of reading false.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AWT210PASAV;
using Device;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The DTM object as the frame starts it, with the device stand-in as its channel.</summary>
    public class DtmTests
    {

        private readonly AWT210PADtm dtm = new AWT210PADtm();
        private readonly DTGSVItems items;

        public DtmTests()
        {
            // Handle 0 and the dtm's own manager, so values that Connect and Disconnect write
            // later show up here.
            items = new DTGSVItems(dtm.FetchAppletItemmanager(), 0);
        }

        /// <summary>A control that starts as the views do, then asks to be closed.</summary>
        private sealed class ClosingControl : IDtmActiveXControl, IView
        {
            /// <summary>
            /// Set only in SetAppletItemManagRef, so the close call in Init depends on the register
            /// and start calls having handed this control its manager first; otherwise it would hit
            /// null.
            /// </summary>
            private DTGSVItems controlItems;

            public bool Init(string invokeId, string functionCall, IDtm owner)
            {
                // The owner must also implement IFDTManagerCallback, or this cast throws before
                // anything is registered.
                IFDTManagerCallback callback = (IFDTManagerCallback)owner;
                IView view = this;
                // The || short-circuits, so the form is started only after the view registered; if
                // either step fails, Init returns false and nothing is closed.
                if (!callback.InvokeSVAppletRegisterView(ref view, invokeId, functionCall)
                    || callback.FetchAppletItemmanager().fncStartFormbyRef(ref view, "Test") != GeneralCodes.OK)
                {
                    return false;
                }
                // Asks to close with the same invoke id Init was given, which the test expects to
                // see on the dtm's event.
                controlItems.CloseActivex(invokeId);
                return true;
            }

            public bool PrepareToRelease() { return true; }

            public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
            {
                controlItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                return ViewResult.OK;
            }

            public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong) { return ViewResult.OK; }

            public ViewResult Show() { return ViewResult.OK; }

            public ViewResult Hide() { return ViewResult.OK; }

            public ViewResult Destroy() { return ViewResult.OK; }
        }

        private bool Enabled(string function)
        {
            // Single throws unless exactly one function has this key.
            return dtm.GetFunctions().Single(f => f.Key == function).Value;
        }

        [Fact]
        public void StartRegistersTheMenusAndPrivateItemsAndHandsOutTheAlwaysView()
        {
            // Take(18) compares only the first 18 keys, in order, so any functions listed after
            // them do not affect this check.
            Assert.Equal(new[] { "Connect", "Disconnect", "ConfigureModules", "Identification", "MainOperation", "About",
                "LoadFromDataBase", "SaveToDataBase", "Print", "Parameterize", "Calibration", "Access", "MenuSetSlaveAddr",
                "LoadFromDevice", "SaveToDevice", "EasySetUp", "Diagnostics", "Operate" },
                dtm.GetFunctions().Select(f => f.Key).Take(18));
            Assert.True(Enabled("Connect"));
            Assert.True(Enabled("Parameterize"));
            Assert.False(Enabled("Calibration"));
            Assert.Equal(1, Convert.ToInt32(items.GetItemCurrentValue("&&Menu_State&&EasySetupDeviceType")));
            Assert.Equal(0, Convert.ToInt32(items.GetItemCurrentValue("&&private&&Connect")));
            Assert.IsAssignableFrom<IAlwaysView>(dtm.FetchStartAlwaysView());
        }

        [Fact]
        public void ConnectSetsConnectedAndEnablesTheOnlineMenusDisconnectUndoesIt()
        {
            // Without a communication set, Connect returns false, so the online state below comes
            // only from the DeviceStandIn.
            Assert.False(dtm.Connect());
            dtm.SetCommunication(new DeviceStandIn(Dictionary));

            Assert.True(dtm.Connect());
            // The connect item now holds the Connected value, where it held 0 before, and
            // Calibration and Connect swap their enabled flags.
            Assert.Equal((int)ConnectState.Connected, Convert.ToInt32(items.GetItemCurrentValue("&&private&&Connect")));
            Assert.True(Enabled("Calibration"));
            Assert.False(Enabled("Connect"));

            // Disconnect returns the connect item to 0 and disables Calibration again.
            dtm.Disconnect();
            Assert.Equal(0, Convert.ToInt32(items.GetItemCurrentValue("&&private&&Connect")));
            Assert.False(Enabled("Calibration"));
        }

        [Fact]
        public void CloseActivexOfAControlReachesTheFrame()
        {
            List<string> closed = new List<string>();
            dtm.CloseActiveXControlRequest += (s, invokeId) => closed.Add(invokeId);

            // The dtm itself is passed as owner, which is why the cast to IFDTManagerCallback
            // inside Init succeeds.
            Assert.True(new ClosingControl().Init("invoke-1", "Test", dtm));

            Assert.Equal(new[] { "invoke-1" }, closed);
        }
    }
}
