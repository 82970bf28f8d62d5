/*
 * Binds one DTGDigital display control to applet items: a main numeric value, an optional unit and
 * six limits (min, max, lo, lolo, hi, hihi), plus the private Connect and CountryCode items.
 * RegisterControlItem stores the applet item manager and registers the view.
 * IView.SetAppletItemManagRef, which needs that manager already stored, then takes the view
 * handle, sets up the display culture and registers the value item; that step brings in the unit
 * and limits through the Connect state. Updates arrive in IView.NotifyChanged, which picks a
 * branch by the user handle given at registration and pushes text into the control on the
 * control's own thread. A unit or limit name that cannot be registered as an item is treated as a
 * literal text or number. The catch blocks handle only NullReferenceException, each logs it, and
 * most also tear down the whole registration through UnRegisterControlItem.
 */
using System;
using System.Globalization;
using System.Diagnostics;

namespace DRAVEVIO.DTM500.Library
{
    using System.Collections.Generic;
    /// <summary>
    /// Implements IView so the applet item manager can call back into it. Destroy, Hide and Show
    /// only report OK, so all real work happens in the registration methods and in NotifyChanged.
    /// </summary>
    internal sealed class ClsDTGDigital : IView
    {
        // USER-HANDLE DEFINITION: wird in Notify abgefragt
        private const int USERHANDLE_VALUE = 10;
        /// <summary>
        /// Each registered item is given its own user handle, which comes back as lUserlong in
        /// NotifyChanged and selects the branch there. These values must stay distinct from each
        /// other and from 0, the user handle passed when the Connect item is registered; Connect is
        /// matched by its item handle before the user handle is looked at.
        /// </summary>
        private const int USERHANDLE_STATUS = 11;
        private const int USERHANDLE_UNIT = 12;
        private const int USERHANDLE_MIN = 13;
        private const int USERHANDLE_MAX = 14;
        private const int USERHANDLE_LOLO = 15;
        private const int USERHANDLE_LO = 16;
        private const int USERHANDLE_HI = 17;
        private const int USERHANDLE_HIHI = 18;

        /// <summary>
        /// Class tag passed to every DTGTraceMessage and DTGDebugMessage call in this class.
        /// </summary>
        private const string CLASS_NAME = "ClsDTGDigital";
        /// <summary>
        /// Taken from objMyAppletRef.DDManagInst in SetAppletItemManagRef and null before that. It
        /// supplies entry handles, data type info, the remaining object data and enumeration
        /// dictionaries for RegisterItemValue, RegisterItemUnit, CheckFormatLim and NotifyChanged,
        /// so none of these may run before SetAppletItemManagRef.
        /// </summary>
        private IDDManager objDDM;

        // All the item handle -- starts
        private bool blnConnectStatus;
        /// <summary>
        /// View handle received in SetAppletItemManagRef and passed to every register and
        /// unregister call. It is 0 until that call has run.
        /// </summary>
        private int intMyViewHandle;
        /// <summary>
        /// Item handles filled through ref by fncRegisterViewAtAppletItem. The unregister methods
        /// pass back whatever value was last stored, including after a failed registration or after
        /// GetDefaultData has overwritten it.
        /// </summary>
        private int intMyItemValueHandle;
        private int intMyItemStatusHandle;
        /// <summary>
        /// Handle of the private Connect item. NotifyChanged compares every incoming item handle
        /// with it first, and RegisterProperties reads its value to decide whether the unit and
        /// limit items are registered or dropped.
        /// </summary>
        private int intMyConnectHandle;
        private int intMyItemUnitHandle;
        private int intMyItemMinHandle;
        private int intMyItemMaxHandle;
        private int intMyItemLoLimHandle;
        private int intMyItemLoLoLimHandle;
        private int intMyItemHiLimHandle;
        private int intMyItemHiHiLimHandle;
        // All the item handle -- ends

        private DTGDigital objMyControl = null;
        /// <summary>
        /// Set by RegisterControlItem and dereferenced by nearly every other method without a null
        /// check, so RegisterControlItem has to run first.
        /// </summary>
        internal IAppletItemManager objMyAppletRef;
        /// <summary>
        /// Scratch target for TryParse, shared by the six limit registration methods when a limit
        /// name is parsed as a literal number; its value means nothing between calls.
        /// </summary>
        private double dblResultInfo;
        /// <summary>
        /// Handle of the private CountryCode item, found in RegisterForCultureInfo and used there
        /// to read the LCID.
        /// </summary>
        internal int intPrivCountryCodeHdl;
        /// <summary>
        /// LCID read from the CountryCode item. It starts at 1033 (en-US), the same culture the two
        /// CultureInfo fields below are built with.
        /// </summary>
        internal int intCountryCode = 1033;
        /// <summary>
        /// Fixed en-US culture, used only to parse limit names that are literal numbers, so such
        /// names read the same way whatever display culture is active.
        /// </summary>
        private CultureInfo objEngCulture = new CultureInfo(1033);

        /// <summary>
        /// Display culture. RegisterForCultureInfo replaces it with the CountryCode LCID. It
        /// formats literal limits, parses incoming values and enumeration indexes in NotifyChanged,
        /// and is passed to the limit conversion helper.
        /// </summary>
        internal CultureInfo objCurrentCulInfo = new CultureInfo(1033);

        /// <summary>
        /// Format of the unit item, written by RegisterItemUnit even on paths that drop the item.
        /// NotifyChanged reads it to decide whether the unit value is an enumeration index or plain
        /// text.
        /// </summary>
        private FormatId enmFormatId;
        /// <summary>
        /// Set to true in RegisterItemValue when the value item's type is REAL or FLOATING_POINT;
        /// nothing in this class sets it back to false.
        /// </summary>
        internal bool IsNonIntegerValue = false;
        /// <summary>
        /// Does nothing. The control reference, the applet manager and the view handle arrive later
        /// through SetControlRef, RegisterControlItem and SetAppletItemManagRef.
        /// </summary>
        public ClsDTGDigital()
        {
        }

