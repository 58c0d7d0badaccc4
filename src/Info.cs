/*
 * Shows a fixed-size help dialog with a read-only, scrolling block of text about the program and
 * its options. The dialog closes when its single button is used. The constructor runs
 * InitializeComponent before filling the text box, because the controls do not exist until that
 * call.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ServerBrowse
{
	public class Info : System.Windows.Forms.Form
	{
		/// <summary>
		/// The only button on the form; it serves as both AcceptButton and CancelButton, so Enter
		/// and Escape both press it.
		/// </summary>
		private System.Windows.Forms.Button Info_OK;
		private System.Windows.Forms.Label Status_Label;
        /// <summary>
        /// The box is multiline and read-only, and TabStop is off, so keyboard focus starts on the
        /// OK button rather than in the text.
        /// </summary>
        private System.Windows.Forms.TextBox Info_Box;
		/// <summary>
		/// InitializeComponent never assigns this, so it stays null and Dispose's null check skips
		/// it.
		/// </summary>
		private System.ComponentModel.Container components;

		/// <summary>
		/// The label comes from the parent form and is stored by reference; it is not added to this
		/// form's controls.
		/// </summary>
		public Info(System.Windows.Forms.Label StatusLabelFromParent)
		{
			// Must come first, since Info_Box is null until this call and the Text assignment
			// below would throw.
			InitializeComponent();

			//Variable Assignation
			Status_Label = StatusLabelFromParent;
            // Line breaks are written as \r\n pairs because a multiline TextBox only breaks lines
            // on CR+LF.
            Info_Box.Text = "ServerBrowse is a Quake III Arena server browser. It provides an easy way to view Quake III Arena servers outside of the in-game browser.\r\n\r\n\r\nFeatures:\r\n\r\n-Ability to sort server list by any column\r\n\r\n-Ability to re-order columns as desired\r\n\r\n-Ability to launch Quake III Arena directly into the desired server by double-clicking the server (or hitting enter while server is selected)\r\n\r\n-Ability to adjust advanced parameters to optimize performance for your computer and network connection\r\n\r\n-Ability to mark favorite servers by right-clicking on the server\r\n\r\n-Ability to change server listing font color by pressing the 'Space' bar while the server list has focus\r\n\r\n-Auto-saving of all preferences for subsequent runs of the program\r\n\r\n-Automatic notification when updates are available\r\n\r\n\r\nGeneral Information:\r\n\r\nUsing the default settings, it will take about one minute to retrieve a full server listing on an average computer / network connection. Certain NAT devices greatly slow down the performance and/or decrease the reliability of the server enumeration. If you would like to try to improve either your result set or the time it takes to generate a server list, you may look at the advanced options.\r\n\r\n\r\nAdvanced Options:\r\n\r\nServerBrowse will try to automatically locate your Quake III executable. If the program is having trouble doing this automatically, you can manually specify the location of the Quake III executable here.\r\n\r\nYou can also tailor the server enumeration process to your computer and network connection by adjusting the parameters here. Generally speaking, there is really no need to change the 'Master Server Query Thread Timeout' value unless you frequently get the 'Master Server Query Failed!' error message.\r\n\r\nThe 'Server Query Thread Timeout' and 'Server Query Max Threads' values can have significant impact on the speed of the server enumeration, and how many successful results you get back. Generally speaking, the longer the timeout value and the less threads you run, the more results you will get back, but it will take longer. The shorter the timeout value and the more threads you run, the quicker you will get a server listing, but there may be less servers due to the potential of flooding your network and overloading NAT devices, such as SOHO routers, and the potential of server enumeration threads being cut off before they have finished.\r\n\r\nThe 'Display Update Interval' controls how often the server list is refreshed when a server enumeration is in progress. Raise this number if your computer is having trouble re-drawing the display fast enough.\r\n\r\nThe 'Exit Program On Game Launch' option will cause the application to exit whenever you double-click (or hit enter) on a server.\r\n\r\nFeel free to adjust these settings to customize your results.";
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true when called through Dispose(), the only case where owned managed
			// components are released.
			if ( disposing && components != null )
			{
				components.Dispose() ;
			}
			// The base cleanup runs in every case, whether or not components existed.
			base.Dispose( disposing ) ;
		}
		/// <summary>
		/// Layout is suspended while each control is configured and resumed once at the end, so
		/// there is no relayout per property.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Info));
			this.Info_OK = new System.Windows.Forms.Button();
			this.Info_Box = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Info_OK
			// 
			this.Info_OK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Info_OK.Location = new System.Drawing.Point(192, 232);
			this.Info_OK.Name = "Info_OK";
			this.Info_OK.Size = new System.Drawing.Size(75, 23);
			this.Info_OK.TabIndex = 0;
			this.Info_OK.Text = "OK";
			// 
			// Info_Box
			// 
			this.Info_Box.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.Info_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Info_Box.ForeColor = System.Drawing.Color.Gainsboro;
			this.Info_Box.Location = new System.Drawing.Point(16, 32);
			this.Info_Box.Multiline = true;
			this.Info_Box.Name = "Info_Box";
			this.Info_Box.ReadOnly = true;
			this.Info_Box.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.Info_Box.Size = new System.Drawing.Size(416, 184);
			this.Info_Box.TabIndex = 1;
			this.Info_Box.TabStop = false;
			// 
			// Info
			// 
			this.AcceptButton = this.Info_OK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(64)), ((System.Byte)(64)), ((System.Byte)(64)));
			this.CancelButton = this.Info_OK;
			this.ClientSize = new System.Drawing.Size(448, 269);
			this.Controls.Add(this.Info_Box);
			this.Controls.Add(this.Info_OK);
			this.ForeColor = System.Drawing.Color.Gainsboro;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Info";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ServerBrowse - Information";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Info_Closing);
			this.Info_OK.Click += new System.EventHandler(this.Info_OK_Click);
			this.ResumeLayout(false);

		}

		private void Info_OK_Click(object sender, System.EventArgs e)
		{
			// Closing explicitly also makes the button work when the form is shown modelessly,
			// where DialogResult.Cancel alone would not close it.
			Close();
		}

		private void Info_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}

	}
}
