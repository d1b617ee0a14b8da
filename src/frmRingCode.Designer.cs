using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace BraleRix
{
	[DesignerGenerated]
	public partial class frmRingCode : Form
	{
		private IContainer components;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("cboRingCodes")]
		private ComboBox _cboRingCodes;

		[AccessedThroughProperty("btnUpdate")]
		private Button _btnUpdate;

		[AccessedThroughProperty("txtCurr")]
		private TextBox _txtCurr;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("btnCancel")]
		private Button _btnCancel;

		public frmRingCode()
		{
			Load += new EventHandler(frmRingCode_Load);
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
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmRingCode));
			Label1 = new Label();
			cboRingCodes = new ComboBox();
			btnUpdate = new Button();
			txtCurr = new TextBox();
			Label2 = new Label();
			btnCancel = new Button();
			SuspendLayout();
			Label1.AutoSize = true;
			Label1.Location = new System.Drawing.Point(71, 25);
			Label1.Name = "Label1";
			Label1.Size = new System.Drawing.Size(97, 13);
			Label1.TabIndex = 0;
			Label1.Text = "Current Ring Code:";
			cboRingCodes.FormattingEnabled = true;
			cboRingCodes.Location = new System.Drawing.Point(185, 55);
			cboRingCodes.Name = "cboRingCodes";
			cboRingCodes.Size = new System.Drawing.Size(100, 21);
			cboRingCodes.TabIndex = 1;
			btnUpdate.Location = new System.Drawing.Point(195, 105);
			btnUpdate.Name = "btnUpdate";
			btnUpdate.Size = new System.Drawing.Size(75, 23);
			btnUpdate.TabIndex = 2;
			btnUpdate.Text = "Update";
			btnUpdate.UseVisualStyleBackColor = true;
			txtCurr.Location = new System.Drawing.Point(185, 22);
			txtCurr.Name = "txtCurr";
			txtCurr.Size = new System.Drawing.Size(100, 20);
			txtCurr.TabIndex = 3;
			Label2.AutoSize = true;
			Label2.Location = new System.Drawing.Point(71, 58);
			Label2.Name = "Label2";
			Label2.Size = new System.Drawing.Size(104, 13);
			Label2.TabIndex = 4;
			Label2.Text = "Updated Ring Code:";
			btnCancel.Location = new System.Drawing.Point(276, 105);
			btnCancel.Name = "btnCancel";
			btnCancel.Size = new System.Drawing.Size(75, 23);
			btnCancel.TabIndex = 5;
			btnCancel.Text = "Cancel";
			btnCancel.UseVisualStyleBackColor = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(363, 140);
			Controls.Add(btnCancel);
			Controls.Add(Label2);
			Controls.Add(txtCurr);
			Controls.Add(btnUpdate);
			Controls.Add(cboRingCodes);
			Controls.Add(Label1);
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			Name = "frmRingCode";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "Update Ring Code";
			ResumeLayout(false);
			PerformLayout();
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

		internal virtual ComboBox cboRingCodes
		{
			get
			{
				return _cboRingCodes;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboRingCodes = value;
			}
		}

		internal virtual Button btnUpdate
		{
			get
			{
				return _btnUpdate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnUpdate_Click);
				Button button = _btnUpdate;
				if (button != null)
				{
					button.Click -= value2;
				}
				_btnUpdate = value;
				button = _btnUpdate;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}

		internal virtual TextBox txtCurr
		{
			get
			{
				return _txtCurr;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtCurr = value;
			}
		}

		internal virtual Label Label2
		{
			get
			{
				return _Label2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Label2 = value;
			}
		}

		internal virtual Button btnCancel
		{
			get
			{
				return _btnCancel;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = new EventHandler(btnCancel_Click);
				Button button = _btnCancel;
				if (button != null)
				{
					button.Click -= value2;
				}
				_btnCancel = value;
				button = _btnCancel;
				if (button != null)
				{
					button.Click += value2;
				}
			}
		}
	}
}
