using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.Resources;
using DRAVEVIO.DTM500.Library;

namespace AWT210PASAV
{
    public static class MethodHelper
    {
        private static readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private const string ComponentName = "MethodHelper";  // Para debugger

        /// <summary>
        /// Provides well-known way to tell when instantiated into the default state.
        /// </summary>
        public static IAlwaysView AlwaysView;

        /// <summary>
        /// Asynchronous way to get us out of the current sequence.
        /// </summary>
        public static string CurrentSequenceName;

        /// <summary>
        /// Write the Tag name to the device if it follows transmitter naming conventions
        /// </summary>
        /// <param name="lStateInfo">Context from the DataChanged event</param>
        /// <param name="dtgItems">Collection of Data Dictionary items in this view</param>
        /// <param name="objCurrentCulture">Culture of running thread for number parsing</param>
        /// <param name="clsAppletItemManager">for getting and setting current SVD values</param>
        public static void UpdateSVDTag(int lStateInfo, DTGSVItems dtgItems,
            CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            // Only when the MOCK_BY_VIEW bit is clear, so a change this view made itself is not
            // copied back and does not bounce between the two items.
            if ((lStateInfo & (int)DataChangesStates.MOCK_BY_VIEW) == 0)
            {
                // Copies from the private TagName item into the device tag with no upper-casing or
                // truncation (bSync is false).
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle,
                    dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                    false, true, objCurrentCulture, clsAppletItemManager);
            } // Not mock by view
        } // UpdateSVDTag

