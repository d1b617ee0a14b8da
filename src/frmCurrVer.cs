using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;


namespace BraleRix
{
    public partial class frmCurrVer
    {
        public frmCurrVer()
        {
            this.Resize += CurrVer_Resize;
            Load += CurrVer_Load;
            msVersion = My.MyProject.Application.Info.Version.ToString();
            mlProduct = new System.Collections.Generic.List<ProductInfo>();
            InitializeComponent();
        }

        private struct ProductInfo
        {
            public string sName;
            public string sVersion;
            public string sRingCode;
            public string sExpiry;
        }

        public string msLogFileName;
        private string msExportedFileName;
        private string msVersion;
        private System.Collections.Generic.List<ProductInfo> mlProduct;

        #region  Form Load Handling 

        private void CurrVer_Load(object sender, System.EventArgs e)
        {
            GetLogFilePath();
            AddIntroToLogFile();
        }

        private void CurrVer_Resize(object sender, System.EventArgs e)
        {
            if (this.WindowState == System.Windows.Forms.FormWindowState.Minimized)
            {
                this.NotifyIcon1.Visible = true;
                this.Hide();
            }
        }

        #endregion

        #region  Button Handling 

        private void NotifyIcon1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                this.NotifyIcon1.ContextMenuStrip = this.oRtClickMenu;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        #endregion

        #region  Context Menu Handling 

        private void mnuCheckNow_Click(object sender, System.EventArgs e)
        {
            Process oProcess = new Process();
            string spath;
            ProcessStartInfo oStartInfo = new ProcessStartInfo();
            AddLine("===============", 1);
            AddLine("Running Popup", 1);
            try
            {
                spath = System.Windows.Forms.Application.StartupPath;
                oStartInfo.FileName = spath + @"/PelviVan.exe";
                oStartInfo.Arguments = "/CheckNow";
                oStartInfo.UseShellExecute = true;
                Process.Start(oStartInfo);
            }
            catch (Exception ex)
            {
                AddLine("Error in CheckNow: " + ex.Message, 3);
            }
        }

        private void mnuDisplayVersions_Click(object sender, System.EventArgs e)
        {
            AddLine("===============", 1);
            if (ReadRegistry() == true)
            {
                Show();
                this.WindowState = System.Windows.Forms.FormWindowState.Normal;
                this.NotifyIcon1.Visible = false;
            }
            else
            {
                Interaction.MsgBox("There are no Ralrato products currently installed", MsgBoxStyle.OkOnly, "Ralrato Notifications");
            }
        }

        private void mnuExit_Click(object sender, System.EventArgs e)
        {
            AddLine("Application closed", 1);
            System.Windows.Forms.Application.Exit();
        }

        private bool ReadRegistry()
        {
            AddLine("Reading Registry", 1);
            bool bResult = default(bool);
            try
            {
                string[] sSub;
                var oParent = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato", false);
                sSub = oParent.GetSubKeyNames();
                oParent.Close();
                mlProduct.Clear();
                foreach (string sKeyName in sSub)
                {
                    var oReg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato\\" + sKeyName, false);
                    string sExpiry;
                    string sRing;
                    string sVersion;
                    try
                    {
                        sRing = Conversions.ToString(oReg.GetValue("RingCode"));
                    }
                    catch (Exception ex)
                    {
                        sRing = "n/a";
                    }

                    try
                    {
                        sVersion = Conversions.ToString(oReg.GetValue("Version"));
                    }
                    catch (Exception ex)
                    {
                        sVersion = "n/a";
                    }

                    try
                    {
                        sExpiry = Conversions.ToString(oReg.GetValue("LKExpiry"));
                    }
                    catch (Exception ex)
                    {
                        sExpiry = "n/a";
                    }

                    if (oReg != null)
                        oReg.Close();
                    if (string.IsNullOrEmpty(sRing))
                        sRing = "n/a";
                    if (string.IsNullOrEmpty(sExpiry))
                        sExpiry = "n/a";
                    if (string.IsNullOrEmpty(sVersion))
                        sVersion = "n/a";
                    ProductInfo oProd = default(ProductInfo);
                    oProd.sName = sKeyName;
                    oProd.sRingCode = sRing;
                    oProd.sVersion = sVersion;
                    oProd.sExpiry = sExpiry;
                    mlProduct.Add(oProd);
                }

                bResult = AddToGrid();
            }
            catch (Exception ex)
            {
                AddLine("Ralrato products are not installed", 1);
                bResult = false;
            }
            return bResult;
        }

