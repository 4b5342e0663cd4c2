using System;
using System.IO;
using System.Windows.Forms;

namespace Fenmelix.IDA5.Framework.Constant
{
    /// <summary>
    /// Shared protocol markers, limits, formats and paths. Every member is const, so its value is
    /// copied into each assembly that uses it at compile time; after changing one, rebuild those
    /// assemblies or they keep the old value. Each bracketed range text in the test validator
    /// region repeats the bounds given by LowerLimt and the matching upper-limit constant, for
    /// example "[1-1500]" with 1 and FlowTestRateUpperLimit 1500. Edit both together. The hour and
    /// flow-tolerance range texts start at 0, not at LowerLimt. MAX_TIME_CHARACTERS_LENGTH of 2
    /// fits the largest hour limit, 99.
    /// </summary>
    public class Constants
    {
        #region IDA5 data members

        /// <summary>
        /// Represents the Plug-In ID value.
        /// </summary>
        public const string PlugInID = "IDA5 Mini";

        /// <summary>
        /// Represents the IDA5 executable ID value.
        /// </summary>
        public const string IDA5Path = @"Ansur\IDA5\";

        /// <summary>
        /// Represents the standard date format used in this plug-in
        /// </summary>
        public const string DateFormat = "dd-MMM-yyyy";

        /// <summary>
        /// Represents the standard time format used in this plug-in
        /// </summary>
        public const string TimeFormat = "HH:mm:ss:fff";

        /// <summary>
        /// Represents the standard date time format used in this plug-in
        /// </summary>
        public const string DateTimeFormat = "dd-MMM-yyyy HH:mm:ss:fff";

        public const int RETRY_COUNT = 3;

        /// <summary>
        /// Has no closing bracket, so it matches the start of a bad-command reply whatever text
        /// comes before the "]" that ends each device response.
        /// </summary>
        public const string BAD_COMMAND_RESPONSE = "[BADCMD";

        /// <summary>
        /// Upper bound, in characters, for a report header value.
        /// </summary>
        public const Int32 MaxReportHeaderLength = 32;

        /// <summary>
        /// Windows Forms data binding resolves these by property name at run time. A mismatch with
        /// the bound item's property names is not caught by the compiler.
        /// </summary>
        public const string DisplayMember = "Name";

        /// <summary>
        /// Must name the bound item's property that holds the COM port.
        /// </summary>
        public const string ValueMember = "ComPort";
        #endregion

        #region Record Response Repective Values

        /// <summary>
        /// Represents the End of single record
        /// </summary>
        public const string RecordTerminationString = "[END]";

        /// <summary>
        /// Represents the starting line of a record
        /// </summary>
        public const string RecordBasicInformation = "H19,";

        /// <summary>
        /// Represents the End of single template
        /// </summary>
        public const string TemplateTerminationString = "[TMPLTEND]";

        /// <summary>
        /// Represents the End of single User note
        /// </summary>
        public const string UserNoteTerminationString = "[UNEND]";

        /// <summary>
        /// Represents the End of one response from the device
        /// </summary>
        public const string ResponseTerminationString = "]";

        #endregion

        #region Pressure Conversion Related Constant
        /// <summary>
        /// Millimeter Mecury to Pound per square inch conversion value
        /// </summary>
        public const double mmHgTopsi = 0.0193367747;

        /// <summary>
        /// Millimeter Mecury to Kilo Pascal conversion value
        /// </summary>
        public const double mmHgTokPa = 7.5;

        /// <summary>
        /// Pound per square inch to Millimeter Mercury conversion value
        /// </summary>
        public const double psiTommHg = 51.7;

        /// <summary>
        /// Pound per square inch to Kilo Pascal conversion value
        /// </summary>
        public const double psiTokPa = 6.894757293168361;

        /// <summary>
        /// Kilo Pascal to Millimeter Mercury conversion value
        /// </summary>
        public const double kPaTommHg = 7.50061683;

        /// <summary>
        /// Kilo Pascal to Pound per square inch conversion value
        /// </summary>
        public const double kPaTopsi = 0.14503773773020923;
        #endregion

