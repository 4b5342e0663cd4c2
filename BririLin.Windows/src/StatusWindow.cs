/*
 * A borderless, 80% opaque, topmost overlay that shows translated progress text while records and
 * templates move between the program and a device. On load it subscribes to progress events from
 * the RecordService and TemplateService singletons and to static MainScreen events, and its
 * FormClosed handler removes the same handlers. Each handler fills a translated format string from
 * the DownloadStatusEntity and then calls Application.DoEvents so the label repaints. Callers set
 * IsUploading to choose which template messages appear.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Fenmelix.IDA5.Entity;
using Fenmelix.Core.Framework.Service;
using BririLin;
using BririLin.Service;


namespace BririLin.Windows
{
	public partial class StatusWindow : Form
	{
		/// <summary>
		/// Defaults to false, so template download text shows and upload text stays hidden until a
		/// caller sets IsUploading.
		/// </summary>
		private bool _blnIsUploading;
		public StatusWindow()
		{
			InitializeComponent();
			this.Resize += new EventHandler(this.StatusWindow_Resize);
		}
		public bool IsUploading
		{
			get
			{
				return this._blnIsUploading;
			}
			set
			{
				this._blnIsUploading = value;
			}
		}
		/// <summary>
		/// Centers the label and moves it 20 px down, then puts the picture's right edge at the
		/// label's left edge. With the designer sizes (695x441 form, 451x67 label, 59 px picture),
		/// integer division gives label left 347-225=122, label top 220-33+20=207 and picture left
		/// 347-(225+59)=63.
		/// </summary>
		private void StatusWindow_Resize(object sender, EventArgs e)
		{
			this.lblStatus.Left = Width / 2 - this.lblStatus.Width / 2;
			this.lblStatus.Top = Height / 2 - this.lblStatus.Height / 2 + 20;
			this.pictureBox.Left = this.Width / 2 - (this.lblStatus.Width / 2 + this.pictureBox.Width);
			this.pictureBox.Top = this.Height / 2 - this.pictureBox.Height / 2;
		}
		/// <summary>
		/// Write-only, and it sets the label text as given, without translation.
		/// </summary>
		public String statusMessage
		{
			set
			{
				lblStatus.Text = value;
			}
		}
		private void StatusWindow_Load(Object sender, EventArgs e)
		{
			TopMost = true;
			bgwStatusRotate.RunWorkerAsync();
			// Subscribing here rather than in the constructor means progress raised before the
			// form loads is not shown.
			RecordService.Instance.RecordDownloading += new RecordService.RecordDetailsDownloadingStatusHandler(Instance_RecordDownloading);
			TemplateService.Instance.TemplateDownloading += new TemplateService.TemplateDetailsDownloadingStatusHandler(Instance_TemplateDownloading);
			MainScreen.RecordFileDownloading += new MainScreen.RecordDownloadingStatusHandler(MainScreen_RecordFileDownloading);
			MainScreen.TemplateFileDownloading += new MainScreen.TemplateDownloadingStatusHandler(MainScreen_TemplateFileDownloading);
			MainScreen.TemplateFileUploading += new MainScreen.TemplateUploadingStatusHandler(MainScreen_TemplateFileUploading);
			// The shared and static events drop this window's handlers once it is closed.
			this.FormClosed += (closedSender, closedArgs) =>
			{
				// Removal works with new delegates because delegates compare equal when their
				// target and method match.
				RecordService.Instance.RecordDownloading -= new RecordService.RecordDetailsDownloadingStatusHandler(Instance_RecordDownloading);
				TemplateService.Instance.TemplateDownloading -= new TemplateService.TemplateDetailsDownloadingStatusHandler(Instance_TemplateDownloading);
				MainScreen.RecordFileDownloading -= new MainScreen.RecordDownloadingStatusHandler(MainScreen_RecordFileDownloading);
				MainScreen.TemplateFileDownloading -= new MainScreen.TemplateDownloadingStatusHandler(MainScreen_TemplateFileDownloading);
				MainScreen.TemplateFileUploading -= new MainScreen.TemplateUploadingStatusHandler(MainScreen_TemplateFileUploading);
			};
			this.Resize += new EventHandler(this.StatusWindow_Resize);
			// Processes pending window messages so the overlay can paint before control returns to
			// the caller.
			Application.DoEvents();
		}

		void MainScreen_TemplateFileUploading(object sender, DownloadStatusEntity e)
		{
			// Upload text appears only while IsUploading is true.
			if (IsUploading)
			{
				// The key is translated first and then formatted, so each translation must keep
				// the {0} placeholder for the serial number.
				lblStatus.Text = string.Format(MultilingualService.Instance.Translate("23507::Uploading Template(s) to the {0}, Please wait..."), e.DeviceSerialNumber);
			}
			Application.DoEvents();
		}

		void MainScreen_TemplateFileDownloading(object sender, DownloadStatusEntity e)
		{
			// Skipped during an upload so download progress does not overwrite the upload message.
			if (!IsUploading)
			{
				lblStatus.Text = string.Format(MultilingualService.Instance.Translate("23509::Downloading {0} of {1} Template(s) from {2}, Please wait..."), e.CurrentDownloadingFile, e.TotalNumberOfFiles, e.DeviceSerialNumber);
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Uses the same message as Instance_RecordDownloading for progress that comes from the
		/// static MainScreen event.
		/// </summary>
		void MainScreen_RecordFileDownloading(object sender, DownloadStatusEntity e)
		{
			lblStatus.Text = string.Format(MultilingualService.Instance.Translate("23508::Downloading {0} of {1} Record(s) from {2}, Please wait..."), e.CurrentDownloadingFile, e.TotalNumberOfFiles, e.DeviceSerialNumber);
			Application.DoEvents();
		}

		private void ShowTheProgressIndicator()
		{
			pictureBox.Image = BririLin.Properties.Resources.Animation;
			pictureBox.SizeMode = PictureBoxSizeMode.StretchImage;
			bgwStatusRotate.RunWorkerAsync();
			Application.DoEvents();
		}

		private void Instance_RecordDownloading(object sender, DownloadStatusEntity e)
		{
			lblStatus.Text = string.Format(MultilingualService.Instance.Translate("23508::Downloading {0} of {1} Record(s) from {2}, Please wait..."), e.CurrentDownloadingFile, e.TotalNumberOfFiles, e.DeviceSerialNumber);
			Application.DoEvents();
		}

		private void Instance_TemplateDownloading(object sender, DownloadStatusEntity e)
		{
			this.Resize += new EventHandler(this.StatusWindow_Resize);
			if (!IsUploading)
			{
				lblStatus.Text = string.Format(MultilingualService.Instance.Translate("23509::Downloading {0} of {1} Template(s) from {2}, Please wait..."), e.CurrentDownloadingFile, e.TotalNumberOfFiles, e.DeviceSerialNumber);
			}
			Application.DoEvents();
		}

		/// <summary>
		/// Runs each time the form is activated, and nothing in this class sets the flag back to
		/// false.
		/// </summary>
		private void StatusWindow_Activated(object sender, EventArgs e)
		{
			MainScreen.IsStatusScreenDisplayed = true;
		}
	}
}
