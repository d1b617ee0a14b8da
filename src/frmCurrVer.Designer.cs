namespace BraleRix
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmCurrVer : System.Windows.Forms.Form
    {

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCurrVer));
            this.btnOK = new System.Windows.Forms.Button();
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.oRtClickMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuCheckNow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDisplayVersions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.SubmitFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCollectLogFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogLocation = new System.Windows.Forms.ToolStripMenuItem();
            this.ChangeRingCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportLK = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.dtVersions = new System.Windows.Forms.DataGridView();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.oRtClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRemoveReg = new System.Windows.Forms.ToolStripMenuItem();
            this.oRtClickMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtVersions)).BeginInit();
            this.oRtClick.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(426, 276);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.BalloonTipText = "Ralrato SysTray";
            this.NotifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon1.Icon")));
            this.NotifyIcon1.Text = "Ralrato SysTray";
            this.NotifyIcon1.Visible = true;
            // 
            // oRtClickMenu
            // 
            this.oRtClickMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCheckNow,
            this.mnuDisplayVersions,
            this.mnuSupport,
            this.mnuExit});
            this.oRtClickMenu.Name = "oRtClickMenu";
            this.oRtClickMenu.Size = new System.Drawing.Size(202, 92);
            // 
            // mnuCheckNow
            // 
            this.mnuCheckNow.Name = "mnuCheckNow";
            this.mnuCheckNow.Size = new System.Drawing.Size(201, 22);
            this.mnuCheckNow.Text = "Check Now";
            // 
            // mnuDisplayVersions
            // 
            this.mnuDisplayVersions.Name = "mnuDisplayVersions";
            this.mnuDisplayVersions.Size = new System.Drawing.Size(201, 22);
            this.mnuDisplayVersions.Text = "Display Current Versions";
            // 
            // mnuSupport
            // 
            this.mnuSupport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SubmitFeedbackToolStripMenuItem,
            this.mnuCollectLogFiles,
            this.mnuLogLocation,
            this.ChangeRingCodeToolStripMenuItem,
            this.mnuImportLK});
            this.mnuSupport.Name = "mnuSupport";
            this.mnuSupport.Size = new System.Drawing.Size(201, 22);
            this.mnuSupport.Text = "Support";
            // 
            // SubmitFeedbackToolStripMenuItem
            // 
            this.SubmitFeedbackToolStripMenuItem.Name = "SubmitFeedbackToolStripMenuItem";
            this.SubmitFeedbackToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.SubmitFeedbackToolStripMenuItem.Text = "Submit Feedback";
            // 
            // mnuCollectLogFiles
            // 
            this.mnuCollectLogFiles.Name = "mnuCollectLogFiles";
            this.mnuCollectLogFiles.Size = new System.Drawing.Size(179, 22);
            this.mnuCollectLogFiles.Text = "Collect Log Files";
            // 
            // mnuLogLocation
            // 
            this.mnuLogLocation.Name = "mnuLogLocation";
            this.mnuLogLocation.Size = new System.Drawing.Size(179, 22);
            this.mnuLogLocation.Text = "Log Location";
            // 
            // ChangeRingCodeToolStripMenuItem
            // 
            this.ChangeRingCodeToolStripMenuItem.Name = "ChangeRingCodeToolStripMenuItem";
            this.ChangeRingCodeToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.ChangeRingCodeToolStripMenuItem.Text = "Change Ring Code";
            // 
            // mnuImportLK
            // 
            this.mnuImportLK.Name = "mnuImportLK";
            this.mnuImportLK.Size = new System.Drawing.Size(179, 22);
            this.mnuImportLK.Text = "Import New License";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(201, 22);
            this.mnuExit.Text = "Exit";
            // 
            // dtVersions
            // 
            this.dtVersions.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtVersions.Location = new System.Drawing.Point(12, 36);
            this.dtVersions.Name = "dtVersions";
            this.dtVersions.Size = new System.Drawing.Size(489, 226);
            this.dtVersions.TabIndex = 5;
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(513, 24);
            this.MenuStrip1.TabIndex = 6;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // oRtClick
            // 
            this.oRtClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoveReg});
            this.oRtClick.Name = "ContextMenuStrip1";
            this.oRtClick.Size = new System.Drawing.Size(192, 26);
            // 
            // mnuRemoveReg
            // 
            this.mnuRemoveReg.Name = "mnuRemoveReg";
            this.mnuRemoveReg.Size = new System.Drawing.Size(191, 22);
            this.mnuRemoveReg.Text = "Remove from Registry";
            // 
            // frmCurrVer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 311);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.dtVersions);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCurrVer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Currently Installed Products";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.oRtClickMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtVersions)).EndInit();
            this.oRtClick.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("btnOK")]
        private System.Windows.Forms.Button _btnOK;

        internal virtual System.Windows.Forms.Button btnOK
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _btnOK;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(btnOK_Click);
                var withBlock = _btnOK;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _btnOK = value;
                withBlock = _btnOK;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("NotifyIcon1")]
        private System.Windows.Forms.NotifyIcon _NotifyIcon1;

        internal virtual System.Windows.Forms.NotifyIcon NotifyIcon1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _NotifyIcon1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.MouseEventHandler value_MouseClick = new System.Windows.Forms.MouseEventHandler(NotifyIcon1_MouseClick);
                var withBlock = _NotifyIcon1;
                if (withBlock != null)
                {
                    withBlock.MouseClick -= value_MouseClick;
                }

                _NotifyIcon1 = value;
                withBlock = _NotifyIcon1;
                if (withBlock != null)
                {
                    withBlock.MouseClick += value_MouseClick;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("oRtClickMenu")]
        private System.Windows.Forms.ContextMenuStrip _oRtClickMenu;

        internal virtual System.Windows.Forms.ContextMenuStrip oRtClickMenu
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _oRtClickMenu;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _oRtClickMenu = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuCheckNow")]
        private System.Windows.Forms.ToolStripMenuItem _mnuCheckNow;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuCheckNow
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuCheckNow;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuCheckNow_Click);
                var withBlock = _mnuCheckNow;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuCheckNow = value;
                withBlock = _mnuCheckNow;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuDisplayVersions")]
        private System.Windows.Forms.ToolStripMenuItem _mnuDisplayVersions;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuDisplayVersions
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuDisplayVersions;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuDisplayVersions_Click);
                var withBlock = _mnuDisplayVersions;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuDisplayVersions = value;
                withBlock = _mnuDisplayVersions;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuExit")]
        private System.Windows.Forms.ToolStripMenuItem _mnuExit;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuExit
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuExit;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuExit_Click);
                var withBlock = _mnuExit;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuExit = value;
                withBlock = _mnuExit;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuSupport")]
        private System.Windows.Forms.ToolStripMenuItem _mnuSupport;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuSupport
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuSupport;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _mnuSupport = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuImportLK")]
        private System.Windows.Forms.ToolStripMenuItem _mnuImportLK;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuImportLK
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuImportLK;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuImportLK_Click);
                var withBlock = _mnuImportLK;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuImportLK = value;
                withBlock = _mnuImportLK;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuCollectLogFiles")]
        private System.Windows.Forms.ToolStripMenuItem _mnuCollectLogFiles;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuCollectLogFiles
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuCollectLogFiles;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuCollectLogFiles_Click);
                var withBlock = _mnuCollectLogFiles;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuCollectLogFiles = value;
                withBlock = _mnuCollectLogFiles;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuLogLocation")]
        private System.Windows.Forms.ToolStripMenuItem _mnuLogLocation;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuLogLocation
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuLogLocation;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuLogLocation_Click);
                var withBlock = _mnuLogLocation;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuLogLocation = value;
                withBlock = _mnuLogLocation;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("SaveFileDialog1")]
        private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;

        internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SaveFileDialog1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SaveFileDialog1 = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("ChangeRingCodeToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _ChangeRingCodeToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem ChangeRingCodeToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _ChangeRingCodeToolStripMenuItem;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(ChangeRingCodeToolStripMenuItem_Click);
                var withBlock = _ChangeRingCodeToolStripMenuItem;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _ChangeRingCodeToolStripMenuItem = value;
                withBlock = _ChangeRingCodeToolStripMenuItem;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("SubmitFeedbackToolStripMenuItem")]
        private System.Windows.Forms.ToolStripMenuItem _SubmitFeedbackToolStripMenuItem;

        internal virtual System.Windows.Forms.ToolStripMenuItem SubmitFeedbackToolStripMenuItem
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _SubmitFeedbackToolStripMenuItem;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(SubmitFeedbackToolStripMenuItem_Click);
                var withBlock = _SubmitFeedbackToolStripMenuItem;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _SubmitFeedbackToolStripMenuItem = value;
                withBlock = _SubmitFeedbackToolStripMenuItem;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("dtVersions")]
        private System.Windows.Forms.DataGridView _dtVersions;

        internal virtual System.Windows.Forms.DataGridView dtVersions
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _dtVersions;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.Windows.Forms.DataGridViewCellMouseEventHandler value_CellMouseClick = new System.Windows.Forms.DataGridViewCellMouseEventHandler(dtVersions_CellMouseClick);
                var withBlock = _dtVersions;
                if (withBlock != null)
                {
                    withBlock.CellMouseClick -= value_CellMouseClick;
                }

                _dtVersions = value;
                withBlock = _dtVersions;
                if (withBlock != null)
                {
                    withBlock.CellMouseClick += value_CellMouseClick;
                }
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("MenuStrip1")]
        private System.Windows.Forms.MenuStrip _MenuStrip1;

        internal virtual System.Windows.Forms.MenuStrip MenuStrip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _MenuStrip1;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _MenuStrip1 = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("oRtClick")]
        private System.Windows.Forms.ContextMenuStrip _oRtClick;

        internal virtual System.Windows.Forms.ContextMenuStrip oRtClick
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _oRtClick;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _oRtClick = value;
            }
        }
        [System.Runtime.CompilerServices.AccessedThroughProperty("mnuRemoveReg")]
        private System.Windows.Forms.ToolStripMenuItem _mnuRemoveReg;

        internal virtual System.Windows.Forms.ToolStripMenuItem mnuRemoveReg
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _mnuRemoveReg;
            }
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_Click = new System.EventHandler(mnuRemoveReg_Click);
                var withBlock = _mnuRemoveReg;
                if (withBlock != null)
                {
                    withBlock.Click -= value_Click;
                }

                _mnuRemoveReg = value;
                withBlock = _mnuRemoveReg;
                if (withBlock != null)
                {
                    withBlock.Click += value_Click;
                }
            }
        }
    }
}