        #region Max Length for Textboxes in Create/Modify Template Window
        /// <summary>
        /// Max length for Template Name text box
        /// </summary>
        public const int MAX_TEMPLATE_NAME_CHARACTER_LENGTH = 30;

        /// <summary>
        /// Max length for Comments text box
        /// </summary>
        public const int MAX_TEMPLATE_COMMENTS_CHARACTER_LENGTH = 30;

        /// <summary>
        /// Max length for Rate
        /// </summary>
        public const int MAX_RATE_CHARACTERS_LENGTH = 7;

        /// <summary>
        /// Max length for Volume/Pressure
        /// </summary>
        public const int MAX_VOLPRES_CHARACTERS_LENGTH = 6;

        /// <summary>
        /// Max length for Time
        /// </summary>
        public const int MAX_TIME_CHARACTERS_LENGTH = 2;

        /// <summary>
        /// Max length for Tolerance
        /// </summary>
        public const int MAX_TOLERANCE_CHARACTERS_LENGTH = 2;
        #endregion

        #region Combiner

        /// <summary>
        /// The line break is LF then CR, the reverse of the Windows newline. Any code that splits
        /// combined text on this delimiter must use exactly this string.
        /// </summary>
        public const string COMBINED_RECORD_DELIMITER = "[RECORDEND]" + "\n\r";

        /// <summary>
        /// The formatted field begins with COMBINED_TAG, so searching for the tag finds fields
        /// written with this pattern. Keep the two prefixes identical.
        /// </summary>
        public const string COMBINED_FIELD_SPECIFIER = "COMBINED_ON,{0},{1}";
        public const string COMBINED_TAG = "COMBINED_ON";

        #endregion Combiner

        #region DUMMY_STRING
        /// <summary>
        /// Represents the Header1 field name in the Report header group
        /// </summary>
        public const string HEADER_1 = "Header1";

        /// <summary>
        /// Represents the Header2 field name in the Report header group
        /// </summary>
        public const string HEADER_2 = "Header2";

        /// <summary>
        /// Represents the Header3 field name in the Report header group
        /// </summary>
        public const string HEADER_3 = "Header3";

        /// <summary>
        /// Represents the Report header value in the H3 field of the Record
        /// </summary>
        public const string DEFAULT_PRINT_HEADER = "Northwind Instruments";
        #endregion

        #region FLAGS
        /// <summary>
        /// Represents the Flag for Bolus
        /// </summary>
        public const string BOLUS_FLAG = "T";

        /// <summary>
        /// Represents the Flag for Bubble
        /// </summary>
        public const string BUBBLE_FLAG = "b";

        /// <summary>
        /// Represents the Flag for Airlock
        /// </summary>
        public const string AIR_LOCK_FLAG = "a";

        /// <summary>
        /// Represents the Flag for Over Pressure
        /// </summary>
        public const string OVER_PRESSURE_FLAG = "o";

        /// <summary>
        /// Represents the Flag for Bolus Start
        /// </summary>
        public const string BOLUS_START_FLAG = "r";

        /// <summary>
        /// Represents the Flag for Bolus Raising Flag
        /// </summary>
        public const string BOLUS_RAISING_EDGE = "R";
        #endregion

        #region CONVERSION VALUES
        /// <summary>
        /// Represents the conversion value for Volume to uL
        /// </summary>
        public const double VOLUME_CONVERION = 10000;

        /// <summary>
        /// Represents the conversion value for milisecond to second
        /// </summary>
        public const double MILI_SEC_TO_SEC = 1000;

        /// <summary>
        /// Represents the conversion value for second to hour
        /// </summary>
        public const double SEC_TO_HOUR = 3600;
        #endregion

        #region TEST VALIDATORS
        /// <summary>
        /// Represents the validation value for Flow Test Rate Limit
        /// </summary>
        public const string FLOW_TEST_RATE_LIMIT = @"[1-1500]";

        /// <summary>
        /// Represents the validation value for Flow Test Volume/Pressure Limit
        /// </summary>
        public const string FLOW_TEST_VOLPRESSURE_LIMIT = @"[1-9999]";

