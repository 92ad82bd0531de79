/*
 * A progress window and tray icon for the upgrade download. A worker calls RenewForm with the file
 * count, the current file index, the current file length and the bytes received. Each setter
 * checks InvokeRequired and, off the UI thread, re-enters itself through a matching delegate.
 * Closing asks the user first: Yes runs the StopThread delegate and disposes the form, while No
 * cancels and minimizes, which SizeChanged turns into hiding in the tray. Status messages go to
 * the file-name label.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using OperClass;
using pubField;
///客户端智能升级程序，由于被调用的DLL直接调用的话界面会假死，故以进程方式直接调用的
///参数1：服务器IP
///参数2：服务器端口
///参数3：调用的方法中指定的程序集中的程序类
///第四个参数：升级过程中是够显示用户界面
namespace MainSmartUpdate
{
    ///<summary>
    ///与升级主窗口交互的类
    ///</summary>
    public partial class frmSmartUpForm : Form
    {
        /// <summary>
        /// 是否关闭线程
        /// </summary>
        private StopThread stopThread = null;
        /// <summary>
        /// Holds this form as a plain object for whoever takes it from the public field.
        /// </summary>
        public renewFormClss newObjForm = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public frmSmartUpForm(bool isShow, StopThread stopt)
        {
            this.Visible = isShow;
            // Kept so that OnClosing can stop the download when the user confirms exit.
            this.stopThread = stopt;
            InitializeComponent();
            newObjForm = new renewFormClss(this);

        }
         /// <summary>
        /// 界面Size改变事件
        /// </summary>
        /// <param name="sender">指向本身的指针</param>
        /// <param name="s">参数</param>
        public void frmSmartUpForm_SizeChanged(Object sender, EventArgs s)
        {
            // Minimizing hides the window and leaves only the tray icon; OnClosing's No branch
            // reaches this path by setting Minimized.
            if (WindowState == FormWindowState.Minimized)
            {
                this.Hide();
                this.notifyIcon1.Visible = true;
            }
        }
        /// <summary>
        /// 托盘双击事件
        /// </summary>
        /// <param name="sender">指向本身的指针</param>
        /// <param name="e">参数</param>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Restores the window from the tray and hides the icon; the icon shows again on the
            // next minimize.
            this.Visible = true;
            WindowState = FormWindowState.Normal;
            this.notifyIcon1.Visible = false;
        }
        /// <summary>
        /// 托盘最小化时显示事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void Show_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike the double-click, this leaves the tray icon visible and also brings the
            // window to the front.
            Show();
            WindowState = FormWindowState.Normal;
            Activate();                

        }
        /// <summary>
        /// 托盘上退出事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void Close_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close runs OnClosing. If the user answers No, the form is not disposed, so the icon
            // comes back and nothing else happens. A Yes disposes the form there, so the code goes
            // on to end the application.
            this.notifyIcon1.Visible = false;
            Close();
            if (!this.IsDisposed)
            {
                this.notifyIcon1.Visible = true;
                return;
            }
            this.Dispose();
            Application.Exit();
        }
        /// <summary>
        /// 托盘上隐藏按钮事件
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void Hide_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();

        }
        /// <summary>
        /// 托盘上关于方法
        /// </summary>
        /// <param name="sender">参数</param>
        /// <param name="e">参数</param>
        private void About_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
         
        }
        /// <summary>
        /// 窗口关闭时触发
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Yes stops the worker before the form goes away. No cancels the close and minimizes
            // instead.
            if (MessageBox.Show("您确定退出吗？退出后下载将终止，点否会最小化", "退出确认",MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                stopThread.Invoke();
                this.notifyIcon1.Visible = false;
                e.Cancel = false;
                this.Dispose();
                
        
            }
            else
            {
                // Setting Minimized raises SizeChanged, which hides the form.
                this.ShowInTaskbar = false;
                WindowState = FormWindowState.Minimized;
                e.Cancel = true;
            }

        }
        /// <summary>
        /// 设置lbl显示值
        /// </summary>
        /// <param name="Text">内容</param>
        private void setText(string Text)
        {
            // On a worker thread, Invoke blocks until the UI thread has run this same method with
            // the text.
            if (this.lblCurDownFileName.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(setText);
                this.Invoke(d, new object[] { Text });
            }
            else
            {
                this.lblCurDownFileName.Text = "当前传输文件："+Text;
            }
        }
        /// <summary>
        /// 设置显示的进度情况
        /// </summary>
        /// <param name="maxvalue">总量</param>
        /// <param name="curValue">进度指针</param>
        private void SetPgbValue(int maxvalue, int curValue)
        {
            // The overall bar counts files. For example, with 5 files on the third, it shows 3 of
            // 5. Maximum is set before Value, and Value must lie between 0 and Maximum or
            // ProgressBar throws.
            if (this.pgbdownProgress.InvokeRequired)
            {
                SetPgbValueCallback d = new SetPgbValueCallback(SetPgbValue);
                this.Invoke(d, new object[] { maxvalue, curValue });
            }
            else
            {
                this.pgbdownProgress.Visible = true;
                this.pgbdownProgress.Maximum = maxvalue;
                this.pgbdownProgress.Minimum = 0;
                this.pgbdownProgress.Value = curValue;
            }
        }
        /// <summary>
        /// 设置当前文件所显示的进度情况
        /// </summary>
        /// <param name="maxvalue">总量</param>
        /// <param name="curValue">进度指针</param>
        private void setCurPgbValue(int maxvalue, int curValue)
        {
            // The current-file bar counts bytes. For example, 512 of 2048 received shows a
            // quarter. Update() repaints right away instead of waiting for the message loop.
            if (this.pgbcurrentFile.InvokeRequired)
            {
                setCurPgbValueCallback d = new setCurPgbValueCallback(setCurPgbValue);
                this.Invoke(d, new object[] { maxvalue, curValue });
            }
            else
            {
                this.pgbcurrentFile.Visible = true;
                this.pgbcurrentFile.Minimum = 0;
                this.pgbcurrentFile.Maximum = maxvalue;
                this.pgbcurrentFile.Value = curValue;
                this.Update();
            }
        }
        /// <summary>
        /// Delegate shapes that match the setters, so they can be passed to Invoke.
        /// </summary>
        private delegate void SetTextCallback(string text);               
        private delegate void SetPgbValueCallback(int maxvalue, int curValue);      
        private delegate void setCurPgbValueCallback(int maxvalue, int curValue);  
        /// <summary> 
        /// 代理刷新界面方法
        /// </summary>
        /// <param name="fileNum">文件总数</param>
        /// <param name="curFileNum">当前下载第几个文件</param>
        /// <param name="curFileLen">当前文件总长度</param>
        /// <param name="curRecvDataLen">当前文件累计收到长度</param>
        /// <param name="fileName">当前文件名称</param>
        public void RenewForm(int fileNum, int curFileNum, int curFileLen, int curRecvDataLen,string fileName)
        {
            // This makes three separate marshalled calls: the overall bar, the file name, then the
            // byte bar.
            SetPgbValue(fileNum, curFileNum);
            setText(fileName);
            setCurPgbValue(curFileLen, curRecvDataLen);
        }
        /// <summary>
        /// 升级完成时通知界面消失，提示下载完成
        /// </summary>
        public void NotifySucceed()
        {
           
            // This touches controls directly without an InvokeRequired check, so it must be called
            // on the UI thread. It hides both bars and their labels, leaving only the status text.
            this.pgbcurrentFile.Visible = false;
            this.pgbdownProgress.Visible = false;
            this.lblcurprogress.Visible = false;
            this.lblDownProgress.Visible = false;
            this.lblCurDownFileName.Text = "当前所有文件都是最新的";
            
        }
        /// <summary>
        /// 升级失败
        /// </summary>
        public void NotifyErr()
        {           
            // This and the other status notices go through setText, so they can be called from a
            // worker thread, and the text gets the transfer-file prefix.
            this.setText("文件下载失败，请重新运行升级程序");    
        }
        /// <summary>
        /// 取配置文件失败
        /// </summary>
        public void NotifyGetVerErr()
        {
            this.setText("取配置文件失败，请重新运行升级程序");    
        }
        /// <summary>
        /// 安全通道启动失败
        /// </summary>
        public void NotifyErrtongdao()
        {
            this.setText("安全通道启动失败，请插入key重新运行升级程序");
        }
        /// <summary>
        /// 启动安全通道
        /// </summary>
        public void NotifyStarttongdao()
        {
            this.setText("正在启动安全通道，请稍等...");
        }

        /// <summary>
        /// Disposes the tray icon after the base close handling, so the icon is taken out of the
        /// tray.
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            notifyIcon1.Dispose();
        }

        /// <summary>
        /// 保存窗体对象的类
        /// </summary>
        public class renewFormClss
        {
            /// <summary>
            /// Stored as object, so users must cast it back to frmSmartUpForm.
            /// </summary>
            public object objForm;
            public renewFormClss(object formobj)
            {
                objForm = formobj;
            }
        }
    }
}
