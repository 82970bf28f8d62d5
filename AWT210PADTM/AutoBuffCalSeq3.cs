/*
 * Runs one step of the automatic buffer calibration. It localizes its texts and starts live
 * display of the primary value and the buffer temperature. It then chains device sequences: write
 * the calibration status, read the calibration mode back, write again, then poll calibration
 * progress until the status stops being 4. Set SetAlwaysView first, then call
 * IView.SetAppletItemManagRef, which builds DTGItems, the sequence manager and the culture used by
 * every numeric conversion; only after that can ApplyResources start the chain. Each sequence
 * handler continues the chain once its sequence goes inactive. Cyclic updates arrive in
 * NotifyChanged, and OnShowGUI names the next screen.
 */
#region Using Directives

using System;
using System.Diagnostics;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using AWT210PASAV;

#endregion

namespace AWT210PADTM
{
    /// <summary>
    /// This class is used to display the GUI for auto buffer Calibration
    /// Sequence
    /// </summary>
    public sealed partial class AutoBuffCalSeq3 : UserControl, IView
    {
        ///<summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private bool bCurrReadCalProgStateActive;

        ///<summary>
        /// Stops Classfxcop warning for local variable scope 
        /// </summary>
        private bool bCurrReadStateActive;

        /// <summary>
        /// Flag used for Sequence tracking
        /// </summary>
        private bool bCurrStateActive;

        /// <summary>
        /// Stops Classfxcop warning for local variable scope  
        /// </summary>
        private bool bCurrWriteStateActive;

        /// <summary>
        /// Stops Classfxcop warning for local variable scope
        /// </summary>
        private readonly string strComponentName = "Calibration - OnePt Man Cal - 2";

        /// <summary>
        /// To read the calibration status
        /// </summary>
        private bool blnCalStatusWrite;

        /// <summary>
        /// To read the calibration progess
        /// </summary>
        private bool blnReadCalProgress;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private bool blnRegisterCyclicItems;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private bool blnValue;

        ///<summary> 
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private bool bReadSequence;

        ///<summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private bool bWriteSequence;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private IAlwaysView objAlwaysView;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private IAppletItemManager objAppManager;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCulture;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private System.Globalization.CultureInfo objCurrentCultureInfo;

        /// <summary>
        /// To disaply the message in the dialog box
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Set the parent resource this object is linked to.
        /// </summary>    
        internal IResource objParentResource;

        /// <summary>
        /// To register and unregister the objects.
        /// </summary>
        private IRegUnregister objRegUnReg;

        /// <summary>
        /// Stop ClassFxCop warning for local variable scope 
        /// </summary>
        private DTGSequence seqCurrReadCalProgSequence;

        ///<summary>
        /// To hold Sequence
        /// </summary>
        private DTGSequence seqCurrReadSequence;

        /// <summary>
        /// To hold the current Sequences
        ///</summary>
        private DTGSequence seqCurrSequence;

        ///<summary>
        /// To hold current Write Sequence
        /// </summary>
        private DTGSequence seqCurrWriteSequence;

        ///<summary>
        /// To create the sequence manager
        /// </summary>
        private DTGSequenceManager sequenceManager;

        /// <summary>
        /// Raised to request the next calibration screen
        /// </summary>
        internal event EventHandler<CalEventArgs> OnShowGUI;

        /// <summary>
        /// This constructor initalises the component 
        /// </summary>
        public AutoBuffCalSeq3()
        {
            // Only the designer controls are built here. DTGItems, the sequence manager, the
            // cultures and objDlg stay null until IView.SetAppletItemManagRef runs, so no other
            // member can be used before that call.
            InitializeComponent();
        }

        /// <summary>
        /// Used to set the parent resource for this object
        /// </summary>
        internal IResource SetParent
        {
            // The stored resource is passed to every label registration in ApplyResources, so it
            // must be set before ApplyResources runs.
            set { objParentResource = value; }
        }

        /// <summary>
        /// To update the culture information after the culture has changed
        /// </summary>
        void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
        {
            // Only objCurrentCultureInfo follows a culture change, and it is the culture every
            // Convert call here uses. objCurrentCulture keeps the value it got in
            // SetAppletItemManagRef.
            objCurrentCultureInfo = new System.Globalization.CultureInfo(ca.CountryCode());
        }