        /// <summary>
        /// Represents the validation value for Flow Test Hours Limit
        /// </summary>
        public const string FLOW_TEST_HOUR_LIMIT = @"[0-99]";

        /// <summary>
        /// Represents the validation value for Flow Test Minutes Limit
        /// </summary>
        public const string FLOW_TEST_MINUTES_LIMIT = @"[0-59]";

        /// <summary>
        /// Represents the validation value for Flow Test Tolerance Limit
        /// </summary>
        public const string FLOW_TEST_TOLERANCE_LIMIT = @"[0-50]";

        /// <summary>
        /// Represents the validation value for PCA Test Rate Limit
        /// </summary>
        public const string PCA_TEST_RATE_LIMIT = @"[1-375]";

        /// <summary>
        /// Represents the validation value for PCA Test Volume/Pressure Limit
        /// </summary>
        public const string PCA_TEST_VOLPRESSURE_TEST = @"[1-9999]";

        /// <summary>
        /// Represents the validation value for PCA Test Hours Limit
        /// </summary>
        public const string PCA_TEST_HOURS_LIMIT = @"[0-99]";

        /// <summary>
        /// Represents the validation value for PCA Test Minutes Limit
        /// </summary>
        public const string PCA_TEST_MINUTES_LIMIT = @"[0-59]";

        /// <summary>
        /// Represents the validation value for PCA Test Tolerance Limit
        /// </summary>
        public const string PCA_TEST_TOLERANCE_LIMIT = @"[1-50]";

        /// <summary>
        /// Represents the validation value for Bolus Test Volume/Pressure
        /// </summary>
        public const string BOLUS_TEST_VOLPRESSURE = @"[1-9999]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Rate Limit
        /// </summary>
        public const string OCCLUSION_TEST_RATE_LIMIT = @"[1-1500]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Volume/Pressure in mmHg Limit
        /// </summary>
        public const string OCCLUSION_TEST_VOLPRESSURE_IN_MMHG = @"[1-2327]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Volume/Pressure in psi Limit
        /// </summary>
        public const string OCCLUSION_TEST_VOLPRESSURE_IN_PSI = @"[1-45]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Volume/Pressure in kPa Limit
        /// </summary>
        public const string OCCLUSION_TEST_VOLPRESSURE_IN_KPA = @"[1-310]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Hours Limit
        /// </summary>
        public const string OCCLUSION_TEST_HOURS_LIMIT = @"[0-1]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Minutes Limit
        /// </summary>
        public const string OCCLUSION_TEST_MIN_LIMIT = @"[1-59]";

        /// <summary>
        /// Represents the validation value for Occlusion Test Tolerance Limit
        /// </summary>
        public const string OCCLUSION_TEST_TOLERANCE_LIMIT = @"[1-50]";
        #endregion

        #region Validation Values for Prompt Fields
        /// <summary>
        /// Represents the LowerLimt value in Field validation.
        /// </summary>
        public const int LowerLimt = 1;

        /// <summary>
        /// Represents the Upper limit value in Field validation.
        /// </summary>
        public const int FlowTestRateUpperLimit = 1500;

        /// <summary>
        /// Represents the Upper limit value in Field validation for Volumne Pressure.
        /// </summary>
        public const int FlowTestVoluPressureUpperLimit = 9999;

        /// <summary>
        /// Represents the Upper limit value in Field validation for flow test hours.
        /// </summary>
        public const int FlowTestHoursUpperLimt = 99;

        /// <summary>
        /// Represents the Upper limit value in Field validation for flow test minutes.
        /// </summary>
        public const int FlowTestMinutesUpperLimit = 59;

        /// <summary>
        /// Represents the Upper limit value in Field validation for flow test tolerence.
        /// </summary>
        public const int FlowTestToleranceUpperLimit = 50;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test rate.
        /// </summary>
        public const int OcclusionTestRateUpperLimit = 1500;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test presure.
        /// </summary>
        public const int OcclusionTestVolumePressureMMHGUpperLimit = 2327;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test presure in PSI.
        /// </summary>
        public const int OcclusionTestVOlumePressurePSIUpperLimit = 45;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test presure in Kpa.
        /// </summary>
        public const int OcclusionTestVolumePressureKPAUpperLimit = 310;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test hours.
        /// </summary>
        public const int OcclusionTestHoursUpperLimit = 1;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test minutes.
        /// </summary>
        public const int OcclusionTestMinutesupperLimit = 59;

