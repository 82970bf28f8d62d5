/*
 * Connects an analog display control (DTGAnalogBase) and an optional DTGAnalog popup to applet
 * items held by an IAppletItemManager, acting as an IView that receives change notifications. The
 * expected order is: set the control reference, hand over the manager with SetAppletItem or
 * RegisterControlItem, then SetAppletItemManagRef, reached through IView, loads the culture and
 * registers the value item, and finally RegisterConnectStatus is called. Notifications on the
 * private Connect item drive RegisterProperties, which registers or removes the unit and limit
 * items as the object state changes. Notifications on those shadow items are routed by their user
 * handle to the SetXxx methods. Those methods read each item as text, convert it for the current
 * culture and push it to the control on its UI thread, sharing the item handles, the culture, the
 * unit format and a scratch result string.
 */
namespace DRAVEVIO.DTM500.Library
{
    #region USING

    #region SYSTEM
    using System;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Globalization;
    #endregion

    #region DTM500_REFERENCE
    #endregion

    #endregion

    #region [CLASS ClsDTGAnalog]
    /// <summary>
    /// This class can be used to display different values. The values can be a
    /// single integer, a multiple indexed integer, etc.. This class needs a DTGAnalog core class
    /// via the <code>SetControlRef()</code> to display a Windows control.
    /// </summary>
    public sealed class ClsDTGAnalog : IView, IDisposable
    {
        /// <remarks>
        /// Remarks of this class: <br />
        /// For synchronize, this class must be a View for this System.<br />
        /// For no conflicts with other values which are View too. We must set some
        /// UserHandles, to destinguish the values. A other way is to store them
        /// in an Array and if we get a Notivy, we search the array for this handle.
        ///
        /// <example>
        /// Example to create a new instance of this class (ClsDTGAnalog):<br />
        /// <br />
        /// <code>
        /// DTGAnalogBase.objDebugger.DTGTraceMessage("DTGAnalog", Severity.INFORMATIONAL, "Analog Init.");<br />
        /// objAnalog = new ClsDTGAnalog();<br />
        /// objAnalog.SetControlRef = this;<br />
        /// objAnalog.SetAppletItem(objAppletItemManager);<br />
        /// objAnalog.RegisterControlItem(objAppletItemManager);<br />
        /// </code>
        /// </example>
        /// </remarks>


        #region THE CLASSES OVERRIDE OPERATION(S)


        /// <summary>
        /// Called when the view is destroyed. There is nothing to do for this class.
        /// </summary>
        /// <returns>ViewResult.ACCEPTED.</returns>
        ViewResult IView.Destroy()
        {

            // Registrations are not released here; UnRegisterControlItem is the method that
            // removes the items and the view from the manager.
            return ViewResult.ACCEPTED;
        }

        /// <summary>
        /// Hide the current window. There is no implementation for this class.
        /// </summary>
        /// <returns>ViewResult.ACCEPTED.</returns>
        ViewResult IView.Hide()
        {
            return ViewResult.ACCEPTED;
        }