        /// <summary>
        /// It will register the event raised following the culture change.
        /// </summary>
        private void RegisterEvent()
        {
            // Each call adds one more subscription. SetAppletItemManagRef calls this once per call
            // of its own, so calling it twice makes the handler run twice for one culture change.
            objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>
                    (objAlwaysView_OnCultureChanged);
        }
        /// <summary>
        /// Applies the resources after they have been loaded from the
        /// hard drive.
        /// </summary>
        ///
        /// <param name="objAlwaysView">A IAlwaysView object used to 
        /// retrieve the resources on hard drive.</param>
        /// <returns>void</returns>
        public void ApplyResources(IAlwaysView objAlwaysView)
        {
            // When objAlwaysView is null the whole method is skipped: no texts change, no labels
            // register and the calibration chain never starts.
            if (null != objAlwaysView)
            {
                // At design time each control's text is a resource key. Here the key is replaced
                // by its localized string, so a second call would pass already-localized text back
                // in as a key.
                grpAutoBuffCal.Text = objAlwaysView.LoadResString(grpAutoBuffCal.Text);
                btnContinue.Text = objAlwaysView.LoadResString(btnContinue.Text);
                btnAbort.Text = objAlwaysView.LoadResString(btnAbort.Text);
                lblSettlingMsg.Text = objAlwaysView.LoadResString(lblSettlingMsg.Text);
                dtgLblPrimaryValue.Text = objAlwaysView.LoadResString(dtgLblPrimaryValue.Text);
                dtgLblBufferTemp.Text = objAlwaysView.LoadResString(dtgLblBufferTemp.Text);
                dtgLblCalBuffer1.Text = objAlwaysView.LoadResString(dtgLblCalBuffer1.Text);

                // Both polling flags start false, so NotifyChanged ignores timer and status
                // updates until the progress sequence has registered those items and set
                // blnReadCalProgress.
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                // This method sets the wait cursor and disables Continue, and nothing in it
                // restores either.
                this.Cursor = Cursors.WaitCursor;
                btnContinue.Enabled = false;
                // Off the UI thread the load operation is only queued, so the buffer-type read and
                // the label registrations below run before it. On the UI thread it runs first and
                // forces its sequence before them.
                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate
                    {
                        this.PerformLoadOperation();
                    };
                    this.BeginInvoke(method);
                }
                else
                {
                    this.PerformLoadOperation();
                }

                // This read needs PH_AUTO_CAL_BUFF_TYPE registered and objCurrentCultureInfo set,
                // and SetAppletItemManagRef does both. With a null culture this line throws.
                // Convert.ToByte also throws for a value outside 0 to 255, for example 300.
                byte bytAutoCalBuffType = Convert.ToByte(DTGItems.GetItemCurrentValue(
                    "PH_AUTO_CAL_BUFF_TYPE"), objCurrentCultureInfo.NumberFormat);

                // Buffer type 0 hides the buffer value label, and any other value, such as 1,
                // shows it. In both cases the label is still registered at the end of this method.
                if (bytAutoCalBuffType == 0)
                {
                    dtgLblBuffVal1.Visible = false;
                }
                else
                {
                    dtgLblBuffVal1.Visible = true;
                }

                // objRegUnReg holds each label through its IRegUnregister interface in turn.
                // Register takes the object and unit names set on the label just before it, so
                // those assignments must come first.
                objRegUnReg = dtgLblPrimaryValue;
                // The mapper object and unit types from objAlwaysView replace the designer's
                // PH_PV_PV and PH_PV_UNIT. The primary value shown therefore comes from whatever
                // the always-view supplies.
                dtgLblPrimaryValue.ObjectNameText = objAlwaysView.SetMapperObject;
                dtgLblPrimaryValue.ObjectNameUnit = objAlwaysView.SetUnitTypes;
                // Cycle times of 5 replace the designer's values for text and unit, which are 0
                // and 0 on this label and -1 and 0 on the temperature label.
                dtgLblPrimaryValue.CycleTimeText = 5;
                dtgLblPrimaryValue.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);

