/*
 * Holds the fixed strings and counts that the diagnosis code shares, grouped by region into
 * category names, resource-file keys, XML element names and data object names, plus three counts
 * that all equal 47. Nothing here is computed at run time, and each value is matched by exact text
 * wherever it is used.
 */
using System;

namespace AWT210PADTM
{
    public static class DiagConstants
    {
        /// <summary>
        /// Both counts are set to the same literal as BIT_COUNT below, and none is derived from
        /// another, so a change meant for all three must be made in each place.
        /// </summary>
        internal const int SIMLN_CNT = 47;
        internal const int DIAG_CNT = 47;

        #region ConsatantsUsed For Parsing 

        /// <summary>
        /// These values are plain literals, so any text compared with them must agree character for
        /// character; NODE_HEALTH is in lower camel case while the others are upper case.
        /// </summary>
        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "ELECTRONICS";
        internal const string NODE_SENSORACTUARORS = "SENSOR";
        internal const string NODE_INSTALLATIONSTARTUP = "INSTALLATION";
        internal const string NODE_PROCESS = "PROCESS";
        internal const string NODE_OPERATINGCONDITIONS = "OPERATINGCONDITIONS";
        internal const string NODE_OTHERS = "OTHERS";

        #endregion

        #region Contants Used For Resource File References

        /// <summary>
        /// Each value is a lookup key, not display text, so it must match the entry name exactly;
        /// the comment above a key gives its meaning, not its value.
        /// </summary>
        internal const string RES_ALARMDUR = "DTM_AlaDur";
        internal const string RES_ALARMCOUNTER = "FEX_AlarmCount";
        internal const string RES_NAMURCLASS = "MV_NamurClass";
        internal const string RES_ALADESC = "MV_AlarmDesc";

        //"DIAGNOSTICS"
        internal const string RES_DIAGNOSIS = "DTM_DIAGNOSTICS";

        //"PILD"
        internal const string RES_PILD = "DIAG_PILD";

        //"History Info"
        internal const string RES_HIST_INFO = "DIAG_HIST_INFO";

        // "Overview"
        internal const string RES_OVERVIEW = "DIAG_OVERVIEW";

        //"Configuration"
        internal const string RES_CONFIGURATION = "DIAG_CONFIGURATION";

        //"Masking"
        internal const string RES_MASKING = "DIAG_MASKING";

        //"DIAGNOSIS MONITORING"
        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        
        //"DIAG_RECORDING"
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";

        //"SEVERITY"
        internal const string RES_SEVERITY = "DTM_DIAG_SEVERITY";

        //"SIMULATION"
        internal const string RES_SIMULATION = "DTM_SIMULATION";

        //"Condition"
        internal const string RES_CONDITION = "DTM_DIAG_COND";
        
        //Possible Cause
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";

        //"Suggested Action"
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";

        //"ALARM COUNT"
        internal const string RES_ALARMCOUNT = "DTM_ALARMCOUNT";

        //"Timestamp"
        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";

        //"Time Counter"
        internal const string RES_TIMECOUNTER = "DTM_TIMECOUNTER";

        //"General Settings
        internal const string RES_GENERALSETTINGS = "DTM_DIAG_GEN_SETTINGS";

        /// <summary>
        /// XMLFILENAME is a bare file name with no directory; DiagHelper.LoadConfigFileAndStoreData
        /// puts the name it is given in the same folder as the help file under the installation
        /// root.
        /// </summary>
        internal const string XMLFILENAME = "DRAVEVIO DTM AWT210 Diagnosis Config.xml";
        internal const string RES_DEV_NAME = "DRAVEVIO DTM AWT210 PA";
        
        //"Electronics"
        internal const string RES_ELECTRONICS = "DTM_DIAG_ELECTRONICS";

        //"Sensor and Actuators"
        internal const string RES_SENSORACTUATORS = "DTM_DIAG_SENSOR_ACT";

        //"Installation and StartUp"
        internal const string RES_INSTALLATIONSTARTUP = "DTM_DIAG_INSTAL_STARTUP";

        //"INP_SIMLN_ACTIVE"
        internal const string RES_INPUTSIMULATIONACTIVE = "INP_SIMLN_ACTIVE";
        
        //"Process"
        internal const string RES_PROCESS = "DTM_DIAG_PROCESS";

        //"Operating Conditions"
        internal const string RES_OPERATINGCONDITIONS = "DTM_DIAG_OPER_COND";

        //"Others"
        internal const string RES_OTHERS = "DTM_DIAG_OTHERS";

        /* DTM_DIAGNOSISSETTINGS */
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";

        #endregion

        #region XMLAttributes

        /// <summary>
        /// Names of child elements of a diagnosis node; DiagHelper reads NAME and ICONINDEX through
        /// these constants and also uses them as hashtable keys, while its other element names are
        /// inline literals.
        /// </summary>
        internal const string NAME = "Name";
        internal const string PARENT = "Parent";
        internal const string DISPLAYTEXT = "DisplayText";
        internal const string SVDOBJECTVALUE = "SVDObjectValue";
        internal const string SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";
        internal const string SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";
        internal const string TOOLTIP = "ToolTip";
        internal const string AVAILABLE = "Available";
        internal const string MESSAGECONDITION = "MessageCondition";
        internal const string READVALUE = "ReadValue";
        internal const string VALUE = "Value";
        internal const string DIAGCAUSE = "DiagCause";
        internal const string DIAGACTION = "DiagAction";
        internal const string SEVERITY = "Severity";
        internal const string ICONINDEX = "IconIndex";
        internal const string READ_EXTENDED_DIAGNOSIS = "READ_EXTENDED_DIAGNOSIS";
        #endregion

        /// <summary>
        /// These are item names rather than resource keys, so they are never passed through a
        /// resource lookup.
        /// </summary>
        internal const string SVD_DIAGNOSIS_SIMLN_ENABLE = "PB_DIAGNOSIS_SIMULATION_STATUS";
        internal const string SVD_DIAGNOSIS_CONFIG = "PB_DIAGNOSIS_EXT_MASK";
        internal const string SVD_DIAG_SIMULATION = "PB_DIAGNOSIS_EXT_SIMULATION";
        internal const string SVD_DIAGNOSIS = "PB_DIAGNOSIS_EXT";

        /// <summary>
        /// This has the same value as the counts at the top, but it is a public static field, not
        /// an internal const: it is visible outside the assembly, it can be reassigned at run time,
        /// and readers get its current value instead of a value compiled into them.
        /// </summary>
        public static int BIT_COUNT = 47;
    }
}
