namespace Fenmelix.IDA5.Framework.Constant
{
    /// <summary>
    /// Each text is a numeric key, "::", then the English wording. Keep the key when editing the
    /// wording. Placeholders {0}, {1} and {2} must match the arguments passed to string.Format
    /// wherever a text is used. READING_CONNECTED_INSTRUMENTS and MINI_PLUGIN_CONNECTING share key
    /// 23501 and identical wording. Some texts contain "\n" or "\t" for line breaks and indentation
    /// in message boxes.
    /// </summary>
    public static class Messages
    {
        #region Common Messages

        /// <summary>
        /// Represent the form header text 23206::IDA-5.
        /// </summary>
        public const string FORM_HEADER_TEXT = "23206::IDA-5 Mini";

        /// <summary>
        /// Represent the message informing detailed view.
        /// </summary>
        public const string DETAILED_VIEW = "22701::Detailed view";

        /// <summary>
        /// Represent the message informing list view.
        /// </summary>
        public const string LIST_VIEW = "22702::List view";

        /// <summary>
        /// Represents the message for Downloading Templates to PC.
        /// </summary>
        public const string DOWNLOADING_TO_PC = "22703::Download Template(s) to PC";

        /// <summary>
        /// Represents the message for Uploading Templates to IDA-5.
        /// </summary>
        public const string UPLOAD_TO_DEVICE = "22704::Upload Template(s) to the IDA-5 device";

        /// <summary>
        /// Represent the record tab page interpret message.
        /// </summary>
        public const string RECORD_REFRESH_MSG = "22705::Click 'Refresh' to connect IDA-5 device(s) and reload respective Record(s)";

        /// <summary>
        /// Represent the template tab page reload page message.
        /// </summary>
        public const string TEMPLATE_REFRESH_MSG = "22706::Click 'Refresh' to connect IDA-5 device(s) and reload respective Template(s)";

        /// <summary>
        /// Represent the utilities tab page reload page message.
        /// </summary>
        public const string USERNOTE_REFRESH_MSG = "22707::Click 'Refresh' to connect IDA-5 device(s) and reload respective Report header(s)";

        /// <summary>
        /// Represents the Tip string for Get from IDA-5.
        /// </summary>
        public const string GET_FROM_TIP = "22708::Get Record(s) from the selected IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Delete Records.
        /// </summary>
        public const string DELETE_RECORD_TIP = "22709::Delete Record(s) in the selected IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Print Record.
        /// </summary>
        public const string PRINT_RECORD_TIP = "22710::Print the selected Record(s) from IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Browse Record.
        /// </summary>
        public const string BROWSE_RECORD_TIP = "22711::Browse for existing Record(s)";

        /// <summary>
        /// Represents the Tip string for Select all Template on Device.
        /// </summary>
        public const string SELECT_ALL_TIP = "22712::Select all the Record(s) from IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Combine Record.
        /// </summary>
        public const string COMBINE_RECORD_TIP = "22713::Combine the Record(s) from the same DUT";

        /// <summary>
        /// Represents the general tip string for list of device.
        /// </summary>
        public const string DEVICE_LIST = "22714::List of device connected to the PC";

        /// <summary>
        /// Represents the Tip string for Select all Template on Device.
        /// </summary>
        public const string SELECT_ALL_TEMP_ON_DEVICE = "22715::Select all the Template(s) from the IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Select all Template on PC.
        /// </summary>
        public const string SELECT_ALL_TEMP_ON_PC = "22716::Select all the Template(s) in the browsed file";

        /// <summary>
        /// Represents the Tip string for creating Template.
        /// </summary>
        public const string CREATE_TEMP_TIP = "22717::Create new Template in PC";

        /// <summary>
        /// Represents the Tip string for modifying Template.
        /// </summary>
        public const string MODIFY_TEMP_TIP = "22718::Modify the selected Template in PC";

        /// <summary>
        /// Represents the Tip string for deleting Template.
        /// </summary>
        public const string DELETE_TEMP_TIP = "22719::Delete the selected Template(s) in PC";

