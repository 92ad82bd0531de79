/*
 * Shows a borderless, topmost pop-up near the bottom-right of the first screen that shows one
 * message at a time from a linked list, slides up, waits, then slides down and closes. A caller
 * builds a LinkMsgInfo and passes it with a read callback to showMsgInfo, which points the form at
 * the first node and fills the labels. Load then starts moveUpTimer, and each tick runs the step
 * that NextState names: moveUp until the top position is passed, moveWait for a fixed count of
 * ticks, then moveDown until the start position is reached and the form closes. While the form
 * waits, mouseStateTimer pauses the cycle as long as the pointer is over the form. The prev and
 * next buttons walk the list, add to each shown message's iMsgRead and report its id through the
 * callback.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Collections.Generic;
using BaseFormDll;

namespace MsgInfoClass
{
    /// <summary>
    /// Callback type the form calls with a message's id and true each time the user moves to that
    /// message with the prev or next button; the form does not use the returned int.
    /// </summary>
    public delegate int RetMessageIsRead(string CurMsgId, bool IsRead);
    /// <summary>
    /// Holds one message; because it is a class, the form's changes to iMsgRead alter the same
    /// objects the caller put in the list.
    /// </summary>
    public class structMsgInfo
    {
        private string FsMsgInfoId;
        private string FsMsgInfoTitle;
        private string FsMsgInfoCaption;
        /// <summary>
        /// Counts how many times the form has displayed this message rather than acting as a flag:
        /// InitForm and each prev/next step add 1.
        /// </summary>
        private int FiMsgRead;

        public string sMsgInfoId
        {
            get { return FsMsgInfoId; }
            set { FsMsgInfoId = value; }
        }

        public string sMsgInfoTitle
        {
            get { return FsMsgInfoTitle; }
            set { FsMsgInfoTitle = value; }
        }

        public string sMsgInfoCaption
        {
            get { return FsMsgInfoCaption; }
            set { FsMsgInfoCaption = value; }
        }

        public int iMsgRead
        {
            get { return FiMsgRead; }
            set { FiMsgRead = value; }
        }
    }

    public class LinkMsgInfo
    {
        /// <summary>
        /// Must hold at least one message before showMsgInfo is called, because InitForm reads the
        /// title and caption of the first node.
        /// </summary>
        public LinkedList<structMsgInfo> LinkMessage = new LinkedList<structMsgInfo>();

        public void clear()
        {
            // Replaces the list instead of emptying it, so a node the form already holds still
            // belongs to the old list and keeps its Previous and Next links.
            LinkMessage = new LinkedList<structMsgInfo>();
        }
    }

    /// <summary>
    /// Phases of the slide cycle; NextState picks what the next moveUpTimer tick does, while State
    /// records the phase last carried out and is read only by mouseState.
    /// </summary>
    public enum FormMoveState { MoveUp, Waiting, MoveDown }
    public partial class FrmMsgInfo : BaseForm
    {
        #region 初始化变量
        /// <summary>
        /// Set to the list's first node by showMsgInfo and moved by the prev/next buttons; every
        /// label update reads from it.
        /// </summary>
        public LinkedListNode<structMsgInfo> lCurMsgInfoNode = null;
        //显示窗体高度
        public int iHeightMax = 270;
        /// <summary>
        /// InitForm sets the form to this width, and Load sizes the title and caption labels to it
        /// minus the 12-pixel left margin on each side (336 - 24 = 312).
        /// </summary>
        public int iWidthMax = 336;

        //显示窗体定时
        public int iStayTime = 10000;
        //等待滚动次数
        int waitCount = 50;
        //已等待滚动次数
        int waitedCount = 0;
        //消息显示控件背景色
        private System.Drawing.Color cCurColor = new System.Drawing.Color();
        //相对屏幕右侧
        int marginRight = 50;
        //合上最终高度
        int endHeight = 200;
        // 背景颜色数量
        public const int iMaxColors = 65536;
        //是否使用多线程
        private Boolean useThread = false; 
        #endregion

        #region 构造函数
        /// <summary>
        /// With useThread left false, this branch runs. A threading timer built with only a
        /// callback has no due time and does not fire until Change is called, which Load does only
        /// when useThread is true, so the Windows Forms moveUpTimer drives the animation.
        /// </summary>
        public FrmMsgInfo()
        {
            InitializeComponent();
            if (useThread == false)
            {
                //创建定时器
                upTimer = new System.Threading.Timer(moveUp);
                waitTimer = new System.Threading.Timer(moveWait);
            }
        } 
        #endregion

        #region 设置窗口内容
        //委托设置标题
        delegate void SetTitleTextCallback(string text);
        /// <summary>
        /// Called off the UI thread, it re-enters itself through Invoke, which waits until the
        /// label has been written on the thread that owns it; setLablCount and setLablContent
        /// follow the same pattern.
        /// </summary>
        private void setLablTitle(string text)
        {
            if (lblTitle.InvokeRequired is true)
            {
                SetTitleTextCallback d = new SetTitleTextCallback(setLablTitle);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                lblTitle.Text = text;
            }
        }
        //委托设置消息数量
        delegate void SetCountTextCallback(string text);
        private void setLablCount(string text)
        {
            if (lblCount.InvokeRequired is true)
            {
                SetCountTextCallback d = new SetCountTextCallback(setLablCount);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                lblCount.Text = text;
            }
        }
        //委托设置消息内容
        delegate void SetCOntentTextCallback(string text);
        private void setLablContent(string text)
        {
            if (lblCaption.InvokeRequired is true)
            {
                SetCOntentTextCallback d = new SetCOntentTextCallback(setLablContent);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                lblCaption.Text = text;
            }
        }
        #endregion

        #region 显示
        //委托开启新窗口
        delegate void SetNewForm();
        /// <summary>
        /// Application.Run starts a message loop on the current thread with this form as its main
        /// form and returns only when the form closes; if another thread owns the form, the call is
        /// first marshalled there.
        /// </summary>
        private void SetShow()
        {
            if (this.InvokeRequired is true)
            {
                SetNewForm d = new SetNewForm(SetShow);
                this.Invoke(d);
            }
            else
            {
                Application.Run(this);
            }
        }
        /// <summary>
        /// Returns 1 without touching the form when no callback is given, otherwise loads the first
        /// message and returns 0; the form is not shown here, and an empty iColor falls back to the
        /// form's BackColor.
        /// </summary>
        public int showMsgInfo(Color iColor, int iCount, string sSoundPath,  LinkMsgInfo lMsgInfo, RetMessageIsRead dMsgIsReadRet)
        {
            if (dMsgIsReadRet == null)
            {
                return 1;
            }
            this.lCurMsgInfoNode = lMsgInfo.LinkMessage.First;
            this.iMsgCount = iCount;
            if (iColor.IsEmpty)
            {
                this.cCurColor = this.BackColor;
            }
            else
            {
                this.cCurColor = iColor;
            }
            if (InitForm() == false)
                return -1;
            // The callback is stored only after InitForm, so the first message's display is
            // counted in iMsgRead but not reported through the callback.
            this.curRetMsg = dMsgIsReadRet;
            return 0;
        }
        /// <summary>
        /// Fills the three labels from the current node and collapses the form to zero height at
        /// full width, so the slide-up started in Load begins from nothing; the node must already
        /// be set.
        /// </summary>
        private Boolean InitForm()
        {
            setLablContent(lCurMsgInfoNode.Value.sMsgInfoCaption);
            setLablCount("您当前有 " + Convert.ToString(iMsgCount) + " 条消息");
            setLablTitle(lCurMsgInfoNode.Value.sMsgInfoTitle);
            //更新消息状态
            lCurMsgInfoNode.Value.iMsgRead += 1;
            SetHeight(0);
            SetWidth(iWidthMax);
            return true;
        }
        //matform解决跨线程
        public void MsgInfoForm_Shown()
        {
            // Relies on showMsgInfo having set the node; called after it, InitForm runs a second
            // time and the first message's iMsgRead rises by 2 in total. SetShow then blocks until
            // the form closes.
            if (!InitForm())
                return;
            SetShow();
        }
        #endregion

        #region Form成员
        private void MsgInfoForm_Load(object sender, EventArgs e)
        {
            // Example: with a 1920x1040 working area and a 336-wide form, StartPoint is (1920 -
            // 336 - 50, 1040 - 35) = (1534, 1005), and EndPoint is (1534, 735), 270 pixels higher.
            Screen curScreen = Screen.AllScreens[0];
            StartPoint = new System.Drawing.Point();
            StartPoint.X = curScreen.WorkingArea.Width - base.Width - this.marginRight;
            StartPoint.Y = curScreen.WorkingArea.Height - 35;
            EndPoint = new System.Drawing.Point();
            EndPoint.X = StartPoint.X;
            EndPoint.Y = curScreen.WorkingArea.Height - 35 - this.iHeightMax;

            this.Location = StartPoint;
            // 窗体以 0 高度创建时 Mono 未按 Controls 的顺序叠放子窗口 (ribbonClient 盖住了标签):
            // each control is brought to the front again, the last first, so the designer's order holds.
            Control[] ctrls = new Control[this.Controls.Count];
            this.Controls.CopyTo(ctrls, 0);
            for (int i = ctrls.Length - 1; i >= 0; i--)
                this.Controls.SetChildIndex(ctrls[i], 0);
            // Mono 的字体大于设计器的 6x12, 标签随之放大: 标题高一行字 (否则不显示), 标题与内容折行在窗体宽度之内.
            this.lblTitle.Height = this.lblTitle.PreferredHeight;
            this.lblTitle.Width = this.lblCaption.Width = this.iWidthMax - 2 * this.lblCaption.Left;
            // Only one timer is started: on the threading path upTimer calls moveUp every 50 ms
            // after a 10 ms delay, and otherwise moveUpTimer is enabled and its Tick dispatches on
            // NextState.
            if (useThread == true)
            {
                upTimer.Change(10, 50);
            }
            else
            {
                this.moveUpTimer.Enabled = true;
            }
            // NextState already defaults to MoveUp, the enum's first value, and moveUpTimer ticks
            // are handled only after this handler returns to the message loop.
            this.NextState = FormMoveState.MoveUp;
        }
        //点击查询前一个消息
        private void imgPrev_Click(object sender, EventArgs e)
        {
            // At the first node the click does nothing. Otherwise the labels are written directly,
            // since Click handlers run on the UI thread; the message's iMsgRead rises by 1 and the
            // callback receives its id.
            if (this.lCurMsgInfoNode.Previous == null)
            {
            }
            else
            {
                this.lCurMsgInfoNode = this.lCurMsgInfoNode.Previous;
                this.lblTitle.Text = this.lCurMsgInfoNode.Value.sMsgInfoTitle;
                this.lblCaption.Text = this.lCurMsgInfoNode.Value.sMsgInfoCaption;
                //更新当前消息状态
                this.lCurMsgInfoNode.Value.iMsgRead += 1;
                this.curRetMsg(this.lCurMsgInfoNode.Value.sMsgInfoId, true);
            }
        }
        //点击查询下一个消息
        private void imgNext_Click(object sender, EventArgs e)
        {
            // Mirror of imgPrev_Click toward the end of the list; at the last node the click does
            // nothing.
            if (this.lCurMsgInfoNode.Next == null)
            {
            }
            else
            {
                this.lCurMsgInfoNode = this.lCurMsgInfoNode.Next;
                this.lblTitle.Text = this.lCurMsgInfoNode.Value.sMsgInfoTitle;
                this.lblCaption.Text = this.lCurMsgInfoNode.Value.sMsgInfoCaption;
                //更新当前消息状态
                this.lCurMsgInfoNode.Value.iMsgRead += 1;
                this.curRetMsg(this.lCurMsgInfoNode.Value.sMsgInfoId, true);
            }
        }
        //关闭
        private void imgClose_Click(object sender, EventArgs e)
        {
            // Closing the form ends the Application.Run loop that SetShow started.
            this.Close();
        }
        #endregion

        #region 滑出与滑入
        /// <summary>
        /// 向上滑出
        /// </summary>
        private void formScrollUp()
        {
            // Grows by 3 pixels and moves up by 3 pixels per call, which keeps the bottom edge in
            // place, until the height reaches iHeightMax.
            if (this.Height < iHeightMax)
            {
                this.SetHeight(this.Height + 3);
                this.SetLocation(new Point(this.Location.X, this.Location.Y - 3));
            }
            else
            {

            }
        }

        private void formScrollDown()
        {
            // Reverse of formScrollUp: shrinks and moves down by 3 pixels per call while the
            // height is above 3.
            if (this.Height > 3)
            {
                this.SetHeight(this.Height - 3);
                this.SetLocation(new Point(this.Location.X, this.Location.Y + 3));
            }
            else
            {

            }
        }

        private void timerUp_Tick(object sender, EventArgs e)
        {
            formScrollUp();
        }

        private void timerStay_Tick(object sender, EventArgs e)
        {
        }

        private void timerDown_Tick(object sender, EventArgs e)
        {
            this.formScrollDown();
        }
        /// <summary>
        /// 委托设置窗口位置
        /// </summary>
        /// <param name="p">新位置</param>
        delegate void SetLocationHandler(Point p);
        /// <summary>
        /// When called from another thread, as moveUp and moveDown are on the threading path, the
        /// call goes to the form's thread through Invoke.
        /// </summary>
        private void SetLocation(Point p)
        {
            if (this.InvokeRequired)
            {
                SetLocationHandler d = new SetLocationHandler(SetLocation);
                this.Invoke(d, new object[] { p });
            }
            else
            {
                this.Location = p;
            }
        }

        delegate void SetHeightHandler(int height);
        private void SetHeight(int height)
        {
            if (this.InvokeRequired)
            {
                SetHeightHandler d = new SetHeightHandler(SetHeight);
                this.Invoke(d, new object[] { height });
            }
            else
            {
                this.Height = height;
            }
        }
        /// <summary>
        /// Reuses SetHeightHandler because its signature also fits a width; the parameter named
        /// height carries the width.
        /// </summary>
        private void SetWidth(int height)
        {
            if (this.InvokeRequired)
            {
                SetHeightHandler d = new SetHeightHandler(SetWidth);
                this.Invoke(d, new object[] { height });
            }
            else
            {
                this.Width = height;
            }
        }

        delegate void CloseWindowHandler();
        /// <summary>
        /// On the threading path moveDown closes the form through this method, so Close runs on the
        /// form's thread.
        /// </summary>
        private void CloseWindow()
        {
            if (this.InvokeRequired)
            {
                CloseWindowHandler d = new CloseWindowHandler(CloseWindow);
                this.Invoke(d, new object[] { });
            }
            else
            {
                this.Close();
            }
        } 
        #endregion

        #region 循环方向计算
        //向上循环
        public int Y
        {
            // EndPoint is set in Load, so before Load this returns 0.
            get { return this.EndPoint.Y; }
        }

        /// <summary>
        /// Moves the form up 10 pixels per call while its top is at or below EndPoint.Y, so it
        /// stops one step past that point: from 1005 to 735 that takes 28 moves and ends at 725,
        /// and the next call sets NextState to Waiting. On the timer path the height grows only
        /// once moveCount exceeds 2, so 26 of those moves each add 10 pixels, 260 in all.
        /// </summary>
        private void moveUp(object sender)
        {
            if (this.Location.Y >= this.EndPoint.Y)
            {

                this.moveCount += 1;
                Point oLocation = new Point();
                oLocation.X = this.Location.X;
                oLocation.Y = this.Location.Y - this.moveHeight;

                if (useThread == true)
                {
                    this.SetLocation(oLocation);
                    this.SetHeight(Height + moveHeight);
                }
                else
                {
                    this.Location = oLocation;
                    if (this.moveCount > 2)
                    {
                        this.Height += this.moveHeight;
                    } 
                }

                this.State = FormMoveState.MoveUp;
            }
            else
            {
                this.NextState = FormMoveState.Waiting;
            }
        }
        private int moveCount = 0;
        private int moveHeight = 10;
        FormMoveState State;
        FormMoveState NextState;

        /// <summary>
        /// Drives the whole slide cycle: each tick runs one step of the phase NextState names, and
        /// the step methods change NextState themselves.
        /// </summary>
        private void moveUpTimer_Tick(object sender, EventArgs e)
        {
            switch (this.NextState)
            {
                case FormMoveState.MoveUp:
                    this.moveUp(new object());
                    break;
                case FormMoveState.Waiting:
                    this.moveWait(new object());
                    break;
                case FormMoveState.MoveDown:
                    this.moveDown(new object());
                    break;
            }
        }

        private void mouseStateTimer_Tick(object sender, EventArgs e)
        {
            this.mouseState(new object());
        }

        private void waitingTimer_Tick(object sender, EventArgs e)
        {
            this.moveWait(new object());
        }

        /// <summary>
        /// Counts ticks while the form sits at the top; with waitCount 50 and moveUpTimer's default
        /// 100 ms interval, about five seconds pass before NextState becomes MoveDown. It also
        /// starts mouseStateTimer so that hovering can pause the count.
        /// </summary>
        private void moveWait(object sender)
        {
            //触发鼠标事件
            if (!this.mouseStateTimer.Enabled)
            {
                this.mouseStateTimer.Enabled = true;
            }
            if (this.waitedCount < this.waitCount)
            {
                this.waitedCount += 1;
                this.State = FormMoveState.Waiting;
            }
            else
            {
                this.NextState = FormMoveState.MoveDown;
            }
        }

        private void moveDownTimer_Tick(object sender, EventArgs e)
        {
            this.moveDown(new object());
        }

        /// <summary>
        /// mouseStateTimer is stopped first so it cannot disable moveUpTimer during the slide. The
        /// form then drops and shrinks by 10 pixels per tick until its top is back at StartPoint.Y,
        /// which takes 28 steps from 725 to 1005; the next call stops the timer and closes the
        /// form.
        /// </summary>
        private void moveDown(object sender)
        {
            //关闭鼠标触发
            if (this.mouseStateTimer.Enabled)
            {
                this.mouseStateTimer.Enabled = false;
            }
            if (this.Location.Y < StartPoint.Y)
            {
                Point oLocation = new Point();
                oLocation.X = this.Location.X;
                oLocation.Y = this.Location.Y + this.moveHeight;
                if (useThread == true)
                {
                    this.SetLocation(oLocation);
                    this.SetHeight(Height - moveHeight);
                }
                else
                {
                    this.Location = oLocation;
                    this.Height -= this.moveHeight;
                }
                this.State = FormMoveState.MoveDown;
            }
            else
            {
                if (this.useThread == true)
                {
                    upTimer.Change(-1, -1);
                    CloseWindow();
                }
                else
                {
                    this.moveUpTimer.Enabled = false;
                    this.Close();
                }
            }
        }
        #endregion

        #region 触发鼠标事件
        /// <summary>
        /// Set by the form's MouseEnter and by a click on ribbonClient; cleared by MouseLeave and
        /// by ribbonClient's DoubleClick and Leave.
        /// </summary>
        private bool mouseEnter;

        private void MoveForm_MouseEnter(object sender, EventArgs e)
        {
            this.mouseEnter = true;
        }

        private void MoveForm_MouseLeave(object sender, EventArgs e)
        {
            this.mouseEnter = false;
        }

        /// <summary>
        /// Pausing stops moveUpTimer itself, so waitedCount stops rising and State stays Waiting;
        /// the first mouseStateTimer tick after mouseEnter turns false enables the timer again.
        /// </summary>
        private void mouseState(object p)
        {
            if (this.State == FormMoveState.Waiting &&
                this.mouseEnter == true)
            {
                this.moveUpTimer.Enabled = false;
            }
            else
            {
                this.moveUpTimer.Enabled = true;
            }
        }
        #endregion

        #region Timer相关
        /// <summary>
        /// Created in the constructor; Change is called on upTimer only on the useThread path of
        /// Load and moveDown.
        /// </summary>
        private System.Threading.Timer upTimer;
        private System.Threading.Timer waitTimer; 
        #endregion

        #region 循环起始坐标
        /// <summary>
        /// StartPoint is the form's resting position near the bottom of the screen and the point
        /// moveDown returns to, while EndPoint marks how high moveUp goes; Load sets both.
        /// </summary>
        private System.Drawing.Point StartPoint;
        private System.Drawing.Point EndPoint;
        #endregion

        #region 参数相关
        public string sSoundPlay;
        /// <summary>
        /// Used only to build the count label's text; the real length of the list is never read.
        /// </summary>
        public int iMsgCount;
        /// <summary>
        /// Set by showMsgInfo and called on each prev/next step.
        /// </summary>
        private RetMessageIsRead curRetMsg;
        #endregion

    }
}