        /// <summary>
        /// Represents the Upper limit value in Field validation for occlusion test tolerence.
        /// </summary>
        public const int OcclusionTestToleranceUpperLimit = 50;

        /// <summary>
        /// Represents the Upper limit value in Field validation for pca test rate.
        /// </summary>
        public const int PCATestRateUpperLimit = 375;

        /// <summary>
        /// Represents the Upper limit value in Field validation for pca test voolume pressure.
        /// </summary>
        public const int PCATestVolumePressureUpperLimit = 9999;

        /// <summary>
        /// Represents the Upper limit value in Field validation for pca test hours.
        /// </summary>
        public const int PCATestHoursUpperLimit = 99;

        /// <summary>
        /// Represents the Upper limit value in Field validation for pca test minutes.
        /// </summary>
        public const int PCATestMinutesUpperLimit = 59;

        /// <summary>
        /// Represents the Upper limit value in Field validation for pca test tolerence.
        /// </summary>
        public const int PCATestToleranceUpperLimit = 50;

        /// <summary>
        /// Represents the Upper limit value in Field validation for bolus test voolume pressure.
        /// </summary>
        public const int BolusTestVolumePressureUpperLimit = 9999;
        #endregion

        #region New Data Format

        /// <summary>
        /// Represent the field index value of serial number,firmware revision of Ansur A5/IDA5 mini.
        /// </summary>
        public const string RECORD_SERIAL_NUMBER_FIRMWARE_INDEX = "H1,";

        /// <summary>
        /// Represent the field index value of channel / measuring module id of the record.
        /// </summary>
        public const string RECORD_CHANNEL_MEASURING_MODULE_INDEX = "H2,";

        /// <summary>
        /// Represent the field index value of the device report header1.
        /// </summary>
        public const string DEVICE_REPORT_HEADER1_INDEX = "H3,";

        /// <summary>
        /// Represent the field index value of the device report header2.
        /// </summary>
        public const string DEVICE_REPORT_HEADER2_INDEX = "H4,";

        /// <summary>
        /// Represent the field index value of the device report header3.
        /// </summary>
        public const string DEVICE_REPORT_HEADER3_INDEX = "H5,";

        /// <summary>
        /// Represent the field index value of record control number.
        /// </summary>
        public const string RECORD_CONTROL_NUMBER_FIELD_INDEX = "H6,";

        /// <summary>
        /// Represent the field index value of record operator name.
        /// </summary>
        public const string RECORD_OPERATOR_FIELD_INDEX = "H7,";

        /// <summary>
        /// Represent the field index value of DUT manufactuter.
        /// </summary>
        public const string RECORD_DUT_MANUFACTURER_INDEX = "H8,";

        /// <summary>
        /// Represent the field index value of DUT Model.
        /// </summary>
        public const string RECORD_DUT_MODEL_INDEX = "H9,";

        /// <summary>
        /// Represent the field index value of DUT Serial Number.
        /// </summary>
        public const string RECORD_DUT_SERIAL_NUMBER_INDEX = "H10,";

        /// <summary>
        /// Represent the field index value of DUT Location.
        /// </summary>
        public const string RECORD_DUT_LOCATION_INDEX = "H11,";

        /// <summary>
        /// Represent the field index value of the type of test.
        /// </summary>
        public const string RECORD_TYPE_OF_TEST_INDEX = "H12,";

        /// <summary>
        /// Represent the field index value of the selected flow rate.
        /// </summary>
        public const string RECORD_SELECTED_FLOW_RATE_INDEX = "H13,";

        /// <summary>
        /// Represent the field index value of the selleced volume.
        /// </summary>
        public const string RECORD_SELECTED_VOLUME_INDEX = "H14,";

        /// <summary>
        /// Represent the field index value of the selected basal rate.
        /// </summary>
        public const string RECORD_SELECTED_BASAL_RATE_INDEX = "H15,";