        /// <summary>
        /// Represents the Tip string for selecting Template.
        /// </summary>
        public const string BROWSE_TEMP_PC = "22720::Browse for existing Template(s) in PC";

        /// <summary>
        /// Represents the Tip string for Set all the report headers in utilities.
        /// </summary>
        public const string SET_HEAD_TIP = "22721::Set the Report headers in the IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Clear all the report headers in utilities.
        /// </summary>
        public const string CLEAR_HEAD_TIP = "22722::Clear the Report header fields";

        /// <summary>
        /// Represents the Tip string for Set Get the User notes in utilities.
        /// </summary>
        public const string GET_USER_NOTE_TIP = "22723::Get the User notes from the IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Set Send the User note in utilities.
        /// </summary>
        public const string SEND_USER_NOTE_TIP = "22724::Send the selected User notes to IDA-5 device";

        /// <summary>
        /// Represents the Tip string for Set save the User note in utilities.
        /// </summary>
        public const string SAVE_USER_NOTE_TIP = "22725::Save the User notes in PC";

        /// <summary>
        /// Represents the Tip string for Set create the User note in utilities.
        /// </summary>
        public const string CREATEMODIFY_USER_NOTE_TIP = "22726::Create new User notes in PC";

        /// <summary>
        /// Represents the Tip string for Set browse the User note in utilities.
        /// </summary>
        public const string BROWSE_USER_NOTE_TIP = "22727::Browse for existing User notes in PC";

        /// <summary>
        /// Represent the first tab page ToolTip message.
        /// </summary>
        public const string RECORD_TAB_PAGE_TIP = "22728::Get and Print the Record(s) from IDA-5 device.";

        /// <summary>
        /// Represent the second tab page ToolTip message.
        /// </summary>
        public const string TEMPLATE_TAB_PAGE_TIP = "22729::Download, Upload, Create, Modify and Delete Template(s) from/to IDA-5 device.";

        /// <summary>
        /// Represent the third tab page ToolTip message.
        /// </summary>
        public const string UTILITIES_TAB_PAGE_TIP = "22730::Set Report header(s), Get, Upload and Create User notes from/to IDA-5 device.";

        /// <summary>
        /// Represent the save Template button tooltip.
        /// </summary>
        public const string SAVE_IN_CREATE_TEMPALTE = "22731::Save the Template in PC";

        /// <summary>
        /// Represent the save and send Template button tooltip.
        /// </summary>
        public const string SAVE_AND_SEND = "22732::Save and send the Template to IDA-5 device";

        /// <summary>
        /// Represent the reset all button tooltip.
        /// </summary>
        public const string RESET_ALL = "22733::Reset all the Template details";

        /// <summary>
        /// Represent the cancel button tooltip.
        /// </summary>
        public const string CANCEL = "22734::Cancel the Template creating and close the window";

        /// <summary>
        /// Represent the Ask-Get button tooltip.
        /// </summary>
        public const string ASK_GET = "22735::Start getting file(s) from IDA-5 device";

        /// <summary>
        /// Represent the Ask-Cancel button tooltip.
        /// </summary>
        public const string ASK_CANCEL = "22736::Cancel getting data from IDA-5 device and close the window";

        /// <summary>
        /// Represent the preview button from the combine window.
        /// </summary>
        public const string COMBINE_PREVIEW = "22737::Preview the combined Record(s)";

        /// <summary>
        /// Represent the save button from the combine window.
        /// </summary>
        public const string COMBINE_SAVE = "22738::Save the combined Record in PC";

        /// <summary>
        /// Represent the cancel button from the combine window.
        /// </summary>
        public const string COMBINE_CANCEL = "22739::Cancel and close the Combine Record window";

        /// <summary>
        /// Represent the update button tooltip.
        /// </summary>
        public const string UPDATE_USER_NOTE = "22740::Save User notes as new file in PC";
        #endregion Common Messages

        #region Background Messages

