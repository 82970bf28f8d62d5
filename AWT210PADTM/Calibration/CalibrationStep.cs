using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using AWT210PASAV;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
    /// <summary>
    /// Base of the calibration steps known only by their CalEventArgs name (AutoBuffSeq1,
    /// OnePtCalSeq3, TwoPtCalSeq8, ...): a group of message lines, device values and buttons, top to bottom, and the
    /// steps its sibling screens each write out: put the calibration mode and status of a board and run its write
    /// sequence, run a sequence and go on when it ends, poll an item, and request the next screen by name.
    /// </summary>
    public abstract class CalibrationStep : UserControl, IView
    {
        private const string COMPONENT_NAME = "Calibration - step";

        /// <summary>Stands for the board's prefix in the item names of a value (AddValue).</summary>
        protected const string BOARD = "<board>";

        /// <summary>State bit of a notification the view must ignore.</summary>
        private const int STATE_IGNORE = 0x10;

        private readonly GroupBox grpStep = new GroupBox();
        private readonly List<DTGLabelTextUnit> values = new List<DTGLabelTextUnit>();
        private readonly List<Control> texts = new List<Control>();
        private int nextTop = 24;
        private int nextButtonLeft = 5;
        private IAppletItemManager objAppManager;
        private DTGSequenceManager sequenceManager;

        /// <param name="titleId">Resource id of the group's text.</param>
        /// <param name="board">Prefix of the board's calibration items (PH, TC, EC, TE).</param>
        protected CalibrationStep(string titleId, string board)
        {
            Board = board;
            BackColor = Color.FromArgb(240, 240, 240);
            Size = new Size(440, 200);
            grpStep.Location = new Point(17, 12);
            grpStep.Size = new Size(400, 60);
            AddText(grpStep, titleId);
            Controls.Add(grpStep);
        }

        /// <summary>Raised to request the next calibration screen.</summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        internal IAlwaysView SetAlwaysView
        {
            set { AlwaysView = value; }
        }

        internal IResource SetParent
        {
            set { ParentResource = value; }
        }

        /// <summary>Prefix of the board's calibration items (PH, TC, EC, TE); a step of several boards sets it before it is shown.</summary>
        internal string Board { get; set; }

        protected IAlwaysView AlwaysView { get; private set; }

        protected IResource ParentResource { get; private set; }

        protected DTGSVItems DTGItems { get; private set; }

        /// <summary>The board's part of a sequence name: Ph, Tc, Ec, Te.</summary>
        protected string BoardSuffix
        {
            get { return Board.Substring(0, 1) + Board.Substring(1).ToLowerInvariant(); }
        }

        /// <summary>Adds a message line.</summary>
        protected Label AddMessage(string textId)
        {
            Label label = new Label { Location = new Point(7, nextTop), Size = new Size(385, 30) };
            nextTop += 32;
            AddText(label, textId);
            return label;
        }

        /// <summary>
        /// Adds a device value with its caption and unit (an item or the unit text); editable values are not polled
        /// (the sibling screen classes leave shown values editable too).
        /// BOARD in the names stands for the board's prefix; no item name shows the primary value.
        /// </summary>
        protected DTGLabelTextUnit AddValue(string captionId, string item, string unit, bool editable = false)
        {
            DTGLabelTextUnit value = new DTGLabelTextUnit
            {
                AutoSize = true, LeftLabel = 0, LeftText = 230, LeftUnit = 311, Location = new Point(7, nextTop),
                ShowIcon = true, Size = new Size(353, 20), SuppressResize = true, TextWidth = 75, WidthLabel = 200,
                WidthUnit = 40, SetPrecision = 2, LabelTextId = captionId, BorderStyle = BorderStyle.Fixed3D,
                BackColorControl = SystemColors.Window,
                CaptionLabel = captionId, ObjectNameText = item, ObjectNameUnit = unit,
                CycleTimeText = (short)(editable ? 0 : 5), CycleTimeUnit = 5, TextAlign = HorizontalAlignment.Right,
                Tag = new[] { item, unit }
            };
            nextTop += 26;
            values.Add(value);
            grpStep.Controls.Add(value);
            return value;
        }

        /// <summary>Adds a button to the row under the messages and values, left to right.</summary>
        protected Button AddButton(string textId, EventHandler click)
        {
            Button button = new Button { Location = new Point(nextButtonLeft, 0), Size = new Size(90, 23), UseVisualStyleBackColor = true };
            nextButtonLeft += 100;
            button.Click += click;
            AddText(button, textId);
            return button;
        }

        private void AddText(Control control, string textId)
        {
            control.Text = textId;
            control.Tag = textId;
            texts.Add(control);
            if (control != grpStep)
            {
                grpStep.Controls.Add(control);
            }
        }

        /// <summary>
        /// Shows the texts of the current culture, registers the values (the primary value's items come from the
        /// always view) and starts the step (OnShown).
        /// </summary>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null)
            {
                return;
            }
            AlwaysView = objAlwaysView;
            int buttonsTop = nextTop + 8;
            grpStep.Height = buttonsTop + 38;
            foreach (Control text in texts)
            {
                text.Text = objAlwaysView.LoadResString((string)text.Tag);
                if (text is Button)
                {
                    text.Top = buttonsTop;
                }
            }
            foreach (DTGLabelTextUnit value in values)
            {
                string[] names = (string[])value.Tag;
                value.ObjectNameText = names[0].Length == 0 ? objAlwaysView.SetMapperObject : names[0].Replace(BOARD, Board);
                value.ObjectNameUnit = names[0].Length == 0 ? objAlwaysView.SetUnitTypes : names[1].Replace(BOARD, Board);
                ((IRegUnregister)value).Register(objAppManager, ParentResource);
            }
            OnShown();
        }

        /// <summary>What the step starts when it is shown; nothing by default.</summary>
        protected virtual void OnShown()
        {
        }

        /// <summary>A polled item changed (on the UI thread); nothing by default.</summary>
        protected virtual void OnItemChanged(string itemName)
        {
        }

        /// <summary>Commits the edits of the editable values to their items.</summary>
        protected void CommitValues()
        {
            values.ForEach(v => ((IRegUnregister)v).CommitParameterChange());
        }

        /// <summary>Stops the values and requests the named screen.</summary>
        protected void ShowNext(string controlName)
        {
            values.ForEach(v => ((IRegUnregister)v).UnRegister());
            if (OnShowGUI != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate { OnShowGUI(this, new CalEventArgs(controlName, false)); });
                }
                else
                {
                    OnShowGUI(this, new CalEventArgs(controlName, false));
                }
            }
        }

        /// <summary>Runs a sequence; when its run has ended, it is unregistered and then goes on.</summary>
        protected void RunSequence(string sequenceName, Action next)
        {
            DTGSequence sequence = sequenceManager.RegisterSequence(sequenceName, 0);
            bool active = false;
            sequence.SequenceStateChanged += (sender, e) =>
            {
                if (e.SeqState == Sequence.Write || e.SeqState == Sequence.Read)
                {
                    active = true;
                }
                else if (e.SeqState == Sequence.Idle && active)
                {
                    active = false;
                    sequence.Adjust();
                    sequenceManager.UnRegisterSequence(sequence.Identifier);
                    next();
                }
                if (e.SeqState != Sequence.Idle)
                {
                    sequence.DOAction(Sequence.Finish);
                }
            };
            if (sequence.Force() != GeneralCodes.OK)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Error in Starting the sequence-" + sequence.Identifier);
            }
        }

        /// <summary>Puts the board's calibration mode and status, writes them to the device, then goes on.</summary>
        protected void WriteCalModeStatus(int mode, int status, Action next)
        {
            DTGItems.PutItemValue(Board + "_CAL_MODE", mode);
            DTGItems.PutItemValue(Board + "_CAL_STATUS", status);
            RunSequence("WriteCalModeStatus_" + BoardSuffix, next);
        }

        /// <summary>Ends the calibration (mode and status 0) and returns to the family's start.</summary>
        protected void EndCalibration(string startName)
        {
            WriteCalModeStatus(0, 0, () => ShowNext(startName));
        }

        /// <summary>The board's calibration status as last read.</summary>
        protected int CalStatus
        {
            get { return Convert.ToInt32(DTGItems.GetItemCurrentValue(Board + "_CAL_STATUS", true), CultureInfo.InvariantCulture); }
        }

        /// <summary>Whether the hardware write protection or the write locking is on (1), as last read.</summary>
        protected bool IsWriteProtected
        {
            get
            {
                return Convert.ToInt32(DTGItems.GetItemCurrentValue("PB_HW_WRITE_PROTECTION"), CultureInfo.InvariantCulture) == 1
                    || Convert.ToInt32(DTGItems.GetItemCurrentValue("PB_WRITE_LOCKING"), CultureInfo.InvariantCulture) == 1;
            }
        }

        /// <summary>Reads the item from the device every cycle seconds; its changes come to OnItemChanged.</summary>
        protected void Poll(string itemName, short cycle)
        {
            if (DTGItems.Register(DataTypeId.UINT16, itemName, true, 0, cycle, DTGSVItemType.SVItem) == null)
            {
                DebugTrace.LogError(COMPONENT_NAME, "Fail in registering " + itemName);
            }
        }

        protected void StopPolling(string itemName)
        {
            DTGItems.UnRegister(DTGItems.GetItemByName(itemName));
        }

        #region IView

        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            objAppManager = clsAppletItemManager;
            DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            sequenceManager = new DTGSequenceManager(DTGItems);
            return ViewResult.OK;
        }

        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = (lStateInfo & STATE_IGNORE) != 0 || DTGItems == null ? null : DTGItems.GetItemByHandle(lAppletItemHandle);
            if (item != null)
            {
                if (InvokeRequired)
                {
                    BeginInvoke((MethodInvoker)delegate { OnItemChanged(item.ItemName); });
                }
                else
                {
                    OnItemChanged(item.ItemName);
                }
            }
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Destroy()
        {
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.OK;
        }

        #endregion IView
    }
}