                // The temperature label keeps the same fixed secondary-value names as the
                // designer. Only its cycle times change before it registers.
                objRegUnReg = dtgLblBufferTemp;
                dtgLblBufferTemp.ObjectNameText = "PH_SECONDARY_VALUE_1_value";
                dtgLblBufferTemp.ObjectNameUnit = "PH_SECONDARY_VALUE_UNIT_1";
                dtgLblBufferTemp.CycleTimeText = 5;
                dtgLblBufferTemp.CycleTimeUnit = 5;
                objRegUnReg.Register(objAppManager, objParentResource);
                ((IRegUnregister)dtgLblBuffVal1).Register(objAppManager, objParentResource);
            }
        }

        /// <summary>
        /// Abort button has been clicked
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //
            //Stop reading current and secondary values
            //
            objRegUnReg = dtgLblPrimaryValue;
            // Live reading of the primary value and the temperature stops first, whatever stage
            // the calibration has reached.
            objRegUnReg.UnRegister();
            objRegUnReg = dtgLblBufferTemp;
            objRegUnReg.UnRegister();

            // blnReadCalProgress is true only after the progress sequence has registered the two
            // cyclic items. In that case polling stops and the bar goes back to 0 so a late update
            // cannot move it.
            if (blnReadCalProgress)
            {
                blnReadCalProgress = false;
                blnCalStatusWrite = false;
                prbSettlingSampling.Value = 0;
                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_PROGRESS_TIMER"));
            }

            //
            //Reset the calibration mode and status of the device
            //
            DTGItems.Register(DataTypeId.eEnum, "PH_CAL_MODE", false,
                     DTGSVItemType.eDescriptor);
            // Mode and status are registered only around the two puts and released right after.
            // Both are set to 0 before the write sequence is forced, so the sequence starts with
            // those values already in the item store.
            DTGItems.Register(DataTypeId.eEnum, "PH_CAL_STATUS", false,
                     DTGSVItemType.eDescriptor);

            DTGItems.PutItemValue("PH_CAL_MODE", 0);
            DTGItems.PutItemValue("PH_CAL_STATUS", 0);

            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_MODE"));

            // blnValue is normally false here, because the write handler clears it. So when this
            // write goes inactive, its handler raises OnShowGUI with DTM_PERFORM_AUTO_BUFF_CAL
            // instead of reading progress.
            this.ExecuteWriteSequence("WriteCalModeStatus_Ph");
        }

        ///<summary>
        /// To create the sequence 
        /// </summary>
        private GeneralCodes ExecuteWriteSequence(string strSequenceName)
        {
            // Returns Error for a null or empty name or when the manager returns no sequence.
            // Otherwise it returns the result of Force and only logs a non-OK code; it shows no
            // dialog.
            GeneralCodes iRetVal = GeneralCodes.Error;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // Every sequence in this control is registered with 0 as the second argument. The
                // handler finds this sequence again through this field when unregistering it.
                seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == seqCurrWriteSequence)
                {
                    return iRetVal;
                }
                // The handler is attached before Force, so any state change that Force raises is
                // already seen.
                seqCurrWriteSequence.SequenceStateChanged +=
                       new EventHandler<SequenceStateEventArgs>(
                           seqCurrWriteSequence_SequenceStateChanged);
                //
                //Force the sequence to execute 
                //
                iRetVal = seqCurrWriteSequence.Force();
                if (iRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return iRetVal;
        }
        /// <summary>
        /// State changed for the write sequence
        /// </summary> 
        private void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            //
            //Flag to track if the sequence is active or not and take action accordingly.
            //			
            try
            {
                // An eActive sets bCurrWriteStateActive, and the eInActive branch acts only when
                // that flag is set, so an inactive state reported before any activity is ignored.
                switch (e.SeqState)
                {
                    case Sequence.eActive:
                        this.bCurrWriteStateActive = true;
                        break;

                    case Sequence.eInActive:
                        if (this.bCurrWriteStateActive)
                        {
                            this.bCurrWriteStateActive = false;
                            // The sequence is unregistered by its identifier. The field still
                            // refers to the finished sequence afterwards.
                            this.sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);

                            //
                            //If flag is true, continue reading current status and progress of cal
                            //If false, call sequence to set DT step back to 2
                            //
                            if (blnValue == true)
                            {
                                // Only the eError path of the calibration-mode handler sets
                                // blnValue. Clearing it here means that write leads into progress
                                // polling, while a write started by Abort, with blnValue false,
                                // goes back to DTM_PERFORM_AUTO_BUFF_CAL.
                                blnValue = false;
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate
                                    {
                                        this.ReadCalProgress();
                                    };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    this.ReadCalProgress();
                                }

                            }
                            else if (OnShowGUI != null)
                            {
                                // If nothing has subscribed to OnShowGUI, the write ends without
                                // any screen change.
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate
                                    {
                                        OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                    };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    OnShowGUI(this, new CalEventArgs("DTM_PERFORM_AUTO_BUFF_CAL", false));
                                }
                            }
                        }
                        break;

                    case Sequence.eError:
                        break;
                }
                // After the switch, every state except eInActive, eActive and eError included,
                // sends eCancel to the sequence. The catch repeats this, so an exception in the
                // handler still issues the cancel.
                if (e.SeqState != Sequence.eInActive && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.eCancel);
                }
            }
            catch (System.Exception)
            {
                if (e.SeqState != Sequence.eInActive && seqCurrWriteSequence != null)
                {
                    seqCurrWriteSequence.DOAction(Sequence.eCancel);
                }
            }
        }
        ///<summary>
        /// Load event of the control.
        /// </summary>
        private void AutoBuffCal_Seq3_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Continue button has been clicked
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Continue starts the read of calibration mode and status. Its handler ends in
            // DisplayNextGui, which picks the next screen.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    this.ExecuteReadSequence("ReadCalModeStatus_Ph");
                };
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteReadSequence("ReadCalModeStatus_Ph");
            }
        }

        ///<summary>
        /// To create the sequence 
        /// </summary>
        private GeneralCodes ExecuteReadSequence(string strSequenceName)
        {
            // Same contract as ExecuteWriteSequence: Error for an empty name or a null sequence,
            // otherwise the result of Force, logged when it is not OK.
            GeneralCodes iRetVal = GeneralCodes.Error;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrReadSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == seqCurrReadSequence)
                {
                    return iRetVal;
                }

                // This handler is attached to the new sequence each time. The field is replaced on
                // every call, including the calls made from NotifyChanged.
                seqCurrReadSequence.SequenceStateChanged +=
                    new EventHandler<SequenceStateEventArgs>(
                        seqCurrReadSequence_SequenceStateChanged);
                //
                //Force the sequence to execute 
                //
                iRetVal = seqCurrReadSequence.Force();
                if (iRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return iRetVal;
        }

        /// <summary>
        /// State changed for the read sequence
        /// </summary> 
        private void seqCurrReadSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // Unlike the write handler, this one sets its flag only on eError. The eInActive
                // branch with Adjust and DisplayNextGui therefore runs only when an eError came
                // before the eInActive.
                switch (e.SeqState)
                {
                    case Sequence.eInActive:
                        if (bCurrReadStateActive)
                        {
                            bCurrReadStateActive = false;
                            // Adjust runs on the finished sequence before it is unregistered.
                            // DisplayNextGui then reads PH_CAL_STATUS itself to choose a screen.
                            seqCurrReadSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrReadSequence.Identifier);
                            if (this.InvokeRequired)
                            {
                                MethodInvoker method = delegate
                                {
                                    this.DisplayNextGui();
                                };
                                this.BeginInvoke(method);
                            }
                            else
                            {
                                this.DisplayNextGui();
                            }

                        }
                        break;
                    case Sequence.eError:
                        bCurrReadStateActive = true;
                        break;
                }
                // As in the other handlers, any state except eInActive sends eCancel, both here
                // and in the catch.
                if (e.SeqState != Sequence.eInActive && seqCurrReadSequence != null)
                {
                    seqCurrReadSequence.DOAction(Sequence.eCancel);
                }
            }
            catch (System.Exception)
            {
                if (e.SeqState != Sequence.eInActive && seqCurrReadSequence != null)
                {
                    seqCurrReadSequence.DOAction(Sequence.eCancel);
                }
            }
        }

        ///<summary>
        /// To create the sequence 
        /// </summary>
        private GeneralCodes ExecuteReadCalProgSequence(string strSequenceName)
        {
            // Returns Error for an empty name or a null sequence, otherwise the result of Force. A
            // non-OK code is only logged, and in that case the control stays hidden.
            GeneralCodes iRetVal = GeneralCodes.Error;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                seqCurrReadCalProgSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == seqCurrReadCalProgSequence)
                {
                    return iRetVal;
                }
                //
                //Register PH_CAL_PROGRESS_TIMER and PH_CAL_STATUS for the first time
                //
                blnRegisterCyclicItems = true;

                // Because of the flag set just above, the handler registers the two cyclic items
                // the first time this sequence goes inactive after an eError.
                seqCurrReadCalProgSequence.SequenceStateChanged +=
               new EventHandler<SequenceStateEventArgs>(
                   seqCurrReadCalProgSequence_SequenceStateChanged);
                //
                //Force the sequence to execute 
                //
                iRetVal = seqCurrReadCalProgSequence.Force();
                if (iRetVal != GeneralCodes.OK)
                {
                    DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
                }
            }
            return iRetVal;
        }

        /// <summary>
        /// State changed for the calibration progress sequence
        /// </summary> 
        private void seqCurrReadCalProgSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            try
            {
                // As in the read handler, the eInActive branch runs only when an eError set the
                // flag first. It adjusts and unregisters the sequence before registering the
                // polled items.
                switch (e.SeqState)
                {
                    case Sequence.eInActive:
                        if (bCurrReadCalProgStateActive)
                        {
                            bCurrReadCalProgStateActive = false;
                            seqCurrReadCalProgSequence.Adjust();
                            sequenceManager.UnRegisterSequence(seqCurrReadCalProgSequence.Identifier);

                            //
                            //Register and read objects
                            // 
                            if (blnRegisterCyclicItems == true)
                            {
                                blnRegisterCyclicItems = false;
                                // PH_CAL_PROGRESS_TIMER is registered as cyclic (true) with 3000
                                // and 2, and PH_CAL_STATUS with 4000 and 5. From here on their
                                // updates reach NotifyChanged. Success and failure are both
                                // written through LogError.
                                if (DTGItems.Register(DataTypeId.eNumeric, "PH_CAL_PROGRESS_TIMER", true, 3000, 2,
                                      DTGSVItemType.eDescriptor) != null)
                                {
                                    DebugTrace.LogError(strComponentName, "success in registering PH_CAL_PROGRESS_TIMER");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering PH_CAL_PROGRESS_TIMER");
                                }


                                if (DTGItems.Register(DataTypeId.eEnum, "PH_CAL_STATUS", true, 4000, 5, DTGSVItemType.eDescriptor) != null)
                                {
                                    DebugTrace.LogError(strComponentName, "success in registering PH_CAL_STATUS");
                                }
                                else
                                {
                                    DebugTrace.LogError(strComponentName, "Fail in registering PH_CAL_STATUS");
                                }

                            }

                            // Setting blnReadCalProgress lets NotifyChanged act on PH_CAL_STATUS.
                            // blnCalStatusWrite stays false until a status of 4 is seen, so
                            // earlier timer updates do not move the bar.
                            blnReadCalProgress = true;

                            // The control was hidden by PerformLoadOperation and is shown again
                            // only now, once the progress items are in place.
                            if (this.InvokeRequired)
                            {
                                MethodInvoker method = delegate
                                {
                                    this.Visible = true;
                                };
                                this.BeginInvoke(method);
                            }
                            else
                            {
                                this.Visible = true;
                            }

                        }
                        break;
                    case Sequence.eError:
                        bCurrReadCalProgStateActive = true;
                        break;
                }
                if (e.SeqState != Sequence.eInActive && seqCurrReadCalProgSequence != null)
                {
                    seqCurrReadCalProgSequence.DOAction(Sequence.eCancel);
                }
            }
            catch (System.Exception)
            {
                if (e.SeqState != Sequence.eInActive && seqCurrReadCalProgSequence != null)
                {
                    seqCurrReadCalProgSequence.DOAction(Sequence.eCancel);
                }
            }
        }

        /// <summary>
        /// To display the next gui screen for the user
        /// </summary>
        private void DisplayNextGui()
        {
            Int32 iCalStatus;
            //
            //while evaluating the status of the calibration display the GUI
            //accordingly.
            //
            DTGItems.Register(DataTypeId.eEnum, "PH_CAL_STATUS", false,
                   DTGSVItemType.eDescriptor);
            // PH_CAL_STATUS is registered only long enough to read it. Convert.ToInt16 throws for
            // a value outside the Int16 range, and a null culture throws before that.
            iCalStatus = Convert.ToInt16(DTGItems.GetItemCurrentValue(
                "PH_CAL_STATUS", true), objCurrentCultureInfo.NumberFormat);
            // Status 8 leads to AutoBuffSeq7 and status 5 to AutoBuffSeq4. Every other value, for
            // example 0 or 4, leads to AutoBuffSeq8.
            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
            //
            //Calibration for primary value failed.
            //
            if (iCalStatus == 8)
            {
                // Each branch raises OnShowGUI on the UI thread. With no subscriber the status is
                // read and nothing else happens.
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq7", false));
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq7", false));
                    }

                }
            }
            //
            //Calibration for secondary value failed then continue with adjustment of
            //primary value.
            //
            else if (iCalStatus == 5)
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq4", false));
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq4", false));
                    }

                }
            }
            //
            //Calibration for primary value & second value success.
            //Display final GUI with success message.
            //
            else
            {
                if (OnShowGUI != null)
                {
                    if (this.InvokeRequired)
                    {
                        MethodInvoker method = delegate
                        {
                            OnShowGUI(this, new CalEventArgs("AutoBuffSeq8", false));
                        };
                        this.BeginInvoke(method);
                    }
                    else
                    {
                        OnShowGUI(this, new CalEventArgs("AutoBuffSeq8", false));
                    }
                }
            }
        }

        /// <summary>
        /// To start the sequence manager 
        /// </summary>
        public void PerformLoadOperation()
        {
            // The control stays hidden until the progress sequence's eInActive branch shows it
            // again.
            this.Visible = false;
            DTGItems.Register(DataTypeId.eEnum, "PH_CAL_STATUS", false,
                     DTGSVItemType.eDescriptor);

            // Status 4 is staged before the first sequence runs. 4 is also the status that
            // NotifyChanged treats as still in progress.
            DTGItems.PutItemValue("PH_CAL_STATUS", 4);

            DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));

            // This chain uses ExecuteSequence rather than the write helper. Its handler covers
            // both the write here and the mode read that follows it.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    this.ExecuteSequence("WriteCalModeStatus_Ph");
                };
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteSequence("WriteCalModeStatus_Ph");
            }
        }

        ///<summary>
        /// To create the sequence 
        /// </summary>
        private GeneralCodes ExecuteSequence(string strSequenceName)
        {
            // Returns Error for an empty name or a null sequence, otherwise the result of Force. A
            // non-OK result is shown through objDlg: E_SIM_NOCHANGE and E_SIM_CYCLING as
            // information, any other code as a warning. objDlg must already be set by
            // SetAppletItemManagRef.
            GeneralCodes iRetVal = GeneralCodes.Error;

            if (!String.IsNullOrEmpty(strSequenceName))
            {
                // The field is shared by the first write and the mode read that continueSequence
                // starts. Each call replaces it and attaches this same handler.
                seqCurrSequence = sequenceManager.RegisterSequence(strSequenceName, 0);
                if (null == seqCurrSequence)
                {
                    return iRetVal;
                }

                //
                //Register for the event that is raised by the sequence  
                //
                seqCurrSequence.SequenceStateChanged += 
                    new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
                //
                //Force the sequence to execute 
                //
                iRetVal = seqCurrSequence.Force();
                if (iRetVal != GeneralCodes.OK)
                {
                    if (iRetVal == GeneralCodes.E_SIM_NOCHANGE)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eInformation,
                            "There is no change in the values, Sequence is no needed!");
                    }
                    else if (iRetVal == GeneralCodes.E_SIM_CYCLING)
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eInformation,
                          "Sequence is running in background, Please Wait!");
                    }
                    else
                    {
                        objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eWarning,
                            "Error in Starting Sequence");
                    }
                }
            }
            return iRetVal;
        }

        /// <summary>
        /// State changed for the calibration mode sequence
        /// </summary> 
        private void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
        {
            //
            //Flag to track if the sequence is active or not and take action accordingly.
            //
            
            try
            {
                // eActive marks a run and selects the continue path. eError marks a run and
                // selects the adjust-then-write path. Only eInActive acts on the flags.
                switch (e.SeqState)
                {
                    case Sequence.eActive:
                        bCurrStateActive = true;
                        bWriteSequence = true;
                        break;

                    case Sequence.eError:
                        bCurrStateActive = true;
                        bReadSequence = true;
                        break;

                    case Sequence.eInActive:
                        if (bCurrStateActive)
                        {
                            bCurrStateActive = false;
                            // If both eActive and eError were seen, the bWriteSequence branch
                            // wins, and bReadSequence stays set for a later eInActive.
                            if (bWriteSequence)
                            {
                                bWriteSequence = false;

                                // continueSequence then starts ReadCalModeStatus_Ph through
                                // ExecuteSequence, which attaches this handler to the new
                                // sequence.
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate
                                    {
                                        this.continueSequence();
                                    };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    this.continueSequence();
                                }

                            }
                            else if (bReadSequence)
                            {
                                bReadSequence = false;


                                seqCurrSequence.Adjust();
                                sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                                // blnValue tells the write handler that the coming write belongs
                                // to this chain, so on its eInActive it continues with
                                // ReadCalProgress instead of leaving the screen.
                                blnValue = true;


                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate
                                    {
                                        this.ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                    };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    this.ExecuteWriteSequence("WriteCalModeStatus_Ph");
                                }
                            }
                        }
                        break;
                }
                // Any state except eInActive sends eCancel to the current sequence. The catch does
                // the same so that an exception does not skip it.
                if (e.SeqState != Sequence.eInActive && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.eCancel);               
                }                
            }
            catch (System.Exception)
            {
                if (e.SeqState != Sequence.eInActive && seqCurrSequence != null)
                {
                    seqCurrSequence.DOAction(Sequence.eCancel);
                }
            }
        }
        ///<summary>
        /// Starts reading the calibration progress
        /// </summary>
        private void ReadCalProgress()
        {
            // Starts ReadCalProgressAndError_ph, queued when called off the UI thread. Its handler
            // registers the polled items and shows the control.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    this.ExecuteReadCalProgSequence("ReadCalProgressAndError_ph");
                };
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteReadCalProgSequence("ReadCalProgressAndError_ph");
            }
        }

        ///<summary>
        /// Continues with reading the calibration mode status
        /// </summary>
        private void continueSequence()
        {
            // Starts ReadCalModeStatus_Ph through ExecuteSequence, so its results return to the
            // calibration-mode handler and its dialogs report start errors.
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    this.ExecuteSequence("ReadCalModeStatus_Ph");
                };
                this.BeginInvoke(method);
            }
            else
            {
                this.ExecuteSequence("ReadCalModeStatus_Ph");
            }
        }

        /// <summary>
        /// To destroy the views if it is used.
        /// </summary>
        /// <returns></returns>
        public ViewResult Destroy()
        {
            // DTGItems is disposed but not set to null, so the null check in NotifyChanged still
            // passes after Destroy.
            if (DTGItems != null)
            {
                DTGItems.Dispose();
            }
            return ViewResult.eSuccess;
        }
     
        /// <summary>
        /// To hide the views if it is used.
        /// </summary>
        /// <returns></returns>
        public ViewResult Hide()
        {
            // Returns success without doing anything. Visibility is set by PerformLoadOperation
            // and the progress handler.
            return ViewResult.eSuccess;
        }

        /// <summary>
        /// Handles item updates through the IView interface. It returns eFailed only when DTGItems
        /// is null or a NullReferenceException is caught, and eSuccess for every other outcome,
        /// including ignored and unknown items.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                // Any update with bit 0x10 set in lStateInfo is skipped and reported as success.
                // For example 0x12 is skipped and 0x02 is processed.
                if ((lStateInfo & 0x10) != 0)
                {
                    return ViewResult.eSuccess;
                }

                if (DTGItems == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to retrieve any items using DTGSVItems ");
                    return ViewResult.eFailed;
                }

                DTGSVItem itemObj = DTGItems.GetItemByHandle(lAppletItemHandle);
              
                // An unknown handle is reported as success and changes nothing.
                if (null == itemObj)
                {
                    //async read error
                    return ViewResult.eSuccess;
                }

                // objVal is read for every item but used only by the default branch, which passes
                // it on to a sequence.
                object objVal = DTGItems.GetItemCurrentValue(itemObj);
              
                switch (itemObj.ItemName)
                {
                    case "&&private&&Connect":
                        {
                            // Define a variable to hold the current connect state
                            ConnectState enumVal = 0;

                            //initialize the current Connect state
                            enumVal = (ConnectState)Convert.ToInt16(DTGItems.GetItemCurrentValue(
                                "&&private&&Connect"), objCurrentCultureInfo.NumberFormat);
                        }
                        break;

                    case "PH_CAL_PROGRESS_TIMER":
                        // The bar follows the timer only while blnCalStatusWrite is set, which
                        // means after a status of 4. A timer value of 37 shows as 37. A value
                        // outside the bar's range, 0 to 100 by default and unchanged in the
                        // designer, throws, and the last catch turns that into eSuccess and leaves
                        // the bar as it was.
                        if (blnCalStatusWrite)
                        {
                            prbSettlingSampling.Value = Convert.ToInt16(
                               DTGItems.GetItemCurrentValue("PH_CAL_PROGRESS_TIMER", true),
                   objCurrentCultureInfo.NumberFormat);
                        }
                        break;

                    case "PH_CAL_STATUS":
                        if (blnReadCalProgress)
                        {
                            // The status is converted to Int16 with the current culture, so a null
                            // culture or an out-of-range value throws and ends in the catches
                            // below.
                            Int32 iCalStatus = Convert.ToInt16(
                              DTGItems.GetItemCurrentValue("PH_CAL_STATUS", true),
                  objCurrentCultureInfo.NumberFormat);
                            //
                            //Calculating is the only status in which there is no change in status 
                            //and progress, so the status is checked until it is no longer
                            //equal to calculating
                            //
                            DebugTrace.LogError(strComponentName,
                                "Calibration status is calculating -> " + iCalStatus);
                            // Any status other than 4 ends polling. For example, status 5 resets
                            // and disables the bar, drops both cyclic items, stops the live values
                            // and starts the mode read whose handler picks the screen. Status 4
                            // only enables timer updates to the bar and waits for the next status
                            // update.
                            if (iCalStatus != 4)
                            {
                                //
                                //Update progress bar
                                //
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate
                                    {
                                        this.UpdateProgressBar();
                                    };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    this.UpdateProgressBar();
                                }


                                //
                                //Unregister PH_CAL_STATUS and PH_CAL_PROGRESS_TIMER 
                                //when status not equal to Calculating (4)
                                //
                                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_STATUS"));
                                // Both cyclic items are dropped and both flags cleared, so later
                                // updates reach neither branch above.
                                DTGItems.UnRegister(DTGItems.GetItemByName("PH_CAL_PROGRESS_TIMER"));
                                blnReadCalProgress = false;
                                blnCalStatusWrite = false;

                                //
                                //Stop reading current and secondary values
                                //
                                objRegUnReg = dtgLblPrimaryValue;
                                objRegUnReg.UnRegister();
                                objRegUnReg = dtgLblBufferTemp;
                                objRegUnReg.UnRegister();

                                //
                                //Display next GUI
                                //
                                if (this.InvokeRequired)
                                {
                                    MethodInvoker method = delegate
                                    {
                                        // The mode read follows; through its handler and
                                        // DisplayNextGui it chooses AutoBuffSeq7, AutoBuffSeq4 or
                                        // AutoBuffSeq8 from PH_CAL_STATUS.
                                        this.ExecuteReadSequence("ReadCalModeStatus_Ph");
                                    };
                                    this.BeginInvoke(method);
                                }
                                else
                                {
                                    this.ExecuteReadSequence("ReadCalModeStatus_Ph");
                                }
                            }
                            else
                            {
                                //
                                //Calibration is still calculating, so loop again
                                //
                                blnCalStatusWrite = true;
                            }
                        }
                        break;

                    default:

                        // Only external items are forwarded. The sequence whose identifier equals
                        // the item name receives the value, state and shadow flag, after
                        // HandleAbortSequence and MethodHelper have been pointed at this manager
                        // and sequence. The local seqCurrSequence here hides the field of the same
                        // name.
                        if (itemObj.ItemType == DTGSVItemType.eExternal)
                        {
                            DTGSequence seqCurrSequence =
                                    sequenceManager.GetSequenceByIdentifier(itemObj.ItemName);
                            if (seqCurrSequence != null)
                            {
                                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                MethodHelper.CurrentSequenceName = seqCurrSequence.Identifier;

                                seqCurrSequence.RaiseEvent(itemObj.ItemName, objVal,
                                    lStateInfo, bShadowValue);
                            }
                        }
                        break;
                }
                return ViewResult.eSuccess;

            }
            catch (NullReferenceException objNullReferenceException)
            {
                // A NullReferenceException is shown with its message and stack trace and reported
                // as eFailed. The Dlg instance is fetched first if objDlg is still null.
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eError, objNullReferenceException.Message +
                    objNullReferenceException.StackTrace);
                return ViewResult.eFailed;
            }
            catch (Exception)
            {
                // Any other exception is swallowed and reported as success, so the caller sees no
                // failure.
                return ViewResult.eSuccess;
            }
        }

        /// <summary>
        /// This function sets the AppletItemManager reference by parsing
        /// a IAppletItemManager interface pointer to IView.
        /// This function is called by FDT to support ViewType incoming
        /// partner refeference.
        /// </summary>
        /// <param name="lViewHandle">A DTG interface used to identify the view interface
        /// in the database.</param>
        /// <param name="clsAppletItemManager">A reference to a IAppletItemManager interface
        /// pointer defined within the View interface.</param>    
        /// <returns>void</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle,
                   IAppletItemManager clsAppletItemManager)
        {
            // SetAlwaysView must have been set: GetCountryCode on a null view throws here, and the
            // catch shows it and returns eFailed before DTGItems exists.
            try
            {
                objCurrentCulture = new System.Globalization.CultureInfo(
                              objAlwaysView.GetCountryCode);
                objCurrentCultureInfo = new System.Globalization.CultureInfo(
                              objAlwaysView.GetCountryCode);

                // Every other member relies on DTGItems and the sequence manager made here. A
                // second call replaces both with new instances and drops whatever was registered
                // on the old ones.
                DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
                sequenceManager = new DTGSequenceManager(DTGItems);

                // The shared HandleAbortSequence instance is pointed at this control's manager.
                // NotifyChanged sets it again before forwarding to a sequence.
                HandleAbortSequence.Instance.SequenceManager = sequenceManager;
  
                // Only failures to register Connect and CommunicationActive make the result
                // eFailed. The next three registrations are logged when they fail but do not
                // change the result.
                bool iRetCode = true;
                objDlg = Dlg.GetInstance;
                objAppManager = clsAppletItemManager;

                if (DTGItems.Register(DataTypeId.eEnum, "&&private&&Connect",
                         false, DTGSVItemType.eDescriptor) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to Register SVD Object&&private&&Connect");
                    iRetCode = false;
                }

                if (DTGItems.Register(DataTypeId.eBinary, "&&private&&CommunicationActive",
                         false, DTGSVItemType.eDescriptor) == null)
                {
                    DebugTrace.LogError(strComponentName, 
                        "Failed to Register SVD Object&&private&&CommunicationActive");
                    iRetCode = false;
                }
                // Check if registered properly.
                if (DTGItems.Register(DataTypeId.eEnum, "&&private&&UserLevel",
                         false, DTGSVItemType.eDescriptor) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item User Level");
                }
               
                if (DTGItems.Register(DataTypeId.eBinary, "&&private_Fdt&&Locked",
                         false, 
                         DTGSVItemType.eDescriptor) == null)
                {
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item FDT Locked");
                }

                // Check if registered properly.
                if (DTGItems.Register(DataTypeId.eEnum,
                    "PH_AUTO_CAL_BUFF_TYPE", false, DTGSVItemType.eDescriptor) == null)
                {
                    // PH_AUTO_CAL_BUFF_TYPE is registered here because ApplyResources reads its
                    // current value to decide whether the buffer value label is visible.
                    DebugTrace.LogError(strComponentName,
                        "Failed to register the private Applet Item FDT Locked");
                }

                // RegisterEvent uses objAlwaysView, which has already been used above, so it is
                // non-null here. Off the UI thread the subscription is queued and happens after
                // this method returns.
                if (this.InvokeRequired)
                {
                    MethodInvoker method = delegate
                    {
                        this.RegisterEvent();
                    };
                    this.BeginInvoke(method);
                }
                else
                {
                    this.RegisterEvent();
                }
                if (iRetCode)
                {
                    return ViewResult.eSuccess;
                }
                return ViewResult.eFailed;
            }
            catch (NullReferenceException objNullReferenceException)
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                
                objDlg.DTGErrorMsg(strComponentName, SeverityLevel.eError, objNullReferenceException.Message +
                    objNullReferenceException.StackTrace);
                
                return ViewResult.eFailed;
            }
        }

        /// <summary>
        /// This function displays the view.
        /// </summary>
        /// <returns>void</returns>
        public ViewResult Show()
        {
            // Returns success without doing anything. The screen's content starts from
            // ApplyResources, not from Show.
            return ViewResult.eSuccess;
        }

        ///<summary>
        /// Update the progressbar.
        /// </summary>
        private void UpdateProgressBar()
        {
            // Called once the status leaves 4. The bar is reset to 0 and disabled, and Update
            // repaints at once instead of waiting for the message loop.
            prbSettlingSampling.Value = 0;
            prbSettlingSampling.Enabled = false;
            this.Update();
        }

        /// <summary>
        /// Sets the object IAlwaysView.
        /// </summary>
        internal IAlwaysView SetAlwaysView
        {
            // Must be set before IView.SetAppletItemManagRef and ApplyResources, which both read
            // the culture and mapper details from this view.
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// Used to create the DTGSVItemManager class object. 
        /// </summary>
        internal DTGSVItems DTGItems { get; private set; }
    }
}
