/*
 * Applies an update described by an instruction file. The constructor reads the file whose path it
 * is given, and when the form is first shown the listed files are copied, with each step reported
 * in the progress bar and text box. After a successful copy it empties a temp folder, rewrites
 * version numbers in config.xml beside the instruction file, and moves on to the confirmation
 * dialog. The IsCopysuc flag, cleared by CopyFile on failure, decides whether the button continues
 * or kills the process. All work runs on the UI thread, so RenewForm forces repaints.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Diagnostics;


namespace SmartSetup
{
    public class FrmSetup : System.Windows.Forms.Form
    {
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar pgbCurProcess;
		private System.Windows.Forms.RichTextBox rtbInfo;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Label lbxErr;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			this.label1 = new System.Windows.Forms.Label();
			this.pgbCurProcess = new System.Windows.Forms.ProgressBar();
			this.rtbInfo = new System.Windows.Forms.RichTextBox();
			this.btnNext = new System.Windows.Forms.Button();
			this.lbxErr = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(53, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "安装进度";
			// 
			// pgbCurProcess
			// 
			this.pgbCurProcess.Location = new System.Drawing.Point(12, 45);
			this.pgbCurProcess.Name = "pgbCurProcess";
			this.pgbCurProcess.Size = new System.Drawing.Size(404, 23);
			this.pgbCurProcess.TabIndex = 1;
			// 
			// rtbInfo
			// 
			this.rtbInfo.Location = new System.Drawing.Point(14, 74);
			this.rtbInfo.Name = "rtbInfo";
			this.rtbInfo.Size = new System.Drawing.Size(402, 242);
			this.rtbInfo.TabIndex = 2;
			this.rtbInfo.Text = "";
			// 
			// btnNext
			// 
			this.btnNext.Location = new System.Drawing.Point(300, 319);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(75, 23);
			this.btnNext.TabIndex = 3;
			this.btnNext.Text = "确定";
			this.btnNext.UseVisualStyleBackColor = true;
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// lbxErr
			// 
			this.lbxErr.AutoSize = true;
			this.lbxErr.Location = new System.Drawing.Point(12, 324);
			this.lbxErr.Name = "lbxErr";
			this.lbxErr.Size = new System.Drawing.Size(53, 12);
			this.lbxErr.TabIndex = 0;
			this.lbxErr.Text = "安装进度";
			// 
			// FrmSetup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(439, 354);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.rtbInfo);
			this.Controls.Add(this.pgbCurProcess);
			this.Controls.Add(this.lbxErr);
			this.Controls.Add(this.label1);
			this.Name = "FrmSetup";
			this.Text = "更新安装";
			this.Shown += new System.EventHandler(this.FrmSetup_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #region 变量命名区(不允许使用常量)
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Raw instruction text read from the file at filepath; its format is described in
        /// CopyFile.
        /// </summary>
        string RecvStr = "";
        string filepath = "";
        /// <summary>
        /// Starts true and is cleared only by CopyFile failures; btnNext_Click reads it to choose
        /// between continuing and terminating.
        /// </summary>
        bool IsCopysuc = true;
        #endregion

        #region 属性区(需要增加内部变量)

        #endregion

        #region 构造区
        public FrmSetup(string args)
        {
            InitializeComponent();
            filepath = args;
            // Reading in the constructor means a missing or unreadable file throws before the form
            // is ever shown.
            RecvStr = File.ReadAllText(args);
                       
        }
        #endregion

        #region 内部变量区(不能通过属性获得或创建的变量)

        #endregion

        #region 外部接口变量区(用于被外部调用或者读取)

        #endregion

        #region 类方法区(公共的类方法)

        #endregion

        #region 内部方法区(内部使用，只能是private)

        #endregion

        #region 操作事件区(窗体按钮事件方法)

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (IsCopysuc)
            {
                FrmConfirm frm = new FrmConfirm();
                this.Hide();
                // This form stays hidden while the modal confirmation dialog is open; that
                // dialog's button terminates the process.
                frm.ShowDialog();
            }
            else
            {
                Process.GetCurrentProcess().Kill();
            }
            
        }

        private void FrmSetup_Shown(object sender, EventArgs e)
        {
            // Doing the work in Shown lets the window appear before copying begins.
            // Whitespace-only file content counts as empty and skips all copying.
            if (RecvStr.Trim()=="")
            {
                lbxErr.Text = "传入参数有误，请重新运行升级程序";
                MessageBox.Show("0");
            }
            else
            {
                if (CopyFile() == true)
                {
                    try
                    {
                        // Cleanup failures are only logged to the text box, so they do not block
                        // the config update and the confirmation step.
                        ClearTempFileFold();
                    }
                    catch (Exception ex)
                    {
                        rtbInfo.AppendText(ex.Message + "\n");
                    }
                    updateConfig();
                    // Calling the click handler directly advances to the confirmation dialog
                    // without user input. On copy failure this is skipped, and the user's click
                    // then kills the process.
                    this.btnNext_Click(sender, e);
                }
               
            }
        }

        /// <summary>
        /// 安装文件拷贝方法
        /// </summary>
        /// <returns></returns>
        private bool CopyFile()
        {
            try
            {
                Thread.Sleep(500);
                //A#B|path|path|
                //A:目的路径
                //B:源路径
                string[] Info = RecvStr.Split('|');
                // For "dst#src|a.dll|lib\b.dll|" the split gives four parts, the last one empty
                // because of the trailing bar. FileCount is therefore 3, and the loop visits
                // indexes 1 and 2.
                int FileCount = Info.Length - 1;
                string firStr = Info[0];
                string[] firFormPath = firStr.Split('#');

                // The header must contain exactly one '#'; anything else is treated as bad input.
                if (firFormPath.Length == 2)
                {
                    string ObjFilePath = firFormPath[0];
                    string SouFilePath = firFormPath[1];

                    string[] Defile;

                    for (int i = 1; i < FileCount; i++)
                    {
                        // Defile's last element is the bare file name. Sources are read flat from
                        // the source folder by that name alone, while targets keep the listed
                        // relative path.
                        Defile = Info[i].Split('\\');
                        if (!Directory.Exists(ObjFilePath))
                        {
                            Directory.CreateDirectory(ObjFilePath);
                        }

                        // Clearing attributes first lets File.Copy overwrite a read-only existing
                        // target.
                        if (File.Exists(ObjFilePath + "\\" + Info[i]))
                        {
                            File.SetAttributes(ObjFilePath + "\\" + Info[i], FileAttributes.Normal);
                        }

                        //如果是在文件夹里的文件，则要判断文件夹是否存在
                        if (Defile.Length > 1)
                        {
                            // Cutting at the last backslash leaves the relative folder, for
                            // example lib for lib\b.dll, which is then created under the target.
                            string FileNameFold = Info[i].Remove(Info[i].LastIndexOf("\\"));
                            //// 确定在目的地建立文件路径的文件夹是否存在，如果不存在则建文件夹
                            if (!Directory.Exists(ObjFilePath + "\\" + FileNameFold))
                            {
                                Directory.CreateDirectory(ObjFilePath + "\\" + FileNameFold);
                            }
                        }

                        //将文件拷贝到正确的路径下。并更新进度条内容。
                        File.Copy(SouFilePath + "\\" + Defile[Defile.Length - 1], ObjFilePath + "\\" + Info[i], true);
                        // Maximum is FileCount - 1, the number of listed files, and i starts at 1.
                        // In the example the bar shows 1 of 2, then 2 of 2.
                        RenewForm(FileCount - 1, i, "正在安装" + ObjFilePath + "\\" + Info[i]);
                    }
                    return true;
                }
                else
                {
                    lbxErr.Text = "传入参数有误，请重新运行升级程序";
                    IsCopysuc = false;
                    MessageBox.Show("1");
                    return false;  
                }
               
            }
            catch (Exception ex)
            {
                // Any exception mid-loop leaves earlier files already copied and marks the run as
                // failed.
                lbxErr.Text = "安装过程出现问题，请重新运行升级程序 "+ex.Message;
                IsCopysuc = false;
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// 清除临时文件
        /// </summary>
        private void ClearTempFileFold()
        {
            string TempPath = string.Empty;
            string path = string.Empty;
            path = Directory.GetCurrentDirectory();
            // Goes up one level from the working directory and targets UpDate\temp under it.
            // GetFiles throws if that folder is missing, and the caller catches it.
            path = path.Remove(path.LastIndexOf(Path.DirectorySeparatorChar));
            TempPath =path+"\\"+ "UpDate\\temp";            
            string[] TempFile = Directory.GetFiles(TempPath);
            foreach (string file in TempFile)
            {
                // Normal attributes let File.Delete remove read-only files; subfolders are left
                // untouched.
                File.SetAttributes(file,FileAttributes.Normal);
                File.Delete(file);
            }
        }

        /// <summary>
        /// 更新界面进度数据
        /// </summary>
        /// <param name="fileNum"></param>
        /// <param name="curNum"></param>
        /// <param name="CurInfo"></param>
        private void RenewForm(int fileNum, int curNum, string CurInfo)
        {
            pgbCurProcess.Minimum = 0;
            pgbCurProcess.Maximum = fileNum;
            pgbCurProcess.Value = curNum;
            pgbCurProcess.Update();
            rtbInfo.AppendText(CurInfo + "\n");
            // Explicit Update calls repaint immediately, because the copy loop holds the UI thread
            // and no paint messages are processed until it ends.
            this.Update();
        }

        /// <summary>
        /// 删除临时路径文件
        /// </summary>
        private void updateConfig()
        {
            // Both the ini file and config.xml are located in the instruction file's folder, found
            // by cutting filepath at its last backslash.
            File.Delete(filepath.Remove(filepath.LastIndexOf("\\")) + "\\SmarSetupTemp.ini");
            
            string FullFilePath = filepath.Remove(filepath.LastIndexOf("\\")) + "\\config.xml";
            XmlDocument doc = new XmlDocument();
            try
            {
                doc.Load(FullFilePath);

                XmlNode CurNode = null;
                string curUpdateNO = "";
                XmlNode appNo;

                if (doc.SelectSingleNode("/config/CurUpDateNo")!=null)
                {
                    CurNode = doc.SelectSingleNode("/config/CurUpDateNo");
                    curUpdateNO = CurNode.InnerText;
                    if (doc.SelectSingleNode("/config/AppVersionID")!=null)
                    {
                        appNo = doc.SelectSingleNode("/config/AppVersionID");
                        // AppVersionID takes CurUpDateNo only when the two differ and CurUpDateNo
                        // equals CurUnKeyUpDateNo. If CurUnKeyUpDateNo is absent, the null access
                        // throws and the catch below reports it.
                        if (appNo.InnerText != doc.SelectSingleNode("/config/CurUpDateNo").InnerText && doc.SelectSingleNode("/config/CurUpDateNo").InnerText == doc.SelectSingleNode("/config/CurUnKeyUpDateNo").InnerText)
                        {
                            appNo.InnerText = curUpdateNO;
                        }
                    }
                    else
                    { lbxErr.Text = "保存安装信息错误"; }
                }
                else
                { lbxErr.Text = "保存安装信息错误"; }

                // The document is saved even when a node was missing and only the error label was
                // set.
                doc.Save(FullFilePath);
            }
            catch (Exception ex)
            {
                
                lbxErr.Text = "保存安装信息错误";
            }
        }
        #endregion

    }
}