        /// <summary>
        /// Represent the field index value of the selected infusion volume.
        /// </summary>
        public const string RECORD_SELECTED_INFUSION_VOLUME_INDEX = "H16,";

        /// <summary>
        /// Represent the field index value of the selected infusion time.
        /// </summary>
        public const string RECORD_SELECTED_INFUSION_TIME_INDEX = "H17,";

        /// <summary>
        /// Represent the field index value of the test time stamp of the record.
        /// </summary>
        public const string RECORD_DATE_INDEX = "H18,";

        /// <summary>
        /// Represent the field index value of the reserved field.
        /// </summary>
        public const string RESERVED_FIELD_INDEX = "H19,";

        /// <summary>
        /// Represent the field index value of the record comment field.
        /// </summary>
        public const string RECORD_COMMENT_FIELD_INDEX = "H22,";

        /// <summary>
        /// Represent the field index value of the dummy testing record.
        /// </summary>
        public const string DUMMY_RECORD_INDEX = "H23,";
        #endregion

        #region Multi Language

        /// <summary>
        /// Represent the structure for the Multilingual
        /// </summary>
        public struct Multilingual
        {
            /// <summary>
            /// Represents the Executive parent key
            /// </summary>
            public const string RegistryParentKey = @"Software\Fluke\Ansur\Executive\Language";

            /// <summary>
            /// Represents the Registry value for the GUI language
            /// </summary>
            public const string RegistryLanguage = "GUI";
        }
        #endregion Multi Language

        #region Registry Data

        /// <summary>
        /// Represent the registry value information for IDA5
        /// </summary>
        public struct RegistryInfo
        {
            /// <summary>
            /// Represent the IDA5 registry parent key
            /// </summary>
            public const string RegistryParentKey = @"Software\Fluke\Ansur";

        }
               #endregion Registry Data

        #region Logging

        /// <summary>
        /// Represent the structure for the Logging
        /// </summary>
        public struct Logging
        {
            /// <summary>
            /// Represents the log file name
            /// </summary>
            public const string FileName = "IDA5MiniPlugInDataLog.txt";

            /// <summary>
            /// Represents the Registry value for RegistryMonitorData
            /// </summary>
            public const string RegistryMonitorData = "IDA5MonitorData";
        }

        #endregion Logging

        #region IDA5 Execution Info
        /// <summary>
        /// Represent the structure for the IDA5 Execution Info
        /// </summary>
        public struct IDA5ExecutionInfo
        {
            /// <summary>
            /// Represent the IDA5 data storage path within IDA5 executable
            /// </summary>
            public const string IDA5DataPath = "IDA5";

            /// <summary>
            /// Represent the template download storage path value within registry
            /// </summary>
            public const string TemplateDownloadPath = "TemplatePath";

            /// <summary>
            /// Represent the successful COM port number key value within registry
            /// </summary>
            public const string SuccessfullCOMPortNumbers = "IDA5COMPorts";
        }
        #endregion IDA5 Execution Info

        /// <summary>
        /// Retrieves the IDA5 file directory path.
        /// </summary>
        /// <returns></returns>
        public static string GetIDA5FilePath()
        {
            // Returned unchanged only if building the path itself throws.
            string IDA5DirectoryPath = string.Empty;
            try
            {
                // Gives "<Documents>\Ansur\IDA5\". IDA5Path already ends in a backslash, so the
                // result does too, and callers can append a file name directly.
                IDA5DirectoryPath = string.Format(@"{0}\{1}", Environment.GetFolderPath(Environment.SpecialFolder.Personal), IDA5Path);
                if (!Directory.Exists(IDA5DirectoryPath))
                {
                    // Also creates the missing parent "Ansur" folder.
                    Directory.CreateDirectory(IDA5DirectoryPath);
                }
            }
            // ignore the exception.
            catch (Exception)
            {
            }

            // Any failure to create the folder is swallowed above. The path comes back even when
            // the folder does not exist, so callers must not assume it is there.
            return IDA5DirectoryPath;
        }
    }
}
