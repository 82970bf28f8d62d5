/*
 * Registers the library's parameter controls on a shown form against an AppletItemManager whose
 * Communication is a DeviceStandIn over the shared Dictionary. Each test adds its controls with
 * Add and calls Register first. It then changes text or a selection and compares the control's
 * state with the item read back from the manager through Value. xUnit builds a new instance per
 * test, so manager, form and parent are not shared between tests.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Device;
using DRAVEVIO.DTM500.Library;
using Xunit;
using static AWT210PADTM.Tests.TestHelp;

namespace AWT210PADTM.Tests
{
    /// <summary>The library's parameter controls on a form, bound to the real item manager and the device stand-in.</summary>
    public sealed class ControlTests : IDisposable
    {

        private readonly AppletItemManager manager = new AppletItemManager(Dictionary) { Communication = new DeviceStandIn(Dictionary) };
        private readonly Form form = new Form();
        private readonly Parent parent = new Parent();

        public ControlTests()
        {
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>The parent of the controls: every text id is its own text.</summary>
        private sealed class Parent : IResource
        {
            public Icon GetIconFromResource(string resourceId) { return null; }
            public Image GetImageFromResource(string resourceId) { return null; }
            /// <summary>
            /// Resource lookups return the id itself as text and null for icons and images, and
            /// every callback does nothing, so any text a control asks for is just its id.
            /// </summary>
            public string GetTextFromResource(string resourceId) { return resourceId; }
            public bool IsLaunchedfromMDI { set { } }
            public void IsLaunchedFromEasySetUp() { }
            public void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError) { }
            public void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo) { }
            public void UpdateParameterDataState(string objectName, DataState parameterState) { }
        }

        /// <summary>
        /// Returns the control with its own type, so a test can create, place and keep it in one
        /// expression. Controls are added before Register, and a handler registered afterwards
        /// works over the controls already on the form.
        /// </summary>
        private T Add<T>(T control) where T : Control
        {
            form.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Reads the item from the manager rather than from the control, so a test can tell a
        /// committed value from text that is only in the box.
        /// </summary>
        private string Value(string item)
        {
            int handle;
            string value = null;
            manager.GetItemHandle(item, out handle);
            manager.fncGetAsString(handle, ref value, true);
            return value;
        }

        [Fact]
        public void TextBoxWritesOnCommitRestoresOnDiscardAndRefusesOutOfRange()
        {
            // With SetPrecision 2 the registered box shows the item's value as 1.00. After 12.5 is
            // committed the manager holds 12.5, while the box, refilled on discard, shows 12.50.
            DTGLabelTextUnit box = Add(new DTGLabelTextUnit { ObjectNameText = "PH_DAMPING_TIME", SetPrecision = 2 });
            IRegUnregister control = box;
            Assert.Equal(GeneralCodes.OK, control.Register(manager, parent));
            Assert.Equal("1.00", box.Text);

            box.Text = "12.5";
            Assert.Equal(DataState.modified, control.ControlDataChanged());
            Assert.True(control.CommitParameterChange());
            Assert.Equal("12.5", Value("PH_DAMPING_TIME"));

            // Discard puts the committed 12.5 back into the box, so the typed 20 never reaches the
            // manager and the state returns to notModified.
            box.Text = "20";
            Assert.True(control.DiscardParameterChange());
            Assert.Equal("12.50", box.Text);
            Assert.Equal(DataState.notModified, control.ControlDataChanged());

            // 61 is refused: the state is error, the icon is Invalid, the commit returns false and
            // the manager keeps 12.5.
            box.Text = "61";
            Assert.Equal(DataState.error, control.ControlDataChanged());
            Assert.Equal(ParameterIcon.Invalid, box.SetIcon);
            Assert.False(control.CommitParameterChange());
            Assert.Equal("12.5", Value("PH_DAMPING_TIME"));
        }

        [Fact]
        public void ComboListsTheEnumerationAndCommitsTheValue()
        {
            // ItemHeight 13 is set as a designer would set it; after Register the combo is
            // expected to have a default ComboBox's item height instead.
            DTGLblCmbUnit combo = Add(new DTGLblCmbUnit { ObjectNameCombo = "PH_PV_UNIT", ItemHeight = 13 });
            IRegUnregister control = combo;
            control.Register(manager, parent);
            Assert.Equal("pH", combo.SelectedItem);
            Assert.Equal(new ComboBox().ItemHeight, combo.ItemHeight); // the designers' 13 rows show no text under Mono

            // Index 1 is the mV entry; ComboValue gives its enumeration value 1243, and that
            // number is what the commit stores for PH_PV_UNIT.
            combo.SelectedIndex = 1;
            Assert.Equal("mV", combo.SelectedItem);
            Assert.Equal(1243d, combo.ComboValue);
            Assert.Equal(DataState.modified, control.ControlDataChanged());
            Assert.True(control.CommitParameterChange());
            Assert.Equal("1243", Value("PH_PV_UNIT"));
        }

        [Fact]
        public void HandlerReportsModifiedOverItsControls()
        {
            // The handler's Register takes in the box and label already on the form. Typing into
            // the box alone makes the status modified, and CommitDataChanges writes 6 and brings
            // the status back to notModified.
            DTGCtrlItemHandler handler = Add(new DTGCtrlItemHandler());
            DTGLabelTextUnit box = Add(new DTGLabelTextUnit { ObjectNameText = "PH_ISO_POTENTIAL" });
            Add(new DTGLabel { ObjectNameLabel = "PH_PV_PV" });
            handler.Register(manager, parent);
            Assert.Equal(DataState.notModified, handler.ControlDataModifiedStatus());

            box.Text = "6";
            Assert.Equal(DataState.modified, handler.ControlDataModifiedStatus());
            Assert.True(handler.CommitDataChanges());
            Assert.Equal(DataState.notModified, handler.ControlDataModifiedStatus());
            Assert.Equal("6", Value("PH_ISO_POTENTIAL"));
        }

        [Fact]
        public void LabelShowsTheValueWithItsPrecision()
        {
            // Register replaces the caption <PV> with PH_PV_PV's value, shown with two decimals as
            // 7.00.
            DTGLabel label = Add(new DTGLabel { ObjectNameLabel = "PH_PV_PV", SetPrecision = 2, Caption = "<PV>" });
            ((IRegUnregister)label).Register(manager, parent);
            Assert.Equal("7.00", label.Text);
        }

        [Fact]
        public void HandlerWhoseDynamicControlFailsToRegisterFailsItsCommit()
        {
            DTGCtrlItemHandler handler = Add(new DTGCtrlItemHandler());
            DTGLabelTextUnit box = Add(new DTGLabelTextUnit { ObjectNameText = "PH_ISO_POTENTIAL" });
            handler.Register(manager, parent);
            // RegisterDynamic of a status control for an item the manager lacks returns Fail.
            // After that the handler's CommitDataChanges returns false and PH_ISO_POTENTIAL keeps
            // its old value.
            Assert.Equal(GeneralCodes.Fail, handler.RegisterDynamic(Add(new DTGStatus { ObjectNameStatus = "NO_SUCH_ITEM" })));

            box.Text = "6";
            Assert.False(handler.CommitDataChanges());
            Assert.NotEqual("6", Value("PH_ISO_POTENTIAL"));
        }
    }
}