        /// <summary>
        /// Represent the Reading Connected Instruments on background.
        /// </summary>
        public const string READING_CONNECTED_INSTRUMENTS = "23501::Connecting with IDA-5 Device(s), Please wait...";

        /// <summary>
        /// Represent the connecting with A5 in MiniPlugIn
        /// </summary>
        public const string MINI_PLUGIN_CONNECTING = "23501::Connecting with IDA-5 Device(s), Please wait...";

        /// <summary>
        /// Represent the listing of subtask.
        /// </summary>
        public const string DOWLOADING_RECORD = "23502::Downloading Record(s) from {0}, Please wait...";

        /// <summary>
        /// Represent the listing of subtask.
        /// </summary>
        public const string DELETING_RECORD = "23503::Deleting Record(s) from {0}, Please wait...";

        /// <summary>
        /// Represent the message Downloading Template(s).
        /// </summary>
        public const string TEMPLATE_DOWNLOADING = "23504::Downloading Template(s) from {0}, Please wait...";

        /// <summary>
        /// Represents the messag to display the Report header download from DUT to PC.
        /// </summary>
        public const string SETTING_HEADER_DISPLAY_WINDOW = "23505::Downloading Report headers in the {0}, Please wait...";

        /// <summary>
        /// Represents the helper message to browse in create and Modify template.
        /// </summary>
        public const string BROWSE_HELPER_MESSAGE = "23506::Select folder to search Template(s)";

        /// <summary>
        /// Represent the message for uploading templates to IDA-5 device.
        /// </summary>
        public const string UPLOADING_TEMPLATE = "23507::Uploading Template(s) to the {0}, Please wait...";

        /// <summary>
        /// Represent the downloading Record(s) status message.
        /// </summary>
        public const string RECORD_DOWNLOADING_STATUS_MESSAGE = "23508::Downloading {0} of {1} Record(s) from {2}, Please wait...";

        /// <summary>
        /// Represent the downloading Record(s) status message.
        /// </summary>
        public const string TEMPLATE_DOWNLOADING_STATUS_MESSAGE = "23509::Downloading {0} of {1} Template(s) from {2}, Please wait...";

        /// <summary>
        /// Represent the uploading Template(s) status message.
        /// </summary>
        public const string UPLOADING_TEMPLATE_TO_DEVICE = "23510::Uploading Template(s) to {0}, Please wait...";

        /// <summary>
        /// Represent the message showing successfully combined Record(s).
        /// </summary>
        public const string COMBINED_RECORD = "22246::Combined '{0}' Record(s)";
        #endregion Background Process Messages

        #region Tab 1 Messages

        /// <summary>
        /// Represent the Message informs the user that a Record is created.
        /// </summary>
        public const string RECORD_CREATED = "22013::Record(s) are downloaded at the location\n{0}\n\nClick on 'Print' to print the Record(s)";

        /// <summary>
        /// Represent the Message informs the user that file(s) failed to download.
        /// </summary>
        public const string FAILED_DOWNLOAD = "22014::File(s)\n{0}\nFailed to download";

        /// <summary>
        /// Represent the Message informs that the selected Record will be deleted.
        /// </summary>
        public const string DELETE_RECORD = "22015::Are you sure, you want to delete the selected Record(s)from {0}";

        /// <summary>
        /// Represent the Message informs that the no Record has been selected.
        /// </summary>
        public const string SELECT_RECORD = "22016::Please select Record(s) and try again";

        /// <summary>
        /// Represent the alert message while browsing Record.
        /// </summary>
        public const string BROWSE_RECORD = "22017::Browse Record(s) for Print";

        /// <summary>
        /// Represents the Message informs that the Record with the same name already exists.
        /// </summary>
        public const string RECORD_EXIST = "22018::Record '{0}' already exist. Would you like to replace the existing Record?";

        /// <summary>
        /// To display message informing no record available in the device.
        /// </summary>
        public const string RECORD_NOT_EXIST = "22019::Record(s)requested no longer exist in the device!";

