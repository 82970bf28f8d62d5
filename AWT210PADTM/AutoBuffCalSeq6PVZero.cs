/*
 * A WinForms control that shows the calibration slope and offset items from the device and, when
 * OK is clicked, writes calibration mode and status back as zero through a device sequence. Once
 * that sequence reports completion, it raises OnShowGUI for the host. The host must set
 * SetAlwaysView and SetParent first. It then calls SetAppletItemManagRef, which creates the item
 * store and the sequence manager and stores the applet item manager. Only after that can
 * ApplyResources bind the two value labels, since their registration needs that manager.
 * NotifyChanged forwards item changes for sequence items to the matching registered sequence.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Globalization;
using System.Reflection;
using System.Resources;
using DRAVEVIO.DTM500.Library;
using Microsoft.Win32;
using AWT210PASAV;

namespace AWT210PADTM
{
   public sealed class AutoBuffCalSeq6PVZero : UserControl, DRAVEVIO.DTM500.Library.IView
   {
      /// <summary>
      /// Source tag passed to the DebugTrace log calls and to the error dialog, so their output can
      /// be traced to this control.
      /// </summary>
      string strComponentName = "Calibration - one point seq 4";
      /// <summary>
      /// Set when the write sequence reports Executing. A Ready state is only acted on after this
      /// is set, so a Ready seen before the run starts neither unregisters the sequence nor raises
      /// OnShowGUI.
      /// </summary>
      bool bCurrWriteStateActive = false;

      IAlwaysView objAlwaysView;
      IAppletItemManager objAppManager;
      CultureInfo objCurrentCulture;
      CultureInfo objCurrentCultureInfo;
      IDlg objDlg;
      internal IResource objParentResource;
      /// <summary>
      /// Stays null until SetAppletItemManagRef runs; NotifyChanged and Destroy check for that.
      /// </summary>
      internal DTGSVItems DTGItems
      {
          get;
          private set;
      }
      IRegUnregister objRegUnReg;
      DTGSequence seqCurrSequence;
      /// <summary>
      /// Overwritten by each call to ExecuteWriteSequence or TestExecuteWriteSequence; the state
      /// handler always stops and unregisters whichever sequence this field holds at that moment.
      /// </summary>
      DTGSequence seqCurrWriteSequence;
      DTGSequenceManager sequenceManager;
      /// <summary>
      /// Set on Stopping and cleared on the next Ready, which is when the read sequence is adjusted
      /// and unregistered.
      /// </summary>
      bool bReadActive = false;

      private System.ComponentModel.IContainer components = null;
      private GroupBox grpAutoBuffCal;
      private Label lblCalSuccessMsg;
      private Button btnOk;
      private DTGLabelTextUnit dtgLblPrimValOffset;
      private DTGLabelTextUnit dtgLblPrimValSlope;
        
      /// <summary>
      /// Raised once the write sequence completes, with the fixed arguments "PV_ZERO_CAL" and
      /// false.
      /// </summary>
      internal event EventHandler<CalEventArgs> OnShowGUI;

      
      public AutoBuffCalSeq6PVZero()
      {
         InitializeComponent();
      }
      /// <summary>
      /// Must be set before SetAppletItemManagRef, which reads the country code from it and
      /// subscribes to its culture event; a null value there ends in the NullReferenceException
      /// branch and a Failed result.
      /// </summary>
      internal IAlwaysView SetAlwaysView
      {
         set { objAlwaysView = value; }
      }

      /// <summary>
      /// Passed to each value label's Register call in ApplyResources.
      /// </summary>
      internal IResource SetParent
      {
         set { objParentResource = value; }
      }

      private void RegisterEvent()
      {
          this.objAlwaysView.OnCultureChanged += new EventHandler<CultureArgsEventArgs>(this.objAlwaysView_OnCultureChanged);
      }

      /// <summary>
      /// Only objCurrentCultureInfo follows later culture changes; objCurrentCulture keeps the
      /// culture read in SetAppletItemManagRef.
      /// </summary>
      void objAlwaysView_OnCultureChanged(object sender, CultureArgsEventArgs ca)
      {
          this.objCurrentCultureInfo = new CultureInfo(ca.CountryCode());
      }
      /// <summary>
      /// The designer sets each caption to a key, and the looked-up string replaces it in place.
      /// Each label is then given its item name, unit and cycle time and registered with
      /// objAppManager. objAppManager is only assigned in SetAppletItemManagRef, so that call must
      /// come first. A null argument leaves everything unchanged.
      /// </summary>
      public void ApplyResources(IAlwaysView objAlwaysView)
      {
          if (objAlwaysView != null)
          {
              this.grpAutoBuffCal.Text = objAlwaysView.LoadResString(this.grpAutoBuffCal.Text);
              this.btnOk.Text = objAlwaysView.LoadResString(this.btnOk.Text);
              this.lblCalSuccessMsg.Text = objAlwaysView.LoadResString(this.lblCalSuccessMsg.Text);
              this.dtgLblPrimValOffset.Text = objAlwaysView.LoadResString(this.dtgLblPrimValOffset.Text);
              this.dtgLblPrimValSlope.Text = objAlwaysView.LoadResString(this.dtgLblPrimValSlope.Text);
              
              // The properties are set before Register so the registration uses them; the cycle
              // time of 5 replaces the designer's -1.
              objRegUnReg = (IRegUnregister)dtgLblPrimValSlope;
              dtgLblPrimValSlope.ObjectNameText = "TC_PV_CAL_SLOPE";
              dtgLblPrimValSlope.CaptionUnit = "%";
              dtgLblPrimValSlope.CycleTimeText = 5;
              dtgLblPrimValSlope.CycleTimeUnit = 0;
              dtgLblPrimValSlope.ShowIcon = true;
              objRegUnReg.Register(objAppManager, objParentResource);
              
              objRegUnReg = (IRegUnregister)dtgLblPrimValOffset;
              dtgLblPrimValOffset.ObjectNameText = "TC_PV_CAL_OFFSET";
              dtgLblPrimValOffset.CaptionUnit = "µS/cm";
              dtgLblPrimValOffset.CycleTimeText = 5;
              dtgLblPrimValOffset.CycleTimeUnit = 0;
              dtgLblPrimValOffset.ShowIcon = true;
              objRegUnReg.Register(objAppManager, objParentResource);
              

          }
      }

      /// <summary>
      /// Resets both calibration items to 0 in the item store before starting the write sequence.
      /// The returned code is not checked here, so a failed start shows up only in the log.
      /// </summary>
      private void button1_Click(object sender, EventArgs e)
      {
          DebugTrace.LogError(strComponentName, "NOPERATION Inside ok button click Pvzeroclass success.cs");

          this.DTGItems.PutItemValue("TC_CAL_MODE", (object)0);
          this.DTGItems.PutItemValue("TC_CAL_STATUS", (object)0);

          DebugTrace.LogError(strComponentName, "NOPERATION In Going to execute write cal mode status seq");
          ExecuteWriteSequence("WriteCalModeStatus_Tc");
      }

      /// <summary>
      /// Returns Failed for a null or empty name, or when the manager returns no sequence.
      /// Otherwise it subscribes the state handler before Force, so the first state change already
      /// reaches it, and returns the code from Force.
      /// </summary>
      private GeneralCodes ExecuteWriteSequence(string strSequenceName)
      {
          GeneralCodes result = GeneralCodes.Failed;
          if (!string.IsNullOrEmpty(strSequenceName))
          {
              seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
              if (seqCurrWriteSequence == null)
              {
                  return result;
              }
              seqCurrWriteSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrWriteSequence_SequenceStateChanged);
              DebugTrace.LogError(strComponentName, "NOPERATION going to start the seq on ok click");
              result = seqCurrWriteSequence.Force();
              if (result != GeneralCodes.OK)
              {
                  DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
              }
          }
          return result;
      }

      /// <summary>
      /// Executing marks the run as active. The first Ready after that unregisters the sequence,
      /// waits, and raises OnShowGUI. Every state other than Ready, including Executing, is
      /// answered with a Stop action on the current write sequence. An exception is logged and the
      /// same stop rule is applied.
      /// </summary>
      void seqCurrWriteSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
      {
          DebugTrace.LogError(strComponentName, "NOPERATION In inside the seq state changed event of OK of pvzerocalsuccess.cs");
          try
          {
              switch (e.SeqState)
              {
                  case Sequence.Executing:
                      {
                          bCurrWriteStateActive = true;
                          break;
                      }
                  case Sequence.Ready://INDICATES THAT THE SEQUENCE IS COMPLETED
                      if (bCurrWriteStateActive)
                      {
                          DebugTrace.LogError(strComponentName, "NOPERATION In inside the READY of PVzerocalsuccess");
                          bCurrWriteStateActive = false;
                          sequenceManager.UnRegisterSequence(seqCurrWriteSequence.Identifier);
                          // Blocks the thread that delivered the state event for five seconds
                          // before OnShowGUI is raised.
                          Thread.Sleep(5000);
                          if (this.OnShowGUI != null)
                          {
                              // The state event may arrive off the UI thread; BeginInvoke queues
                              // the raise on the control's thread without waiting for it.
                              if (this.InvokeRequired)
                              {
                                  this.BeginInvoke((MethodInvoker)(() =>
                                  {
                                      this.OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                                  }));
                              }
                              else
                              {
                                  this.OnShowGUI(this, new CalEventArgs("PV_ZERO_CAL", false));
                              }
                          }
                      }

                      break;

                  case Sequence.Stopping:
                      {
                          break;
                      }
              }

              if (e.SeqState != Sequence.Ready) //DoAction(Stop) only issued for sequences NOT at end of cycle
              {
                  if (seqCurrWriteSequence != null)
                  {
                      seqCurrWriteSequence.DOAction(Sequence.Stop);
                  }
              }

          }
          catch (Exception ex)
          {
              DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCal2 " + ex.Message);
              if (e.SeqState != Sequence.Ready) //DoAction(Stop) only issued for sequences NOT at end of cycle
              {
                  if (seqCurrWriteSequence != null)
                  {
                      seqCurrWriteSequence.DOAction(Sequence.Stop);
                  }
              }
          }
      }


      /// <summary>
      /// Unlike button1_Click, this handler writes no item values and goes through
      /// TestExecuteWriteSequence.
      /// </summary>
      private void button1_Click_1(object sender, EventArgs e)
      {
         DebugTrace.LogError(strComponentName, "NOPERATION Inside ok button click Pvzeroclass success.cs");

         DebugTrace.LogError(strComponentName, "NOPERATION In Going to execute write cal mode status seq");
         TestExecuteWriteSequence("WriteCalModeStatus_Tc");
      }

      /// <summary>
      /// Same checks and return codes as ExecuteWriteSequence, but no state handler is attached.
      /// Completion is therefore neither tracked nor unregistered here, and OnShowGUI is not
      /// raised.
      /// </summary>
      private GeneralCodes TestExecuteWriteSequence(string strSequenceName)
      {
         GeneralCodes result = GeneralCodes.Failed;
         if (!string.IsNullOrEmpty(strSequenceName))
         {
            seqCurrWriteSequence = sequenceManager.RegisterSequence(strSequenceName, (short)0);
            if (seqCurrWriteSequence == null)
            {
               return result;
            }
            DebugTrace.LogError(strComponentName, "NOPERATION going to start the seq on ok click");
            result = seqCurrWriteSequence.Force();
            if (result != GeneralCodes.OK)
            {
               DebugTrace.LogError(strComponentName, "Error in Starting Sequence");
            }
         }
         return result;
      }

      /// <summary>
      /// Disposes the item store only if SetAppletItemManagRef created it, and returns OK in both
      /// cases.
      /// </summary>
      public ViewResult Destroy()
      {
         if (DTGItems != null)
         {
            this.DTGItems.Dispose();
         }
         return ViewResult.OK;
      }

      public ViewResult Hide()
      {
         return ViewResult.OK;
      }

      /// <summary>
      /// When bit value 16 is set in lStateInfo, the call returns OK without any lookup. A missing
      /// item store gives Failed, and an unknown handle gives OK. For a sequence item, the change
      /// is forwarded to the sequence with the same identifier. Any exception is logged and still
      /// reported as OK.
      /// </summary>
      ViewResult DRAVEVIO.DTM500.Library.IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
      {
          ViewResult result;
          try
          {
              if ((lStateInfo & 16) != 0)
              {
                  result = ViewResult.OK;
              }
              else
              {
                  if (DTGItems == null)
                  {
                      DebugTrace.LogError(strComponentName, "Failed to retrieve any items using DTGSVItems ");
                      result = ViewResult.Failed;
                  }
                  else
                  {
                      DTGSVItem itemByHandle = DTGItems.GetItemByHandle(lAppletItemHandle);
                      if (itemByHandle == null)
                      {
                          result = ViewResult.OK;
                      }
                      else
                      {
                          object itemCurrentValue = DTGItems.GetItemCurrentValue(itemByHandle);
                          string itemName = itemByHandle.ItemName;
                          if (itemName == "&&private&&Connect")
                          {
                              ConnectState state = ConnectState.Disconnected;
                              state = (ConnectState)Convert.ToInt16(this.DTGItems.GetItemCurrentValue("&&private&&Connect"), CultureInfo.CurrentCulture.NumberFormat);
                          }
                          else if (itemByHandle.ItemType == DTGSVItemType.Sequence)
                          {
                              DTGSequence sequenceByIdentifier = sequenceManager.GetSequenceByIdentifier(itemByHandle.ItemName);
                              if (sequenceByIdentifier != null)
                              {
                                  // These shared settings are assigned before RaiseEvent, so code
                                  // reached through the event sees this view's sequence manager
                                  // and the current sequence name.
                                  HandleAbortSequence.Instance.SequenceManager = sequenceManager;
                                  MethodHelper.CurrentSequenceName = sequenceByIdentifier.Identifier;

                                  sequenceByIdentifier.RaiseEvent(itemByHandle.ItemName, itemCurrentValue, lStateInfo, bShadowValue);
                              }
                          }
                          result = ViewResult.OK;
                      }
                  }
              }
          }
          catch (Exception ex)
          {
              DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCalSuccess - Notifychanged " + ex.Message);
              result = ViewResult.OK;
          }
          return result;
      }

      /// <summary>
      /// Builds the cultures, item store and sequence manager, then registers four private read
      /// items. Only failures of Connect or CommunicationActive turn the result into Failed;
      /// UserLevel and Locked failures are only logged. A NullReferenceException is shown through
      /// the error dialog and returns Failed, while other exceptions propagate to the caller.
      /// </summary>
      ViewResult DRAVEVIO.DTM500.Library.IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
      {
          ViewResult result;

          try
          {
              this.objCurrentCultureInfo = new CultureInfo(this.objAlwaysView.GetCountryCode);
              this.objCurrentCulture = new CultureInfo(this.objAlwaysView.GetCountryCode);
              DTGItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
              sequenceManager = new DTGSequenceManager(DTGItems);
              bool bStatus = true;

              // Assigned early so the catch block can normally reuse it; the catch fetches the
              // instance itself if the exception came before this line.
              this.objDlg = Dlg.GetInstance;

              this.objAppManager = clsAppletItemManager;

              if (this.DTGItems.Register(DataTypeId.B_INT16, "&&private&&Connect",
                  false, DTGSVItemType.Read) == null)
              {
                  DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&Connect");
                  bStatus = false;
              }

              if (this.DTGItems.Register(DataTypeId.B_BOOLEAN, "&&private&&CommunicationActive",
                  false, DTGSVItemType.Read) == null)
              {
                  DebugTrace.LogError(this.strComponentName, "Failed to Register SVD Object&&private&&CommunicationActive");
                  bStatus = false;
              }

              if (this.DTGItems.Register(DataTypeId.B_INT16, "&&private&&UserLevel",
                    false, DTGSVItemType.Read) == null)
              {
                  DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item User Level");
              }

              if (this.DTGItems.Register(DataTypeId.B_BOOLEAN, "&&private_Fdt&&Locked",
                  false, DTGSVItemType.Read) == null)
              {
                  DebugTrace.LogError(this.strComponentName, "Failed to register the private Applet Item FDT Locked");
              }
              // The subscription is made on the control's thread; when marshalled, it runs later,
              // after this method has returned.
              if (this.InvokeRequired)
              {
                  this.BeginInvoke((MethodInvoker)(() =>
                  {
                      RegisterEvent();
                  }));
              }
              else
              {
                  RegisterEvent();
              }

              if (bStatus)
              {
                  result = ViewResult.OK;
              }
              else
              {
                  result = ViewResult.Failed;
              }
          }
          catch (NullReferenceException ex)
          {
              if (this.objDlg == null)
              {
                  this.objDlg = Dlg.GetInstance;
              }
              this.objDlg.DTGErrorMsg(strComponentName,
                  SeverityLevel.Error_, ex.Message + ex.StackTrace);
              result = ViewResult.Failed;
          }

          return result;
      }

      public ViewResult Show()
      {
         return ViewResult.OK;
      }

      /// <summary>
      /// Starts ReadTempSequence with the read state handler attached before Force. A start failure
      /// is only logged, together with the sequence identifier.
      /// </summary>
      private void UploadFromDevice()
      {
         seqCurrSequence = sequenceManager.RegisterSequence("ReadTempSequence", 0);
         seqCurrSequence.SequenceStateChanged += new EventHandler<SequenceStateEventArgs>(seqCurrSequence_SequenceStateChanged);
         if (seqCurrSequence.Force() != GeneralCodes.OK) { DebugTrace.LogError(strComponentName, "Error in Starting the sequence-" + seqCurrSequence.Identifier); }
      }


      /// <summary>
      /// Stopping sets bReadActive. The next Ready then calls Adjust and unregisters the sequence.
      /// Every non-Ready state, Stopping included, sends a Stop action to the current read
      /// sequence. An exception is logged and the same stop rule is applied.
      /// </summary>
      void seqCurrSequence_SequenceStateChanged(object sender, SequenceStateEventArgs e)
      {
         try
         {
            switch (e.SeqState)
            {
               case Sequence.Ready://INDICATES THAT THE SEQUENCE IS COMPLETED
                  if (bReadActive)
                  {
                     bReadActive = false;
                     seqCurrSequence.Adjust();
                     sequenceManager.UnRegisterSequence(seqCurrSequence.Identifier);
                  }

                  break;

               case Sequence.Executing:
                  {
                     break;
                  }

               case Sequence.Stopping:
                  {
                     bReadActive = true;
                     break;
                  }
               
            }

            if (e.SeqState != Sequence.Ready) //DoAction(Stop) only issued for sequences NOT at end of cycle
            {
               if (seqCurrSequence != null)
               {
                  seqCurrSequence.DOAction(Sequence.Stop);
               }
            }

         }
         catch (Exception ex)
         {
             DebugTrace.LogError(strComponentName, "Exception Raised from PVZeroCalSuccess " + ex.Message);
              if (e.SeqState != Sequence.Ready) //DoAction(Stop) only issued for sequences NOT at end of cycle
              {
                  if (seqCurrSequence != null)
                  {
                      seqCurrSequence.DOAction(Sequence.Stop);
                  }
              }
         }
      }
      private void UpdateGUI()
      {
      }

      /// <summary>
      /// Disposes only the designer component container and then the base control; the item store
      /// is released separately in Destroy.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (components != null))
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      /// <summary>
      /// Caption and button texts set here are resource keys that ApplyResources replaces. The
      /// label item names, units and cycle times are set again there before registration. The OK
      /// button's Click is wired to button1_Click.
      /// </summary>
      private void InitializeComponent()
      {
         this.grpAutoBuffCal = new System.Windows.Forms.GroupBox();
         this.lblCalSuccessMsg = new System.Windows.Forms.Label();
         this.btnOk = new System.Windows.Forms.Button();
         this.dtgLblPrimValOffset = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.dtgLblPrimValSlope = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
         this.grpAutoBuffCal.SuspendLayout();
         this.SuspendLayout();
         // 
         // grpAutoBuffCal
         // 
         this.grpAutoBuffCal.Controls.Add(this.lblCalSuccessMsg);
         this.grpAutoBuffCal.Controls.Add(this.btnOk);
         this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValOffset);
         this.grpAutoBuffCal.Controls.Add(this.dtgLblPrimValSlope);
         this.grpAutoBuffCal.Location = new System.Drawing.Point(17, 12);
         this.grpAutoBuffCal.Margin = new System.Windows.Forms.Padding(0);
         this.grpAutoBuffCal.Name = "grpAutoBuffCal";
         this.grpAutoBuffCal.Size = new System.Drawing.Size(278, 151);
         this.grpAutoBuffCal.TabIndex = 14;
         this.grpAutoBuffCal.TabStop = false;
         this.grpAutoBuffCal.Text = "DTM_PV_ZERO_CAL1";
         // 
         // lblCalSuccessMsg
         // 
         this.lblCalSuccessMsg.Location = new System.Drawing.Point(34, 24);
         this.lblCalSuccessMsg.Name = "lblCalSuccessMsg";
         this.lblCalSuccessMsg.Size = new System.Drawing.Size(201, 22);
         this.lblCalSuccessMsg.TabIndex = 45;
         this.lblCalSuccessMsg.Text = "PV Zero Calibration Successful";
         // 
         // btnOk
         // 
         this.btnOk.Location = new System.Drawing.Point(147, 117);
         this.btnOk.Name = "btnOk";
         this.btnOk.Size = new System.Drawing.Size(75, 23);
         this.btnOk.TabIndex = 45;
         this.btnOk.Text = "DTM_CAL_1_PT_MAN_CAL_OK_BUTT";
         this.btnOk.UseVisualStyleBackColor = true;
         this.btnOk.Click += new System.EventHandler(this.button1_Click);
         // 
         // dtgLblPrimValOffset
         // 
         this.dtgLblPrimValOffset.AcceptsReturn = false;
         this.dtgLblPrimValOffset.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.dtgLblPrimValOffset.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.dtgLblPrimValOffset.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.dtgLblPrimValOffset.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.dtgLblPrimValOffset.AutoSize = true;
         this.dtgLblPrimValOffset.BackColorControl = System.Drawing.SystemColors.Window;
         this.dtgLblPrimValOffset.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dtgLblPrimValOffset.CaptionLabel = "DTM_CAL_PV_OFFSET";
         this.dtgLblPrimValOffset.CaptionUnit = "µS/cm";
         this.dtgLblPrimValOffset.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.dtgLblPrimValOffset.CycleTimeText = -1;
         this.dtgLblPrimValOffset.CycleTimeUnit = 0;
         this.dtgLblPrimValOffset.HideSelection = true;
         this.dtgLblPrimValOffset.LabelTextId = "DTM_CAL_PV_OFFSET";
         this.dtgLblPrimValOffset.LeftLabel = 0;
         this.dtgLblPrimValOffset.LeftText = 130;
         this.dtgLblPrimValOffset.LeftUnit = 196;
         this.dtgLblPrimValOffset.Lines = new string[0];
         this.dtgLblPrimValOffset.Location = new System.Drawing.Point(8, 77);
         this.dtgLblPrimValOffset.MaxLength = 32767;
         this.dtgLblPrimValOffset.MaxLimt = "";
         this.dtgLblPrimValOffset.MinLimt = "";
         this.dtgLblPrimValOffset.Multiline = false;
         this.dtgLblPrimValOffset.Name = "dtgLblPrimValOffset";
         this.dtgLblPrimValOffset.ObjectNameDispVal = "";
         this.dtgLblPrimValOffset.ObjectNameText = "TC_PV_CAL_OFFSET";
         this.dtgLblPrimValOffset.ObjectNameUnit = "";
         this.dtgLblPrimValOffset.PasswordChar = '\0';
         this.dtgLblPrimValOffset.ReadOnly = false;
         this.dtgLblPrimValOffset.RegisterStatusText = false;
         this.dtgLblPrimValOffset.RegisterStatusUnit = false;
         this.dtgLblPrimValOffset.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.dtgLblPrimValOffset.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.dtgLblPrimValOffset.SetPrecision = 2;
         this.dtgLblPrimValOffset.ShowIcon = false;
         this.dtgLblPrimValOffset.Size = new System.Drawing.Size(242, 20);
         this.dtgLblPrimValOffset.SuppressResize = true;
         this.dtgLblPrimValOffset.TabIndex = 2;
         this.dtgLblPrimValOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.dtgLblPrimValOffset.TextWidth = 60;
         this.dtgLblPrimValOffset.ToolTipIcon = null;
         this.dtgLblPrimValOffset.ToolTipText = "";
         this.dtgLblPrimValOffset.UnitTextId = "";
         this.dtgLblPrimValOffset.UseSystemPasswordChar = false;
         this.dtgLblPrimValOffset.VisibleLabel = true;
         this.dtgLblPrimValOffset.VisibleUnit = true;
         this.dtgLblPrimValOffset.WidthLabel = 100;
         this.dtgLblPrimValOffset.WidthUnit = 45;
         this.dtgLblPrimValOffset.WordWrap = true;
         // 
         // dtgLblPrimValSlope
         // 
         this.dtgLblPrimValSlope.AcceptsReturn = false;
         this.dtgLblPrimValSlope.AlignmentLabel = System.Drawing.ContentAlignment.BottomLeft;
         this.dtgLblPrimValSlope.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
         this.dtgLblPrimValSlope.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
         this.dtgLblPrimValSlope.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
         this.dtgLblPrimValSlope.AutoSize = true;
         this.dtgLblPrimValSlope.BackColorControl = System.Drawing.SystemColors.Window;
         this.dtgLblPrimValSlope.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
         this.dtgLblPrimValSlope.CaptionLabel = "DTM_CAL_PV_SLOPE";
         this.dtgLblPrimValSlope.CaptionUnit = "%";
         this.dtgLblPrimValSlope.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
         this.dtgLblPrimValSlope.CycleTimeText = -1;
         this.dtgLblPrimValSlope.CycleTimeUnit = 0;
         this.dtgLblPrimValSlope.HideSelection = true;
         this.dtgLblPrimValSlope.LabelTextId = "DTM_CAL_PV_SLOPE";
         this.dtgLblPrimValSlope.LeftLabel = 0;
         this.dtgLblPrimValSlope.LeftText = 130;
         this.dtgLblPrimValSlope.LeftUnit = 196;
         this.dtgLblPrimValSlope.Lines = new string[0];
         this.dtgLblPrimValSlope.Location = new System.Drawing.Point(8, 49);
         this.dtgLblPrimValSlope.MaxLength = 32767;
         this.dtgLblPrimValSlope.MaxLimt = "";
         this.dtgLblPrimValSlope.MinLimt = "";
         this.dtgLblPrimValSlope.Multiline = false;
         this.dtgLblPrimValSlope.Name = "dtgLblPrimValSlope";
         this.dtgLblPrimValSlope.ObjectNameDispVal = "";
         this.dtgLblPrimValSlope.ObjectNameText = "TC_PV_CAL_SLOPE";
         this.dtgLblPrimValSlope.ObjectNameUnit = "";
         this.dtgLblPrimValSlope.PasswordChar = '\0';
         this.dtgLblPrimValSlope.ReadOnly = false;
         this.dtgLblPrimValSlope.RegisterStatusText = false;
         this.dtgLblPrimValSlope.RegisterStatusUnit = false;
         this.dtgLblPrimValSlope.ScrollBars = System.Windows.Forms.ScrollBars.None;
         this.dtgLblPrimValSlope.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.None;
         this.dtgLblPrimValSlope.SetPrecision = 2;
         this.dtgLblPrimValSlope.ShowIcon = false;
         this.dtgLblPrimValSlope.Size = new System.Drawing.Size(227, 20);
         this.dtgLblPrimValSlope.SuppressResize = true;
         this.dtgLblPrimValSlope.TabIndex = 2;
         this.dtgLblPrimValSlope.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
         this.dtgLblPrimValSlope.TextWidth = 60;
         this.dtgLblPrimValSlope.ToolTipIcon = null;
         this.dtgLblPrimValSlope.ToolTipText = "";
         this.dtgLblPrimValSlope.UnitTextId = "";
         this.dtgLblPrimValSlope.UseSystemPasswordChar = false;
         this.dtgLblPrimValSlope.VisibleLabel = true;
         this.dtgLblPrimValSlope.VisibleUnit = true;
         this.dtgLblPrimValSlope.WidthLabel = 100;
         this.dtgLblPrimValSlope.WidthUnit = 30;
         this.dtgLblPrimValSlope.WordWrap = true;
         // 
         // AutoBuffCalSeq6PVZero
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.BackColor = System.Drawing.Color.FromArgb(240, 240, 240);
         this.Controls.Add(this.grpAutoBuffCal);
         this.Name = "AutoBuffCalSeq6PVZero";
         this.Size = new System.Drawing.Size(321, 180);
         this.grpAutoBuffCal.ResumeLayout(false);
         this.grpAutoBuffCal.PerformLayout();
         this.ResumeLayout(false);
      }
   }
}
