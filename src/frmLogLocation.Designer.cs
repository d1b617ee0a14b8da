using System;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace BraleRix
{
	[DesignerGenerated]
	public partial class frmLogLocation : Form
	{
		private System.ComponentModel.IContainer components;

		[AccessedThroughProperty("btnClose")]
		private Button _btnClose;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("lblSysLog")]
		private LinkLabel _lblSysLog;

		[AccessedThroughProperty("lblUtilityLog")]
		private LinkLabel _lblUtilityLog;

		[AccessedThroughProperty("lblServiceLog")]
		private LinkLabel _lblServiceLog;

		public frmLogLocation()
		{
			Load += new EventHandler(frmLogLocation_Load);
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmLogLocation));
			btnClose = new Button();
			Label1 = new Label();
			lblSysLog = new LinkLabel();
			lblUtilityLog = new LinkLabel();
			lblServiceLog = new LinkLabel();
			SuspendLayout();
			btnClose.Location = new System.Drawing.Point(349, 129);
			btnClose.Name = "btnClose";
			btnClose.Size = new System.Drawing.Size(73, 24);
			btnClose.TabIndex = 5;
			btnClose.Text = "Close";
			btnClose.UseVisualStyleBackColor = true;
			Label1.AutoSize = true;
			Label1.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			Label1.Location = new System.Drawing.Point(38, 18);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(164, 15);
			Label1.TabIndex = 4;
			Label1.Text = "The location of your log files:";
			lblSysLog.AutoSize = true;
			lblSysLog.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblSysLog.Location = new System.Drawing.Point(55, 44);
			lblSysLog.Name = "lblSysLog";
			lblSysLog.Size = new System.Drawing.Size(18, 15);
			lblSysLog.TabIndex = 3;
			lblSysLog.TabStop = true;
			lblSysLog.Text = "C:";
			lblUtilityLog.AutoSize = true;
			lblUtilityLog.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblUtilityLog.Location = new System.Drawing.Point(55, 70);
			lblUtilityLog.Name = "lblUtilityLog";
			lblUtilityLog.Size = new System.Drawing.Size(18, 15);
			lblUtilityLog.TabIndex = 6;
			lblUtilityLog.TabStop = true;
			lblUtilityLog.Text = "C:";
			lblServiceLog.AutoSize = true;
			lblServiceLog.Font = new System.Drawing.Font("Times New Roman", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			lblServiceLog.Location = new System.Drawing.Point(55, 97);
			lblServiceLog.Name = "lblServiceLog";
			lblServiceLog.Size = new System.Drawing.Size(18, 15);
			lblServiceLog.TabIndex = 7;
			lblServiceLog.TabStop = true;
			lblServiceLog.Text = "C:";
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(453, 165);
			Controls.Add(lblServiceLog);
			Controls.Add(lblUtilityLog);
			Controls.Add(btnClose);
			Controls.Add(Label1);
			Controls.Add(lblSysLog);
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "frmLogLocation";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Log Location";
			ResumeLayout(false);
			PerformLayout();
		}

		internal virtual Button btnClose
		{
			get
			{
				return _btnClose;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnClose_Click);
				Button button = _btnClose;
				if (button != null)
				{
					button.Click -= value2;
				}
				_btnClose = value;
				button = _btnClose;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual Label Label1
		{
			get
			{
				return _Label1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label1 = value;
			}
		}

		internal virtual LinkLabel lblSysLog
		{
			get
			{
				return _lblSysLog;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler value2 = new LinkLabelLinkClickedEventHandler(lblSysLog_LinkClicked);
				LinkLabel linkLabel = _lblSysLog;
				if (linkLabel != null)
				{
					linkLabel.LinkClicked -= value2;
				}
				_lblSysLog = value;
				linkLabel = _lblSysLog;
				if (linkLabel != null)
				{
					linkLabel.LinkClicked += value2;
				}
			}
		}

		internal virtual LinkLabel lblUtilityLog
		{
			get
			{
				return _lblUtilityLog;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler value2 = new LinkLabelLinkClickedEventHandler(lblUtilityLog_LinkClicked);
				LinkLabel linkLabel = _lblUtilityLog;
				if (linkLabel != null)
				{
					linkLabel.LinkClicked -= value2;
				}
				_lblUtilityLog = value;
				linkLabel = _lblUtilityLog;
				if (linkLabel != null)
				{
					linkLabel.LinkClicked += value2;
				}
			}
		}

		internal virtual LinkLabel lblServiceLog
		{
			get
			{
				return _lblServiceLog;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				LinkLabelLinkClickedEventHandler value2 = new LinkLabelLinkClickedEventHandler(lblServiceLog_LinkClicked);
				LinkLabel linkLabel = _lblServiceLog;
				if (linkLabel != null)
				{
					linkLabel.LinkClicked -= value2;
				}
				_lblServiceLog = value;
				linkLabel = _lblServiceLog;
				if (linkLabel != null)
				{
					linkLabel.LinkClicked += value2;
				}
			}
		}
	}
}