        /// <summary>
        /// This method is responsible for register view for returning valid view count
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <returns></returns>
        internal GeneralCodes RegisterControlItem(IAppletItemManager clsAppletItemManager)
        {
            // The manager is stored before the view is registered with it, and the manager's
            // result is passed straight back to the caller.
            objMyAppletRef = clsAppletItemManager;
            return objMyAppletRef.fncRegisterView(this);
        }

        /// <summary>
        /// Unregister all item handle in this label object
        /// </summary>
        /// <returns></returns>
        internal GeneralCodes UnRegisterControlItem()
        {
            // Drops the unit and six limits first, then the value item, which also marks the
            // control as unregistered. It then drops the Connect item and finally removes the view
            // itself. The individual result codes are ignored and OK is returned unless a
            // NullReferenceException occurs, for example with a null objMyAppletRef or
            // objMyControl; the remaining steps are then skipped. blnConnectStatus is left
            // unchanged.
            try
            {
                UnRegisterItemUnit();
                UnRegisterItemMin();
                UnRegisterItemMax();
                UnRegisterItemLoLim();
                UnRegisterItemLoLoLim();
                UnRegisterItemHiLim();
                UnRegisterItemHiHiLim();
                UnRegisterItemValue();
                // Connect is released with false as the last argument, whereas the single-item
                // unregister methods pass true.
                objMyAppletRef.fncUnRegisterViewAtAppletItem(intMyViewHandle, intMyConnectHandle, false);
                objMyAppletRef.fncUnRegisterView(this);
                return GeneralCodes.OK;
            }
            catch (NullReferenceException expNullException)
            {
                // This method is also called from the catch blocks of the register methods and of
                // NotifyChanged. Catching here keeps a second NullReferenceException from escaping
                // out of those handlers.
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// This Method is responsible for Registering for Limits and Units
        /// by Calling their respective individual RegisterItemLimit Functions
        /// </summary>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterProperties()
        {
            // Runs only for a positive cycle time and reads the Connect item as an unsigned value.
            // A value of 2 while blnConnectStatus is false registers the unit and six limits with
            // the control's cycle time. A value of 0 while the flag is true unregisters them. The
            // flag makes each transition happen once, so repeated notifications with the same
            // Connect value do nothing. Any other value, or a failed read, changes nothing.
            int intValue;
            GeneralCodes enmResult;
            if (objMyControl.CycleTimeValue > 0)
            {
                intValue = 0;
                enmResult = objMyAppletRef.GetUIntValue(intMyConnectHandle, ref intValue);
                if (GeneralCodes.OK == enmResult)
                {
                    // Example: the first read gives 2 with the flag false, so the flag is set and
                    // seven registrations run. A later 2 skips both branches and returns the OK
                    // from the read. A following 0 clears the flag and unregisters the same seven
                    // items.
                    if (2 == intValue && false == blnConnectStatus)
                    {
                        // The flag is set before the registrations, so it stays true even when
                        // some of them fail.
                        blnConnectStatus = true;
                        // Each call overwrites enmResult, so only the last call decides the return
                        // value: RegisterItemMin here, UnRegisterItemHiHiLim in the other branch.
                        enmResult = RegisterItemUnit(objMyControl.CycleTimeValue);
                        enmResult = RegisterItemMax(objMyControl.CycleTimeValue);
                        enmResult = RegisterItemLoLim(objMyControl.CycleTimeValue);
                        enmResult = RegisterItemLoLoLim(objMyControl.CycleTimeValue);
                        enmResult = RegisterItemHiLim(objMyControl.CycleTimeValue);
                        enmResult = RegisterItemHiHiLim(objMyControl.CycleTimeValue);
                        enmResult = RegisterItemMin(objMyControl.CycleTimeValue);
                    }
                    else if (0 == intValue && true == blnConnectStatus)
                    {
                        blnConnectStatus = false;
                        enmResult = UnRegisterItemUnit();
                        enmResult = UnRegisterItemMin();
                        enmResult = UnRegisterItemMax();
                        enmResult = UnRegisterItemLoLim();
                        enmResult = UnRegisterItemLoLoLim();
                        enmResult = UnRegisterItemHiLim();
                        enmResult = UnRegisterItemHiHiLim();
                    }
                    // When neither branch ran, this returns the OK from the Connect read. A failed
                    // read skips this block and reaches the OK below.
                    return enmResult;
                }
            }
            return GeneralCodes.OK;
        }

        /// <summary>
        /// Registers the main digital value item for this label.
        /// </summary>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemValue()
        {
            // Registers the value and Connect items, lets RegisterProperties pick up the unit and
            // limits, then checks the value item's type and format. It returns OK only for type
            // UINT, SINT, REAL or FLOATING_POINT with format NUMBER or NUMERIC. In that case the
            // control receives the object type string and a registered status of true. Otherwise
            // INTERNALERROR is returned, but the registrations made above stay in place as long as
            // the cycle time is positive.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string sObjectName = string.Empty;
            DataTypeId enmObjectDataType = 0;
            int intObjectLength = 0;
            FormatId enmFormat = 0;
            string sObjectType = string.Empty;
            string sLabel = string.Empty;
            string[] sValueAssignments = new string[0];
            string sEnumerationValue = string.Empty;
            int intEnterHandle = 0;
            bool blnItemValueReg = false;

            // Starts as INTERNALERROR and becomes OK only in the accepted type branch below.
            enmResult = GeneralCodes.INTERNALERROR;

            try
            {
                if (objMyControl.CycleTimeValue > 0)
                {
                    // The flag becomes true as soon as the cycle time is positive, so the teardown
                    // further down runs only when CycleTimeValue is zero or negative.
                    blnItemValueReg = true;
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameValue,
                                                                            true,
                                                                            intMyViewHandle,
                                                                            ref intMyItemValueHandle,
                                                            USERHANDLE_VALUE,
                                                                            objMyControl.CycleTimeValue);
                    // Connect is registered with user handle 0 and cycle time 0. Its notifications
                    // are recognised by item handle in NotifyChanged, not by user handle.
                    enmResult1 |= objMyAppletRef.fncRegisterViewAtAppletItem("&&private&&Connect",
                                                                    false,
                                                                    intMyViewHandle,
                                                                    ref intMyConnectHandle,
                                                     0,
                                                    (short)0);
                    // RegisterProperties runs only when both registrations returned OK together,
                    // because it reads the Connect handle that was just filled in. Its result is
                    // not used.
                    if (GeneralCodes.OK == enmResult1)
                    {
                        RegisterProperties();
                    }
                    // The lookup codes are OR-merged into the same variable as the registration
                    // codes, so the type check below sees one merged code covering registration
                    // and lookup.
                    enmResult1 |= objDDM.GetEntryHandleByName("OBJECT",
                                                            objMyControl.ObjectNameValue,
                                                            out intEnterHandle);
                    enmResult1 |= objDDM.GetObjectDataTypeInfo(intEnterHandle,
                                                                out sLabel,
                                                                out enmObjectDataType,
                                                                out intObjectLength,
                                                                out enmFormat,
                                                                out sObjectType);

                    if (GeneralCodes.OK == enmResult1)
                    {
                        // Example: a REAL object in NUMERIC format passes. A REAL object in any
                        // other format, or a type outside these four, leaves the result at
                        // INTERNALERROR without touching the control.
                        if ((DataTypeId.UINT == enmObjectDataType || DataTypeId.SINT == enmObjectDataType
                             || DataTypeId.REAL == enmObjectDataType || DataTypeId.FLOATING_POINT == enmObjectDataType)
                            && (FormatId.NUMBER == enmFormat || FormatId.NUMERIC == enmFormat))
                        {
                            blnItemValueReg = true;
                            // EndInvoke on the BeginInvoke result runs the update on the control's
                            // thread and waits for it. The control therefore has the format before
                            // its register status changes.
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateSVDFormatValue), new object[] { sObjectType }));
                            }
                            else
                            {
                                objMyControl.UpdateSVDFormatValue(sObjectType);
                            }
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalBoolValue(objMyControl.UpdateRegisterStatus), new object[] { true }));
                            }
                            else
                            {
                                objMyControl.UpdateRegisterStatus(true);
                            }