        /// <summary>
        /// Update the Tag Name based on current Tag
        /// </summary>
        /// <param name="lStateInfo">Context from the DataChanged event</param>
        /// <param name="dtgItems">Collection of Data Dictionary items in this view</param>
        /// <param name="objCurrentCulture">Culture of running thread for number parsing</param>
        /// <param name="clsAppletItemManager">for getting and setting current SVD values</param>
        public static void UpdateAppletItemTagName(int lStateInfo, DTGSVItems dtgItems,
            CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & (int)DataChangesStates.MOCK_BY_VIEW) == 0)
            {
                // Copies the device tag into the private TagName item; bSync and bTag are true, so
                // the text is upper-cased and cut to 8 characters.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&TagName").ItemHandle,
                    dtgItems.GetItemByName(Constants.SVD_TAG).ItemHandle,
                    true, true, objCurrentCulture, clsAppletItemManager);
            } // Not mockby view
        } // UpdateAppletItemTagName

        /// <summary>
        /// Updates the Descriptor based on menu input
        /// </summary>
        /// <param name="lStateInfo">Context from the DataChanged event</param>
        /// <param name="dtgItems">Collection of Data Dictionary items in this view</param>
        /// <param name="objCurrentCulture">Culture of running thread for number parsing</param>
        /// <param name="clsAppletItemManager">for getting and setting current SVD values</param>
        public static void UpdateAppletItemDescriptor(int lStateInfo, DTGSVItems dtgItems,
            CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & (int)DataChangesStates.MOCK_BY_VIEW) == 0)
            {
                // Copies the device descriptor into the private Descriptor item; bSync is true and
                // bTag false, so the text is upper-cased and cut to 16 characters.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                    dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle,
                    true, false, objCurrentCulture, clsAppletItemManager);
            } // Not mockby view
        } // UpdateAppletItemDescriptor

        /// <summary>
        /// Updates the Descriptor based on read in from SVD
        /// </summary>
        /// <param name="lStateInfo">Context from the DataChanged event</param>
        /// <param name="dtgItems">Collection of Data Dictionary items in this view</param>
        /// <param name="objCurrentCulture">Culture of running thread for number parsing</param>
        /// <param name="clsAppletItemManager">for getting and setting current SVD values</param>
        public static void UpdateDescriptor(int lStateInfo, DTGSVItems dtgItems,
            CultureInfo objCurrentCulture, IAppletItemManager clsAppletItemManager)
        {
            if ((lStateInfo & (int)DataChangesStates.MOCK_BY_VIEW) == 0)
            {
                // Copies from the private Descriptor item into the device descriptor unchanged.
                CopyStringsBetweenAppletItems(dtgItems.GetItemByName(Constants.SVD_DESCRIPTOR).ItemHandle,
                    dtgItems.GetItemByName("&&private_PM&&Descriptor").ItemHandle,
                    false, false, objCurrentCulture, clsAppletItemManager);
            } // Not mockby view
        } // UpdateDescriptor

        /// <summary>
        /// Safely, truncate and convert to upper or lowercase strings to copy into SVD type when sequences
        /// do not do conversions.  Handles case where string has embedded ASCII0 values in it, too.
        /// </summary>
        /// <param name="iResult">Item holding the value to be written</param>
        /// <param name="iSource">Item to be updated with new value</param>
        /// <param name="bSync">True if conversions of case and truncations are to occur, too</param>
        /// <param name="bTag">If doing syncs, set tag lengths if true, descriptor if false</param>
        /// <param name="objCurrentCulture">Culture of running thread for number parsing</param>
        /// <param name="objAppletItemManager">Where I stand.</param>
        private static void CopyStringsBetweenAppletItems(int iResult, int iSource,
            bool bSync, bool bTag, CultureInfo objCurrentCulture,
            IAppletItemManager objAppletItemManager)
        {
            try
            {
                string strRead = string.Empty;
                string strOriginal = string.Empty;
                string strCompare = string.Empty;
                // The second argument is read here and becomes the comparison value. strRead is
                // reused by the next read, so it has to be consumed before that call.
                objAppletItemManager.fncGetAsString(iSource, ref strRead, false);
                // Only if the Tag has a value already
                if (!string.IsNullOrEmpty(strRead))
                {
                    strCompare = StripASCIIZeros(strRead);
                }
                // The first argument is the value that gets written. An empty read leaves
                // strOriginal empty, which can then overwrite a non-empty target.
                objAppletItemManager.fncGetAsString(iResult, ref strRead, false);
                // Only do stuff with the strings if TagName has a value
                if (!string.IsNullOrEmpty(strRead))
                {
                    strOriginal = StripASCIIZeros(strRead);
                }
                // Only write new value to target.
                if (strOriginal.Trim() != strCompare.Trim())
                {
                    if (bSync)
                    {
                        strOriginal = ChopString(strOriginal, bTag, objCurrentCulture);
                    }
                    // The target is always the second argument; the first one is only read.
                    objAppletItemManager.fncPutValueAsString(iSource, strOriginal);
                }
            } //try (Problems with the array)
            catch (NullReferenceException) { }
            catch (IndexOutOfRangeException) { }            
        } // CopyStringsBetweenAppletItems

        /// <summary>
        /// Parse string buffer to drop out the embedded 0s
        /// </summary>
        /// <param name="strData">Buffer with embedded 0s</param>
        /// <returns>String without the embedded 0s</returns>
        private static string StripASCIIZeros(string strData)
        {
            const string strEmpty = "";
            try
            {
                string strTag = string.Empty;
                StringBuilder strValue = new StringBuilder(strTag);

                if (!string.IsNullOrEmpty(strData))
                {
                    // Note bizarre cast from string to char array (ultimate!) and back to a byte array
                    char[] charReadData = strData.ToCharArray();
                    // Any character outside ASCII encodes as '?' (not 0), so only real NUL
                    // characters are dropped. Each char maps to one byte, which keeps the indexes
                    // of bArr and charReadData aligned.
                    byte[] bArr = System.Text.Encoding.ASCII.GetBytes(strData);
                    for (int i = 0; i < charReadData.Length; i++)
                    {
                        // Add only non-null characters to the original string
                        if (bArr[i] != 0)
                        {
                            strValue.Append(charReadData[i]);
                        }
                    } // For each byte
                    // Leading and trailing whitespace is removed as well, e.g. "\0 AB \0" becomes
                    // "AB".
                    strTag = strValue.ToString();
                    strTag = strTag.TrimStart();
                    strTag = strTag.TrimEnd();
                } // Not null or empty
                return strTag;
            } //try (Problems with the array)
            catch (NullReferenceException) { return strEmpty; }
            catch (IndexOutOfRangeException) { return strEmpty; }  
        } // StripASCIIZeros

        /// <summary>
        /// Force case to the right value, based on tag or not, and truncate to allowed length
        /// </summary>
        /// <param name="strBase">String to be corrected</param>
        /// <param name="bTag">Use Tag length limits if true else Descriptor length limits</param>
        /// <param name="objCurrentCulture">Culture of running thread for number parsing</param>
        /// <returns>String '&lt; 8 if tag, &lt;16 if not.</returns>
        private static string ChopString(string strBase, bool bTag, CultureInfo objCurrentCulture)
        {
            if (bTag)
            {
                try
                {
                    // Substring throws when the text is shorter than 8; the catch then upper-cases
                    // the whole shorter text. Example: "ph-probe-01" becomes "PH-PROBE".
                    strBase = strBase.Substring(0, 8).ToUpper(objCurrentCulture);
                } // Try
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                } // Catch
            } // If Tag
            else
            {
                try
                {
                    // Same pattern for descriptors, with a limit of 16 characters.
                    strBase = strBase.Substring(0, 16).ToUpper(objCurrentCulture);
                } // Try
                catch (ArgumentOutOfRangeException)
                {
                    strBase = strBase.ToUpper(objCurrentCulture);
                } // Catch
            } // else not Tag
            return strBase;
        } // ChopString

        /// <summary>
        /// Method to check Single data access validity for SVD objects
        /// </summary>
        /// <param name="dtgItems">Collection of Data Dictionary items</param>
        /// <param name="strSVDObjectName">Name of the SVD Object</param>
        /// <param name="intCount">Index of the SVD Object</param>
        /// <param name="statusInfo">Error object</param>
        /// <returns>True if the given value is within SVD.</returns>
        public static bool SingleDataAccessCheckValidity(DTGSVItems dtgItems, string strSVDObjectName,
            int intCount, ref StatusInformation[] statusInfo)
        {
            bool bValue = true;
            DTGSVItem item;
            object objItem;
            GeneralCodes objGenCode;
            item = dtgItems.GetItemByName(strSVDObjectName);
            if (item != null)
            {
                // Validation writes the current value back into the item and trusts the result
                // code; the value itself is unchanged, but the put can still have side effects.
                objItem = dtgItems.GetItemCurrentValue(item);
                objGenCode = dtgItems.PutItemValue(strSVDObjectName, objItem);
                if (objGenCode != GeneralCodes.OK)
                {
                    bValue = false;
                    // statusInfo must have an element at intCount, or this throws
                    // IndexOutOfRangeException. An item that is not found counts as valid.
                    statusInfo[intCount].description = "Value not valid for '" + strSVDObjectName + "'";
                    statusInfo[intCount].name = strSVDObjectName;
                    statusInfo[intCount].index = intCount;
                } // if PutItemValue fails
            } // if item = null
            return bValue;
        } // SingleDataAccessCheckValidity

        /// <summary>
        /// Compares array data for equality.
        /// </summary>
        /// <param name="arrBase">The array base.</param>
        /// <param name="arrCmp">The array cmp.</param>
        /// <returns>true if Same</returns>
        public static bool CompareArrayData(int[] arrBase, int[] arrCmp)
        {
            // Two null arrays count as different.
            if ((arrBase == null) && (arrCmp == null))
            {
                return false;
            }
            // When only arrBase is null, the loop skips every comparison and the method returns
            // true. When arrCmp is null and arrBase is not, the access to Length throws.
            if ((arrBase != null) && (arrCmp.Length != arrBase.Length))
            {
                return false;
            }
            for (int i = 0; i < arrCmp.Length; i++)
            {
                if (arrBase != null && (arrCmp[i] != arrBase[i]))
                {
                    return false;
                }
            }
            return true;
        } // CompareArrayData

        /// <summary>
        /// Add all the menus this DTM has to the menu manager, and initialize a few applet items
        /// that won't hurt anything behind the scenes.
        /// </summary>
        /// <param name="objMenuManager">Add all the menus to this</param>
        /// <param name="dtgItems">Collection of applet items for this DTM</param>
        public static void RegisterMenus(DTGMenuManager objMenuManager,
            DTGSVItems dtgItems)
        {
            objMenuManager.AddMenu(Constants.MENU_CONNECT, MenuType.Button);
            objMenuManager.AddMenu(Constants.MENU_DISCONNECT, MenuType.Default);
            objMenuManager.AddMenu("ConfigureModules", MenuType.Button);
            objMenuManager.AddMenu(Constants.MENU_IDENTIFICATION, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_MAIN_OPERATION, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_ABOUT, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_LOADFROMDATABASE, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_SAVETODATABASE, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_PRINT, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_PARAMETERIZE, MenuType.PopUp);
            objMenuManager.AddMenu(Constants.MENU_CALIBRATION, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_EXTRAS, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_MENUSETSLAVEADDR, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_LOADFROMDEVICE, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_SAVETODEVICE, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_EASY_SETUP, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_DIAGNOSIS, MenuType.Default);
            objMenuManager.AddMenu(Constants.MENU_OPERATE, MenuType.Default);
            // EasySetUp is added a second time, now as a PopUp; how the menu manager handles the
            // duplicate depends on its own code.
            objMenuManager.AddMenu(Constants.MENU_EASY_SETUP, MenuType.PopUp);

            int iHandle = 0;

            // iHandle is reused for each registration. The put runs only on OK, so a failed
            // registration never writes through a stale handle.
            GeneralCodes objGeneralCodes = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupDeviceType",
                false, dtgItems.ViewHandle, ref iHandle, 0, 0);
            if (objGeneralCodes == GeneralCodes.OK)
            {
                // Every Easy Setup menu-state item starts out as connect_inactible.
                dtgItems.AppletItemManager.fncPutUIntValue(iHandle, (int)ConnectState.connect_inactible);
            } // if register device type OK

            objGeneralCodes = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupEC",
                false, dtgItems.ViewHandle, ref iHandle, 0, 0);
            if (objGeneralCodes == GeneralCodes.OK)
            {
                dtgItems.AppletItemManager.fncPutUIntValue(iHandle, (int)ConnectState.connect_inactible);
            } // if register ec OK

            objGeneralCodes = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetuppH",
                false, dtgItems.ViewHandle, ref iHandle, 0, 0);
            if (objGeneralCodes == GeneralCodes.OK)
            {
                dtgItems.AppletItemManager.fncPutUIntValue(iHandle, (int)ConnectState.connect_inactible);
            } // if register ph OK

            objGeneralCodes = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupTC",
                false, dtgItems.ViewHandle, ref iHandle, 0, 0);
            if (objGeneralCodes == GeneralCodes.OK)
            {
                dtgItems.AppletItemManager.fncPutUIntValue(iHandle, (int)ConnectState.connect_inactible);
            } // if register OK

            objGeneralCodes = dtgItems.AppletItemManager.fncRegisterViewAtAppletItem("&&Menu_State&&EasySetupTE",
                false, dtgItems.ViewHandle, ref iHandle, 0, 0);
            if (objGeneralCodes == GeneralCodes.OK)
            {
                dtgItems.AppletItemManager.fncPutUIntValue(iHandle, (int)ConnectState.connect_inactible);
            } // if register OK
        } // RegisterMenus

        /// <summary>
        /// Registers the priv applet item.
        /// </summary>
        /// <param name="dtgItems">The object that holds all the Applet Items</param>
        /// <returns>false if any failed</returns>
        public static bool RegisterPrivAppletItem(DTGSVItems dtgItems)
        {
            //private AppletItem "&&private&&Connect" handle init
            bool bReturn = true;
            if ((dtgItems.Register(DataTypeId.UInt, "&&private&&Connect", false, DTGSVItemType.READWRITE) ) == null)
            {
                bReturn = false;
            }
            //private AppletItem "&&private&&OperationState" handle init
            if ((dtgItems.Register(DataTypeId.UInt, "&&private&&OperationState", false, DTGSVItemType.READWRITE) ) == null)
            {
                bReturn = false;
            }
            // These three registrations are not checked, so failing them does not change the
            // return value.
            dtgItems.Register(DataTypeId.UInt, Constants.PRIVATE_MENUSTATE_CONNECT, false, DTGSVItemType.READWRITE);
            dtgItems.Register(DataTypeId.Boolean, "&&private&&CommunicationActive", false, DTGSVItemType.READWRITE);
            dtgItems.Register(DataTypeId.String, "&&private&&PRINT_FILE", false, DTGSVItemType.READWRITE);
            if ((dtgItems.Register(DataTypeId.UInt, "&&private&&CountryCode", false, DTGSVItemType.READWRITE)) == null)
            {
                bReturn = false;
            }
            if ((dtgItems.Register(DataTypeId.UInt, Constants.USERLEVEL, false, DTGSVItemType.READWRITE)) == null)
            {
                bReturn = false;
            }
            // The private Descriptor item used by the copy methods is not registered here.
            if ((dtgItems.Register(DataTypeId.String, "&&private_PM&&TagName", false, DTGSVItemType.READWRITE)) == null)
            {
                bReturn = false;
            }

            return bReturn;
        } // RegisterPrivAppletItem

        /// <summary>
        /// Sets the connection state of the menus
        /// </summary>
        /// <param name="objMenuManager">To control Enabled status of the buttons</param>
        /// <param name="dtgItems">Applet item object for current connection state</param>
        /// <param name="objCurrentCulture">For reading out the SVD value via the App item</param>
        public static void SetConnectionStateMenus(DTGMenuManager objMenuManager,
            DTGSVItems dtgItems, CultureInfo objCurrentCulture)
        {
            // Convert.ToInt16 throws when the item value is null text or outside the short range;
            // the number is cast straight to ConnectState, with no check that it is a defined
            // value.
            ConnectState objConnect = (ConnectState)
             Convert.ToInt16(dtgItems.GetItemCurrentValue("&&private&&Connect"),
             objCurrentCulture.NumberFormat);
            objMenuManager.EnableDisableMenus(objConnect);
        } // SetConnectionStateMenus

    } // Class: MethodHelper
} // Namespace: AWT210PASAV