        /// <summary>
        /// Represent a message incase if the request list wont have any record.
        /// </summary>
        public const string NO_RECORDS_IN_DEVICE = "22021::No Record(s) in device";

        /// <summary>
        /// Represent the Message informs the user that a Combined Record is created.
        /// </summary>
        public const string COMBINED_RECORD_CREATED = "22026::Record downloaded at the location\n{0}\n\nClick on 'Print' to print the Record";

        /// <summary>
        /// Represents the Message label for the Control Number of the Record.
        /// </summary>
        public const string CONTROL_NUMBER = "22022::Control Number";

        /// <summary>
        /// Represents the Message label for the Serial Number of the Record.
        /// </summary>
        public const string SERIAL_NUMBER = "22023::Serial Number";

        /// <summary>
        /// Represents the Message label for the Manufacturer of the Record.
        /// </summary>
        public const string MANUFACTURER = "22024::Manufacturer";

        /// <summary>
        /// Represents the Message label for the Model of the Record.
        /// </summary>
        public const string MODEL = "22025::Model";
        #endregion Tab 1 Messages

        #region Tab 2 Messages
        /// <summary>
        /// Represents the High Light message string for files in Device in Template tab page.
        /// </summary>
        public const string FILES_FROM_INSTRUMENT = "22500::File from Instrument";

        /// <summary>
        /// Represents the High Light message string for record files in PC in Template tab page.
        /// </summary>
        public const string RECORD_FILES_TO_PC = "22501::Record file(s) to PC";

        /// <summary>
        /// Represents the High Light message string for template files in PC in Template tab page.
        /// </summary>
        public const string TEMPLATE_FILES_TO_PC = "22502::Template file(s) to PC";

        /// <summary>
        /// Represent the Select Template message.
        /// </summary>
        public const string SELECT_TEMPLATE = "22512::Please select Template(s) and try again";

        /// <summary>
        /// Represent the message on successful creation of a Template.
        /// </summary>
        public const string TEMPLATE_CREATED = "22513::Template(s) successfully created";

        /// <summary>
        /// Represent the message on failed download.
        /// </summary>
        public const string FAILED_DOWNLOADING = "22514::Failed to download {0}";

        /// <summary>
        /// Represent the message informing that no templates are found.
        /// </summary>
        public const string TEMPLATE_NOT_FOUND = "22515::No Template(s) found";

        /// <summary>
        /// Represent the message confirming the delete operation of template.
        /// </summary>
        public const string DELETE_TEMPLATE = "22516::Are you sure, you want to delete the selected Template(s) in PC?";

        /// <summary>
        /// Represent the message on sending template successfully.
        /// </summary>
        public const string TEMPLATE_SEND = "22517::Template(s) successfully sent to {0}";

        /// <summary>
        /// Represent the message on for no Template selected in Modify operation.
        /// </summary>
        public const string SELECT_MODIFY_TEMPLATE = "22518::Please select a Template to Modify";

        /// <summary>
        /// Represent the message on template exist.
        /// </summary>
        public const string TEMPLATE_EXIST = "22519::Template(s) {0} already exists. Would you like to replace the existing Template?";

        /// <summary>
        /// To display message informing no template available in the device.
        /// </summary>
        public const string NO_TEMPLATE_IN_DEVICE = "22520::No Template(s) in the device";

        /// <summary>
        /// To display on successful downloading of template from device to PC.
        /// </summary>
        public const string TEMPLATE_DOWNLOADED = "22521::Template(s) are downloaded at the location {0}";

        /// <summary>
        /// To display on successful deletion of template in PC.
        /// </summary>
        public const string TEMPLATE_DELETED = "22522::Template(s) deleted successfully";
        #endregion Tab 2 Messages

        #region Tab3 Messages

        /// <summary>
        /// Represent the message informing the user to enter the Report header properly.
        /// 23015::Please enter proper Report header(s).
        /// </summary>
        public const string PROPER_HEADER = "23015::Please enter proper Report header(s)";

        /// <summary>
        /// Represent the message informing the user that the report tab successfully updated.
        /// </summary>
        public const string SUCCESSFULL_SET_HEAD = "23016::Report header successfully updated in the IDA-5 device";