        private bool AddToGrid()
        {
            bool bResult = default(bool);
            DataTable oTable = new DataTable("oTable");
            DataColumn oName = new DataColumn();
            DataColumn oVersion = new DataColumn();
            DataColumn oRing = new DataColumn();
            DataColumn oExpiry = new DataColumn();
            try
            {
                oName.ColumnName = "Name";
                oVersion.ColumnName = "Version";
                oRing.ColumnName = "Ring Code";
                oExpiry.ColumnName = "Expiry Date";
                oTable.Columns.Add(oName);
                oTable.Columns.Add(oVersion);
                oTable.Columns.Add(oRing);
                oTable.Columns.Add(oExpiry);
                int iCount;
                for (iCount = 0; iCount <= mlProduct.Count - 1; iCount++)
                    oTable.Rows.Add(mlProduct[iCount].sName, mlProduct[iCount].sVersion, mlProduct[iCount].sRingCode, mlProduct[iCount].sExpiry);
                dtVersions.DataSource = oTable;
                dtVersions.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
                dtVersions.Refresh();
                bResult = true;
            }
            catch (Exception ex)
            {
                AddLine("Error in AddToGrid: " + ex.Message, 3);
                bResult = false;
            }
            return bResult;
        }

        private void dtVersions_CellMouseClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                dtVersions.ContextMenuStrip = oRtClick;
            }
        }

        private void mnuRemoveReg_Click(object sender, System.EventArgs e)
        {
            int iRow = dtVersions.CurrentRow != null ? dtVersions.CurrentRow.Index : 0;
            AddLine(Conversions.ToString(Operators.AddObject(Operators.AddObject("Deleting: ", dtVersions.Rows[iRow].Cells[0].Value), " from the registry.")), 1);
            try
            {
                iRow = dtVersions.CurrentRow.Index;
                Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Ralrato", true).DeleteSubKeyTree(Conversions.ToString(dtVersions.Rows[iRow].Cells[0].Value));
                ReadRegistry();
                AddLine("Successfully deleted", 1);
            }
            catch (Exception ex)
            {
                AddLine("Error in deleting from Registry: " + ex.Message, 3);
            }
        }

        private void mnuLogLocation_Click(object sender, System.EventArgs e)
        {
            AddLine("Log Location selected: " + msLogFileName, 1);
            My.MyProject.Forms.frmLogLocation.ShowDialog();
        }

        private void mnuCollectLogFiles_Click(object sender, System.EventArgs e)
        {
            AddLine("Log File Collection selected", 1);
            msExportedFileName = My.MyProject.Computer.Name + "_VellaTro";
            this.SaveFileDialog1.OverwritePrompt = true;
            this.SaveFileDialog1.FileName = msExportedFileName;
            if (this.SaveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                msExportedFileName = this.SaveFileDialog1.FileName;
                ExportLoggingInfo();
                AddLine("Completed zipping", 1);
            }
        }

        private void ExportLoggingInfo()
        {
            int iChar;
            string sPath;
            string sTitle;
            string sInput;
            int iNumReg = 0;
            //Objects to hold file names
            var oRegList = new List<string>();
            var oLogList = new List<string>();
            var oFilePath = new List<string>();
            //Setup to export registry keys
            AddLine("Collecting Logging info", 1);
            try
            {
                //drop into a list to iterate through
                oRegList.Add(@"HKEY_LOCAL_MACHINE\Software\Ralrato");
                oRegList.Add(@"HKEY_LOCAL_MACHINE\Software\WOW6432Node\Ralrato");
                foreach (string sKey in oRegList)
                {
                    string appText;
                    iNumReg = iNumReg + 1;
                    iChar = sKey.LastIndexOf(@"\");
                    appText = sKey.Substring(iChar + 1) + iNumReg.ToString();
                    object oShell = Interaction.CreateObject("WScript.shell", "");
                    sPath = msExportedFileName + "-" + appText + ".txt";
                    sInput = "regedit /e \"" + sPath.Replace("\"", "") + "\" \"" + sKey + "\"";
                    oShell.GetType().InvokeMember("run", System.Reflection.BindingFlags.InvokeMethod, null, oShell, new object[] { sInput, 1, true }, null, null, null);
                    AddLine("Adding: " + sPath, 1);
                }

                AddLine("Ralrato Reg Keys have been exported", 1);
            }
            catch (Exception ex)
            {
                AddLine("Error in exporting Ralrato reg keys: " + ex.Message, 2);
            }

            //Objects to hold file names
            oLogList.Add(@"CymeRen.log");
            oLogList.Add(@"BraleRix.log");
            oLogList.Add(@"PelviVan.log");
            try
            {
                foreach (string sLog in oLogList)
                {
                    sPath = FindFileLocation(sLog);
                    if (sPath != "Fail")
                    {
                        oFilePath.Add(sPath);
                        AddLine("Adding: " + sPath, 1);
                    }
                }
            }
            catch (Exception ex)
            {
                AddLine("Error in collecting log files: " + ex.Message, 2);

            }

            try
            {
                foreach (string sFile in oFilePath)
                {
                    AddLine("LogFile: " + sFile, 1);
                }
            }
            catch (Exception ex)
            {
            }

            //Zip them up
            iNumReg = 0;
            try
            {
                using (var oZip = new Ionic.Zip.ZipFile())
                {
                    foreach (string sKey in oRegList)
                    {
                        string appText;
                        iNumReg = iNumReg + 1;
                        iChar = sKey.LastIndexOf(@"\");
                        appText = sKey.Substring(iChar + 1) + iNumReg.ToString();
                        if (System.IO.File.Exists(msExportedFileName + "-" + appText + ".txt"))
                        {
                            oZip.AddFile(msExportedFileName + "-" + appText + ".txt", "");
                            AddLine("Zipping: " + appText, 1);
                        }
                    }

                    foreach (string sFile in oFilePath)
                    {
                        AddLine("Zipping: " + sFile, 1);
                        oZip.AddFile(sFile, "");
                    }

                    oZip.Save(msExportedFileName + ".zip");
                    AddLine("Zip file created", 1);
                }
                //now clean up
                iNumReg = 0;
                foreach (string sKey in oRegList)
                {
                    string appText;
                    iNumReg = iNumReg + 1;
                    iChar = sKey.LastIndexOf(@"\");
                    appText = sKey.Substring(iChar + 1) + iNumReg.ToString();
                    System.IO.File.Delete(msExportedFileName + "-" + appText + ".txt");
                }

                Interaction.MsgBox("Successfully collected the log files.", MsgBoxStyle.OkOnly);
            }
            catch (Exception ex)
            {
                AddLine("Error in zipping: " + ex.Message, 3);
            }
        }
        public string FindFileLocation(string sName)
        {
            string sResult = default(string);
            Microsoft.Win32.RegistryKey oRegKey;
            string sRegPath;
            int iFound;
            string sFileTemp;
            string sFileTemp1;
            int iTempPathLength;
            int iCountChars = 0;
            try
            {
                //Firstly, put it in the origional directory
                iFound = msLogFileName.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
                sFileTemp = msLogFileName.Substring(0, iFound);
                sFileTemp = sFileTemp + System.IO.Path.DirectorySeparatorChar + sName;
                if (System.IO.File.Exists(sFileTemp))
                {
                    sName = sFileTemp;
                }
                else
                {
                    oRegKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry32);
                    sRegPath = "Software\\\\Microsoft\\\\SMS\\\\Client\\\\Configuration\\\\Client Properties";
                    oRegKey = oRegKey.OpenSubKey(sRegPath, false);
                    if (oRegKey == null)
                    {
                        oRegKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                        oRegKey = oRegKey.OpenSubKey(sRegPath, false);
                    }
                    if (oRegKey != null)
                    {
                        sName = Conversions.ToString(Operators.ConcatenateObject(oRegKey.GetValue("Local SMS Path", ""), "logs" + System.IO.Path.DirectorySeparatorChar + sName));
                        //we found it in SMS client
                        if (!System.IO.File.Exists(sName))
                        {
                            sFileTemp1 = "";
                            sFileTemp = My.MyProject.Computer.FileSystem.GetTempFileName();
                            iTempPathLength = sFileTemp.Length;
                            while (!(sFileTemp1 == System.IO.Path.DirectorySeparatorChar.ToString() | iTempPathLength == 1))
                            {
                                iTempPathLength = iTempPathLength - 1;
                                sFileTemp1 = sFileTemp.Substring(iTempPathLength, 1);
                                iCountChars = iCountChars + 1;
                            }

                            sName = sFileTemp.Remove(iTempPathLength, iCountChars) + System.IO.Path.DirectorySeparatorChar + sName;
                            if (!System.IO.File.Exists(sName))
                                sName = "";
                        }
                    }
                }
                AddLine(sName, 1);
                AddLine("Log location for: " + sName + " found.", 1);
                if (!System.IO.File.Exists(sName))
                    sName = "Fail";
                AddLine(sName, 1);
                sResult = sName;
            }
            catch (Exception ex)
            {
                AddLine("Error in looking for " + sName + ex.Message, 3);
                sResult = "Fail";
            }
            return sResult;
        }

        private void mnuImportLK_Click(object sender, System.EventArgs e)
        {
            string spath;
            AddLine("Importing LK", 1);
            try
            {
                spath = System.Environment.CurrentDirectory + "\\PelviVan.exe";
                AddLine("spath: " + spath, 1);
                Process.Start(spath, "/UpdateLK");
            }
            catch (Exception ex)
            {
                AddLine("Error in Import LK: " + ex.Message, 3);
            }
        }

        private void ChangeRingCodeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            My.MyProject.Forms.frmRingCode.ShowDialog();
        }
        private void SubmitFeedbackToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            string spath;
            spath = "https://ideas.ralrato.com/";
            try
            {
                Process.Start(spath);
            }
            catch (Exception ex)
            {
                AddLine("Error in launching the Ralrato ideas page: " + ex.Message, 3);
            }
        }
        #endregion
        #region  Logging 

        public void GetLogFilePath()
        {
            FindTempDirectory();
        }

        public void AddIntroToLogFile()
        {
            AddLine("::::::::::::::::::::::::::::::::::", 1);
            AddLine("Ralrato SysTray", 1);
            AddLine("Version: " + msVersion, 1);
            AddLine("Ralrato Inc.", 1);
            AddLine(" ", 1);
            AddLine("Date: " + Conversions.ToString(System.DateTime.Now), 1);
            AddLine(" ", 1);
            AddLine("::::::::::::::::::::::::::::::::::", 1);
        }

        private void CheckForDirectoryAccess()
        {
            try
            {
                new System.IO.FileStream(msLogFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write).Close();
            }
            catch (Exception ex)
            {
                FindTempDirectory();
                AddLine(" ", 1);
                AddLine("Current User does not have permissions to Local SMS Path.", 1);
            }
        }

        private void FindTempDirectory()
        {
            string sFileTemp;
            string sFileTemp1 = "";
            int iCountChars = 0;
            int iTempPathLength;
            sFileTemp = My.MyProject.Computer.FileSystem.GetTempFileName();
            iTempPathLength = sFileTemp.Length;
            while (!(sFileTemp1 == System.IO.Path.DirectorySeparatorChar.ToString() | iTempPathLength == 1))
            {
                iTempPathLength = iTempPathLength - 1;
                sFileTemp1 = sFileTemp.Substring(iTempPathLength, 1);
                iCountChars = iCountChars + 1;
            }

            msLogFileName = sFileTemp.Remove(iTempPathLength, iCountChars) + System.IO.Path.DirectorySeparatorChar + "ESSysTray.log";

        }

        public void AddLine(string Line, int Type)
        {
            string sCpApp;
            string sCpThread;
            string sCpFilePath;
            int iCpLogMaxSize;
            System.IO.FileStream oWrLogFileStream = new System.IO.FileStream(msLogFileName, System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
            System.IO.StreamWriter oWrStreamWriter = new System.IO.StreamWriter(oWrLogFileStream);
            //Set the file pointer to the end of the file
            oWrStreamWriter.BaseStream.Seek(0, System.IO.SeekOrigin.End);
            //Write the content
            sCpApp = My.MyProject.Application.Info.AssemblyName;
            sCpThread = "0";
            sCpFilePath = My.MyProject.Application.Info.DirectoryPath;
            //context, threadid, component, date, time all added automatically when parsed
            iCpLogMaxSize = 2000000;
            // CCMLog Format:
            // <![LOG[This is a CCM log]LOG]!><time="19:41:42.696+360" date="12-26-2002" component="LocationServices" context="" type="0" thread="2528" file="locationservices.cpp:432">
            oWrStreamWriter.WriteLine("<![LOG[" + Line + "]LOG]!>" + "<time=\"" + Strings.Right("0" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Hour(Microsoft.VisualBasic.DateAndTime.Now)), 2) + ":" + Strings.Right("0" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Minute(Microsoft.VisualBasic.DateAndTime.Now)), 2) + ":" + Strings.Right("0" + Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Second(Microsoft.VisualBasic.DateAndTime.Now)), 2) + ".000" + (-TimeZoneInfo.Local.GetUtcOffset(Microsoft.VisualBasic.DateAndTime.Now).TotalMinutes).ToString("+000;-000") + "\" " + "date=\"" + LogDate(Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Today)) + "\" " + "component=\"" + sCpApp + "\" " + "context=\"" + "\" " + "type=\"" + Conversions.ToString(Type) + "\" " + "thread=\"" + sCpThread + "\" " + "file=\"" + sCpFilePath + "\">");
            //Close the stream
            oWrStreamWriter.Close();
            CheckLogfile(iCpLogMaxSize);
        }

        private void CheckLogfile(long logsize)
        {
            
            string NewFile;
            NewFile = msLogFileName;
            System.IO.FileInfo NewFiledata = new System.IO.FileInfo(msLogFileName);
            if (NewFiledata.Length > logsize)
            {
                NewFile = NewFile.Remove(NewFile.Length - 1) + "_";
                new System.IO.FileInfo(NewFile).Delete();
                System.IO.FileInfo oNewFile = new System.IO.FileInfo(msLogFileName);
                oNewFile.MoveTo(NewFile);
            }
        }

        private string LogDate(string sDate)
        {
            string sDay;
            string sMonth;
            string sYear;
            sDay = Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Day(Conversions.ToDate(sDate)));
            sMonth = Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Month(Conversions.ToDate(sDate)));
            sYear = Conversions.ToString(Microsoft.VisualBasic.DateAndTime.Year(Conversions.ToDate(sDate)));
            return sMonth + "-" + sDay + "-" + sYear;
        }
        #endregion
    }
}
