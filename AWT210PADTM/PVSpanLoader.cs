/*
 * Hosts eight calibration screens in one area and shows one at a time. SetControls docks every
 * screen to fill the control and brings the start screen to the front. SetAppletItemManagRef
 * stores the manager and runs InitControls on the UI thread; InitControls passes the AlwaysView
 * value to every screen and the SetParent value to five of them, registers each screen with the
 * manager and subscribes to each screen's OnShowGUI event. When a screen raises that event with a
 * name, ShowControl hides every screen and shows the one matching that name. The AlwaysView and
 * SetParent setters must be called before InitControls runs, because it reads those fields at that
 * moment.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace AWT210PADTM
{
  public partial class PVSpanLoader : UserControl, IView
  {
    #region Constructor

    public PVSpanLoader()
    {
      InitializeComponent();
      // Must follow InitializeComponent, because the screens are only in Controls once the
      // designer code has added them.
      SetControls();
    }

    #endregion

    #region Public Properties

    /// <summary>
    /// Set the parent for menu object creation
    /// </summary>
    public IResource SetParent
    {
      // InitControls copies this value into five screens when it runs, so a value set afterwards
      // does not reach them.
      set { this._parentResource = value; }
    }

    /// <summary>
    /// Set AlwaysView
    /// </summary>
    public AWT210PASAV.IAlwaysView AlwaysView
    {
      set { this._alwaysView = value; }
    }

    #endregion

    #region Public Methods

    /// <summary>
    /// This function destroys the instance of the object.
    /// </summary>
    /// <returns>Always ViewResult.OK.</returns>
    public ViewResult Destroy()
    {
      return ViewResult.OK;
    }

    /// <summary>
    /// This function hides the object.
    /// </summary>
    /// <returns>Always ViewResult.OK.</returns>
    public ViewResult Hide()
    {
      return ViewResult.OK;
    }

    /// <summary>
    /// This function is called by Window Component Manager to notify the view about changing of applet item.
    /// </summary>
    /// <param name="lAppletItemHandle">The Applet Item Handle.</param>
    /// <param name="bShadowValue">Whether the shadow value changed.</param>
    /// <param name="lStateInfo">The State Info How View May Update.</param>
    /// <param name="lUserlong">The User values which need to be sent.</param>
    /// <returns>Always ViewResult.OK.</returns>
    public ViewResult NotifyChanged(Int32 lAppletItemHandle, bool bShadowValue, Int32 lStateInfo, Int32 lUserlong)
    {
      return ViewResult.OK;
    }

    /// <summary>
    /// Set Applet Item Manager Reference.
    /// </summary>
    /// <param name="lViewHandle">The handle of the view.</param>
    /// <param name="clsAppletItemManager">The Applet Item Manager instance.</param>
    /// <returns>Always ViewResult.OK.</returns>
    public ViewResult SetAppletItemManagRef(Int32 lViewHandle, IAppletItemManager clsAppletItemManager)
    {
      _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
      _appletItemManager = clsAppletItemManager;
      // When called off the UI thread, InitControls is queued with BeginInvoke, so this method
      // returns OK before any screen is registered; otherwise registration finishes before it
      // returns.
      if (this.InvokeRequired)
      {
        this.BeginInvoke(new MethodInvoker(InitControls));
      }
      else
      {
        InitControls();
      }
      return ViewResult.OK;
    }

    /// <summary>
    /// This function will show control.
    /// </summary>
    /// <returns>Always ViewResult.OK.</returns>
    public ViewResult Show()
    {
      return ViewResult.OK;
    }

    private void SetControls()
    {
      foreach (Control c in this.Controls)
      {
        c.Location = new System.Drawing.Point(8, 18);
        // With Fill docking every screen takes the whole client area, so the screens lie on top of
        // one another. Until ShowControl first runs, z-order alone decides which screen is seen.
        c.Dock = DockStyle.Fill;
      }

      startPVSpanCal1.BringToFront();
    }

    private void OnShowGUI(object sender, CalEventArgs e)
    {
      // Several handlers may receive the same event arguments; the flag ensures only the first one
      // switches screens.
      if (e.EventHandled == false)
      {
        e.EventHandled = true;
        ShowControl(e.ControlName);
      }
    }

    internal void ShowControl(string controlName)
    {
      // Hiding every screen first leaves at most one visible. A name that matches no case leaves
      // all screens hidden.
      foreach (Control c in this.Controls)
      {
        c.Visible = false;
      }

      // Names must match exactly, including case. For example, "AutoBuffSeq5" shows
      // autoBuffCalSeq5PVSpan1, while "autobuffseq5" shows nothing.
      switch (controlName)
      {
        case "DTM_PV_SPAN_CAL":
          startPVSpanCal1.Visible = true;
          // Resources are applied again each time a screen is shown, using whatever _alwaysView
          // holds at that time.
          startPVSpanCal1.ApplyResources(_alwaysView);
          break;

        case "AutoBuffCal_NoSecSeq_SC":
          autoBuffCalNoSecSeqPVSpan1.Visible = true;
          autoBuffCalNoSecSeqPVSpan1.ApplyResources(_alwaysView);
          break;

        case "AutoBuffCal_RAC":
          autoBuffCalRelOpCurrPVSpan1.Visible = true;
          autoBuffCalRelOpCurrPVSpan1.ApplyResources(_alwaysView);
          break;

        case "AutoBuffSeq1":
          autoBuffCalSeq1PVSpan1.Visible = true;
          autoBuffCalSeq1PVSpan1.ApplyResources(_alwaysView);
          break;

        case "AutoBuffSeq5":
          autoBuffCalSeq5PVSpan1.Visible = true;
          autoBuffCalSeq5PVSpan1.ApplyResources(_alwaysView);
          break;

        case "sC_Error1":
          sC_Error1.Visible = true;
          sC_Error1.ApplyResources(_alwaysView);
          break;

        case "sC_Success1":
          sC_Success1.Visible = true;
          sC_Success1.ApplyResources(_alwaysView);
          break;

        case "sC_UnstableInput1":
          sC_UnstableInput1.Visible = true;
          sC_UnstableInput1.ApplyResources(_alwaysView);
          break;
      }
    }

    internal void UnRegisterControls()
    { 
      // Requires an earlier call to SetAppletItemManagRef; before that call _appletItemManager is
      // null and this line throws.
      _appletItemManager.fncUnRegisterView(this.startPVSpanCal1);
      _appletItemManager.fncUnRegisterView(this.autoBuffCalRelOpCurrPVSpan1);
      _appletItemManager.fncUnRegisterView(this.autoBuffCalSeq1PVSpan1);
      _appletItemManager.fncUnRegisterView(this.autoBuffCalSeq5PVSpan1);
      _appletItemManager.fncUnRegisterView(this.sC_Success1);
      _appletItemManager.fncUnRegisterView(this.sC_UnstableInput1);
      _appletItemManager.fncUnRegisterView(this.sC_Error1);
      _appletItemManager.fncUnRegisterView(this.autoBuffCalNoSecSeqPVSpan1);
    }

    #endregion

    #region Private Methods

    private void InitControls()
    {
      this.startPVSpanCal1.SetAlwaysView = _alwaysView;
      // Only the start screen gets ApplyResources during initialisation, because it is the one in
      // front. The other screens receive it only when ShowControl displays them.
      _appletItemManager.fncRegisterView(this.startPVSpanCal1);
      this.startPVSpanCal1.ApplyResources(_alwaysView);

      this.autoBuffCalRelOpCurrPVSpan1.SetAlwaysView = _alwaysView;
      this.autoBuffCalRelOpCurrPVSpan1.SetParent = _parentResource;
      _appletItemManager.fncRegisterView(this.autoBuffCalRelOpCurrPVSpan1);

      this.autoBuffCalSeq1PVSpan1.SetAlwaysView = _alwaysView;
      this.autoBuffCalSeq1PVSpan1.SetParent = _parentResource;
      _appletItemManager.fncRegisterView(this.autoBuffCalSeq1PVSpan1);

      this.autoBuffCalSeq5PVSpan1.SetAlwaysView = _alwaysView;
      this.autoBuffCalSeq5PVSpan1.SetParent = _parentResource;
      _appletItemManager.fncRegisterView(this.autoBuffCalSeq5PVSpan1);

      this.sC_Success1.SetAlwaysView = _alwaysView;
      this.sC_Success1.SetParent = _parentResource;
      _appletItemManager.fncRegisterView(this.sC_Success1);

      this.sC_UnstableInput1.SetAlwaysView = _alwaysView;
      this.sC_UnstableInput1.SetParent = _parentResource;
      _appletItemManager.fncRegisterView(this.sC_UnstableInput1);

      // sC_Error1, startPVSpanCal1 and autoBuffCalNoSecSeqPVSpan1 receive no parent resource,
      // unlike the other screens.
      this.sC_Error1.SetAlwaysView = _alwaysView;
      _appletItemManager.fncRegisterView(this.sC_Error1);

      this.autoBuffCalNoSecSeqPVSpan1.SetAlwaysView = _alwaysView;
      _appletItemManager.fncRegisterView(this.autoBuffCalNoSecSeqPVSpan1);

      // Every screen reports to the same handler, so any screen can ask for any other screen by
      // name, including itself.
      this.autoBuffCalNoSecSeqPVSpan1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.startPVSpanCal1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.autoBuffCalRelOpCurrPVSpan1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.autoBuffCalSeq1PVSpan1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.autoBuffCalSeq5PVSpan1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.sC_Success1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.sC_UnstableInput1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
      this.sC_Error1.OnShowGUI += new EventHandler<CalEventArgs>(OnShowGUI);
    }

    #endregion

    #region Private Fields

    /// <summary>
    /// Read by InitControls and again by each ShowControl call; null until the AlwaysView setter
    /// has been called.
    /// </summary>
    private AWT210PASAV.IAlwaysView _alwaysView;

    /// <summary>
    /// Null until SetAppletItemManagRef is called; InitControls and UnRegisterControls both depend
    /// on it.
    /// </summary>
    private IAppletItemManager _appletItemManager;

    /// <summary>
    /// Passed only to the five screens that receive SetParent in InitControls.
    /// </summary>
    private IResource _parentResource;

    private DTGSVItems _svItems;

    #endregion
  }
}