        /// <summary>
        /// Represent the message informing the user that the user note from IDA-5 device has saved successfully.
        /// </summary>
        public const string GETUSERNOTE_SUCESS_MSG = "23017::User note downloaded at the location {0}";

        /// <summary>
        /// Represent the message informing the user that the user note has been sent successfully.
        /// </summary>
        public const string SENDUSERNOTE_SUCESS_MSG = "23018::User note successfully sent to the {0}";

        /// <summary>
        /// Represent the message informing, updation willreplace the existing user note.
        /// </summary>
        public const string USERNOTEUPDATE_MSG = "23019::User note updated successfully";

        /// <summary>
        /// Represent the message informing, user note has been saved successfully.
        /// </summary>
        public const string USERNOTESAVED_MSG = "23020::User note saved successfully at the location {0}";

        /// <summary>
        /// Represent the context menu update message
        /// </summary>
        public const string CONTEXT_BUTTON_UPDATE = "23021::&Save";

        /// <summary>
        /// Represent the context menu update message
        /// </summary>
        public const string CONTEXT_BUTTON_SAVE = "23022::&Save As";

        /// <summary>
        /// Represents the messag to display the Report header download from A5 to PC.
        /// </summary>
        public const string SETTING_HEADER = "23023::Setting Report headers in the {0}, Please wait...";
        #endregion Tab3 Messages

        #region Exception Messages

        /// <summary>
        /// Represent the message when the File name is blank.
        /// </summary>
        public const string NO_BLANK_FILE_NAME = "22800::File names can't be blank";

        /// <summary>
        /// Represens the message informing that an eception has been occured while handling the file.
        /// </summary>
        public const string FILE_HANDLING_EXCEPTION = "22801::File handling exception";

        /// <summary>
        /// Represens the message informing that an exception has occurred during file reading.
        /// </summary>
        public const string READING_FILE_ERROR = "22802::Reading file error";

        /// <summary>
        /// Represent the message for data too large to complete the current function.
        /// </summary>
        public const string DATA_TOO_LARGE = "22810::Data too large to Read";

        /// <summary>
        /// Geberal Communication Exception Message.
        /// </summary>
        public const string COMMUNICATION_ERROR = "22811::Communication Error";

        /// <summary>
        /// Represent a message informing the bad command exception in IDA5 executible
        /// </summary>
        public const string BAD_COMMAND_EXCEPTION = "22812::Error while processing the request";

        /// <summary>
        /// Represent a message informing an exception in IDA5 executible COM port setting functionality
        /// </summary>
        public const string COMMUNICATION_EXCEPTION = "22813::Instrument not found. Please check that IDA-5 is connected and powered ON.";

        /// <summary>
        /// Represent a message informing there is an exception while parsing
        /// </summary>
        public const string FAILED_READING_RESPONSE = "22814::Failed to read the response";

        #endregion Exception Messages

        #region Create & Modify Template Window Messages

        #region Window Header Text Messages
        /// <summary>
        /// Represent the message for IDA-5 Create Template window
        /// </summary>
        public const string FORM_ADD_TEMPLATE = "22913::Add Template";

        /// <summary>
        /// Represent the message for IDA-5 Create Template window
        /// </summary>
        public const string FORM_MODIFY_TEMPLATE = "22914::Modify Template";

        /// <summary>
        /// Represent the message informing user that no device connected.
        /// 22915::No Device Connected
        /// </summary>
        public const string NO_DEVICE_CONNECTED = "22915::No Device Connected";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// 22916::Please enter proper step 1 values.
        /// </summary>
        public const string PROPER_STEP_ONE = "22916::Please enter proper step 1 values";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// 22917::Please enter proper step 2 values.
        /// </summary>
        public const string PROPER_STEP_TWO = "22917::Please enter proper step 2 values";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// 22918::Please enter proper step 3 values.
        /// </summary>
        public const string PROPER_STEP_THREE = "22918::Please enter proper step 3 values";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// 22919::Please enter proper step 4 values.
        /// </summary>
        public const string PROPER_STEP_FOUR = "22919::Please enter proper step 4 values";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// 22920::Please enter proper step 5 values.
        /// </summary>
        public const string PROPER_STEP_FIVE = "22920::Please enter proper step 5 values";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// 22921::Please enter proper step 6 values.
        /// </summary>
        public const string PROPER_STEP_SIX = "22921::Please enter proper step 6 values";

