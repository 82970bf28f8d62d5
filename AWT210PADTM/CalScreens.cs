using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// The least calibration screen: a group of message lines, optional value boxes, an OK (or Continue) button
    /// and, where the step has one, an Abort button. Texts are resource ids until ApplyResources. OK asks the
    /// loader for the screen named by okNext through OnShowGUI. The screens the loaders name but the first commit
    /// lacks are made of it.
    /// </summary>
    public class CalScreen : UserControl
    {
        private readonly GroupBox grpCal = new GroupBox { Location = new Point(17, 12), Size = new Size(440, 60) };
        private readonly Button btnOk = new Button { Name = "btnOk", Size = new Size(90, 23) };
        private readonly Button btnAbort;
        private readonly string okNext;

        /// <summary>The message lines, in order.</summary>
        protected readonly List<Label> Messages = new List<Label>();

        /// <param name="groupTextId">Resource id of the group caption.</param>
        /// <param name="okTextId">Resource id of the OK or Continue button.</param>
        /// <param name="okNext">Screen OK asks for; null when the screen decides itself (OnOk).</param>
        /// <param name="abort">Whether the step has an Abort button.</param>
        /// <param name="messageIds">Resource ids of the message lines.</param>
        public CalScreen(string groupTextId, string okTextId, string okNext, bool abort, params string[] messageIds)
        {
            this.okNext = okNext;
            BackColor = Color.FromArgb(240, 240, 240);
            grpCal.Text = groupTextId;
            btnOk.Text = okTextId;
            btnOk.Click += (sender, e) => OnOk();
            foreach (string id in messageIds)
            {
                AddRow(Messages, new Label { Text = id, Size = new Size(420, 30) });
            }
            grpCal.Controls.Add(btnOk);
            if (abort)
            {
                btnAbort = new Button { Name = "btnAbort", Text = "DTM_CAL_1_PT_MAN_CAL_ABORT_BUTT", Size = btnOk.Size, Location = new Point(8, 0) };
                btnAbort.Click += (sender, e) => OnAbort();
                grpCal.Controls.Add(btnAbort);
            }
            Controls.Add(grpCal);
            Size = new Size(480, 200);
        }

        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>Puts a control on the next row of the group and moves the buttons below it.</summary>
        protected void AddRow<T>(List<T> list, T control) where T : Control
        {
            control.Location = new Point(8, grpCal.Height - 40);
            grpCal.Height += control.Height + 6;
            grpCal.Controls.Add(control);
            list.Add(control);
            btnOk.Location = new Point(grpCal.Width - btnOk.Width - 12, grpCal.Height - 34);
            if (btnAbort != null)
            {
                btnAbort.Top = btnOk.Top;
            }
        }

        /// <summary>Replaces the resource ids of the texts by the texts of the always view.</summary>
        public virtual void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView != null)
            {
                foreach (Control control in new Control[] { grpCal, btnOk, btnAbort }.Concat(Messages))
                {
                    if (control != null)
                    {
                        control.Text = objAlwaysView.LoadResString(control.Text);
                    }
                }
            }
        }

        /// <summary>Asks the loader for the screen of that name.</summary>
        protected virtual void ShowGUI(string controlName)
        {
            OnShowGUI?.Invoke(this, new CalEventArgs(controlName, false));
        }

        protected virtual void OnOk()
        {
            ShowGUI(okNext);
        }

        protected virtual void OnAbort()
        {
        }
    }

    /// <summary>
    /// A step of the PV span calibration on the TC board: a CalScreen that is a view of the item manager, shows
    /// device values and writes the calibration mode and status (WriteCalModeStatus_Tc) before it moves on.
    /// </summary>
    public class TcCalStep : CalScreen, IView
    {
        private readonly List<DTGLabelTextUnit> values = new List<DTGLabelTextUnit>();
        private IAppletItemManager objAppManager;
        private IResource objParentResource;
        private DTGSequenceManager sequenceManager;

        public TcCalStep(string okTextId, string okNext, bool abort, params string[] messageIds)
            : base("DTM_PV_SPAN_CAL1", okTextId, okNext, abort, messageIds)
        {
        }

        internal DTGSVItems DTGItems { get; private set; }

        internal IAlwaysView SetAlwaysView { private get; set; }

        internal IResource SetParent
        {
            set { objParentResource = value; }
        }

        /// <summary>A read-only box that shows an item; unit is a unit item or the unit text itself.</summary>
        protected void AddValue(string captionId, string itemName, string unit)
        {
            AddRow(values, new DTGLabelTextUnit
            {
                AutoSize = true, CaptionLabel = captionId, LabelTextId = captionId, LeftLabel = 0, LeftText = 230, LeftUnit = 311,
                ObjectNameText = itemName, ObjectNameUnit = unit, CycleTimeText = 5, CycleTimeUnit = 5,
                SetPrecision = 2, Size = new Size(363, 20), SuppressResize = true, TextWidth = 75, WidthLabel = 200, WidthUnit = 50
            });
        }

        /// <summary>Localises the texts and registers the value boxes (after SetAppletItemManagRef and SetParent).</summary>
        public override void ApplyResources(IAlwaysView objAlwaysView)
        {
            base.ApplyResources(objAlwaysView);
            foreach (DTGLabelTextUnit value in objAlwaysView == null ? values.Take(0) : values)
            {
                value.CaptionLabel = objAlwaysView.LoadResString(value.LabelTextId);
                ((IRegUnregister)value).Register(objAppManager, objParentResource);
            }
        }

        /// <summary>Ends the value boxes' registrations, then asks for the next screen.</summary>
        protected override void ShowGUI(string controlName)
        {
            foreach (DTGLabelTextUnit value in values)
            {
                ((IRegUnregister)value).UnRegister();
            }
            base.ShowGUI(controlName);
        }

        /// <summary>Leaves the calibration: mode and status 0, then back to the start screen.</summary>
        protected override void OnAbort()
        {
            WriteCalModeStatus(0, 0, "DTM_PV_SPAN_CAL");
        }

        /// <summary>Puts status and mode (a negative mode is kept), writes them to the device, then shows next.</summary>
        protected void WriteCalModeStatus(int status, int mode, string next)
        {
            DTGItems.PutItemValue("TC_CAL_STATUS", status);
            if (mode >= 0)
            {
                DTGItems.PutItemValue("TC_CAL_MODE", mode);
            }
            RunSequence("WriteCalModeStatus_Tc", () => ShowGUI(next));
        }

        /// <summary>Runs a sequence; done runs once it has ended after an active state.</summary>
        protected void RunSequence(string sequenceName, Action done)
        {
            DTGSequence sequence = sequenceManager.RegisterSequence(sequenceName, 0);
            bool active = false;
            sequence.SequenceStateChanged += (sender, e) =>
            {
                if (e.SeqState == Sequence.Write || e.SeqState == Sequence.Read)
                {
                    active = true;
                    sequence.DOAction(Sequence.Continue);
                }
                else if (e.SeqState == Sequence.Idle && active)
                {
                    active = false;
                    sequenceManager.UnRegisterSequence(sequence.Identifier);
                    done();
                }
            };
            if (sequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(Name, "Error in starting the sequence " + sequenceName);
            }
        }

        #region IView

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppManager = clsAppletItemManager;
            DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(DTGItems);
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            DTGItems?.Dispose();
            return ViewResult.OK;
        }

        #endregion IView
    }

    /// <summary>PV span: another calibration is running on the device (TC_CAL_STATUS not 0, 7, 8, 11); OK returns.</summary>
    public sealed class AutoBuffCalNoSecSeqPVSpan : CalScreen
    {
        public AutoBuffCalNoSecSeqPVSpan()
            : base("DTM_PV_SPAN_CAL1", "DTM_CAL_1_PT_MAN_CAL_OK_BUTT", "DTM_PV_SPAN_CAL", false,
                "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1", "DTM_CAL_PRESS_OK_MSG")
        {
        }
    }

    /// <summary>
    /// PV span, after the start has put the output on hold (status 1, mode 7): the sensor goes into the span
    /// solution; Continue starts the calibration (status 2), Abort leaves it.
    /// </summary>
    public sealed class AutoBuffCalRelOpCurrPVSpan : TcCalStep
    {
        public AutoBuffCalRelOpCurrPVSpan()
            : base("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", null, true, "DTM_CAL_1_PT_MAN_CAL_MSG2")
        {
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_VAL1", "TC_PV_PV", "TC_PV_UNIT");
        }

        protected override void OnOk()
        {
            WriteCalModeStatus(2, -1, "AutoBuffSeq1");
        }
    }

    /// <summary>PV span: the user waits for a stable value; Continue goes on to the calibration's progress.</summary>
    public sealed class AutoBuffCalSeq1PVSpan : TcCalStep
    {
        public AutoBuffCalSeq1PVSpan()
            : base("DTM_CAL_1_PT_MAN_CAL_CONT_BUTT", "AutoBuffSeq5", true, "DTM_CAL_1_PT_MAN_CAL_PV_STABLE")
        {
            AddValue("DTM_CAL_1_PT_MAN_CAL_PV_VAL1", "TC_PV_PV", "TC_PV_UNIT");
        }
    }

    /// <summary>PV span succeeded (status 11): the new slope and offset; OK leaves the calibration (mode and status 0).</summary>
    public sealed class SC_Success : TcCalStep
    {
        public SC_Success()
            : base("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", null, false, "PV Span claibration successful")
        {
            AddValue("DTM_CAL_PV_SLOPE", "TC_PV_CAL_SLOPE", "%");
            AddValue("DTM_CAL_PV_OFFSET", "TC_PV_CAL_OFFSET", "µS/cm");
        }

        protected override void OnOk()
        {
            OnAbort();
        }
    }

    /// <summary>
    /// PV span failed (status 8): reads the calibration error (ReadCalProgressAndError_Tc) and shows its reason;
    /// OK leaves the calibration (mode and status 0).
    /// </summary>
    public sealed class SC_Error : TcCalStep
    {
        private static readonly Dictionary<uint, string> Reasons = new Dictionary<uint, string>
        {
            { 1, "ENM_CAL_RES_FAIL_UNSTABLE_INPUT" }, { 6, "ENM_CAL_RES_FAIL_OFFSET_HIGH" }, { 7, "ENM_CAL_RES_FAIL_OFFSET_LOW" },
            { 8, "ENM_CAL_RES_FAIL_SLOPE_HIGH" }, { 9, "ENM_CAL_RES_FAIL_SLOPE_LOW" }
        };

        public SC_Error()
            : base("DTM_CAL_1_PT_MAN_CAL_OK_BUTT", null, false, "ENM_CAL_FAILURE_INDICATION")
        {
        }

        public override void ApplyResources(IAlwaysView objAlwaysView)
        {
            base.ApplyResources(objAlwaysView);
            if (objAlwaysView == null)
            {
                return;
            }
            RunSequence("ReadCalProgressAndError_Tc", () =>
            {
                uint error = Convert.ToUInt32(DTGItems.GetItemCurrentValue("TC_CAL_ERROR_VAL"), CultureInfo.InvariantCulture);
                string reason;
                Messages[0].Text = Reasons.TryGetValue(error, out reason)
                    ? objAlwaysView.LoadResString("ENM_CAL_FAILURE_INDICATION") + "\n" + objAlwaysView.LoadResString(reason)
                    : objAlwaysView.LoadResString("ENM_CAL_RESULT_FAILURE");
            });
        }

        protected override void OnOk()
        {
            OnAbort();
        }
    }

    /// <summary>Temperature calibration failed (status 8 after the new temperature); OK returns to the start.</summary>
    public sealed class TempCalSeq4 : CalScreen
    {
        public TempCalSeq4()
            : base("DTM_TEMP_CAL1", "DTM_CAL_1_PT_MAN_CAL_OK_BUTT", "DTM_TEMP_CAL", false,
                "ENM_CAL_RESULT_FAILURE", "DTM_CAL_PRESS_OK_MSG")
        {
        }
    }

    /// <summary>Temperature calibration: another calibration is running on the device; OK returns to the start.</summary>
    public sealed class TempCalSeqNoSecSeq : CalScreen
    {
        public TempCalSeqNoSecSeq()
            : base("DTM_TEMP_CAL1", "DTM_CAL_1_PT_MAN_CAL_OK_BUTT", "DTM_TEMP_CAL", false,
                "DTM_CAL_1_PT_MAN_CAL_PROGR_MSG1", "DTM_CAL_PRESS_OK_MSG")
        {
        }
    }
}
