// A view that handles the CountryCode dependency.

namespace DRAVEVIO.DTM500.Library
{
    using System;

    /// <summary>
    /// Registered with the applet item manager by DTGCtrlItemHandler.Register. It tracks the
    /// "&amp;&amp;private&amp;&amp;CountryCode" item and asks the handler to refresh resource
    /// strings when that value changes.
    /// </summary>
    internal class DTGCtrlItemHandlerView : IView
    {
        // Private Variables 

        private int intCountryCode;
        /// <summary>
        /// Filled through the ref parameter of fncRegisterViewAtAppletItem. NotifyChanged compares
        /// against it and UnRegisterView releases it.
        /// </summary>
        private int intCountryCodeHandle;

        private IAppletItemManager objAppletItemManager = null;
        private int intViewHandle;
        private DTGCtrlItemHandler objControl;

        #region IView

        /// <summary>
        /// Destroy, Hide and Show take no action and report OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Uses the manager stored through AppletItemManager, so that property must be set before
        /// the view is registered. The initial country code is read here, and OK is returned even
        /// if registration or the read fails.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            double dblValue = 0;
            intViewHandle = lViewHandle;
            GeneralCodes fncResult = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&CountryCode", false, intViewHandle, ref intCountryCodeHandle, 0, 0);
            if (fncResult == GeneralCodes.Success)
            {
                fncResult = objAppletItemManager.fncGetUIntValue(intCountryCodeHandle, ref dblValue);

                if (fncResult == GeneralCodes.Success)
                    intCountryCode = Convert.ToInt32(dblValue);
            }
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            // if it's a write return
            if (lStateInfo == 0 || (lStateInfo & 8) == 8)
            {
                return ViewResult.OK;
            }

            // Notifications for any other item handle are ignored.
            if (lAppletItemHandle == intCountryCodeHandle)
            {
                int intTempCountryCode = intCountryCode;

                double dblValue = 0;
                GeneralCodes fncResult = objAppletItemManager.fncGetUIntValue(intCountryCodeHandle, ref dblValue);
                if (fncResult == GeneralCodes.Success)
                    intCountryCode = Convert.ToInt32(dblValue);

                // Refreshes only on a real change. For example, a stored 1 and a newly read 2
                // trigger a refresh, while a value that did not change, or a failed read, does
                // not.
                if (intTempCountryCode != intCountryCode)
                {
                    objControl.RefreshResourceString();
                }
            }
            
            return ViewResult.OK;
        }



        #endregion

        internal DTGCtrlItemHandler SetControlRef
        {
            set
            {
                objControl = value;
            }
        }

        internal GeneralCodes RegisterView()
        {
            return objAppletItemManager.fncRegisterView(this);
        }

        /// <summary>
        /// The item registration is released before the view itself is unregistered. The first
        /// call's result is not checked.
        /// </summary>
        internal GeneralCodes UnRegisterView()
        {
            objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle, intCountryCodeHandle, false);
            return objAppletItemManager.fncUnRegisterView(this);
        }

        internal IAppletItemManager AppletItemManager
        {
            get { return objAppletItemManager; }
            set { objAppletItemManager = value; }
        }

    }
}
