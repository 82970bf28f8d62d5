namespace AWT210PASAV
{
    /// <summary>
    /// Strongly typed class to reference pre-defined constant variables.
    /// </summary>
    public static class Constants
    {
        /// <summary>
        /// AppletItem names
        /// </summary>
        public const string SVD_DIAGNOSIS = "Mapper_diagDeviceStatus_7";
        /// <summary>
        /// Names that start with &amp;&amp; are items private to the tool. Other names refer to
        /// device data items.
        /// </summary>
        public const string PRIV_APPLETITEM_PAMODULES = "&&private&&PAModulesDefault";
        public const string PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";
        public const string PRIV_APPLETITEM_PA_MODULES_SELECTED = "&&private&&PAModulesSelected";

        /// <summary>
        /// These index the display styles, so they must stay 0 to 3 and in this order.
        /// </summary>
        public const int TANK_CONTROL = 0;
        public const int BAR_GRAPH = 1;
        public const int ANALOG_GRAPH = 2;
        public const int DIGITAL_GRAPH = 3;

        public const string SVD_SOFTW_REV = "SOFTW_REV";

        /// <summary>
        /// Provides name for diagnostic tracing in nodes.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";   // For DiagNodeProperties

        /// <summary>
        /// Provides name for Diagnostic tracing in View.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";

        /// <summary>
        /// Provides a name for Diagnostic tracing of this DTM view.
        /// </summary>
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "Diagnosis->Overview";

       /// <summary>
       /// Sets name for access to resources in this DTM assembly file.
       /// </summary>
        public const string RESOURCE_NAME_SPACE = "DRAVEVIO DTM AWT210-PA";

        /// <summary>
        /// Menu State Connect
        /// </summary>
        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";

        /// <summary>
        /// User Level
        /// </summary>
        public const string USERLEVEL = "&&private&&UserLevel";

        /// <summary>
        /// Sequence State Upload
        /// </summary>
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";

        /// <summary>
        /// Sequence state download
        /// </summary>
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";

        /// <summary>
        /// Trend Filter
        /// </summary>
        public const string TREND_FILTER = "TREND_FILTER";

        /// <summary>
        /// DTM name
        /// </summary>
        public const string DTM_NAME = "Contoso AWT210 PA DTM";

        #region SVD Items

        public const string SVD_SW_WRITE_PROTECTION = "PB_WRITE_LOCKING";
        public const string SVD_HW_WRITE_PROTECTION = "PB_HW_WRITE_PROTECTION";

        public const string SVD_ANALYSETYPE = "PH_MEASUREMENT_TYPE";

        //TempLoop Items
        public const string SVD_SENSORDLG = "sensorDiag";
        public const string SVD_TEMPSENSORARSTATUS = "TempSensorARStatus";

        //Calibration Items
        public const string SVD_CALIBRATIONSTATUS = "PH_CAL_STATUS";
        public const string SVD_CALIBRATIONMODE = "PH_CAL_MODE";
        public const string SVD_TEMPUNIT = "SECONDARY_VALUE_UNIT_1";
        /// <summary>
        /// This is the same item as SVD_TEMPUNIT; the display unit and the device unit are shared.
        /// </summary>
        public const string SVD_DISPTEMPUNIT = "SECONDARY_VALUE_UNIT_1";
        public const string SVD_DISPPVUNIT = "Mapper_PV_Unit_0";
        /// <summary>
        /// This is the same item as SVD_DISPPVUNIT.
        /// </summary>
        public const string SVD_PVUNIT = "Mapper_PV_Unit_0";
        public const string SVD_MANUALTEMPVALUES = "MANUAL_TEMP";
        public const string SVD_CALIBRATIONNEWVALUE = "MeasurementPh_calibrationNewValue";
        public const string SVD_HOLDANALOGOP = "HoldAnalogOp";
        public const string SVD_BUFFER_TYPE = "PH_AUTO_CAL_BUFF_TYPE";
        public const string SVD_BUFFER_VALUE_1 = "PH_AUTO_CAL_BUFF1_VAL";
        public const string SVD_BUFFER_VALUE_2 = "PH_AUTO_CAL_BUFF2_VAL";

        // 5mA for the loop test;
        public const string SVD_FIXEDOUTPUTVALUE = "Current_Out_fixedOutputValue";
        /// <summary>
        /// Same name as SVD_HOLDANALOGOP, so both refer to one item.
        /// </summary>
        public const string SVD_HOLD_ANALOG_OP = "HoldAnalogOp";
        public const string SVD_ACTUAL_OP_VAL = "Current_Out_actualOutputValue";

        // Diagnostic Items
        public const string SVD_CAL_MODE_PH = "PH_CAL_MODE";
        public const string SVD_CAL_STATUS_PH = "PH_CAL_STATUS";
        public const string SVD_CAL_NEW_VALUE_PH = "MeasurementPh_calibrationNewValue";
        public const string SVD_CAL_ERR_VAL_PH = "PH_CAL_ERROR_VAL";
        public const string SVD_CAL_PROGRESS_TIMER_PH = "MeasurementPh_calibrationProgressTimer";


        // Access menu items
        public const string SVD_SERVICE_PWD = "servicePassword";

        /// <summary>
        /// Ident Poll Addr
        /// </summary>
        public const string SVD_POLL_ADDR = "pollAddr";

        /// <summary>
        /// IdenPollAddr
        /// </summary>
        public const string SVD_IDENT_POLL_ADDR = "IdenPollAddr";

        public const string SVD_NUMBER_RESP_PREAM = "numberRespPream";
        public const string SVD_BURSTMODESELECTCODE = "burstModeSelectCode";
        public const string SVD_BURSTCMDNUMBER = "burstCmdNumber";

        // Identification Menu items
        public const string SVD_PARAM_TAG = "Paramtag"; //MeasurementSettingsTag
        // Diagnotics and RA overview Items
        public const string SVD_TREND_PVSLP0 = "trendPvSlope0";
        public const string SVD_TREND_PVOFST0 = "trendPvOffset0";
        public const string SVD_TREND_TIMEDY0 = "trendTimeDay0";
        public const string SVD_TREND_TIMEHRS0 = "trendTimeHrs0";
        public const string SVD_TREND_TIMEMIN0 = "trendTimeMin0";
        public const string SVD_TREND_PVOFST1 = "trendPvOffset1";
        public const string SVD_TREND_PVSLP1 = "trendPvSlope1";
        public const string SVD_TREND_TIMEDY1 = "trendTimeDay1";
        public const string SVD_TREND_TIMEHRS1 = "trendTimeHrs1";
        public const string SVD_TREND_TIMEMIN1 = "trendTimeMin1";
        public const string SVD_TREND_PVOFST2 = "trendPvOffset2";
        public const string SVD_TREND_PVSLP2 = "trendPvSlope2";
        public const string SVD_TREND_TIMEDY2 = "trendTimeDay2";
        public const string SVD_TREND_TIMEHRS2 = "trendTimeHrs2";
        public const string SVD_TREND_TIMEMIN2 = "trendTimeMin2";
        public const string SVD_TREND_PVOFST3 = "trendPvOffset3";
        public const string SVD_TREND_PVSLP3 = "trendPvSlope3";
        public const string SVD_TREND_TIMEDY3 = "trendTimeDay3";
        public const string SVD_TREND_TIMEHRS3 = "trendTimeHrs3";
        public const string SVD_TREND_TIMEMIN3 = "trendTimeMin3";
        public const string SVD_TREND_PVOFST4 = "trendPvOffset4";
        public const string SVD_TREND_PVSLP4 = "trendPvSlope4";
        public const string SVD_TREND_TIMEDY4 = "trendTimeDay4";
        public const string SVD_TREND_TIMEHRS4 = "trendTimeHrs4";
        public const string SVD_TREND_TIMEMIN4 = "trendTimeMin4";
        public const string SVD_TREND_TOTALDAY = "totalWorkingTimeDay";
        public const string SVD_TREND_TOTALHRS = "totalWorkingTimeHrs";
        public const string SVD_TREND_TOTALMIN = "totalWorkingTimeMin";

        // SimlnOnOff
        public const string SVD_SIMLN_ON_OFF = "SIMLN_ON_OFF";

        //Check if Calibration is in progress
        public const string SVD_CAL_IN_PROGRESS = "dummy_CalInProgress";

        //Working Items
        public const string SVD_PRIMARY_VALUE = "Mapper_PV";
        /// <summary>
        /// The copy methods rely on these two names; the tag is cut to 8 characters and the
        /// descriptor to 16.
        /// </summary>
        public const string SVD_TAG = "hart_tag";
        public const string SVD_DESCRIPTOR = "Hart_descriptor";
        #endregion SVD Items

        #region Methodlib Constants

        /// <summary>
        /// The Fahrenheit limits match the Celsius ones: 150 C × 1.8 + 32 = 302 F, and -20 C × 1.8
        /// + 32 = -4 F.
        /// </summary>
        public const double MAXLIMIT_DEGC_TRIP = 150.0;
        public const double MINLIMIT_DEGC_TRIP = -20.0;
        public const double MAXLIMIT_DEGF_TRIP = 302.0;
        public const double MINLIMIT_DEGF_TRIP = -4.0;
        /// <summary>
        /// Approximately 1/1.8, for turning a Fahrenheit value into Celsius as (F - 32) × 0.555555.
        /// </summary>
        public const double CONVERSIONFACTOR_FARENHEIT = 0.555555;
        public const double CONVERSIONFACTOR_CETIGRATES = 1.8;
        public const int CONVERSIONFACTOR_CONSTANT = 32;

        /// <summary>
        /// An offset is a difference, so no 32 is added: 40 C × 1.8 = 72 F.
        /// </summary>
        public const double MAXLIMIT_DEGF_TEMPOFFST = 72.0;
        public const double MINLIMIT_DEGF_TEMPOFFST = -72.0;

        public const double MAXLIMIT_DEGC_TEMPOFFST = 40.0;
        public const double MINLIMIT_DEGC_TEMPOFFST = -40.0;

        /// <summary>
        /// Same range as the trip limits, 150 C = 302 F and -20 C = -4 F.
        /// </summary>
        public const double MAXLIMIT_DEGF_BUFFTAB = 302.0;
        public const double MINLIMIT_DEGF_BUFFTAB = -4.0;

        public const double MAXLIMIT_DEGC_BUFFTAB = 150.0;
        public const double MINLIMIT_DEGC_BUFFTAB = -20.0;

        /// <summary>
        /// Represents deg.c temperature unit.
        /// </summary>
        public const int TEMPERATURE_DEGC = 1001;

        /// <summary>
        /// Represents deg.f temperature unit.
        /// </summary>
        public const int TEMPERATURE_DEGF = 1002;

        /// <summary>
        /// Represents PH analyzer H
        /// </summary>
        public const int ANALYZER_PH = 111;

        /// <summary>
        /// Represents ORP analyzer Redox
        /// </summary>
        public const int ANALYZER_ORP = 114;

        /// <summary>
        /// H13 analyzer conc
        /// </summary>
        public const int ANALYZER_ION_CONC = 117;

        public const int ANALYZER_PION = 118;

        public const int TEMP_COMP_AUTO_SOL = 2;

        /// <summary>
        /// Auto
        /// </summary>
        public const int TEMP_COMP_AUTO = 1;

        /// <summary>
        /// Manual
        /// </summary>
        public const int TEMP_COMP_MANUAL = 0;

        public const int TEMP_SENSOR_AR_STATUS_NOT_RECOGNIZED = 0;
        public const int TEMP_SENSOR_AR_STATUS_RECOGNIZED = 1;

        public const int SENSOR_DIAG_NO = 0;
        public const int SENSOR_DIAG_YES = 1;

        public const int PH_SENS_GLASS = 0;
        public const int PH_SENS_ANTIMONY = 1;
        public const int PH_SENS_CUSTOM = 2;

        public const int LINEARILTY_LINEAR = 0;
        public const int LINEARILTY_SPCL_CURVE = 4;

        /// <summary>
        /// calibration Status Read
        /// </summary>
        public const string SEQUENCE_CALIBRATION_STATUS_READ = "calibration_Status_Read";
        /// <summary>
        /// Calibration_Status_Write
        /// </summary>
        public const string SEQUENCE_CALIBRATION_STATUS_WRITE = "calibration_Status_Write";
        public const string SEQUENCE_READ_TEMP_SENSOR_TC = "ReadTempSnsrTC";
        /// <summary>
        /// calibration_New_Value
        /// </summary>
        public const string SEQUENCE_CALIBRATION_NEW_VALUE = "calibration_New_Value";

        /// <summary>
        /// loop_Currect_Read
        /// </summary>
        public const string SEQUENCE_LOOP_CURRENT_READ = "loop_Currect_Read";

        /// <summary>
        /// fixed_Output_value_Write
        /// </summary>
        public const string SEQUENCE_FIXED_OUTPUT_VALUE_WRITE = "fixed_Output_value_Write";

        public const string SEQ_READ_BUFF_CONFIG = "ReadBufConfig";

        /// <summary>
        /// Sequence for reading HardwareSoftware type hart info 
        /// </summary>
        public const string SEQUENCE_HARDWARE_SOFTWARE = "HardwareSoftware";

        /// <summary>
        /// fixed_Output_value_Write
        /// </summary>
        public const string SEQ_FIXED_PV_MODE = "fixed_Output_value_Write";
        public const string SEQ_PV_CAL_ALARMLIM = "WritePvCalAlarmLim";
        public const string SEQ_RD_PV_SLP_OFFST_TREND = "ReadPvSlopeOffsetTrend";
        public const string SEQ_RD_PWRCOUNTER_WORKNG_TIME = "ReadPowerOnCounterAndWonkingTimes";
        public const string SEQ_READ_CAL_MD_STATUS_PH = "ReadCalModeStatus_Tc";
        public const string SEQ_WRITE_CAL_MD_STATUS_PH = "WriteCalModeStatus_Ph";
        public const string SEQ_READ_AB_NEW_CAL_VALUE = "ReadNewABCalValue";
        public const string SEQ_READ_NEW_CAL_VALUE = "ReadNewCalValue";
        public const string SEQ_WRITE_NEW_CAL_VALUE = "WriteNewCalValue";
        public const string SEQ_READ_CAL_PROG_ERR = "ReadCalProgressAndError_ph";
        public const string SEQ_WRITE_BUF_CAL_2PT = "WriteBufCal2Pt";
        public const string SEQ_READ_BUF_CAL_2PT = "ReadBufCal2Pt";
        public const string SEQ_WRITE_MASTER_RST = "MasterReset";
        public const string SEQ_WRITE_RST_CONF_CHANGED_FLG = "ResetConfigurationChangedFlag";
        public const string SEQ_WRITE_RST_TO_FACTORY_DEF = "ResetToFactoryDefault";
        public const string SEQ_WRITE_SERVICE_PWD = "WriteServicePassword";
        public const string SEQ_DIAG_UPLOAD = "Seq_Read_Diagnosis";
        public const string SEQ_WRITE_BUFF_PARAMS = "WriteBufferParameters";
        public const string SEQ_CAL_WRITE_BUFF_TAB_PARAM = "WriteBufferTableParameters";
        public const string SEQ_CAL_READ_SEQ = "Calibration_Read_Sequence";
        public const string SEQ_FULL_DWNLD_WITH_MANUAL_TEMP = "Download_ManualTempSetPt";
        public const string SEQ_PARAM_DWNLD_WITH_MANUAL_TEMP = "Parameterize_DownLoad_WithManualTemp";
        public const string SEQ_EASYSETUP_DWNLD_WITH_MANUAL_TEMP = "EasySetup_Download_WithManualTemp";

        /// <summary>
        /// Item names, not numeric limits; the object-limit names are built as the
        /// &amp;&amp;ObjectLimit&amp;&amp; prefix plus a device item name.
        /// </summary>
        public const string CURRENTMINLIMIT = "&&CurrentLimitMin&&";
        public const string CURRENTMAXLIMIT = "&&CurrentLimitMax&&";
        public const string SVD_MAXDEGC = "MAX_VALUE[C]";
        public const string SVD_MINDEGC = "MIN_VALUE[C]";
        public const string OBJECTLIMIT_TEMPCOMPENSATION = "&&ObjectLimit&&tempCompType";
        public const string OBJECTLIMIT_BUFFERVALUE1 = "&&ObjectLimit&&PH_AUTO_CAL_BUFF1_VAL";
        public const string OBJECTLIMIT_BUFFERVALUE2 = "&&ObjectLimit&&PH_AUTO_CAL_BUFF2_VAL";
        public const string OBJECTLIMIT_PRIMARYVALUNIT = "&&ObjectLimit&&Mapper_PV_Unit_0";

        /// <summary>
        /// Response Status mask refers to successful communication with DAC(ranges checked out ok)
        /// </summary>
        internal const int RESPONSE_OK = 0;

        /// <summary>
        /// Invalid Selection
        /// NOTE:Error code returned when the equipment does not want to(or does not know how to) do what has been asked of it.
        /// In this assembly file, Text for the error is verified against this status value
        /// </summary>
        internal const int RESPONSE_INVALIDSELECTION = 2;

        /// <summary>
        /// Passed Parameter too high
        /// NOTE:Error code returned when any of the passed parameters contain a value beyond the range which is defined for that parameter.
        /// In this assembly file, Text for the error is verified against this status value
        /// </summary>
        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;

        /// <summary>
        /// Passed Parameter too low
        /// NOTE:Error code returned when any of the passed parameters contain a value beyond the range which is defined for that parameter.
        /// In this assembly file, Text for the error is verified against this status value
        /// </summary>
        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;

        /// <summary>
        /// Too few data bytes received.
        /// NOTE:No data was received in response to command
        /// </summary>
        internal const int RESPONSE_TOOFEWDATA = 5;

        internal const int RESPONSE_WRITEPROTECT = 7;

        internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 8;

        internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 9;

        internal const int RESPONSE_LRVHIGH_CMD35 = 9;

        internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 9;

        internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 9;

        internal const int RESPONSE_LRVLOW = 10;

        internal const int RESPONSE_URHIGH = 11;

        internal const int RESPONSE_URVLOW_CMD35 = 12;

        internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 12;

        internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 13;

        /// <summary>
        /// The configuration was accepted but span value was too small.
        /// Span is URV-LRV. Therefore both LRV and URV values are to be considered
        /// </summary>
        internal const int RESPONSE_WARN_SPANTOOSMALL = 14;

        internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 14;

        /// <summary>
        /// Dependent on mode of the HART device, and current state of SET/ RESET switch
        /// NOTE:Error code returned if trying to change some parameters in the device in a state when that should only be done 
        /// under special circumstances.  This can be considered as a write access violation as per the HART spec.
        /// In this assembly file, Text for the error is verified against this status value
        /// </summary>
        internal const int RESPONSE_ACCESSRESTRICTED = 16;

        internal const int RESPONSE_INVALIDUNITS = 18;

        internal const int RESPONSE_INVALID_SPAN = 29;

        /// <summary>
        /// Device busy
        /// NOTE:Error code returned if the device is busy(could possibly be doing something else).
        /// In this assembly file, Text for the error is verified against this status value
        /// </summary>
        internal const int RESPONSE_DEVICEBUSY = 32;

        #region Response Codes
        /// <summary>
        /// No error
        /// </summary>
        internal const int RESPONSE_NULL = 0x00;

        /// <summary>
        /// Undefined
        /// </summary>
        internal const int RESPONSE_UNDEFINED = 0x01;

        /// <summary>
        /// RX Buffer Overflow
        /// </summary>
        internal const int RESPONSE_RXBUFFEROVERFLOW = 0x02;

        /// <summary>
        /// Reserved
        /// </summary>
        internal const int RESPONSE_RESERVED = 0x04;

        /// <summary>
        /// Checksum Error
        /// </summary>
        internal const int RESPONSE_CHECKSUMERROR = 0x08;

        /// <summary>
        /// Framing Error
        /// </summary>
        internal const int RESPONSE_FRAMINGERROR = 0x10;

        /// <summary>
        /// Overrun Error
        /// </summary>
        internal const int RESPONSE_OVERRUNERROR = 0x20;

        /// <summary>
        /// Parity Error
        /// </summary>
        internal const int RESPONSE_PARITYERROR = 0x40;

        /// <summary>
        /// COMM ERROR
        /// </summary>
        internal const int RESPONSE_COMM_ERROR = 0x80;
        #endregion

        #region Menu Tags
        /// <summary>
        /// These names are what RegisterMenus passes to the menu manager.
        /// </summary>
        public const string MENU_CONNECT = "Connect";

        public const string MENU_DISCONNECT = "Disconnect";

        public const string MENU_MAIN_OPERATION = "MainOperation";

        public const string MENU_PARAMETERIZE = "Parameterize";

        public const string MENU_EASY_SETUP = "EasySetUp";

        public const string MENU_OPERATE = "Operate";

        public const string MENU_CALIBRATION = "Calibration";

        public const string MENU_EXTRAS = "Access";

        public const string MENU_DIAGNOSIS = "Diagnostics";

        public const string MENU_IDENTIFICATION = "Identification";

        public const string MENU_ABOUT = "About";

        public const string MENU_PRINT = "Print";

        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";

        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";

        public const string MENU_SAVETODEVICE = "SaveToDevice";

        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";

        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        #endregion
        #endregion //Method Lib Constants

        /// <summary>
        /// Bit masks, so a menu status can combine them; for example 0x03 means visible and active.
        /// </summary>
        internal enum MENUSTATUSMASKS
        {
            IsVisible = 0x01,
            IsActive = 0x02,
            IsChecked = 0x04
        } //MENUSTATUSMASKS

    } // Class: Constants
} // Namespace: AWT210PASAV