        /// <summary>
        /// Notification that an AppletItem was changed.
        /// </summary>
        /// <param name="lAppletItemHandle">The read AppletItem handle.</param>
        /// <param name="bShadowValue">true, if it is the shadow value</param>
        /// <param name="lStateInfo">The state information</param>
        /// <param name="lUserlong">The user long of the item.</param>
        /// <returns>ViewResult.ACCEPTED or ViewResult.FAILED.</returns>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // The state word of every notification is kept, even for notifications that change
            // nothing on the control.
            intStateInfo = lStateInfo;
            try
            {
                // The Connect item is recognised by the handle stored by RegisterConnectStatus and
                // is checked before the shadow flag. Its notifications therefore always
                // re-evaluate which limit and unit items are registered, whether or not they are
                // flagged as shadow values.
                if (lAppletItemHandle == intConnectHandle)
                    RegisterProperties();
                else if (bShadowValue)
                {
                    // The user long is the USERHANDLE_* constant that was passed when the item was
                    // registered, so it identifies which item changed without comparing item
                    // handles; for example a notification with user long 14 refreshes the maximum.
                    switch (lUserlong)
                    {
                        // Each case reads its item again through the handle stored at registration
                        // rather than using data carried by the notification.
                        case USERHANDLE_VALUE: this.SetValue();
                            break;
                        case USERHANDLE_UNIT: this.SetUnit();
                            break;
                        // Unlike the other limits, the min value is applied only when the Good bit
                        // is set in the state info. Every other user handle updates the control
                        // regardless of status.
                        case USERHANDLE_MIN: if ((lStateInfo & (int)ItemStatus.Good) != 0) this.SetMinValue();
                            break;
                        case USERHANDLE_MAX: this.SetMaxValue();
                            break;
                        case USERHANDLE_LOLO: this.SetLoLoValue();
                            break;
                        case USERHANDLE_LO: this.SetLoValue();
                            break;
                        case USERHANDLE_HI: this.SetHiValue();
                            break;
                        case USERHANDLE_HIHI: this.SetHiHiValue();
                            break;
                        // Unknown user longs are ignored and still answered with ACCEPTED.
                        default:
                            break;
                    }
                }
                // ACCEPTED is returned even when a Set method failed to read its item, because
                // those methods only record their error in enmErrorCode.
                return ViewResult.ACCEPTED;
            }
            catch (NullReferenceException e)
            {
                // A null reference anywhere in the handling, for example a control or culture
                // dropped by Dispose, triggers an attempt to tear down every registration of this
                // view before the failure is traced and FAILED is reported.
                UnRegisterControlItem();
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message);
                return ViewResult.FAILED;
            }
        }

        /// <summary>
        /// This function set the AppletBase Manager instance for this class.
        /// </summary>
        /// <param name="lViewHandle">The view handle. Each view must have a view handle for
        /// data item communication.</param>
        /// <param name="clsAppletItemManager">The Applet Manager instance.</param>
        /// <returns>ViewResult.ACCEPTED or ViewResult.FAILED.</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The manager passed in is not stored. This relies on objAppletRef having been set
            // earlier by SetAppletItem or RegisterControlItem, and the view handle must be stored
            // first because every later registration call passes it.
            try
            {
                GeneralCodes enmResult;
                // set the values
                intViewHandle = lViewHandle;
                // The data dictionary manager comes from the stored applet manager and is needed
                // by the type and format lookups in RegisterItemValue, RegisterItemUnit,
                // CheckFormatLim and SetUnit.
                objDD = objAppletRef.DDManagInst;


                // The culture is loaded before the value item is registered. If the country code
                // item cannot be read, the view reports FAILED, no value item is registered, and
                // the English default culture stays in place.
                enmResult = RegisterForCultureInfo();
                if (enmResult != GeneralCodes.OK)
                    return ViewResult.FAILED;

                // The result of the value registration is not checked. The range values are still
                // assigned and ACCEPTED returned even when the value item was rejected or the
                // whole view was unregistered.
                RegisterItemValue();
                objControl.AssignRangeValues();
                return ViewResult.ACCEPTED;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return ViewResult.FAILED;
            }
        }

        /// <summary>
        /// This function displays the window of the clsDTGAnalog class. There are no implementation for this class.
        /// </summary>
        /// <returns>ViewResult.ACCEPTED or ViewResult.FAILED.</returns>
        ViewResult IView.Show()
        {
            return ViewResult.ACCEPTED;
        }
        #endregion


        #region THE CLASSES OWN OPERATION(S)

        /// <summary>
        /// This function set a instance of an Applet manager.
        /// </summary>
        /// <param name="clsAppletItemManager">The AppletItem instance (Could be null).</param>
        internal void SetAppletItem(IAppletItemManager clsAppletItemManager)
        {
            // The first manager set is kept: once objAppletRef holds a manager, later calls leave
            // it unchanged.
            if (objAppletRef == null)
                objAppletRef = clsAppletItemManager;
        }

        /// <summary>
        /// Regist an entry to a ITEM object.
        /// </summary>
        /// <param name="clsAppletItemManager">A AppletItem base object</param>
        /// <returns>GeneralCodes.OK or GeneralCodes.InvalidArgument</returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // Same rule as SetAppletItem, so calling both with different managers keeps the first
            // one.
            if (objAppletRef == null)
                objAppletRef = clsAppletItemManager;

            try
            {
                // Registers this object as a view and returns the manager's code unchanged.
                return objAppletRef.fncRegisterView(this);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                // A missing manager ends here with AccessDenied, not InvalidArgument.
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// Unreigist the used entry to a ITEM object.
        /// </summary>
        /// <returns>GeneralCodes.OK or GeneralCodes.InvalidArgument</returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Teardown order: unit and limit items first, then the value and status items, then
            // the Connect item, and finally the view itself.
            try
            {
                this.UnRegisterItemUnit();
                this.UnRegisterItemMin();
                this.UnRegisterItemMax();
                this.UnRegisterItemLoLim();
                this.UnRegisterItemLoLoLim();
                this.UnRegisterItemHiLim();
                this.UnRegisterItemHiHiLim();
                this.UnRegisterItemValue();
                // UnRegisterItemStatus has no catch of its own. A null manager therefore raises
                // here, skips the Connect and view release below, and lands in this method's
                // catch.
                this.UnRegisterItemStatus();

                // The Connect item is released with false, matching the false used when
                // RegisterConnectStatus registered it; the other items were registered with true
                // and are released with true.
                objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intConnectHandle, false);
                objAppletRef.fncUnRegisterView(this);
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function sets the control reference instance of the core class.
        /// </summary>
        /// <value>
        /// The corresponding instance of <see cref="DTGAnalogBase"/> class.
        /// </value>
        internal DTGAnalogBase SetControlRef
        {
            set
            {
                // Must be set before any registration, because the registration and update methods
                // read the cycle time, object names and UI thread of this control.
                objControl = value;
            }
        }
        /// <summary>
        /// Optional popup reference. Every use is guarded by a null check, so without it SetValue
        /// shows strLTUvalue and unit changes reach only the control.
        /// </summary>
        internal DTGAnalog SetAnalogRef
        {
            set
            {
                objAnalog = value;
            }
        }
        #endregion


        #region PRIVATE FUNCTIONS

        #region [RegisterProperties]
        /// <summary>
        /// This function registers the Analog Control relevant properties
        /// to the frame work while cycletime is set more than zero
        /// </summary>
        private GeneralCodes RegisterProperties()
        {
            // Nothing happens when the control's cycle time is zero or negative. Otherwise the
            // Connect item is read as an unsigned state and compared with the control's
            // ConnectStatus, which works as a latch: only a change flips the status and registers
            // or removes the items, so repeated notifications with the same state do nothing.
            if (objControl.CycleTimeValue > 0)
            {
                int lStateValue = 0;
                // If the state cannot be read, that failure code is returned and no item is
                // touched.
                GeneralCodes enmResult = objAppletRef.GetUIntValue(intConnectHandle, ref lStateValue);
                if (enmResult == GeneralCodes.OK)
                {
                    // OutOfService while the control is not yet marked connected sets the connect
                    // status to true and registers the unit and all limit items.
                    if ((lStateValue == (int)ObjectState.OutOfService) && (!objControl.ConnectStatus))
                    {

                        #region UPDATE CONNECT STATUS
                        // BeginInvoke runs the update on the thread that owns the control and
                        // EndInvoke waits for it, so the call behaves synchronously for the
                        // notifying thread; the same pattern is used for every UI update in this
                        // class.
                        if (objControl.InvokeRequired)
                        {
                            IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseBoolValue(objControl.UpdateConnectStatus),
                                new object[] { true });
                            objControl.EndInvoke(result);
                        }
                        else
                            objControl.UpdateConnectStatus(true);

                        #endregion

                        // Each result overwrites the previous one, so only the outcome of
                        // RegisterItemMax, the last call, is returned; failures of earlier items
                        // are not reported by the return value.
                        enmResult = this.RegisterItemMin(objControl.CycleTimeValue);
                        enmResult = this.RegisterItemUnit(objControl.CycleTimeValue);
                        enmResult = this.RegisterItemLoLim(objControl.CycleTimeValue);
                        enmResult = this.RegisterItemLoLoLim(objControl.CycleTimeValue);
                        enmResult = this.RegisterItemHiLim(objControl.CycleTimeValue);
                        enmResult = this.RegisterItemHiHiLim(objControl.CycleTimeValue);
                        enmResult = this.RegisterItemMax(objControl.CycleTimeValue);
                    }
                    else if ((lStateValue == (int)ObjectState.InService) && (objControl.ConnectStatus))
                    {
                        #region UPDATE CONNECT STATUS
                        // InService while the control is marked connected reverses the step above
                        // and sets the connect status to false.
                        if (objControl.InvokeRequired)
                        {
                            IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseBoolValue(objControl.UpdateConnectStatus),
                                new object[] { false });
                            objControl.EndInvoke(result);
                        }
                        else
                            objControl.UpdateConnectStatus(false);
                        #endregion

                        // Unit and limit items are released, but the value item stays registered;
                        // only UnRegisterControlItem removes it.
                        enmResult = this.UnRegisterItemUnit();
                        enmResult = this.UnRegisterItemMin();
                        enmResult = this.UnRegisterItemMax();
                        enmResult = this.UnRegisterItemLoLim();
                        enmResult = this.UnRegisterItemLoLoLim();
                        enmResult = this.UnRegisterItemHiLim();
                        enmResult = this.UnRegisterItemHiHiLim();
                    }
                }
                // OK comes back when the state matched neither transition, because enmResult still
                // holds the successful read.
                return enmResult;
            }
            else
                return GeneralCodes.OK;
        }

        /// <summary>
        /// Registers the private Connect item as a non-shadow item with user long 0 and cycle time
        /// 0, storing its handle in intConnectHandle so NotifyChanged can recognise it. It passes
        /// intViewHandle, so it belongs after SetAppletItemManagRef.
        /// </summary>
        internal void RegisterConnectStatus()
        {
            GeneralCodes enmResult = GeneralCodes.OK;
            enmResult = objAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect", false, intViewHandle, ref intConnectHandle, 0, 0);
            if (enmResult == GeneralCodes.OK)
            {
                // The current state is evaluated at once, so the items are set up without waiting
                // for the first Connect notification.
                this.RegisterProperties();
            }
        }

        #endregion

        #region [Register & UnRegister Shadow Items]

        /// <summary>
        /// This function registers the Value item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemValue()
        {
            // Registers the main value item with the control's cycle time and accepts it only for
            // an INT32, INT16, UINT8 or UINT16 object with format B or D. Any other type leaves
            // the registration in place but returns InvalidArgument. A zero or negative cycle
            // time, or a failed registration or type lookup, unregisters the whole view through
            // UnRegisterControlItem.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmObjTypeResult = GeneralCodes.OK;
            String sObjectName = String.Empty;
            DataTypeId enmDataType = 0;
            int iDataTypeSize = 0;
            FormatId enmFormatId = 0;
            String strFormatDefinition = String.Empty;

            bool bIsIDOK = false;

            enmResult = GeneralCodes.InvalidArgument;

            try
            {
                if (objControl.CycleTimeValue > 0)
                {
                    // bIsIDOK is set as soon as the cycle time is positive, so the teardown after
                    // this block runs only when the cycle time is zero or negative.
                    bIsIDOK = true;

                    // The cycle time is narrowed to short; in an unchecked context a value above
                    // 32767, such as 40000, becomes -25536. The limit and unit registrations
                    // narrow it the same way.
                    enmObjTypeResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameValue, true, intViewHandle, ref intItemValueHandle, USERHANDLE_VALUE, (short)objControl.CycleTimeValue);

                    // Registration and type lookup codes are combined with a bitwise OR, and the
                    // pair counts as success only if the combined code equals OK.
                    enmObjTypeResult |= objDD.GetObjectDataTypeInfo(objControl.ObjectNameValue, out sObjectName, out enmDataType, out iDataTypeSize, out enmFormatId, out strFormatDefinition);

                    if (enmObjTypeResult == GeneralCodes.OK)
                    {
                        bIsIDOK = true;

                        // Reads as: integer type (INT32, INT16, UINT8 or UINT16) and format B or
                        // D. For example an INT16 with format B gives OK, while a UINT16 with
                        // format AH, or a SINT16 with any format, keeps InvalidArgument.
                        if (!(((enmDataType != DataTypeId.INT32) && (enmDataType != DataTypeId.INT16) && (enmDataType != DataTypeId.UINT8) && (enmDataType != DataTypeId.UINT16)) ||
                            ((enmFormatId != FormatId.B) && (enmFormatId != FormatId.D))))
                        {
                            bIsIDOK = true;
                            enmResult = GeneralCodes.OK;
                        }
                    }
                    else
                    {
                        //kein solches Objekt gefunden -> nicht im anderen Katalog vorhanden
                        UnRegisterControlItem();
                    }
                }
                if (!bIsIDOK)
                {
                    UnRegisterControlItem();
                }

                return enmResult;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }

        }

        /// <summary>
        /// This function registers the Unit item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemUnit(int cycleTime)
        {
            // Registers the unit item when the cycle time is non-zero and keeps it only if its
            // format is AE or AH. The format lookup writes the enmFormatId field, not a local, so
            // SetUnit later uses it to choose between enumeration lookup and plain text. If the
            // name cannot be registered as an item, it is shown on the control and popup as
            // literal unit text and InvalidArgument is returned.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            GeneralCodes enmObjTypeResult = GeneralCodes.OK;
            String sObjectName = String.Empty;
            DataTypeId enmDataType = 0;
            int iDataTypeSize = 0;
            String sFormatDefinition = String.Empty;

            try
            {
                if (cycleTime != 0)
                {
                    enmObjTypeResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameUnit, true, intViewHandle, ref intItemUnitHandle, USERHANDLE_UNIT, (short)cycleTime);
                    if (enmObjTypeResult == GeneralCodes.OK)
                    {
                        enmObjTypeResult |= objDD.GetObjectDataTypeInfo(objControl.ObjectNameUnit, out sObjectName, out enmDataType, out iDataTypeSize, out enmFormatId, out sFormatDefinition);
                        // A failed lookup or any format other than AE or AH drops the registration
                        // and returns InvalidArgument; for example a unit object with format D is
                        // rejected.
                        if ((enmObjTypeResult != GeneralCodes.OK) || !((enmFormatId == FormatId.AE) || (enmFormatId == FormatId.AH)))
                        {
                            //first, UnRegister the given item
                            UnRegisterItemUnit();

                            return enmResult;
                        }
                    }
                    else
                    {
                        #region UPDATE UNIT
                        // Registration failed, so the configured name itself is treated as the
                        // unit text and pushed to the control.
                        if (objControl.InvokeRequired)
                        {
                            IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateUnit),
                                new object[] { objControl.ObjectNameUnit });
                            objControl.EndInvoke(result);
                        }
                        else
                            objControl.UpdateUnit(objControl.ObjectNameUnit);

                        #region UPDATE UNIT POPUPDLG

                        // The popup receives the same literal unit when it is set.
                        if (this.objAnalog != null)
                        {
                            if (objAnalog.InvokeRequired)
                            {
                                IAsyncResult PopupDlgResult = objAnalog.BeginInvoke(new DTGAnalog.SetAnalogStringValue(objAnalog.UpdateUnit),
                                    new object[] { objControl.ObjectNameUnit });
                                objAnalog.EndInvoke(PopupDlgResult);
                            }
                            else
                                objAnalog.UpdateUnit(objControl.ObjectNameUnit);
                        }
                        #endregion

                        #endregion

                        // The handle is still released, and InvalidArgument is returned even
                        // though the literal unit is shown.
                        UnRegisterItemUnit();
                        return enmResult;
                    }
                }
                // Reached on success, or when cycleTime is 0, which skips registration altogether.
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function registers the Min Value item for the 
        /// control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemMin(int cycleTime)
        {
            // Registers the minimum item; a registered item is kept only if CheckFormatLim accepts
            // its object. When registration fails, the configured name is treated as a literal
            // number parsed with the English culture: a text like "12.5" returns OK, while
            // unparsable text clears the minimum on the control, releases the handle and returns
            // InvalidArgument.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes enmRegisterResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMin, true, intViewHandle, ref intItemMinHandle, USERHANDLE_MIN, (short)cycleTime);

                    if (enmRegisterResult == GeneralCodes.OK)
                    {
                        // A registered object that is not an accepted integer type and format
                        // clears the displayed minimum, is released and gives InvalidArgument.
                        if (!CheckFormatLim(objControl.ObjectNameMin))
                        {
                            #region UPDATE MIN VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult MinResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMinValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(MinResult);
                            }
                            else
                                objControl.UpdateDevMinValue(String.Empty);
                            #endregion

                            UnRegisterItemMin();
                            return enmResult;
                        }
                    }
                    else
                    {
                        // The parsed number lands in dblTemp and is not used further; only whether
                        // the text parses matters. NumberStyles.Any with the English number format
                        // accepts forms such as "-3.5" or "1e3".
                        if (Double.TryParse(objControl.ObjectNameMin, NumberStyles.Any, objEngCulture.NumberFormat, out this.dblTemp))
                            enmResult = GeneralCodes.OK;
                        else
                        {
                            #region UPDATE MIN VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult MinResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMinValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(MinResult);
                            }
                            else
                                objControl.UpdateDevMinValue(String.Empty);
                            #endregion

                            UnRegisterItemMin();
                        }
                        return enmResult;
                    }
                }
                // OK also covers a registered item whose format check passed, and a cycleTime of
                // 0.
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function registers the Max Value item for the 
        /// control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        /// 
        private GeneralCodes RegisterItemMax(int cycleTime)
        {
            // Same flow as RegisterItemMin for the maximum item, clearing DevMaxValue on
            // rejection.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes enmRegisterResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameMax, true, intViewHandle, ref intItemMaxHandle, USERHANDLE_MAX, (short)cycleTime);

                    if (enmRegisterResult == GeneralCodes.OK)
                    {
                        // Convert.ToString on a string with a format provider returns that same
                        // string, so the check receives the object name unchanged, as in
                        // RegisterItemMin.
                        if (!CheckFormatLim(Convert.ToString(objControl.ObjectNameMax, objCurrentCultureInfo)))
                        {
                            #region UPDATE MAX VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult MaxResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMaxValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(MaxResult);
                            }
                            else
                                objControl.UpdateDevMaxValue(String.Empty);
                            #endregion

                            UnRegisterItemMax();
                            return enmResult;
                        }
                    }
                    else
                    {
                        // Passing the NumberFormat here, or the whole English culture in the limit
                        // methods below, parses the same way, because the culture supplies that
                        // same number format.
                        if (Double.TryParse(objControl.ObjectNameMax, NumberStyles.Any, objEngCulture.NumberFormat, out dblTemp))
                            enmResult = GeneralCodes.OK;
                        else
                        {
                            #region UPDATE MAX VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult MaxResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMaxValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(MaxResult);
                            }
                            else
                                objControl.UpdateDevMaxValue(String.Empty);
                            #endregion

                            UnRegisterItemMax();
                        }
                        return enmResult;
                    }

                }
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function registers the LO value item for the 
        /// control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemLoLim(int cycleTime)
        {
            // Same flow for the LO limit, clearing the LO value on the control on rejection.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes enmRegisterResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLim, true, intViewHandle, ref intItemLoLimHandle, USERHANDLE_LO, (short)cycleTime);

                    if (enmRegisterResult == GeneralCodes.OK)
                    {
                        if (!CheckFormatLim(Convert.ToString(objControl.ObjectNameLoLim, objCurrentCultureInfo)))
                        {
                            #region UPDATE LO VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult LoLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(LoLimResult);
                            }
                            else
                                objControl.UpdateLoValue(String.Empty);
                            #endregion

                            UnRegisterItemLoLim();
                            return enmResult;
                        }
                    }
                    else
                    {
                        if (Double.TryParse(objControl.ObjectNameLoLim, NumberStyles.Any, objEngCulture, out dblTemp))
                            enmResult = GeneralCodes.OK;
                        else
                        {
                            #region UPDATE LO VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult LoLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(LoLimResult);
                            }
                            else
                                objControl.UpdateLoValue(String.Empty);
                            #endregion

                            UnRegisterItemLoLim();
                        }
                        return enmResult;
                    }
                }
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function registers the LOLO value item for the 
        /// control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemLoLoLim(int cycleTime)
        {
            // Same flow for the LOLO limit, clearing the LOLO value on the control on rejection.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes enmRegisterResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameLoLoLim, true, intViewHandle, ref intItemLoLoLimHandle, USERHANDLE_LOLO, (short)cycleTime);

                    if (enmRegisterResult == GeneralCodes.OK)
                    {
                        if (!CheckFormatLim(Convert.ToString(objControl.ObjectNameLoLoLim, objCurrentCultureInfo)))
                        {
                            #region UPDATE LOLO VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult LoLoLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoLoValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(LoLoLimResult);
                            }
                            else
                                objControl.UpdateLoLoValue(String.Empty);
                            #endregion

                            UnRegisterItemLoLoLim();
                            return enmResult;
                        }
                    }
                    else
                    {
                        if (Double.TryParse(objControl.ObjectNameLoLoLim, NumberStyles.Any, objEngCulture, out dblTemp))
                            enmResult = GeneralCodes.OK;
                        else
                        {
                            #region UPDATE LOLO VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult LoLoLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoLoValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(LoLoLimResult);
                            }
                            else
                                objControl.UpdateLoLoValue(String.Empty);
                            #endregion

                            UnRegisterItemLoLoLim();
                        }
                        return enmResult;
                    }
                }
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function registers the HI value item for the 
        /// control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemHiLim(int cycleTime)
        {
            // Same flow for the HI limit; here the object name goes to CheckFormatLim directly.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            try
            {
                if (cycleTime != 0)
                {
                    GeneralCodes enmRegisterResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiLim, true, intViewHandle, ref intItemHiLimHandle, USERHANDLE_HI, (short)cycleTime);

                    if (enmRegisterResult == GeneralCodes.OK)
                    {
                        if (!CheckFormatLim(objControl.ObjectNameHiLim))
                        {
                            #region UPDATE HI VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult HiLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(HiLimResult);
                            }
                            else
                                objControl.UpdateHiValue(String.Empty);
                            #endregion

                            UnRegisterItemHiLim();
                            return enmResult;
                        }
                    }
                    else
                    {
                        if (Double.TryParse(objControl.ObjectNameHiLim, NumberStyles.Any, objEngCulture, out dblTemp))
                            enmResult = GeneralCodes.OK;
                        else
                        {
                            #region UPDATE HI VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult HiLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(HiLimResult);
                            }
                            else
                                objControl.UpdateHiValue(String.Empty);
                            #endregion

                            UnRegisterItemHiLim();
                        }
                        return enmResult;
                    }
                }
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function registers the HIHI value item for the 
        /// control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes RegisterItemHiHiLim(int cycleTime)
        {
            // Same flow for the HIHI limit, clearing the HIHI value on the control on rejection.
            GeneralCodes enmResult = GeneralCodes.InvalidArgument;
            try
            {
                if (cycleTime != 0)
                {

                    GeneralCodes enmRegisterResult = objAppletRef.fncRegisterViewAtAppletItem(objControl.ObjectNameHiHiLim, true, intViewHandle, ref intItemHiHiLimHandle, USERHANDLE_HIHI, (short)cycleTime);

                    if (enmRegisterResult == GeneralCodes.OK)
                    {
                        if (!CheckFormatLim(objControl.ObjectNameHiHiLim))
                        {
                            #region UPDATE HIHI VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult HiHiLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiHiValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(HiHiLimResult);
                            }
                            else
                                objControl.UpdateHiHiValue(String.Empty);
                            #endregion

                            UnRegisterItemHiHiLim();
                            return enmResult;
                        }
                    }
                    else
                    {
                        if (Double.TryParse(objControl.ObjectNameHiHiLim, NumberStyles.Any, objEngCulture, out dblTemp))
                            enmResult = GeneralCodes.OK;
                        else
                        {
                            #region UPDATE HIHI VALUE
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult HiHiLimResult = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiHiValue),
                                    new object[] { String.Empty });
                                objControl.EndInvoke(HiHiLimResult);
                            }
                            else
                                objControl.UpdateHiHiValue(String.Empty);
                            #endregion

                            UnRegisterItemHiHiLim();
                        }
                        return enmResult;
                    }
                }
                return GeneralCodes.OK;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }


        /// <summary>
        /// UnRegisters the AppletItemStatus
        /// </summary>
        /// <returns></returns>
        private GeneralCodes UnRegisterItemStatus()
        {
            // Releases the status handle as a shadow item; unlike the other release methods it has
            // no catch, so a null manager raises into the caller.
            return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intMyItemStatusHandle, true);
        }

        /// <summary>
        /// This function unregisters the registered Value item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemValue()
        {
            try
            {
                // Each release method passes the view handle boxed as an object together with the
                // handle filled by the matching register call, with true for a shadow item, and
                // maps a null reference to AccessDenied.
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemValueHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered Unit item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemUnit()
        {
            try
            {
                // Also called by RegisterItemUnit to drop a rejected or unregistrable unit item.
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemUnitHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered Min item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemMin()
        {
            try
            {
                // Also called by RegisterItemMin on rejection and by RegisterProperties on the
                // InService transition.
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemMinHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered Max item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemMax()
        {
            try
            {
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemMaxHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered LO item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemLoLim()
        {
            try
            {
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemLoLimHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered LOLO item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemLoLoLim()
        {
            try
            {
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemLoLoLimHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered HI item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemHiLim()
        {
            try
            {
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemHiLimHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }

        /// <summary>
        /// This function unregisters the registered HIHI item for the control.
        /// </summary>
        /// <returns>
        /// Returns the Error Code.
        /// </returns>
        private GeneralCodes UnRegisterItemHiHiLim()
        {
            try
            {
                return objAppletRef.fncUnRegisterViewAtAppletItem((Object)intViewHandle, intItemHiHiLimHandle, true);
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return GeneralCodes.AccessDenied;
            }
        }
        #endregion
        #region [OTHER FUNCTIONS]

        /// <summary>
        /// This function checks the data type and format of the given object.
        /// </summary>
        /// <param name="sObjectName">Name of the object</param>
        /// <returns>true if it is an integer type with format B, D or AH, otherwise false.</returns>
        private bool CheckFormatLim(String sObjectName)
        {
            // Resolves the object by name in the OBJECT table, then reads its type information by
            // handle. It returns true only when both calls succeed, the type is INT32, INT16,
            // UINT8, UINT16 or SINT16, and the format is B, D or AH. This set is wider than the
            // one in RegisterItemValue: a SINT16 with format AH passes here but would be rejected
            // for the value item.
            bool bRetVal = false;
            GeneralCodes enmObjTypeResult = GeneralCodes.OK;
            String strObjectName = String.Empty;
            DataTypeId enmDataType = 0;
            int iDataTypeSize = 0;
            FormatId enmFormatId = 0;
            String strFormatDefinition = String.Empty;
            int iObjectHdl = 0;

            bRetVal = false;

            try
            {
                // The codes of both lookups are ORed; if the name lookup fails, the type lookup
                // still runs with the handle it returned, and the combined code decides.
                enmObjTypeResult = objDD.GetEntryHandleByName("OBJECT",
                                                                    sObjectName, out iObjectHdl);
                // Only local variables receive the results, so this check never changes the
                // enmFormatId field used by SetUnit.
                enmObjTypeResult |= objDD.GetObjectDataTypeInfo(iObjectHdl, out strObjectName,
                                                                    out enmDataType, out iDataTypeSize,
                                                                    out enmFormatId, out strFormatDefinition);

                if (enmObjTypeResult == GeneralCodes.OK)
                {
                    if (((enmDataType == DataTypeId.INT32) || (enmDataType == DataTypeId.INT16) ||
                        (enmDataType == DataTypeId.UINT8) || (enmDataType == DataTypeId.UINT16) || (enmDataType == DataTypeId.SINT16)) &&
                        ((enmFormatId == FormatId.B) || (enmFormatId == FormatId.D) || (enmFormatId == FormatId.AH)))
                    {
                        bRetVal = true;
                    }
                }
                return bRetVal;
            }
            catch (NullReferenceException e)
            {
                DTGAnalogBase.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.CRITICAL, e.Message + e.StackTrace);
                return false;
            }
        }


        #region REGISTER AND UNREGISTER CULTURE GLOBALVAR _ NEEDED FOR LOLIM, HILIM, HIHI, LOLO

        /// <summary>
        /// This function registers the global variable which contains
        /// the language settings <see cref="GlobalVariables"/> class.
        /// </summary>
        /// <returns>
        /// The error code <see cref="GeneralCodes"/>.
        /// </returns>
        private GeneralCodes RegisterForCultureInfo()
        {
            // Reads the private CountryCode item and builds the current culture from it as a
            // locale identifier, like the 1033 default. On either failure a debug message is
            // written, the English default stays, and the failure code is returned, which makes
            // SetAppletItemManagRef report FAILED.
            GeneralCodes enmResult = GeneralCodes.OK;

            // The code is read once here; the current culture is not rebuilt anywhere else in this
            // class.
            enmResult = objAppletRef.GetItemHandle("&&private&&CountryCode", out this.intPrivCountryCodeHdl);
            if (enmResult == GeneralCodes.OK)
            {
                enmResult = objAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (enmResult == GeneralCodes.OK)
                {

                    // An unsupported code makes the CultureInfo constructor throw; that exception
                    // is not a NullReferenceException, so it also passes through the catch in
                    // SetAppletItemManagRef.
                    objCurrentCultureInfo = new CultureInfo(intCountryCode);
                }
                else
                    DTGAnalogBase.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.INFORMATIONAL,
                                                                "Error in getting value from CountryCode-appletItem.");
            }
            else
                DTGAnalogBase.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.INFORMATIONAL,
                                                            "Error in Registering to CountryCode-appletItem.");

            return enmResult;
        }

        #endregion


        /// <summary>
        /// Sets the text that SetValue sends to the control when no popup is attached. SetValue
        /// replaces it with "-/-" whenever the read value is not numeric, and it stays so until
        /// this is called again.
        /// </summary>
        internal void SetLabelTextValue(String value)
        {
            strLTUvalue = value;
        }

        /// <summary>
        /// Reads the value item as text but never displays that text; its only role is a numeric
        /// check with the current culture. The control receives the popup's label text when a popup
        /// is set, or strLTUvalue otherwise. Nothing changes when the read fails.
        /// </summary>
        private void SetValue()
        {
            string strValue = string.Empty;
            double numvalue = 0;
            // SetValue - Set the Value shadowitem to the control
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemValueHandle, ref strValue, true);
            if (enmErrorCode == GeneralCodes.OK)
            {
                // With a culture that uses a comma as decimal separator, "12,5" parses, while an
                // empty or non-numeric string fails and marks strLTUvalue as "-/-".
                if (!Double.TryParse(strValue, NumberStyles.Any, objCurrentCultureInfo, out numvalue))
                {
                    strLTUvalue = "-/-";
                }
                if (objAnalog != null)
                {
                    // With a popup the "-/-" marker is not used; the popup's label text is placed
                    // in the shared strResult.
                    strResult = objAnalog.GetLabelTextValue();
                    // The text is sent only when it differs from the control's current value,
                    // which avoids a UI call on every notification.
                    if (!strResult.Equals(objControl.Value))
                    {
                        #region UPDATE VALUE
                        if (objControl.InvokeRequired)
                        {
                            IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateValue),
                                new object[] { strResult });
                            objControl.EndInvoke(result);
                        }
                        else
                            objControl.UpdateValue(strResult);
                        #endregion
                    }
                }
                else
                {
                    #region UPDATE VALUE
                    // Without a popup the text is pushed on every successful read, even when it is
                    // unchanged.
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateValue),
                            new object[] { strLTUvalue });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateValue(strLTUvalue);
                    #endregion
                }
            }
        }
        /// <summary>
        /// Reads the unit item as text and shows it on the control and, if set, the popup, but only
        /// when it differs from the control's current unit. For format AE, recorded in the
        /// enmFormatId field by RegisterItemUnit, the text is a number mapped through the object's
        /// enumeration; for any other format the text is shown directly.
        /// </summary>
        private void SetUnit()
        {
            String strItemValue = string.Empty;
            DataTypeId enmDataType = 0;
            Int32 iDataTypeSize = 0;
            FormatId enmFormatId = 0;
            String strFormatDefinition = String.Empty;
            Int32 iObjectHdl = 0;
            Int32 iFormatDefinitionHdl = 0;
            Dictionary<int, string> enumDefList = null;
            string strObjectName = String.Empty;

            // Get the value as a String. This function do all the
            // convert for us.
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemUnitHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                // This tests the field; the out arguments in this branch write the local variable
                // of the same name.
                if (this.enmFormatId == FormatId.AE)
                {
                    // The dictionary calls chain by name: object handle, then its format
                    // definition, then the enumeration with that name, then its value-to-text
                    // list. Their codes are ORed and only an overall OK leads to an update.
                    this.enmErrorCode = objDD.GetEntryHandleByName("OBJECT", objControl.ObjectNameUnit, out iObjectHdl);
                    this.enmErrorCode |= objDD.GetObjectDataTypeInfo(iObjectHdl, out strObjectName, out enmDataType, out iDataTypeSize, out enmFormatId, out strFormatDefinition);
                    this.enmErrorCode |= objDD.GetEntryHandleByName("ENUMERATION", strFormatDefinition, out iFormatDefinitionHdl);
                    String strObjName = objControl.ObjectNameUnit;
                    // strObjName receives the enumeration's own name and is not used; only
                    // enumDefList matters.
                    this.enmErrorCode |= objDD.GetEnumerationData(iFormatDefinitionHdl, out strObjName, out enumDefList);
                    if (this.enmErrorCode == GeneralCodes.OK)
                    {
                        int iValue = 0;
                        // Text that does not parse leaves iValue at 0, so key 0 is looked up. For
                        // example, "2" with an enumeration entry for 2 shows that entry's text,
                        // while "7" with no entry for 7 keeps "7".
                        Int32.TryParse(strItemValue, NumberStyles.Any, objCurrentCultureInfo, out iValue);
                        if (enumDefList.ContainsKey(iValue))
                            strItemValue = enumDefList[iValue];

                        // String.Compare without options is culture- and case-sensitive; equal
                        // text skips both updates.
                        if (String.Compare(strItemValue, objControl.Unit) != 0)
                        {
                            #region UPDATE UNIT
                            if (objControl.InvokeRequired)
                            {
                                IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateUnit),
                                    new object[] { strItemValue });
                                objControl.EndInvoke(result);
                            }
                            else
                                objControl.UpdateUnit(strItemValue);
                            #endregion

                            #region UPDATE UNIT FOR INTERNAL USE

                            if (objAnalog != null)
                            {
                                if (objAnalog.InvokeRequired)
                                {
                                    IAsyncResult result2 = objAnalog.BeginInvoke(new DTGAnalog.SetAnalogStringValue(objAnalog.UpdateUnit),
                                        new object[] { strItemValue });
                                    objAnalog.EndInvoke(result2);
                                }
                                else
                                    objAnalog.UpdateUnit(strItemValue);
                            }
                            #endregion
                        }
                    }
                }
                else
                {
                    // Non-AE units are sent with trailing NUL characters removed, so a
                    // fixed-length text such as "abc\0\0" is shown as "abc".
                    if (strItemValue.Equals(objControl.Unit) == false)
                    {
                        if (objControl.InvokeRequired)
                        {
                            IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateUnit),
                                new object[] { strItemValue.TrimEnd(char.MinValue) });
                            objControl.EndInvoke(result);
                        }
                        else
                            objControl.UpdateUnit(strItemValue.TrimEnd(char.MinValue));

                        #region UPDATE UNIT FOR INTERNAL USE

                        if (objAnalog != null)
                        {
                            if (objAnalog.InvokeRequired)
                            {
                                IAsyncResult result2 = objAnalog.BeginInvoke(new DTGAnalog.SetAnalogStringValue(objAnalog.UpdateUnit),
                                    new object[] { strItemValue.TrimEnd(char.MinValue) });
                                objAnalog.EndInvoke(result2);
                            }
                            else
                                objAnalog.UpdateUnit(strItemValue.TrimEnd(char.MinValue));
                        }
                        #endregion
                    }
                }
            }
        }
        /// <summary>
        /// Reads the minimum as text, converts it with DTGHelper for the current culture, and
        /// updates DevMinValue only when the result is non-null and different. A failed read leaves
        /// the control unchanged and the error in enmErrorCode.
        /// </summary>
        private void SetMinValue()
        {
            string strItemValue = string.Empty;

            this.enmErrorCode = objAppletRef.fncGetAsString(intItemMinHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                // strResult is shared by all Set methods, so it only holds the most recent
                // conversion.
                strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strItemValue, 0);

                if ((strResult != null) && (!strResult.Equals(objControl.DevMinValue)))
                {
                    #region UPDATE MIN VALUE
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMinValue),
                            new object[] { strResult });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateDevMinValue(strResult);
                    #endregion
                }
            }
        }
        /// <summary>
        /// Same read, convert and compare-before-update sequence as SetMinValue, for DevMaxValue;
        /// unlike the minimum, NotifyChanged calls it regardless of the status bits.
        /// </summary>
        private void SetMaxValue()
        {
            string strItemValue = string.Empty;
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemMaxHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strItemValue, 0);

                if ((strResult != null) && (!strResult.Equals(objControl.DevMaxValue)))
                {
                    #region UPDATE MAX VALUE
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateDevMaxValue),
                            new object[] { strResult });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateDevMaxValue(strResult);
                    #endregion
                }
            }
        }
        /// <summary>
        /// Same sequence for the LOLO limit, compared against LoLoValue.
        /// </summary>
        private void SetLoLoValue()
        {
            string strItemValue = string.Empty;
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemLoLoLimHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strItemValue, 0);

                if ((strResult != null) && (!strResult.Equals(objControl.LoLoValue)))
                {
                    #region UPDATE LOLO VALUE
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoLoValue),
                            new object[] { strResult });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateLoLoValue(strResult);
                    #endregion
                }
            }
        }
        /// <summary>
        /// Same sequence for the LO limit, compared against LOValue.
        /// </summary>
        private void SetLoValue()
        {
            string strItemValue = string.Empty;
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemLoLimHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strItemValue, 0);

                if ((strResult != null) && (!strResult.Equals(objControl.LOValue)))
                {
                    #region UPDATE LO VALUE
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateLoValue),
                            new object[] { strResult });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateLoValue(strResult);
                    #endregion
                }
            }
        }
        /// <summary>
        /// Same sequence for the HI limit, compared against HIValue.
        /// </summary>
        private void SetHiValue()
        {
            string strItemValue = string.Empty;
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemHiLimHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strItemValue, 0);

                if ((strResult != null) && (!strResult.Equals(objControl.HIValue)))
                {
                    #region UPDATE HI VALUE
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiValue),
                            new object[] { strResult });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateHiValue(strResult);
                    #endregion
                }
            }
        }
        /// <summary>
        /// Same sequence for the HIHI limit, compared against HiHiValue.
        /// </summary>
        private void SetHiHiValue()
        {
            string strItemValue = string.Empty;
            this.enmErrorCode = objAppletRef.fncGetAsString(intItemHiHiLimHandle, ref strItemValue, true);
            if (this.enmErrorCode == GeneralCodes.OK)
            {
                strResult = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCultureInfo, strItemValue, 0);

                if ((strResult != null) && (!strResult.Equals(objControl.HiHiValue)))
                {
                    #region UPDATE HIHI VALUE
                    if (objControl.InvokeRequired)
                    {
                        IAsyncResult result = objControl.BeginInvoke(new DTGAnalogBase.SetAnalogBaseStringValue(objControl.UpdateHiHiValue),
                            new object[] { strResult });
                        objControl.EndInvoke(result);
                    }
                    else
                        objControl.UpdateHiHiValue(strResult);
                    #endregion
                }
            }
        }
        #endregion
        #endregion

        #region IDisposable Members

        /// <summary>
        /// Only drops the references and releases no registration, so UnRegisterControlItem must
        /// run first to release the items and the view at the manager.
        /// </summary>
        public void Dispose()
        {
            // The flag makes a second call skip the reset; only SuppressFinalize runs again.
            if (!blnDisposed)
            {
                objControl = null;
                objAnalog = null;
                objAppletRef = null;
                objDD = null;
                objCurrentCultureInfo = null;
                blnDisposed = true;
            }
            GC.SuppressFinalize(this);
        }

        #endregion





        #region PRIVATE MEMBERS
        /// <summary>
        /// Passed as the user long when each item is registered and returned as lUserlong to
        /// NotifyChanged, so the values must stay distinct.
        /// </summary>
        private const int USERHANDLE_VALUE = 10;  // for identifying in notify changed
        private const int USERHANDLE_UNIT = 12;  // for identifying in notify changed
        private const int USERHANDLE_MIN = 13;  // for identifying in notify changed
        private const int USERHANDLE_MAX = 14;  // for identifying in notify changed
        private const int USERHANDLE_LOLO = 15;  // for identifying in notify changed
        private const int USERHANDLE_LO = 16;  // for identifying in notify changed
        private const int USERHANDLE_HI = 17;  // for identifying in notify changed
        private const int USERHANDLE_HIHI = 18;  // for identifying in notify changed

        /// <summary>
        /// Source name in every trace message of this class.
        /// </summary>
        private const string CLASS_NAME = "ClsDTGAnalog";
        /// <summary>
        /// Data dictionary manager for type, format and enumeration lookups, taken from the applet
        /// manager.
        /// </summary>
        private IDDManager objDD;
        /// <summary>
        /// View handle from SetAppletItemManagRef, passed with every register and release call.
        /// </summary>
        private int intViewHandle;
        /// <summary>
        /// This and the item handles below are filled by ref in the register calls and passed back
        /// when releasing.
        /// </summary>
        private int intItemValueHandle;
        private int intMyItemStatusHandle;
        /// <summary>
        /// Handle of the private Connect item; NotifyChanged compares against it to route to
        /// RegisterProperties.
        /// </summary>
        private int intConnectHandle;
        private int intItemUnitHandle;
        private int intItemMinHandle;
        private int intItemMaxHandle;
        private int intItemLoLimHandle;
        private int intItemLoLoLimHandle;
        private int intItemHiLimHandle;
        private int intItemHiHiLimHandle;
        /// <summary>
        /// The display control, read by the registration and update methods.
        /// </summary>
        private DTGAnalogBase objControl;
        /// <summary>
        /// Optional popup; may stay null.
        /// </summary>
        private DTGAnalog objAnalog;
        /// <summary>
        /// Set by SetAppletItem or RegisterControlItem, kept once set, and nulled by Dispose.
        /// </summary>
        internal IAppletItemManager objAppletRef;
        /// <summary>
        /// Serves only as the out target when literal limit texts are parsed.
        /// </summary>
        private double dblTemp;
        /// <summary>
        /// Scratch text shared by SetValue and the limit setters.
        /// </summary>
        private string strResult;
        private bool blnDisposed;
        /// <summary>
        /// Text shown by SetValue when no popup is set; see SetLabelTextValue.
        /// </summary>
        private String strLTUvalue = String.Empty;
        /// <summary>
        /// State info of the latest notification, stored by NotifyChanged.
        /// </summary>
        private int intStateInfo;

        /// <summary>
        /// Result of the last item read in a Set method.
        /// </summary>
        private GeneralCodes enmErrorCode;
        /// <summary>
        /// Format of the unit item from RegisterItemUnit; selects the enumeration branch in
        /// SetUnit.
        /// </summary>
        private FormatId enmFormatId;

        internal int intPrivCountryCodeHdl;
        /// <summary>
        /// Country code read from the CountryCode item; the default matches the English cultures
        /// used as fallback.
        /// </summary>
        internal int intCountryCode = 1033;   // initial ist (1033) ENG

        // Filter the decimal point
        private CultureInfo objEngCulture = new CultureInfo(1033);

        /// <summary>
        /// Culture for reading the value and converting limits; replaced by RegisterForCultureInfo
        /// and left as English if that fails.
        /// </summary>
        internal CultureInfo objCurrentCultureInfo = new CultureInfo(1033); // Standard-English

        #endregion




    } //class
}//namespace
#endregion
