namespace BririLin.Windows
{
	partial class StatusWindow
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lblStatus = new System.Windows.Forms.Label();
			this.bgwStatusRotate = new System.ComponentModel.BackgroundWorker();
			this.pictureBox = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.SuspendLayout();
			// 
			// lblStatus
			// 
			this.lblStatus.BackColor = System.Drawing.Color.White;
			this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblStatus.ForeColor = System.Drawing.Color.RoyalBlue;
			this.lblStatus.Location = new System.Drawing.Point(122, 206);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(451, 67);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "\r\n22213::Downloading records from IDA-5, please wait...";
			// 
			// pictureBox
			// 
			this.pictureBox.Image = BririLin.Properties.Resources.Animation;
			this.pictureBox.Location = new System.Drawing.Point(334, 141);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(59, 50);
			this.pictureBox.TabIndex = 3;
			this.pictureBox.TabStop = false;
			// 
			// StatusWindow
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(695, 441);
			this.ControlBox = false;
			this.Controls.Add(this.pictureBox);
			this.Controls.Add(this.lblStatus);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StatusWindow";
			this.Opacity = 0.8D;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.StatusWindow_Load);
			this.Activated += new System.EventHandler(this.StatusWindow_Activated);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.ComponentModel.BackgroundWorker bgwStatusRotate;
	}
}