                            enmResult = GeneralCodes.OK;
                        }
                    }
                }

                // With a non-positive cycle time nothing was registered above, and the whole view
                // is torn down through UnRegisterControlItem.
                if (false == blnItemValueReg)
                {
                    UnRegisterControlItem();
                }
                else
                {
                    Trace.WriteLine("ClsDTGDigital ObjectNameValue is registered successfully");
                }

                // This check runs even when registration failed. enmObjectDataType keeps its
                // initial 0 when the lookup never ran.
                if (enmObjectDataType == DataTypeId.REAL ||
                    enmObjectDataType == DataTypeId.FLOATING_POINT)
                {
                    IsNonIntegerValue = true;
                }

                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                // A NullReferenceException during registration removes every item and the view,
                // and the caller receives INTERNALERROR.
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the analog unit item for this label.
        /// </summary>
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemUnit(short cycleTime)
        {
            // Registers ObjectNameUnit as an item and looks up its format, which is stored in
            // enmFormatId. The item stays registered only when all lookups succeed and the format
            // is ENUMERATED or ENUMERATION_DEFINED_VALUE; otherwise it is dropped again. If the
            // name does not register, the name itself is shown as the unit text. Every path
            // outside the catch returns OK, because enmResult keeps its initial value.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;

            string sObjectName = string.Empty;
            DataTypeId enmObjectDataType = 0;
            int intObjectLength = 0;
            FormatId enmFormat = 0;
            string sObjectType = string.Empty;
            Flags enmFlags = 0;
            double dMin = 0.0;
            double dMax = 0.0;
            string sIdentification = string.Empty;
            string[] sValueAssignments = null;
            string sEnumerationValue = string.Empty;
            int intEnterHandle = 0;

            try
            {
                // Only a cycle time of exactly 0 skips registration here. RegisterProperties
                // already filters out non-positive cycle times before calling, and GetDefaultData
                // passes 100.
                if (cycleTime != 0)
                {

                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameUnit,
                                                                            true,
                                                                            intMyViewHandle,
                                                                            ref intMyItemUnitHandle,
                                                            USERHANDLE_UNIT,
                                                                            cycleTime);
                    if (GeneralCodes.OK == enmResult1)
                    {
                        enmResult1 = objDDM.GetEntryHandleByName("OBJECT",
                                                                objMyControl.ObjectNameUnit,
                                                                out intEnterHandle);
                        enmResult1 |= objDDM.GetObjectDataTypeInfo(intEnterHandle,
                                                                    out sObjectName,
                                                                    out enmObjectDataType,
                                                                    out intObjectLength,
                                                                    out enmFormat,
                                                                    out sObjectType);

                        // Of the GetObjectDataRest outputs (flags, range, identification,
                        // assignments, enumeration value), none is used further. Only its result
                        // code takes part in the check below.
                        enmResult1 |= objDDM.GetObjectDataRest(intEnterHandle,
                                                                out enmFlags,
                                                                out dMin,
                                                                out dMax,
                                                                out sIdentification,
                                                                out sValueAssignments,
                                                                out sEnumerationValue);

                        // Stored before the format check, so enmFormatId also holds the format of
                        // a unit that is about to be dropped.
                        enmFormatId = enmFormat;

                        // Example: a unit item with format ENUMERATED and all lookups OK stays
                        // registered. The same item with NUMBER format is unregistered at once,
                        // and the control's unit text is left as it was.
                        if ((enmResult1 != GeneralCodes.OK)
                            || ((enmFormat != FormatId.ENUMERATED)
                            && (enmFormat != FormatId.ENUMERATION_DEFINED_VALUE)))
                        {

                            UnRegisterItemUnit();
                            return enmResult;
                        }
                        else
                        {
                            Trace.WriteLine("ClsDTGDigital ObjectNameUnit is registered successfully");
                        }
                    }
                    else
                    {
                        // The name is taken as literal unit text and shown as written.
                        // UnRegisterItemUnit is still called with whatever handle the failed
                        // registration left.
                        if (objMyControl.InvokeRequired)
                        {
                            objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateUnit), new object[] { objMyControl.ObjectNameUnit }));
                        }
                        else
                        {
                            objMyControl.UpdateUnit(objMyControl.ObjectNameUnit);
                        }
                        UnRegisterItemUnit();
                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the minimum limit analog item for this label.
        /// </summary> 
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration</returns>
        private GeneralCodes RegisterItemMin(short cycleTime)
        {
            // All six limit methods follow the same pattern. For a registered item, CheckFormatLim
            // must accept its type and format; otherwise the displayed limit is cleared, the item
            // dropped and INTERNALERROR returned. For a name that does not register, the name is
            // parsed as an en-US number and shown in the display culture; an unparsable name
            // clears the limit and drops the item. A cycle time of 0 returns INTERNALERROR at
            // once.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string temp;
            enmResult = GeneralCodes.INTERNALERROR;
            try
            {
                if (cycleTime != 0)
                {
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameMin,
                                                                            true,
                                                                            intMyViewHandle,
                                                                            ref intMyItemMinHandle,
                                                            USERHANDLE_MIN,
                                                                            cycleTime);
                    // A successful registration still needs a numeric type and format. Live values
                    // for an accepted item arrive later in NotifyChanged under USERHANDLE_MIN;
                    // this path does not set the display.
                    if (GeneralCodes.OK == enmResult1)
                    {
                        if (false == CheckFormatLim(objMyControl.ObjectNameMin))
                        {
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { string.Empty }));
                                }
                                else
                                {
                                    objMyControl.UpdateDevMinValue(string.Empty);
                                }
                            }
                            UnRegisterItemMin();

                            return enmResult;
                        }
                        else
                        {
                            enmResult = GeneralCodes.OK;
                            Trace.WriteLine("ClsDTGDigital ObjectNameMin is registered successfully");
                        }
                    }
                    else
                    {
                        // Example: with ObjectNameMin "1,234.5" and objCurrentCulInfo built from
                        // LCID 1031, TryParse yields 1234.5 and ToString gives "1234,5".
                        if (double.TryParse(objMyControl.ObjectNameMin, NumberStyles.Any, objEngCulture.NumberFormat, out dblResultInfo))
                        {
                            temp = dblResultInfo.ToString(objCurrentCulInfo);
                            // The control is only updated when the formatted text differs from
                            // DevMinValue, so an unchanged limit causes no call on the control's
                            // thread.
                            if (false == temp.Equals(objMyControl.DevMinValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { temp }));
                                }
                                else
                                {
                                    objMyControl.UpdateDevMinValue(temp);
                                }
                            }
                            enmResult = GeneralCodes.OK;
                        }
                        else
                        {
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { string.Empty }));
                                }
                                else
                                {
                                    objMyControl.UpdateDevMinValue(string.Empty);
                                }
                            }
                            // An empty DevMinValue marks the limit as absent, and the failed item
                            // handle is released.
                            UnRegisterItemMin();
                        }
                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the maximum limit analog item for this label.
        /// </summary> 
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemMax(short cycleTime)
        {
            // Same steps as RegisterItemMin for the max limit. It uses USERHANDLE_MAX and
            // intMyItemMaxHandle, and it reads and writes the displayed value through DevMaxValue
            // and UpdateDevMaxValue.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string temp;
            enmResult = GeneralCodes.INTERNALERROR;
            try
            {
                if (cycleTime != 0)
                {
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameMax,
                                                                            true,
                                                                            intMyViewHandle,
                                                                            ref intMyItemMaxHandle,
                                                            USERHANDLE_MAX,
                                                                            cycleTime);
                    if (GeneralCodes.OK == enmResult1)
                    {
                        if (false == CheckFormatLim(objMyControl.ObjectNameMax))
                        {
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { string.Empty }));
                                }
                                else
                                {
                                    objMyControl.UpdateDevMaxValue(string.Empty);
                                }
                            }
                            UnRegisterItemMax();
                            return enmResult;
                        }
                        else
                        {
                            enmResult = GeneralCodes.OK;
                            Trace.WriteLine("ClsDTGDigital ObjectNameMax is registered successfully");
                        }
                    }
                    else
                    {
                        // A name such as "100" parses in en-US to 100 and is shown as "100" in any
                        // culture. A name with letters that is not an item clears DevMaxValue.
                        if (double.TryParse(objMyControl.ObjectNameMax, NumberStyles.Any, objEngCulture.NumberFormat, out dblResultInfo))
                        {
                            temp = dblResultInfo.ToString(objCurrentCulInfo);

                            if (false == temp.Equals(objMyControl.DevMaxValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { temp }));
                                }
                                else
                                {
                                    objMyControl.UpdateDevMaxValue(temp);
                                }
                            }
                            enmResult = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateDevMaxValue(string.Empty);
                            }
                            UnRegisterItemMax();
                        }
                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the LoLim limit analog item for this label.
        /// </summary> 
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemLoLim(short cycleTime)
        {
            // Same steps as RegisterItemMin for the low limit, using USERHANDLE_LO,
            // intMyItemLoLimHandle, LoValue and UpdateLoValue.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string temp;
            enmResult = GeneralCodes.INTERNALERROR;
            try
            {
                if (cycleTime != 0)
                {
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameLoLim,
                                                     true,
                                                     intMyViewHandle,
                                                     ref intMyItemLoLimHandle,
                                     USERHANDLE_LO,
                                     cycleTime);
                    if (GeneralCodes.OK == enmResult1)
                    {
                        if (false == CheckFormatLim(objMyControl.ObjectNameLoLim))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                            return enmResult;
                        }
                        else
                        {
                            enmResult = GeneralCodes.OK;
                            Trace.WriteLine("ClsDTGDigital ObjectNameLoLim is registered successfully");
                        }
                    }
                    else
                    {
                        // Literal low limit: parsed in en-US, formatted in the display culture,
                        // and pushed only when it differs from LoValue.
                        if (double.TryParse(objMyControl.ObjectNameLoLim, NumberStyles.Any, objEngCulture.NumberFormat, out dblResultInfo))
                        {
                            temp = dblResultInfo.ToString(objCurrentCulInfo);

                            if (false == temp.Equals(objMyControl.LoValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { temp }));
                                }
                                else
                                {
                                    objMyControl.UpdateLoValue(temp);
                                }
                            }
                            enmResult = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateLoValue(string.Empty);
                            }
                            UnRegisterItemLoLim();
                        }
                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the LoLo limit analog item for this label.
        /// </summary> 
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemLoLoLim(short cycleTime)
        {
            // Same steps as RegisterItemMin for the low-low limit, using USERHANDLE_LOLO,
            // intMyItemLoLoLimHandle, LoLoValue and UpdateLoLoValue.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string temp;
            enmResult = GeneralCodes.INTERNALERROR;

            try
            {
                if (cycleTime != 0)
                {
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameLoLoLim,
                                                                           true,
                                                                           intMyViewHandle,
                                                                           ref intMyItemLoLoLimHandle,
                                                           USERHANDLE_LOLO,
                                                                           cycleTime);
                    if (GeneralCodes.OK == enmResult1)
                    {
                        if (false == CheckFormatLim(objMyControl.ObjectNameLoLoLim))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();

                            return enmResult;
                        }
                        else
                        {
                            enmResult = GeneralCodes.OK;
                            Trace.WriteLine("ClsDTGDigital ObjectNameLoLoLim is registered successfully");
                        }
                    }
                    else
                    {
                        // Literal low-low limit, handled like the other literal limits. On a parse
                        // failure the limit is cleared and its item released.
                        if (double.TryParse(objMyControl.ObjectNameLoLoLim, NumberStyles.Any, objEngCulture.NumberFormat, out dblResultInfo))
                        {
                            temp = dblResultInfo.ToString(objCurrentCulInfo);

                            if (false == temp.Equals(objMyControl.LoLoValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { temp }));
                                }
                                else
                                {
                                    objMyControl.UpdateLoLoValue(temp);
                                }
                            }
                            enmResult = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateLoLoValue(string.Empty);
                            }
                            UnRegisterItemLoLoLim();
                        }
                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the HiLim limit analog item for this label.
        /// </summary> 
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemHiLim(short cycleTime)
        {
            // Same steps as RegisterItemMin for the high limit, using USERHANDLE_HI,
            // intMyItemHiLimHandle, HiValue and UpdateHiValue.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string temp;
            enmResult = GeneralCodes.INTERNALERROR;
            try
            {
                if (cycleTime != 0)
                {
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameHiLim,
                                                                           true,
                                                                           intMyViewHandle,
                                                                           ref intMyItemHiLimHandle,
                                                           USERHANDLE_HI,
                                                                           cycleTime);
                    if (GeneralCodes.OK == enmResult1)
                    {
                        if (false == CheckFormatLim(objMyControl.ObjectNameHiLim))
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                            return enmResult;
                        }
                        else
                        {
                            enmResult = GeneralCodes.OK;
                            Trace.WriteLine("ClsDTGDigital ObjectNameHiLim is registered successfully");
                        }
                    }
                    else
                    {
                        // Literal high limit, parsed with the fixed en-US culture and shown in the
                        // display culture.
                        if (double.TryParse(objMyControl.ObjectNameHiLim, NumberStyles.Any, objEngCulture.NumberFormat, out dblResultInfo))
                        {
                            temp = dblResultInfo.ToString(objCurrentCulInfo);

                            if (false == temp.Equals(objMyControl.HiValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { temp }));
                                }
                                else
                                {
                                    objMyControl.UpdateHiValue(temp);
                                }
                            }
                            enmResult = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateHiValue(string.Empty);
                            }
                            UnRegisterItemHiLim();
                        }
                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /// <summary>
        /// Registers the HiHi limit analog item for this label.
        /// </summary> 
        /// <param name="cycleTime">Cycle-Time of Value, which was sent during Set() call in GeneralCodes Format</param>
        /// <returns>Result of Registration in GeneralCodes Format</returns>
        private GeneralCodes RegisterItemHiHiLim(short cycleTime)
        {
            // Same steps as RegisterItemMin for the high-high limit, using USERHANDLE_HIHI,
            // intMyItemHiHiLimHandle, HiHiValue and UpdateHiHiValue.
            GeneralCodes enmResult = GeneralCodes.OK;
            GeneralCodes enmResult1 = GeneralCodes.OK;
            string temp;
            enmResult = GeneralCodes.INTERNALERROR;

            try
            {
                if (cycleTime != 0)
                {
                    enmResult1 = objMyAppletRef.fncRegisterViewAtAppletItem(objMyControl.ObjectNameHiHiLim,
                                                                           true,
                                                                           intMyViewHandle,
                                                                           ref intMyItemHiHiLimHandle,
                                                           USERHANDLE_HIHI,
                                                                           cycleTime);
                    if (GeneralCodes.OK == enmResult1)
                    {
                        if (false == CheckFormatLim(objMyControl.ObjectNameHiHiLim))
                        {

                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateHiHiValue(string.Empty);
                            }
                            UnRegisterItemHiHiLim();

                            return enmResult;
                        }
                        else
                        {
                            enmResult = GeneralCodes.OK;
                            Trace.WriteLine("ClsDTGDigital ObjectNameHiHiLim is registered successfully");
                        }
                    }
                    else
                    {
                        // Literal high-high limit; an unparsable name clears HiHiValue and
                        // releases the item.
                        if (double.TryParse(objMyControl.ObjectNameHiHiLim, NumberStyles.Any, objEngCulture.NumberFormat, out dblResultInfo))
                        {
                            temp = dblResultInfo.ToString(objCurrentCulInfo);

                            if (false == temp.Equals(objMyControl.HiHiValue))
                            {
                                if (objMyControl.InvokeRequired)
                                {
                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { temp }));
                                }
                                else
                                {
                                    objMyControl.UpdateHiHiValue(temp);
                                }
                            }
                            enmResult = GeneralCodes.OK;
                        }
                        else
                        {
                            if (objMyControl.InvokeRequired)
                            {
                                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { string.Empty }));
                            }
                            else
                            {
                                objMyControl.UpdateHiHiValue(string.Empty);
                            }
                            UnRegisterItemHiHiLim();
                        }

                    }
                }
                return enmResult;
            }
            catch (NullReferenceException expNullException)
            {
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return GeneralCodes.INTERNALERROR;
            }
        }

        /////////////////////////////////// UnRegister item /////////////////////////////////
        /// <summary>
        /// Unregister the Digital Value item
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes UnRegisterItemValue()
        {
            // Marks the control as unregistered before the value item is released, on the
            // control's thread when needed. The release result is returned.
            if (objMyControl.InvokeRequired)
            {
                objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalBoolValue(objMyControl.UpdateRegisterStatus), new object[] { false }));
            }
            else
            {
                objMyControl.UpdateRegisterStatus(false);
            }

            // Uses the value item handle stored by RegisterItemValue, whether or not that
            // registration succeeded.
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
            intMyViewHandle,
             intMyItemValueHandle,
            true);
        }


        /// <summary>
        /// Unregister the analog unit item
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes UnRegisterItemUnit()
        {
            // Releases the handle stored by the last unit registration. This method is also called
            // right after failed or rejected registrations.
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
            intMyViewHandle,
             intMyItemUnitHandle,
            true);
        }

        /// <summary>
        /// Unregister the minimum limit analog item
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns> 
        private GeneralCodes UnRegisterItemMin()
        {
            // The limit unregister methods differ only in the handle they pass, and none of them
            // clears the displayed limit text.
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
             intMyViewHandle,
              intMyItemMinHandle,
             true);
        }

        /// <summary>
        /// Unregister the maximum limit analog item for this label.
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns> 
        private GeneralCodes UnRegisterItemMax()
        {
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
             intMyViewHandle,
              intMyItemMaxHandle,
             true);
        }

        /// <summary>
        /// Unregister the Low limit analog item for this label.
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes UnRegisterItemLoLim()
        {
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
             intMyViewHandle,
              intMyItemLoLimHandle,
             true);
        }

        /// <summary>
        /// Unregister the Low-Low limit analog item
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes UnRegisterItemLoLoLim()
        {
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
             intMyViewHandle,
              intMyItemLoLoLimHandle,
             true);
        }

        /// <summary>
        /// Unregister the High limit analog item
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes UnRegisterItemHiLim()
        {
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
             intMyViewHandle,
              intMyItemHiLimHandle,
             true);
        }

        /// <summary>
        /// Unregister the High-High limit analog item
        /// </summary>
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes UnRegisterItemHiHiLim()
        {
            return objMyAppletRef.fncUnRegisterViewAtAppletItem(
             intMyViewHandle,
              intMyItemHiHiLimHandle,
             true);
        }

        /// <summary>
        /// Used for checking the Limit items Format
        /// </summary>
        /// <param name="sObjectName">Applet Item object name</param>
        /// <returns>Valid format or not</returns>
        private bool CheckFormatLim(string sObjectName)
        {
            // Looks up the named object and accepts it only when every lookup succeeds, its type
            // is UINT, SINT or REAL, and its format is NUMBER or NUMERIC. Any failed lookup yields
            // false.
            bool result = false;

            GeneralCodes enmResult = GeneralCodes.OK;
            string sLabel = string.Empty;
            DataTypeId enmObjectDataType = 0;
            int intObjectLength = 0;
            FormatId enmFormat = 0;
            string sObjectType = string.Empty;
            int intEnterHandle = 0;

            result = false;

            try
            {
                enmResult = objDDM.GetEntryHandleByName("OBJECT",
                                                        sObjectName,
                                                        out intEnterHandle);
                enmResult |= objDDM.GetObjectDataTypeInfo(intEnterHandle,
                                                            out sLabel,
                                                            out enmObjectDataType,
                                                            out intObjectLength,
                                                            out enmFormat,
                                                            out sObjectType);

                if (GeneralCodes.OK == enmResult)
                {
                    // Unlike the check in RegisterItemValue, FLOATING_POINT is not in this type
                    // list, so a FLOATING_POINT limit item is rejected.
                    if ((DataTypeId.UINT == enmObjectDataType || DataTypeId.SINT == enmObjectDataType || DataTypeId.REAL == enmObjectDataType)
                        && (FormatId.NUMBER == enmFormat || FormatId.NUMERIC == enmFormat))
                    {
                        result = true;
                    }
                }
                return result;
            }
            catch (NullReferenceException expNullException)
            {
                // A NullReferenceException here tears down the whole view. The caller then takes
                // its clear-and-unregister path, because false is returned.
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return false;
            }
        }


        /// <summary>
        /// Registers the unit and limit items once to fetch their default data and unregisters them again.
        /// </summary>
        private void GetDefaultData()
        {
            // Registers the unit and six limits with a fixed cycle time of 100, which updates the
            // displayed unit and limits for names that are literal values or fail their checks. It
            // then releases all seven items. The register calls overwrite the stored item handles,
            // and every return code is ignored.
            try
            {
                RegisterItemUnit(100);
                RegisterItemMin(100);
                RegisterItemMax(100);
                RegisterItemHiLim(100);
                RegisterItemHiHiLim(100);
                RegisterItemLoLim(100);
                RegisterItemLoLoLim(100);

                // The releases use the handles just written by the register calls above, which is
                // why they come after all seven registrations.
                UnRegisterItemUnit();
                UnRegisterItemMin();
                UnRegisterItemMax();
                UnRegisterItemHiLim();
                UnRegisterItemLoLim();
                UnRegisterItemHiHiLim();
                UnRegisterItemLoLoLim();
            }
            catch (NullReferenceException expNullException)
            {
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
            }
        }

        /// <summary>
        /// Get the country code from the private CountryCode applet item and set up the culture depending on the language.
        /// </summary> 
        /// <returns>Result of Registration in GeneralCode Format</returns>
        private GeneralCodes RegisterForCultureInfo()
        {
            // Finds the CountryCode item, reads its value as an LCID and builds objCurrentCulInfo
            // from it. A separate instance is handed to the control when one is set. If any step
            // fails, the culture stays as it was (en-US at start) and only a debug message is
            // written. The code of the last step tried is returned.
            GeneralCodes enmResult = GeneralCodes.INTERNALERROR;
            enmResult = objMyAppletRef.GetItemHandle("&&private&&CountryCode", out intPrivCountryCodeHdl);
            if (GeneralCodes.OK == enmResult)
            {
                enmResult = objMyAppletRef.GetUIntValue(intPrivCountryCodeHdl, ref intCountryCode);
                if (GeneralCodes.OK == enmResult)
                {
                    // new CultureInfo(int) throws for an LCID the platform does not support. That
                    // exception is not a NullReferenceException, so the catch in
                    // SetAppletItemManagRef does not handle it.
                    objCurrentCulInfo = new CultureInfo(intCountryCode);

                    // This is the only place in the class that checks objMyControl for null,
                    // because culture setup may run before the control is attached.
                    if (null != objMyControl)
                        objMyControl.objCurrentCulInfo = new CultureInfo(intCountryCode);
                    DTGDigital.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.Debug, "Registeration to CountryCode-appletItem done");
                }
                else
                {
                    DTGDigital.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.Debug, "Error in getting value from CountryCode-appletItem.");
                }
            }
            else
            {
                DTGDigital.objDebugger.DTGDebugMessage(CLASS_NAME, Severity.Debug, "Error in Registering to CountryCode-appletItem.");
            }
            return enmResult;
        }

        /// <summary>
        /// Write-only property that attaches the display control. SetAppletItemManagRef, the
        /// register and unregister paths and NotifyChanged dereference objMyControl, so the control
        /// must be set before any of them runs.
        /// </summary>
        public DTGDigital SetControlRef
        {
            set
            {
                objMyControl = value;
            }
        }

        #region Interface Methods
        /// <summary>
        /// This Method is called when View should detegister or deallocate any Tool Component part
        /// </summary>  
        /// <returns>Result of Destruction</returns>
        ViewResult IView.Destroy()
        {
            // Returns OK without releasing anything; items and the view are released only through
            // UnRegisterControlItem.
            return ViewResult.OK;
        }

        /// <summary>
        /// This Method is called when Respective label is to be hidden
        /// </summary> 
        /// <returns>Result of hiding Respective label</returns>
        ViewResult IView.Hide()
        {
            // Hiding needs no work here; the control keeps its registrations.
            return ViewResult.OK;
        }

        /// <summary>
        /// This Method is called when notification is made to indivudual label object
        /// </summary>
        /// <param name="lAppletItemHandle">Handle for recognizing Applet</param>
        /// <param name="bShadowValue">Shadow-Value for each Applet</param>
        /// <param name="lStateInfo">State-Info for each Applet</param>
        /// <param name="lUserlong">User handle if any for each Applet</param>
        /// <returns>Result of Notification</returns>
        /// 
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // Handles Connect changes first, then shadow values only, with lUserlong choosing the
            // branch; an unknown user handle falls through to OK. Each branch reads the item as a
            // string, converts it for display and pushes it to the control only when the text
            // differs from what the control already holds. A failed read leaves that part of the
            // display unchanged.
            GeneralCodes enmResult;
            string str_buffer = string.Empty;
            string sLabel = string.Empty;
            DataTypeId enmObjectDataType = 0;
            int intObjectLength = 0;
            FormatId enmFormat = 0;
            string sObjectType = string.Empty;
            int intEnterHandle = 0;
            int intIndexEnum = 0;
            
            Dictionary<int, string> objEnum = null;

            try
            {
                double result;
                string sValue;
                string sUnit;
                int intvalue;
                // Connect is matched by item handle before the shadow flag is tested, so a Connect
                // change is handled even when bShadowValue is false.
                if (lAppletItemHandle == intMyConnectHandle)
                {
                    RegisterProperties();
                    return ViewResult.OK;
                }

                // With bShadowValue false, the call returns OK without touching the control.
                if (true == bShadowValue)
                {
                    switch (lUserlong)
                    {
                        case USERHANDLE_VALUE:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemValueHandle, ref str_buffer, true);

                            result = 0.0;
                            if (GeneralCodes.OK == enmResult)
                            {
                                // The buffer is only validated here. Text that StringCompare
                                // matches with "NAN", or that does not parse in the display
                                // culture, shows "-/-". A valid number leads to the control's own
                                // GetLabelTextValue text, so the parsed result itself is not
                                // displayed.
                                if (true == StringComparisonHelper.StringCompare(str_buffer, "NAN")
                                    || false == double.TryParse(str_buffer, NumberStyles.Any, objCurrentCulInfo.NumberFormat, out result))
                                {
                                    str_buffer = "-/-";
                                    if (false == str_buffer.Equals(objMyControl.Value))
                                    {
                                        if (objMyControl.InvokeRequired)
                                        {
                                            objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateValue), new object[] { str_buffer }));
                                        }
                                        else
                                        {
                                            objMyControl.UpdateValue(str_buffer);
                                        }
                                    }
                                }
                                else
                                {
                                    // The control builds its label text itself; this class only
                                    // decides whether to refresh it.
                                    sValue = objMyControl.GetLabelTextValue();
                                    if (false == sValue.Equals(objMyControl.Value))
                                    {
                                        if (objMyControl.InvokeRequired)
                                        {
                                            objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateValue),
                                                new object[] { sValue }));
                                        }
                                        else
                                        {
                                            objMyControl.UpdateValue(sValue);
                                        }
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_UNIT:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemUnitHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                // For an ENUMERATED unit the buffer holds an index. The unit
                                // object's type name is looked up as an ENUMERATION entry, and its
                                // dictionary maps the index to a label. Example: buffer "2" with
                                // key 2 in the dictionary shows that key's text, and an index with
                                // no key shows the raw buffer. A buffer that does not parse is
                                // looked up as index 0.
                                if (enmFormatId == FormatId.ENUMERATED)
                                {
                                    enmResult = objDDM.GetEntryHandleByName("OBJECT", objMyControl.ObjectNameUnit, out intEnterHandle);
                                    enmResult |= objDDM.GetObjectDataTypeInfo(intEnterHandle,
                                                    out sLabel,
                                    out  enmObjectDataType,
                                    out  intObjectLength,
                                    out enmFormat,
                                    out sObjectType);
                                    enmResult |= objDDM.GetEntryHandleByName("ENUMERATION", sObjectType, out intIndexEnum);
                                    // This assignment is replaced by the out parameter of
                                    // GetEnumerationData.
                                    sValue = objMyControl.ObjectNameUnit;
                                    enmResult |= objDDM.GetEnumerationData(intIndexEnum,
                                                     out sValue,
                                    out objEnum);

                                    // If any of the four lookups fails, nothing is shown for this
                                    // notification.
                                    if (GeneralCodes.OK == enmResult)
                                    {
                                        intvalue = 0;
                                        int.TryParse(str_buffer, NumberStyles.Any, objCurrentCulInfo, out intvalue);
                                        {
                                            if (objEnum.ContainsKey(intvalue))
                                                str_buffer = objEnum[intvalue];
                                            if (false == str_buffer.Equals(objMyControl.Unit))
                                            {
                                                if (objMyControl.InvokeRequired)
                                                {
                                                    objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateUnit),
                                                    new object[] { str_buffer }));
                                                }
                                                else
                                                {
                                                    objMyControl.UpdateUnit(str_buffer);
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // ENUMERATION_DEFINED_VALUE, the other format that
                                    // RegisterItemUnit keeps, arrives here. The buffer is shown as
                                    // text with trailing NUL characters removed, while the change
                                    // check compares the untrimmed buffer.
                                    if (false == str_buffer.Equals(objMyControl.Unit))
                                    {
                                        if (objMyControl.InvokeRequired)
                                        {
                                            objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateUnit),
                                            new object[] { str_buffer.TrimEnd('\0') }));
                                        }
                                        else
                                        {
                                            objMyControl.UpdateUnit(str_buffer.TrimEnd('\0'));
                                        }
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_MIN:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemMinHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                // ConvertToCultureSpecificNumericValue turns the raw limit text
                                // into display-culture text, and a null result leaves the limit
                                // unchanged. The max, lolo, lo, hi and hihi branches below repeat
                                // these steps with their own handle and control property.
                                sValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo, str_buffer, 0);
                                if (null != sValue && false == sValue.Equals(objMyControl.DevMinValue))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMinValue), new object[] { sValue }));
                                    }
                                    else
                                    {
                                        objMyControl.UpdateDevMinValue(sValue);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_MAX:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemMaxHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                sValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo, str_buffer, 0);
                                if (null != sValue && false == sValue.Equals(objMyControl.DevMaxValue))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateDevMaxValue), new object[] { sValue }));
                                    }
                                    else
                                    {
                                        objMyControl.UpdateDevMaxValue(sValue);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_LOLO:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemLoLoLimHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                sValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo, str_buffer, 0);
                                if (null != sValue && false == sValue.Equals(objMyControl.LoLoValue))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoLoValue), new object[] { sValue }));
                                    }
                                    else
                                    {
                                        objMyControl.UpdateLoLoValue(sValue);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_LO:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemLoLimHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                sValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo, str_buffer, 0);
                                if (null != sValue && false == sValue.Equals(objMyControl.LoValue))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateLoValue), new object[] { sValue }));
                                    }
                                    else
                                    {
                                        objMyControl.UpdateLoValue(sValue);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_HI:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemHiLimHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                sValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo, str_buffer, 0);
                                if (null != sValue && false == sValue.Equals(objMyControl.HiValue))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiValue), new object[] { sValue }));
                                    }
                                    else
                                    {
                                        objMyControl.UpdateHiValue(sValue);
                                    }
                                }
                            }
                            break;
                        case USERHANDLE_HIHI:
                            enmResult = objMyAppletRef.fncGetAsString(intMyItemHiHiLimHandle, ref str_buffer, true);
                            if (GeneralCodes.OK == enmResult)
                            {
                                sValue = DTGHelper.ConvertToCultureSpecificNumericValue(objCurrentCulInfo, str_buffer, 0);

                                if (null != sValue && false == sValue.Equals(objMyControl.HiHiValue))
                                {
                                    if (objMyControl.InvokeRequired)
                                    {
                                        objMyControl.EndInvoke(objMyControl.BeginInvoke(new DTGDigital.SetDigitalStringValue(objMyControl.UpdateHiHiValue), new object[] { sValue }));
                                    }
                                    else
                                    {
                                        objMyControl.UpdateHiHiValue(sValue);
                                    }
                                }
                            }
                            break;
                    }
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException expNullException)
            {
                // A NullReferenceException while a notification is handled removes all
                // registrations and reports OBJECT_INVISIBLE.
                UnRegisterControlItem();
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return ViewResult.OBJECT_INVISIBLE;
            }
        }

        /// <summary>
        /// This Method is called when first creation of each label object
        /// </summary>
        /// <param name="lViewHandle">Handle for recognizing Respective View for each Applet</param>
        /// <param name="clsAppletItemManager">Instance for each Applet</param>
        /// <returns>Result of Applet Setting</returns>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            // The view handle is stored first, because every register call passes it. The method
            // then takes objDDM from the manager, sets up the culture and registers the value
            // item. A culture failure is only traced and RegisterItemValue's result is ignored, so
            // OK is returned unless a NullReferenceException occurs, for example when
            // RegisterControlItem has not set objMyAppletRef.
            try
            {
                ViewResult enmViewResult = ViewResult.OBJECT_INVISIBLE;
                intMyViewHandle = lViewHandle;
                // objDDM must be in place before RegisterItemValue, which uses it for the type
                // lookups.
                objDDM = objMyAppletRef.DDManagInst;
                enmViewResult = (ViewResult)RegisterForCultureInfo();
                if (ViewResult.OK != enmViewResult)
                    Trace.WriteLine("RegisterForCultureInfo failed");
                // Culture setup comes before this call, so literal limits registered through
                // RegisterProperties are formatted in the country's culture.
                RegisterItemValue();

                return ViewResult.OK;
            }
            catch (NullReferenceException expNullException)
            {
                DTGDigital.objDebugger.DTGTraceMessage(CLASS_NAME, Severity.Error, expNullException.Message + expNullException.StackTrace);
                return ViewResult.OBJECT_INVISIBLE;
            }
        }

        /// <summary>
        /// This Method is called when indivudual Label is to be shown
        /// </summary>
        /// <returns>Result of Successfully showing Label</returns>
        ViewResult IView.Show()
        {
            // Showing needs no work here; values are pushed to the control only from NotifyChanged
            // and the registration paths.
            return ViewResult.OK;
        }
        #endregion
    }
}