        /// <summary>
        /// Represent the message informing the user to enter the Template Details properly.
        /// </summary>
        public const string VALID_TEMPLATE_DETAILS = "22922::Please enter proper Template details";

        /// <summary>
        /// Represent the message informing the user to enter the Template Name.
        /// </summary>
        public const string ENTER_TEMPLATE_NAME = "22923::Please enter Template Name";

        /// <summary>
        /// Represent the message informing the user to enter the Volume/Pressure.
        /// </summary>
        public const string VOLUME_PRESSURE = "22924::Please enter Vol/Pres";

        /// <summary>
        /// Represent the message when the template is created at the location
        /// </summary>
        public const string TEMPALTE_CREATED = "22925::Template '{0}' created at the location {1}";

        /// <summary>
        /// Represent the message informs that the Template with the same name already exists.
        /// </summary>
        public const string TEMPALTE_EXIST = "22926::Template '{0}' already exists. Would you like to replace the existing Template?";

        /// <summary>
        /// Represent the Message of the tool tip for Combiner DUT field
        /// </summary>
        public const string ToolTipMessage = "22927::Select the required DUT information to combine";

        /// <summary>
        /// Represent the error message when file name is already exist
        /// </summary>
        public const string FILE_EXIST_MESSAGE = "22928::File with the same name already exist, Please downloaded the record with the different name";

        /// <summary>
        /// Represent the validation message for record download.
        /// </summary>
        public const string VALIDATE_FILE_NAME = "22929::A file name can't contain any of the following characters :\n\t \\ / ? * | > < : [ ] ,";

        /// <summary>
        /// Represent the alert message while downloading record.
        /// </summary>
        public const string USE_DIFFERENT_FILE_NAME = " 22930::file(s) already exists in the list, Please use unique file name(s).";

        /// <summary>
        /// Represent a message to dispaly list of corrupt reports used in multiple languages (RECORD FICATION)
        /// </summary>
        public const string FailedReports = "22931::Following record(s) are defective\n\n";

        /// <summary>
        /// The message to dispaly do you wish to continue the print
        /// </summary>
        public const string WishToContinue = "22932::Do you wish to continue printing defective record(s)?";

        /// <summary>
        /// Represent the alert message while entering the text on prompt field.
        /// </summary>
        public const string OnlyNumeric = "22247::Please enter only numeric values";

        #endregion Window Header Text Messages

        #region Master Data Grid Column Header
        /// <summary>
        /// Represent the Structure of Record Column Header
        /// </summary>
        public  struct RecordColumnHeader
        {
            /// <summary>
            /// Represent the Control number title for the master grid
            /// </summary>
            public const string CONTROL_NUMBER = "22009::Control Number";

            /// <summary>
            /// Represent the Test type title for the master grid
            /// </summary>
            public const string TEST_TYPE = "22010::Test Type";



            /// <summary>
            /// Represent the Date Time title for the master grid
            /// </summary>
            public const string DATE_TIME = "22012::Date Time";
        }

        /// <summary>
        /// Represent the structure for Template Column Header
        /// </summary>
        public struct TemplateColumnHeader
        {
            /// <summary>
            /// Represent the TemplateName title for the master grid
            /// </summary>
            public const string TEMPLATE_NAME = "22510::Template Name";

            /// <summary>
            /// Represent the DeviceComments title for the master grid
            /// </summary>
            public const string DEVICE_COMMMENTS = "22511::Device Comment";
        }
        #endregion Master Data Grid Column Header

        #endregion Window Bundles
    }
}
