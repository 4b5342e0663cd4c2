/*
 * Lets the user name a combined record file, preview its records in a report, and save it under
 * the IDA-5 file folder. Before showing the form, the caller sets PreviewFile, whose first entry's
 * Name is used as the source file path, and DefaultFileName, which Load puts into the text box.
 * Preview reads the records through RecordService, fills each record with translated captions and
 * flattened device values, and hands the list to a ReportView; RecordSubreportProcessing then
 * looks up records in that same list. Save checks the name, moves or overwrites the destination
 * file, records the path in CombinedFilePath for the caller, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using Fenmelix.IDA5.Entity;
using Fenmelix.Core.Framework.Exceptions;
using Fenmelix.Core.Framework.Service;
using Fenmelix.Core.Framework.Entity;
using Fenmelix.Core.Framework.Util;
using Microsoft.Reporting.WinForms;
using BririLin.Service;
using Fenmelix.IDA5.Framework.Constant;

namespace BririLin.Windows
{
	public partial class CombineRecord : Form
	{
		// Overrides the normal close button
		private const int CP_NOCLOSE_BUTTON = 0x200;
		/// <summary>
		/// _strCombinedFilePath stays null until a save or replacement succeeds;
		/// _strDefaultFileName is only read once, on Load.
		/// </summary>
		private string _strCombinedFilePath, _strDefaultFileName;
		/// <summary>
		/// Holds the records from the latest preview; RecordSubreportProcessing looks up records
		/// here, so this must be the list the report was given.
		/// </summary>
		private EntityList<RecordTestEntity> _printRecordTest = new EntityList<RecordTestEntity>();

		/// <summary>
		/// The one tooltip that the buttons' hover texts share; it goes with the form.
		/// </summary>
		private ToolTip _toolTip = new ToolTip();

		public CombineRecord()
		{
			InitializeComponent();
			// The ToolTip is not in the designer's components container, so the designer's Dispose
			// does not release it; this handler does.
			this.Disposed += (sender, e) => _toolTip.Dispose();
		}
		/// <summary>
		/// Save moves or copies only the file named by element 0, while ReadFromFile receives the
		/// whole list. The setter stores the given list reference as is.
		/// </summary>
		private EntityList<LookupEntity> _strfiles = new EntityList<LookupEntity>();
		public EntityList<LookupEntity> PreviewFile
		{
			get { return _strfiles; }
			set { _strfiles = value; }
		}
		/// <summary>
		/// Read by the caller after the form closes; it stays unchanged on Cancel or when the user
		/// declines to replace an existing file.
		/// </summary>
		public string CombinedFilePath
		{
			get { return _strCombinedFilePath; }
			set { _strCombinedFilePath = value; }
		}
		public string DefaultFileName
		{
			get { return _strDefaultFileName; }
			set { _strDefaultFileName = value; }
		}
		/// <summary>
		/// Disables the X button on the window
		/// </summary>
		protected override CreateParams CreateParams
		{
			// WinForms reads CreateParams when it creates the window handle, so the added class
			// style applies from creation on.
			get
			{
				CreateParams cp = base.CreateParams;
				// OR-ing keeps every class style the base form already sets.
				cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
				return cp;
			}
		}

		/// <summary>
		/// Translates the form and sets the default file name.
		/// </summary>
		private void CombineRecord_Load(object sender, EventArgs e)
		{
			// Text Multilingualization
			this.Text = MultilingualService.Instance.Translate(this.Text);
			// The form title is translated separately above because the form's own Text is not
			// part of its Controls collection.
			MultilingualService.Instance.TranslateCtrls(Controls);
			// Clearing runs before the assignment, so the box ends up holding DefaultFileName, or
			// empty text when DefaultFileName is null.
			ClearUserControls();
			txtFileName.Text = DefaultFileName;
		}

		/// <summary>
		/// This method will clear the all users control on this form.
		/// </summary>
		private void ClearUserControls()
		{
			txtFileName.Clear();
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			// DisplayPreview is internal, so other code in the assembly can start the same preview
			// without the button.
			DisplayPreview();
		}

		/// <summary>
		/// This method will read the records from the preview files and 
		/// pass them to the report viewer.
		/// </summary>
		private void DisplayPreview1()
		{
			_printRecordTest = new EntityList<RecordTestEntity>();
			_printRecordTest = RecordService.Instance.ReadFromFile(PreviewFile);
			ReportView reportViewer = new ReportView();

			//pass our list as data source
			ReportDataSource datasource = new ReportDataSource("RecordTestEntity", _printRecordTest);

			reportViewer.ReportFile = "RecordReport.rdlc";


			//pass the event handler to catch subreports
			reportViewer.View.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(RecordSubreportProcessing);
			reportViewer.View.LocalReport.DataSources.Clear();
			//Always must be called before assignment
			//add the datasource to the report
			reportViewer.View.LocalReport.DataSources.Add(datasource);
			reportViewer.Record = _printRecordTest[0];
			reportViewer.ShowDialog();
		}
		internal void DisplayPreview()
		{
			try
			{
				_printRecordTest = new EntityList<RecordTestEntity>();
				// The empty list made just above is replaced right away, so the field holds
				// whatever ReadFromFile returns.
				_printRecordTest = RecordService.Instance.ReadFromFile(PreviewFile);

				// Starts as Yes so that, when the first record carries no defect text, the preview
				// goes ahead without asking.
				DialogResult selectedResult = DialogResult.Yes;
				// Defect information is read only from the first record. An empty list makes this
				// index throw, and the catch below ends the preview with its message.
				if (!string.IsNullOrEmpty(_printRecordTest[0].FailedDownloadingRecord) && (_printRecordTest[0].FailedDownloadingRecord.Length > 0))
				{
					string[] seperator = { "*" };
					string[] indexArry = _printRecordTest[0].FailedRecordIndex.Split(seperator, System.StringSplitOptions.RemoveEmptyEntries);
					// Answering No leaves selectedResult as No, so the whole preview is skipped
					// and nothing else happens.
					selectedResult = MessageBox.Show(MultilingualService.Instance.Translate("22931::Following record(s) are defective\n\n") + _printRecordTest[0].FailedDownloadingRecord + "\n" + MultilingualService.Instance.Translate("22932::Do you wish to continue printing defective record(s)?"),
																	MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				}
				if (selectedResult == DialogResult.Yes)
				{
					// Each record gets the translated captions the report prints, and its DUT
					// manufacturer, serial number, model and location are copied into flat
					// properties the report can bind to. A record whose DUT is null throws here,
					// and the catch below shows the message.
					for (int recindex = 0; recindex < _printRecordTest.Count; recindex++)
					{
						_printRecordTest[recindex].ControlNumberLabel = MultilingualService.Instance.Translate("22022::Control Number");
						_printRecordTest[recindex].SerialNumberLabel = MultilingualService.Instance.Translate("22023::Serial Number");
						_printRecordTest[recindex].ManufacturerLabel = MultilingualService.Instance.Translate("22024::Manufacturer");
						_printRecordTest[recindex].ModelLabel = MultilingualService.Instance.Translate("22025::Model");
						_printRecordTest[recindex].LocationLabel = MultilingualService.Instance.Translate("22215::Location");
						_printRecordTest[recindex].CommentsLabel = MultilingualService.Instance.Translate("22216::Comments");
						_printRecordTest[recindex].OperatorNameLabel = MultilingualService.Instance.Translate("22217::Operator Name");
						_printRecordTest[recindex].FirmwareVersionLabel = MultilingualService.Instance.Translate("22218::Firmware Version");
						_printRecordTest[recindex].StartDateLabel = MultilingualService.Instance.Translate("22219::Start Date");
						_printRecordTest[recindex].StartTimeLabel = MultilingualService.Instance.Translate("22220::Start Time");
						_printRecordTest[recindex].ChannelLabel = MultilingualService.Instance.Translate("22221::Channel");
						_printRecordTest[recindex].DUTInformationLabel = MultilingualService.Instance.Translate("22222::DUT Information:");
						_printRecordTest[recindex].TestSetupLabel = MultilingualService.Instance.Translate("22223::IDA-5 Test Setup:");
						_printRecordTest[recindex].FlowRateLabel = MultilingualService.Instance.Translate("22224::Flow Rate");
						_printRecordTest[recindex].TotalVolumeLabel = MultilingualService.Instance.Translate("22225::Total Volume");
						_printRecordTest[recindex].AvgFlowRateLabel = MultilingualService.Instance.Translate("22226::Avg. Flow Rate");
						_printRecordTest[recindex].ElapsedTimeLabel = MultilingualService.Instance.Translate("22227::Elapsed Time");
						_printRecordTest[recindex].SetValuesLabel = MultilingualService.Instance.Translate("22228::Set Values:");
						_printRecordTest[recindex].MeasuredValuesLabel = MultilingualService.Instance.Translate("22229::Measured Values:");
						_printRecordTest[recindex].PeakPressureLabel = MultilingualService.Instance.Translate("22230::Peak Pressure");
						_printRecordTest[recindex].TimeOfPeakLabel = MultilingualService.Instance.Translate("22231::Time Of Peak");
						_printRecordTest[recindex].VolumeLabel = MultilingualService.Instance.Translate("22232::Volume");
						_printRecordTest[recindex].BasalPerPrimaryRateLabel = MultilingualService.Instance.Translate("22233::Basal/Primary Rate");
						_printRecordTest[recindex].BolusPerSecVolumeLabel = MultilingualService.Instance.Translate("22234::Bolus/Sec Volume");
						_printRecordTest[recindex].BolusCountLabel = MultilingualService.Instance.Translate("22235::Bolus Count");
						_printRecordTest[recindex].AvgBolusPerSecVolumeLabel = MultilingualService.Instance.Translate("22236::Avg. Bolus/Sec Volume");
						_printRecordTest[recindex].AvgBolusPerSecFlowRateLabel = MultilingualService.Instance.Translate("22237::Avg. Bolus/Sec Flow Rate");
						_printRecordTest[recindex].AvgBolusPerSecDurationLabel = MultilingualService.Instance.Translate("22238::Avg. Bolus/Sec Duration");
						_printRecordTest[recindex].TotalBolusPerSecVolumeLabel = MultilingualService.Instance.Translate("22239::Total Bolus/Sec Volume");
						_printRecordTest[recindex].FlowTestLabel = MultilingualService.Instance.Translate("22240::Flow Test");
						_printRecordTest[recindex].AvgAndInstantaneousFlowVsTimeLabel = MultilingualService.Instance.Translate("22241::Average & Instantaneous Flow Vs Time");
						_printRecordTest[recindex].OcclusionTestLabel = MultilingualService.Instance.Translate("22242::Occlusion Test");
						_printRecordTest[recindex].PressureVsTimeLabel = MultilingualService.Instance.Translate("22243::Pressure Vs Time");
						_printRecordTest[recindex].PCAPerDualTestLabel = MultilingualService.Instance.Translate("22244::PCA/Dual Test");
						_printRecordTest[recindex].InstantaneousFlowVsTimeLabel = MultilingualService.Instance.Translate("22245::Instantaneous Flow Vs Time");
						_printRecordTest[recindex].ManufacturerValue = _printRecordTest[recindex].DUT.Manufacturer;
						_printRecordTest[recindex].SerialNumberValue = _printRecordTest[recindex].DUT.SerialNumber;
						_printRecordTest[recindex].ModelValue = _printRecordTest[recindex].DUT.Model;
						_printRecordTest[recindex].LocationValue = _printRecordTest[recindex].DUT.Location;
					}
					ReportView reportViewer = new ReportView();

					//pass our list as data source
					ReportDataSource datasource = new ReportDataSource("RecordTestEntity", _printRecordTest);
					// The same list is registered under three dataset names, so each of these
					// names that the report definition asks for resolves to this list.
					ReportDataSource recordTestDataSource = new ReportDataSource("Fenmelix_IDA5_Entity_RecordTestEntity", _printRecordTest);
					ReportDataSource recordDataSource = new ReportDataSource("Fenmelix_IDA5_Entity_RecordEntity", _printRecordTest);

					reportViewer.ReportFile = "RecordReport.rdlc";


					//pass the event handler to catch subreports
					reportViewer.View.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(RecordSubreportProcessing);
					// Clearing first leaves exactly the three sources added below.
					reportViewer.View.LocalReport.DataSources.Clear();
					//Always must be called before assignment
					//add the datasource to the report
					reportViewer.View.LocalReport.DataSources.Add(datasource);
					reportViewer.View.LocalReport.DataSources.Add(recordTestDataSource);
					reportViewer.View.LocalReport.DataSources.Add(recordDataSource);
					// The list is known to be non-empty here, since element 0 was already read
					// above.
					reportViewer.Record = _printRecordTest[0];
					reportViewer.ShowDialog();
					// ShowDialog blocks until the viewer closes, so the viewer is released only
					// after the user is done with it.
					reportViewer.Dispose();
				}
			}
			catch (Exception excpt)
			{
				// Any exception, whether from reading the files, the defect check or the report,
				// ends the preview with a translated warning, and this form stays open.
				MessageBox.Show(MultilingualService.Instance.Translate(excpt.Message), MultilingualService.Instance.Translate("23206::IDA-5 Mini"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// The report engine calls this for each subreport. The first value of the first parameter
		/// is parsed as an integer and wrapped in a new RecordTestEntity used as the key into
		/// _printRecordTest; for a value of "3", the key is built as new RecordTestEntity(3). A
		/// non-numeric value makes int.Parse throw. The subreport receives a one-item list for the
		/// test dataset and that record's RecordData for the data dataset.
		/// </summary>
		private void RecordSubreportProcessing(object sender, SubreportProcessingEventArgs e)
		{

			RecordTestEntity record = _printRecordTest[new RecordTestEntity(int.Parse(e.Parameters[0].Values[0]))];
			EntityList<RecordTestEntity> recordList = new EntityList<RecordTestEntity>();
			recordList.Add(record);
			e.DataSources.Add(new ReportDataSource("Fenmelix_IDA5_Entity_RecordTestEntity", recordList));
			e.DataSources.Add(new ReportDataSource("Fenmelix_IDA5_Entity_RecordDataEntity", record.RecordData));
		}

		/// <summary>
		/// A valid name saves and then closes the form, even when the user declines to replace an
		/// existing file. An invalid name shows a balloon and keeps the form open. A
		/// FrameworkException from saving skips Close and is shown as a warning.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				if (StringHelper.ValidateName(txtFileName.Text))
				{
					SaveFileDialog();
					this.Close();
				}
				else
				{
					ToolTip show1 = new System.Windows.Forms.ToolTip();
					// Set up the balloon ToolTip for the file name box.
					show1.UseAnimation = true;
					show1.IsBalloon = true;
					show1.UseFading = true;
					// An empty Show comes before the real message; the message then appears at
					// offset 0,0 of the text box for 3000 ms.
					show1.Show(string.Empty, txtFileName, 0);
					show1.Show(MultilingualService.Instance.Translate("22929::A file name can't contain any of the following characters :\n\t \\ / ? * | > < : [ ] ,"), txtFileName, 0, 0, 3000);
				}
			}
			catch (FrameworkException excpt)
			{
				// The exception message is used twice: translated as the format string, and,
				// reduced to a file name without path or extension, as the {0} argument. A message
				// without {0}, such as the blank-name one, ignores that argument.
				MessageBox.Show(
					   string.Format(MultilingualService.Instance.Translate(((FrameworkException)excpt).Message),
					   System.IO.Path.GetFileNameWithoutExtension(((FrameworkException)excpt).Message)),
					   MultilingualService.Instance.Translate("23206::IDA-5 Mini"),
					  MessageBoxButtons.OK,
					  MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Builds the destination by joining GetIDA5FilePath(), the typed name, a dot and the
		/// Record extension with no separator added. For the name Run1 this gives the folder path,
		/// then Run1, a dot and the extension, so the folder path must end with a directory
		/// separator.
		/// </summary>
		private void SaveFileDialog()
		{
			try
			{
				// An empty box raises a FrameworkException, which btnSave_Click shows as a
				// warning.
				if (txtFileName.Text == string.Empty)
				{
					throw new FrameworkException("22800::File names can't be blank",
						"22800::File names can't be blank");
				}
				// Stays No when the destination is new, so the else branch below does the save and
				// the Yes branch is skipped.
				DialogResult selectedResult = DialogResult.No;
				string strFileName = this.txtFileName.Text;
				string destFileName = string.Format("{0}{1}.{2}", 
													Constants.GetIDA5FilePath(), 
													strFileName, 
													FileExtension.Record.ToString());
				if (File.Exists(destFileName))
				{
					selectedResult = MessageBox.Show(
					string.Format(MultilingualService.Instance.Translate("22018::Record '{0}' already exist. Would you like to replace the existing Record?"),
										Path.GetFileNameWithoutExtension(destFileName)),
										 MultilingualService.Instance.Translate("23206::IDA-5 Mini"),
										 MessageBoxButtons.YesNo,
										 MessageBoxIcon.Question);
				}
				else
				{
					// Save from source to destination
					File.Move(this.PreviewFile[0].Name, destFileName);
					// remove from collection, add back with new data
					this.PreviewFile.Remove(new LookupEntity(1, this.PreviewFile[0].Name));
					// After the move, PreviewFile gets the new path so it names the file at its
					// new location.
					this.PreviewFile.Add(new LookupEntity(1, destFileName));
					this.CombinedFilePath = destFileName;
					// The message shows the folder, not the full file path.
					MessageBox.Show(string.Format(MultilingualService.Instance.Translate("22026::Record downloaded at the location\n{0}\n\nClick on 'Print' to print the Record"), Constants.GetIDA5FilePath())
										 , MultilingualService.Instance.Translate("23206::IDA-5 Mini")
										 , MessageBoxButtons.OK
										 , MessageBoxIcon.Information);
				}

				if (selectedResult == DialogResult.Yes)
				{
					// Checked again because the file may be gone by the time the user answers; in
					// that case it falls back to a move, as for a new file.
					if (File.Exists(destFileName))
					{
						// Replacing copies the source file's text into the destination; the source
						// file stays where it was and PreviewFile is not changed.
						StreamReader sr = new StreamReader(PreviewFile[0].Name);
						String line = sr.ReadToEnd();
						sr.Close();

						File.Delete(destFileName);
						StreamWriter sw = new StreamWriter(destFileName);
						sw.Write(line);
						sw.Close();
					}
					else
					{
						File.Move(PreviewFile[0].Name, destFileName);
						this.PreviewFile.Remove(new LookupEntity(1, PreviewFile[0].Name));
						this.PreviewFile.Add(new LookupEntity(1, destFileName));
					}
					
					MessageBox.Show(string.Format(MultilingualService.Instance.Translate("22026::Record downloaded at the location\n{0}\n\nClick on 'Print' to print the Record"), Constants.GetIDA5FilePath())
									   , MultilingualService.Instance.Translate("23206::IDA-5 Mini")
										 , MessageBoxButtons.OK
										 , MessageBoxIcon.Information);
					// Set only on the Yes path, so declining to replace leaves CombinedFilePath as
					// it was.
					this.CombinedFilePath = destFileName;
				}

			}
			catch (FrameworkException excpt)
			{
				// Only FrameworkException is caught here and in btnSave_Click; IO exceptions from
				// File.Move or the streams propagate out of the click handler.
				throw excpt;
			}


		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Closing here leaves CombinedFilePath untouched, so the caller can tell that nothing
			// was saved.
			this.Close();
		}

		private void btnCancel_MouseHover(object sender, EventArgs e)
		{
			// Set up the ToolTip text for the Button.
			_toolTip.SetToolTip(this.btnCancel, MultilingualService.Instance.Translate("22739::Cancel and close the Combine Record window"));
		}

		private void btnSave_MouseHover(object sender, EventArgs e)
		{
			// Set up the ToolTip text for the Button.
			_toolTip.SetToolTip(this.btnSave, MultilingualService.Instance.Translate("22738::Save the combined Record in PC"));
		}

		private void btnPreview_MouseHover(object sender, EventArgs e)
		{
			// Set up the ToolTip text for the Button.
			_toolTip.SetToolTip(this.btnPreview, MultilingualService.Instance.Translate("22737::Preview the combined Record(s)"));
		}
	}
}
