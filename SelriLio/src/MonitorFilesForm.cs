/*
 * Defines a small fixed-size window with one multiline, scrollable text box. MonitorFiles appends
 * its status lines to that text box.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SelriLio
{
	public class MonitorFilesForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public so that MonitorFiles can append to Text directly.
		/// </summary>
		public System.Windows.Forms.TextBox textBox1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.NotifyIcon notifyIcon1;
		public MonitorFilesForm()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Builds the text box and tray icon and attaches the empty Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.SuspendLayout();
			// 
			// textBox1
			// 
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Location = new System.Drawing.Point(4, 4);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.textBox1.Size = new System.Drawing.Size(524, 164);
			this.textBox1.TabIndex = 0;
			this.textBox1.Text = "";
			// 
			// notifyIcon1
			// 
			this.notifyIcon1.Text = "notifyIcon1";
			this.notifyIcon1.Visible = true;
			// 
			// MonitorFilesForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(532, 174);
			this.Controls.Add(this.textBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Name = "MonitorFilesForm";
			this.Text = "CW Velocity Monitoring files";
			this.Load += new System.EventHandler(this.MonitorFilesForm_Load);
			this.ResumeLayout(false);
		}
		#endregion

		private void MonitorFilesForm_Load(object sender, EventArgs e)
		{
		}
	}
}
