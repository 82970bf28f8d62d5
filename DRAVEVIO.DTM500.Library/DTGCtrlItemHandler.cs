/*
 * Sits invisibly on a form or user control and acts as a hub for every IRegUnregister control
 * found among its parent's controls. Register creates and registers a DTGCtrlItemHandlerView, then
 * walks the parent's control tree, registering each such control with the applet item manager and
 * the parent resource. Later calls fan commit, discard, change detection, resource refresh and
 * unregistration out to the recorded controls. Register works only while no view exists, so the
 * order is Register, then any of the other calls, then UnRegister before registering again. Most
 * methods catch NullReferenceException, trace it and report Fail or false.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization; //CountryCode

namespace DRAVEVIO.DTM500.Library
{
    [System.Drawing.ToolboxBitmap(typeof(global::resBitMap), "DRAVEVIO.DTM500.Library.DTGCtrlItem.bmp")]
    public partial class DTGCtrlItemHandler : UserControl
    {
        //-objects
        DTGCtrlItemHandlerView objView = null;        

        //-variables
        bool blnModified = false;

        /// <summary>
        /// Set true by RegisterControls only after the whole tree registered. CommitDataChanges,
        /// DiscardDataChanges and ControlDataModifiedStatus do nothing while it is false, and
        /// UnRegister skips UnRegisterView.
        /// </summary>
        bool blnRegisterstatus = false;
        /// <summary>
        /// Passed to every control's Register during the walk, so it must be assigned before
        /// RegisterControls runs.
        /// </summary>
        IResource objParent = null;

        /// <summary>
        /// Holds only the controls whose Tag is "1". It is a subset of lstControlsOriginal, and it
        /// is used instead of that list once blnNewLib is true.
        /// </summary>
        List<IRegUnregister> lstControlsEditable = null;
        /// <summary>
        /// Holds every IRegUnregister control that registered successfully, in walk order.
        /// RefreshResourceString and UnRegisterControls always use this list.
        /// </summary>
        List<IRegUnregister> lstControlsOriginal = null;
        /// <summary>
        /// Becomes true as soon as any registered control carries Tag "1" or "0".
        /// UnRegisterControls empties the lists but leaves this flag set, so it stays true for the
        /// rest of the instance's life.
        /// </summary>
        bool blnNewLib = false;

        /// <summary>
        /// Trace sink shared by every method here. Each call passes strComponentName as the source.
        /// </summary>
        internal DTGDebuggerHelper objDTGDebuggerHelper = DTGDebuggerHelper.GetInstance;
        string strComponentName = "DTGCtrlItemHandler";


        #region DTGCtrlItemHandler Methods
        public DTGCtrlItemHandler()
        {
            InitializeComponent();
            // The lists are created here rather than in Register, so methods called before
            // registration iterate empty lists instead of hitting null.
            lstControlsOriginal = new List<IRegUnregister>();
            lstControlsEditable = new List<IRegUnregister>();
            //After changing the docking properties the label placed on this object will be visible. To prevent this kept its visibility false.
            this.Visible = false;
        }
        #region public methods
        /// <summary>
        /// Controls are registered only if the view registers with the applet item manager first.
        /// If RegisterView does not return Success, no control is touched and RegisterStatus stays
        /// false.
        /// </summary>
        public void Register(IAppletItemManager appletItemManagerRef, IResource parent)
        {
            GeneralCodes fncResult;

            // A non-null objView means Register has already run. A second call does nothing until
            // UnRegister sets objView back to null.
            if (objView == null)
            {
                try
                {
                    objView = new DTGCtrlItemHandlerView();
                    // The view needs this back reference because it calls RefreshResourceString
                    // when the country code item changes.
                    objView.SetControlRef = this;

                    // Set before RegisterView, which calls into this manager. GetIRegUnRegControls
                    // also reads it back from the view for each control.
                    objView.AppletItemManager = appletItemManagerRef;
                    objParent = parent;

                    fncResult = objView.RegisterView();

                    if (fncResult == GeneralCodes.Success)
                    {
                        fncResult = RegisterControls();
                    }
                }
                catch (NullReferenceException exp)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "Register exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                }
            }
        }

        /// <summary>
        /// Registers objControl itself if it is an IRegUnregister, otherwise the ones beneath it.
        /// A control that fails to register undoes every registration and clears the registration
        /// flag, as a failed Register leaves it. Before Register has run, nothing is registered
        /// and Success is returned.
        /// </summary>
        public GeneralCodes RegisterDynamic(Control objControl)
        {
            if (objView != null)
            {
                try
                {
                    // Already-recorded controls are not checked for, so passing the same control
                    // again registers it a second time and adds it to the lists again.
                    if (GetIRegUnRegControls(objControl) == false)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls are Registered for " + this.Parent.Name);
                        return GeneralCodes.Fail;
                    }
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls are Unregistered for " + objControl.Name);
                }
                catch (NullReferenceException exp)
                {
                    objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "Register exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                }
            }
            return GeneralCodes.Success;
        }

        /// <summary>
        /// Asks each control in the active list whether its data changed. For example, answers of
        /// notModified, modified and notModified give modified. The first error returns error at
        /// once and skips the remaining controls. When nothing is registered, or on a caught
        /// exception, the result is notModified.
        /// </summary>
        public DataState ControlDataModifiedStatus()
        {
            DataState enmDataState = DataState.notModified;
            IRegUnregister objTemp;
            if (blnRegisterstatus == false)
                return DataState.notModified;

            try
            {
                // blnModified is reset on every call, so the result reflects only this pass.
                blnModified = false;
                enmDataState = DataState.notModified;

                // Suppose A has Tag "1", B has Tag "0" and C has no Tag. Then blnNewLib is true
                // and the editable list is [A] while the original list is [A, B, C], so only A is
                // checked here.
                if (blnNewLib == true)
                {
                    foreach (IRegUnregister objTempEdit in lstControlsEditable)
                    {
                        enmDataState = objTempEdit.ControlDataChanged();
                        if (enmDataState == DataState.error)
                            return DataState.error;

                        if (enmDataState == DataState.modified)
                            blnModified = true;
                    }
                }
                else
                {
                    foreach (IRegUnregister objTempEdit in lstControlsOriginal)
                    {
                        enmDataState = objTempEdit.ControlDataChanged();
                        if (enmDataState == DataState.error)
                            return DataState.error;

                        if (enmDataState == DataState.modified)
                            blnModified = true;
                    }
                }
                if (blnModified == true)
                    return DataState.modified;

                return DataState.notModified;
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnRegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
            }
            return DataState.notModified;
        }

        /// <summary>
        /// Walks the same list that ControlDataModifiedStatus chooses. It stops at the first
        /// control that fails, and controls earlier in the list keep their discarded state.
        /// </summary>
        public bool DiscardDataChanges()
        {
            IRegUnregister objTemp;
            if (blnRegisterstatus == false)
                return false;

            try
            {
                if (blnNewLib == true)
                {
                    foreach (IRegUnregister objTempEdit in lstControlsEditable)
                    {
                        if (objTempEdit.DiscardParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls have discarded data for " + this.Parent.Name);
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (IRegUnregister objTempEdit in lstControlsOriginal)
                    {
                        if (objTempEdit.DiscardParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls have discarded data for " + this.Parent.Name);
                            return false;
                        }
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls have discarded data for " + this.Parent.Name);
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnRegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Commits each control in the active list in order. A failing control ends the loop and
        /// returns false, while controls before it stay committed.
        /// </summary>
        public bool CommitDataChanges()
        {
            IRegUnregister objTemp;
            if (blnRegisterstatus == false)
                return false;

            try
            {
                if (blnNewLib == true)
                {
                    foreach (IRegUnregister objTempEdit in lstControlsEditable)
                    {
                        if (objTempEdit.CommitParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls have commited for " + this.Parent.Name);
                            return false;
                        }
                    }
                }
                else
                {
                    foreach (IRegUnregister objTempEdit in lstControlsOriginal)
                    {
                        if (objTempEdit.CommitParameterChange() == false)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls have commited for " + this.Parent.Name);
                            return false;
                        }
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls have commited for " + this.Parent.Name);
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnRegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Control registrations are undone before the view is unregistered. Clearing objView lets
        /// Register run again even if UnRegisterView throws, because that exception is caught after
        /// objView is nulled only when the call succeeds.
        /// </summary>
        public void UnRegister()
        {
            UnRegisterControls();
            try
            {
                // The view is unregistered only when the full registration completed. After a
                // failed control walk the flag is false, so this call is skipped.
                if (blnRegisterstatus == true)
                    objView.UnRegisterView();

                objView = null;
                blnRegisterstatus = false;
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnResiter exited with exception: " + exp.Message + "\t" + exp.StackTrace);
            }
        }
        #endregion

        /// <summary>
        /// Call this function to register all the controls.
        /// </summary>
        internal GeneralCodes RegisterControls()
        {
            GeneralCodes fncResult = GeneralCodes.Fail;

            try
            {
                foreach (Control objCtrl in this.Parent.Controls)
                {
                    //Register() will return true/false if all controls are registered/not respectively. Hence if a single control fails to register we exit from this loop.
                    if (GetIRegUnRegControls(objCtrl) == false)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls are Registered for " + this.Parent.Name);
                        return GeneralCodes.Fail;
                    }
                }

                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls are Unregistered for " + this.Parent.Name);

                // Reached only when every top-level control, and everything beneath it,
                // registered.
                blnRegisterstatus = true;
                fncResult = GeneralCodes.Success;
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "RegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
            }

            return fncResult;
        }

        /// <summary>
        /// Returns true when objCtrl, or every IRegUnregister control inside it, registered. An
        /// IRegUnregister control is registered directly and its own children are not searched. Any
        /// other control is searched recursively. A failure anywhere unwinds all recorded
        /// registrations through UnRegisterControls.
        /// </summary>
        private bool GetIRegUnRegControls(Control objCtrl)
        {
            bool result = true;
            
            try
            {
                IRegUnregister dtgCtrl = objCtrl as IRegUnregister;

                if (dtgCtrl != null)
                {
                    // Tag "1" puts the control in the editable list. Tag "0" only switches the
                    // handler to the editable list, so such a control is left out of commit,
                    // discard and change checks. Any other Tag leaves blnNewLib unchanged.
                    if (objCtrl.Tag != null && objCtrl.Tag.Equals("1"))
                    {
                        //New models,CodeGeneration
                        blnNewLib = true;
                        lstControlsEditable.Add(dtgCtrl);
                    }
                    else if (objCtrl.Tag != null && objCtrl.Tag.Equals("0"))
                    {
                        blnNewLib = true;
                    }

                    if (dtgCtrl.Register(objView.AppletItemManager, objParent) != GeneralCodes.Success)
                    {
                        // Undoes every control registered so far, empties both lists and clears
                        // the registration flag, so commit and discard report the failure. The
                        // failing control has not yet reached lstControlsOriginal, so it is not
                        // unregistered.
                        UnRegisterControls();
                        blnRegisterstatus = false;
                        return false;
                    }
                    lstControlsOriginal.Add(dtgCtrl);
                }
                else
                {
                    // Only containers that are not IRegUnregister controls are descended into.
                    if (objCtrl.Controls.Count > 0)
                    {
                        foreach (Control innerControl in objCtrl.Controls)
                        {
                            // Stops at the first child that fails, so later siblings are never
                            // visited.
                            result &= GetIRegUnRegControls(innerControl);
                            if (result == false)
                                return result;
                        }
                    }
                }
                return result;
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "Exception in Registration " + exp.Message + "\t" + exp.StackTrace);
                return false;
            }
            catch (System.ObjectDisposedException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "Exception in Registration " + exp.Message + "\t" + exp.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Always walks lstControlsOriginal whatever blnNewLib is, and stops at the first control
        /// that cannot refresh. The view calls this after it sees a new country code value.
        /// </summary>
        public GeneralCodes RefreshResourceString()
        {
            try
            {
                foreach (IRegUnregister objTemp in lstControlsOriginal)
                {
                    if (objTemp.RefreshResourceString() == false)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "Not All controls are Refreshed for " + this.Parent.Name);
                        return GeneralCodes.Fail;
                    }
                }

                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls are Refreshed for " + this.Parent.Name);
            }

            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnRegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                return GeneralCodes.Fail;
            }
            return GeneralCodes.Success;
        }

        /// <summary>
        /// Call this function to un-register the controls.
        /// </summary>        
        public GeneralCodes UnregisterDynamicControls(Control objControl)
        {
            GeneralCodes fncResult = GeneralCodes.Success;
            try
            {
                foreach (Control objCtrl in objControl.Controls)
                {
                    IRegUnregister objTemp = objCtrl as IRegUnregister;

                    if (objTemp != null)
                    {
                        if (objTemp.UnRegister() != GeneralCodes.Success)
                        {
                            objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "UnRegisterControls- Failure unregistering DTGControl - " + ((Control)objTemp).Name);
                            fncResult = GeneralCodes.Fail;
                        }

                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls are Unregistered for " + ((Control)objTemp).Name);

                        lstControlsEditable.Remove(objTemp);
                        lstControlsOriginal.Remove(objTemp);
                    }

                    // The nested call's result is not folded into fncResult, so a failure inside a
                    // nested container shows only in the trace.
                    if (objTemp == null)
                    {
                        if (objCtrl.HasChildren)
                            UnregisterDynamicControls(objCtrl);
                    }

                }
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnRegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                fncResult = GeneralCodes.Fail;
            }
            return fncResult;
        }

        /// <summary>
        /// Call this function to un-register the controls.
        /// </summary>        
        internal GeneralCodes UnRegisterControls()
        {
            GeneralCodes fncResult = GeneralCodes.Success;
            try
            {
                foreach (IRegUnregister objTemp in lstControlsOriginal)
                {
                    if (objTemp.UnRegister() != GeneralCodes.Success)
                    {
                        objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.error, "UnRegisterControls- Failure unregistering DTGControl - " + ((Control)objTemp).Name);
                        fncResult = GeneralCodes.Fail;
                    }
                }
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.verbose, "All controls are Unregistered for " + this.Parent.Name);

                lstControlsEditable.Clear();
                lstControlsOriginal.Clear();
            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UnRegisterControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
                fncResult = GeneralCodes.Fail;
            }
            return fncResult;
        }

        public void UpdateDTGControls()
        {
            UpdateControls();
        }

        private void UpdateControls()
        {
            // If the parent is neither a Form nor a UserControl, this placeholder stays in place.
            // It is not an IRegUnregister, so nothing is updated.
            Control objCtrl = new Control();
            try
            {
                if (this.Parent is Form)
                {
                    Form objForm = this.Parent as Form;
                    if (objForm != null)
                        objCtrl = objForm.ActiveControl;
                }
                else
                {
                    UserControl objUCtrl = this.Parent as UserControl;
                    if (objUCtrl != null)
                        objCtrl = objUCtrl.ActiveControl;

                }

                if (objCtrl != null)
                {
                    IRegUnregister objTemp = objCtrl as IRegUnregister;

                    // Assigning Text to itself runs the active control's Text setter, so the value
                    // it is showing is pushed through its own handling.
                    if (objTemp != null)
                        objCtrl.Text = objCtrl.Text;
                }

            }
            catch (NullReferenceException exp)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UpdateControls exited with exception: " + exp.Message + "\t" + exp.StackTrace);
            }
            catch (IndexOutOfRangeException exp1)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UpdateControls exited with exception: " + exp1.Message + "\t" + exp1.StackTrace);
            }
            catch (ObjectDisposedException exp2)
            {
                objDTGDebuggerHelper.DTGTraceMessage(strComponentName, Severity.critical, "UpdateControls exited with exception: " + exp2.Message + "\t" + exp2.StackTrace);
            }
        }

        /// <summary>
        /// Writing this from outside changes whether commit, discard and change checks run, and
        /// whether UnRegister unregisters the view.
        /// </summary>
        public bool RegisterStatus
        {
            get 
            {
                return blnRegisterstatus;
            }
            set
            {
                blnRegisterstatus = value;
            }
        }
        #endregion
    }
}
