/*
 * Builds an advanced-query dialog whose input rows come from an XML file, then turns what the user
 * enters into a condition string made of clauses joined by AND. On load, the block in SeckFileName
 * whose code matches TransCode is read and one row is laid out per field, with optional comparator
 * boxes. Shared hashtables keyed by field name, plus the ordered field list, link each field to
 * its controls and type. On OK these are walked in order to fill strOutWhere. On close, every
 * child of the ribbon panel is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Collections;
using System.Globalization;
using DataPool;
using BaseFormDll;
using DevComponents.DotNetBar;
using MenuClass;
using DevComponents.DotNetBar.Controls;
using PubControl;
using TransStrategy;
using DalmeLia;

namespace ElbeMex
{
    /// <summary>
    /// Set TransCode (and optionally SeckFileName) before the form loads, because Load is where the
    /// rows are built.
    /// </summary>
    public class FrmSeck : BaseForm
    {
        private DevComponents.DotNetBar.ButtonX btnCancel;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private System.ComponentModel.IContainer components = null;

        public FrmSeck()
        {
            InitializeComponent();
        }
        //创建转换表单控件对象
        protected CreateUcControl.CreateUcControl m_RibbonFactoryObj = CreateUcControl.CreateUcControl.Instance;
        /// <summary>
        /// Created on first use and reloaded from the file on every CreateControl call.
        /// </summary>
        protected XmlDocument m_Xmldoc = null;
        /// <summary>
        /// Maps each field name to its input control, which is a TextBoxX, UCmoney or UcNum
        /// depending on ctrltype.
        /// </summary>
        private Hashtable HashFieldCtrl = new Hashtable();//控件名
        /// <summary>
        /// Maps a field name to its ComboBoxEx comparator, and only for fields whose comptype is
        /// "comp".
        /// </summary>
        private Hashtable HashFieldComp = new Hashtable();//比较符
        /// <summary>
        /// Maps a field name to its fieldtype attribute, and only when that attribute is non-empty.
        /// </summary>
        private Hashtable HashFieldType = new Hashtable();//类型
        /// <summary>
        /// Keeps the XML order of fields so that the clauses in strOutWhere follow the same order
        /// as the rows.
        /// </summary>
        private List<string> lstField = new List<string>();//字段列表
        #region 高级查询字段
        public string SeckFileName
        {
            get
            {
                return strSeckFileName;
            }
            set
            {
                strSeckFileName = value;  
            }
        }
        /// <summary>
        /// The default path is the configured Etc folder followed by Seck.xml.
        /// </summary>
        private string strSeckFileName= PublicClass.Globals.EtcPath+"Seck.xml";

        public string TransCode
        {
            get
            {
                return strTransCode;
            }
            set
            {
                strTransCode = value;
            }
        }
        private string strTransCode = "";
        /// <summary>
        /// Built up by btnOK_Click and never reset there, so the caller reads it once the dialog
        /// returns OK.
        /// </summary>
        public string strOutWhere = "";//条件语句

        private string strFieldName="";//字段名
        private string strLabelName="";//标签名
        private string strCtrlType="";//控件类型
        private string strCompType = "";//比较符类型
        private string strFieldType = "";//字段类型
        #endregion

        #region  创建控件
        /// <summary>
        /// 创建控件
        /// </summary>
        private void CreateControl()
        {
            // Passed by value into the per-field overload, so every field starts its name suffix
            // at 1 and the increments there do not carry over.
            int tempCtrlNum = 1;
            int width = 300;
            int hegiht = 23;
            int left = 50;
            int top = 50;
            // Layout cursor: width and height size each control, left is the row's x origin, and
            // top moves down 35 per row.
            if (this.m_Xmldoc == null)
            {
                m_Xmldoc = new XmlDocument();
            }
            try
            {
               m_Xmldoc.Load(this.SeckFileName);
               XmlNode xmlNode = m_Xmldoc.DocumentElement;
               // Every child of the root is cast to XmlElement, so the file is expected to hold
               // only elements there.
               XmlNodeList Nodelist = xmlNode.ChildNodes;
               foreach (XmlNode currentNode in Nodelist)
               {
                   XmlElement xe1 = (XmlElement)currentNode;
                   // Only the first transcode element whose code attribute equals TransCode is
                   // used, because the break below stops the search.
                   if (xe1.Name == "transcode" && xe1.GetAttribute("code") == this.TransCode)
                   {
                       XmlNodeList xeList1 = currentNode.ChildNodes;
                       foreach (XmlNode node in xeList1)
                       {
                           XmlElement xe2 = (XmlElement)node;
                           CreateControl(xe2,tempCtrlNum,ref width,ref hegiht,ref left,ref top);
                       }
                       break;
                   }

               }
               // Places the buttons 20 pixels below the last row; for example, three rows move top
               // from 50 to 155, so the buttons go to 175.
               this.btnOK.Top = top + 20;
               this.btnCancel.Top = top + 20;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 创建控件
        /// </summary>
        /// <param name="xe2"></param>
        private void CreateControl(XmlElement xe2,int tempCtrlNum,ref int width, ref int height, ref int left,ref int top)
        {
          
            // Reads into shared fields, so after the loop they still hold the values of the last
            // XML element processed.
            strFieldName =xe2.GetAttribute("fieldname");
            strLabelName = xe2.GetAttribute("labelname");
            strCtrlType = xe2.GetAttribute("ctrltype");
            strCompType = xe2.GetAttribute("comptype");
            strFieldType = xe2.GetAttribute("fieldtype");
            // A repeated fieldname adds a second list entry, but Hashtable.Add throws on the
            // duplicate key, so field names within one transcode block must be unique.
            this.lstField.Add(strFieldName);

            if (strFieldType != "")
            {
                this.HashFieldType.Add(strFieldName, strFieldType);
            }

            // The comparator sits between label and input, at left+120 with width 50; its first
            // item is empty, and that means "no comparator chosen".
            if (strCompType == "comp")
            {
                string[] compStr = {"","=",">", ">=", "<", "<=", "<>" };
                ComboBoxEx comCtrl = m_RibbonFactoryObj.CreateComboBox(strFieldName + "comp" + tempCtrlNum.ToString(), compStr, 50, height, left + 120, top);
               
                comCtrl.SelectedIndex=0;
                RibbonAddCtrl(comCtrl);
                this.HashFieldComp.Add(strFieldName,comCtrl);

                // A comparator alone does not advance top, so it shares the row with the label and
                // input.
                tempCtrlNum++;
            }
            // Each supported ctrltype places a label at left and its input at left+220, then moves
            // top down one row; any other ctrltype creates no input, so that field later yields no
            // clause.
            if (strCtrlType == "text")
            {
                LabelX labCtrl = m_RibbonFactoryObj.CreateLabelBox(strFieldName + "label" + tempCtrlNum.ToString(), strLabelName, width, height, left, top);
                TextBoxX textCtrl = m_RibbonFactoryObj.CreateTextBox(strFieldName + "text" + tempCtrlNum.ToString(), width, height, left+220, top);

                RibbonAddCtrl(labCtrl);
                RibbonAddCtrl(textCtrl);

                this.HashFieldCtrl.Add(strFieldName, textCtrl);
               
                tempCtrlNum++;
                top = top + 35;
            }
            if (strCtrlType == "money")
            {
                LabelX labCtrl = m_RibbonFactoryObj.CreateLabelBox(strFieldName + "label" + tempCtrlNum.ToString(), strLabelName, width, height, left, top);
                UCmoney textCtrl = m_RibbonFactoryObj.CreateUcmoney(strFieldName + "money" + tempCtrlNum.ToString(), width, height, left + 220, top);

                RibbonAddCtrl(labCtrl);
                RibbonAddCtrl(textCtrl);

                this.HashFieldCtrl.Add(strFieldName, textCtrl);

                tempCtrlNum++;
                top = top + 35;
            }
            if (strCtrlType == "num")
            {
                LabelX labCtrl = m_RibbonFactoryObj.CreateLabelBox(strFieldName + "label" + tempCtrlNum.ToString(), strLabelName, width, height, left, top);
                 UcNum textCtrl = m_RibbonFactoryObj.CreateUcNum(strFieldName + "num" + tempCtrlNum.ToString(), width, height, left + 220, top);

                 RibbonAddCtrl(labCtrl);
                 RibbonAddCtrl(textCtrl);

                 this.HashFieldCtrl.Add(strFieldName, textCtrl);

                tempCtrlNum++;
                top = top + 35;
            }

            
        }

        /// <summary>
        /// 创建虚拟窗体控件添加到表单中
        /// </summary>
        /// <param name="CtrlObj"></param>
        private void RibbonAddCtrl(Control CtrlObj)
        {
            // SetChildIndex 0 brings the new control to the front of the panel's z-order.
            this.ribbonClient.Controls.Add(CtrlObj);
            this.ribbonClient.Controls.SetChildIndex(CtrlObj, 0);
        }  
        #endregion

        #region 释放
        /// <summary>
        /// 释放
        /// </summary>
        private void FreeControl()
        {
            // Always takes index 0 because each Remove shifts the rest down; this also disposes
            // btnOK and btnCancel, which live in the same panel.
            int count = this.ribbonClient.Controls.Count;
            for (int i = 0; i < count; i++)
            {
                Control TempCtrl = this.ribbonClient.Controls[0];
                this.ribbonClient.Controls.Remove(TempCtrl);
                TempCtrl.Dispose();

            }
        }
        private void FrmSeck_FormClosed(object sender, FormClosedEventArgs e)
        {
            FreeControl();
        } 
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FrmSeck_Load(object sender, EventArgs e)
        {
            // With no TransCode no rows are built, and the buttons stay at their designer
            // position.
            if (this.TransCode == "") return;
            CreateControl();
        }



        private void btnOK_Click(object sender, EventArgs e)
        {
            string CtrlValue, CompValue, FieldValue;
            // For each field, the comparator text and input value are read, empty inputs are
            // skipped, and a clause ending in " AND " is appended.
            for (int i = 0; i < lstField.Count; i++)
            {
                CtrlValue = "";
                CompValue = "";
                FieldValue = lstField[i];
                

                object ctrlOBj = this.HashFieldCtrl[lstField[i]];
                if (this.HashFieldComp.ContainsKey(lstField[i]))
                {
                    object compObj = this.HashFieldComp[lstField[i]];
                    if (compObj is ComboBoxEx)
                    {
                        // Takes the selected item's text; index 0 gives "".
                        CompValue = (compObj as ComboBoxEx).Items[(compObj as ComboBoxEx).SelectedIndex].ToString();
                    }
                }
                if (ctrlOBj is UCmoney)
                {
                    CtrlValue = (ctrlOBj as UCmoney).Value.ToString();
                }
                if (ctrlOBj is UcNum)
                {
                    CtrlValue = (ctrlOBj as UcNum).Text;
                }
                else if (ctrlOBj is TextBoxX)
                {
                    CtrlValue = (ctrlOBj as TextBoxX).Text;
                }
                
                // An empty input contributes no clause, whatever the comparator says.
                if (CtrlValue == "")
                {
                    continue;
                }
                if (this.HashFieldType.ContainsKey(lstField[i]))
                {
                    string UpperType = this.HashFieldType[lstField[i]].ToString();
                    string LiteralValue = null;
                    double NumberValue;
                    // The type match ignores case; "double" and "int" wrap the field in a Convert
                    // expression and format the number with the "R" format in invariant culture,
                    // so "1,234.5" entered under a culture that uses commas for thousands becomes
                    // 1234.5.
                    switch (UpperType.ToLower())
                    {
                        case "double":
                            FieldValue = "Convert(" + lstField[i] + ",System.Double)";
                            if (double.TryParse(CtrlValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out NumberValue))
                            {
                                LiteralValue = NumberValue.ToString("R", CultureInfo.InvariantCulture);
                            }
                            break;
                        case "int":
                            FieldValue = "Convert(" + lstField[i] + ",System.Int32)";
                            // int values are also parsed as double, so "3.7" stays 3.7 rather than
                            // being truncated.
                            if (double.TryParse(CtrlValue, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out NumberValue))
                            {
                                LiteralValue = NumberValue.ToString("R", CultureInfo.InvariantCulture);
                            }
                            break;
                        default:
                            break;
                    }
                    // Unknown types, or numbers that do not parse, fall back to a quoted string
                    // with each single quote doubled.
                    if (LiteralValue == null)
                    {
                        LiteralValue = "'" + CtrlValue.Replace("'", "''") + "'";
                    }
                    // For a typed field with no comparator chosen, the value is dropped and no
                    // clause is added.
                    if(CompValue != "")
                    {
                        this.strOutWhere += FieldValue + " " + CompValue + " " + LiteralValue + " AND ";
                    }
                }
                else
                {
                    string QuotedValue = CtrlValue.Replace("'", "''");
                    // Untyped fields default to "=", so entering O'Neil with no comparator gives
                    // name = 'O''Neil' AND.
                    if (CompValue == "")
                    {
                        this.strOutWhere += lstField[i] + " = '" + QuotedValue + "' AND ";
                    }
                    else
                    {
                        this.strOutWhere += lstField[i] + " " + CompValue + " '" + QuotedValue + "' AND ";
                    }               
                }
            }
            if (this.strOutWhere.Trim() != "")
            {
                // Removes "AND" from the trailing " AND ": for example, "a = '1' AND " becomes "a
                // = '1'  ", which leaves two trailing spaces.
                this.strOutWhere = this.strOutWhere.Remove(this.strOutWhere.Length - 4, 3);
            }
            // When the form is shown modally, setting DialogResult closes it, which in turn runs
            // FreeControl through FormClosed.
            this.DialogResult = DialogResult.OK;
            
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The buttons go inside ribbonClient, which comes from BaseForm, and their Top is changed
        /// later by CreateControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.ribbonClient.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnCancel);
            this.ribbonClient.Controls.Add(this.btnOK);
            this.ribbonClient.Size = new System.Drawing.Size(656, 445);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.StyleMouseDown.Class = "";
            this.ribbonClient.StyleMouseOver.Class = "";
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.Location = new System.Drawing.Point(179, 372);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.Location = new System.Drawing.Point(377, 372);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSeck
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(656, 445);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FrmSeck";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.TabText = "高级查询";
            this.Text = "高级查询";
            this.Load += new System.EventHandler(this.FrmSeck_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSeck_FormClosed);
            this.ribbonClient.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
