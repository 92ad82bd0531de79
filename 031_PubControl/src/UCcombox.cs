using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using ZenbeNor;

namespace PubControl
{
    /// <summary>
    /// 数据字典下拉框：the list version of UCComboTree, filled from the dictionary object in the
    /// data pool ("DictDataObj").
    /// </summary>
    public class UCcombox : DevComponents.DotNetBar.Controls.ComboBoxEx
    {
        #region 设计初始

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// 数据字典构造函数
        /// </summary>
        public UCcombox()
        {
        }

        /// <summary>
        /// 数据字典构造函数
        /// </summary>
        /// <param name="container"></param>
        public UCcombox(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }

        private string sInitValue = "";

        /// <summary>
        /// 初始值（字典的码）
        /// </summary>
        public string InitValue
        {
            get { return this.sInitValue; }
            set
            {
                this.sInitValue = value;
                this.SetDictTextByKey(value);
            }
        }

        //字典索引
        private int iDictIndex = -1;

        /// <summary>
        /// 字典索引
        /// </summary>
        public int DictIndex
        {
            get { return this.iDictIndex; }
            set
            {
                this.iDictIndex = value;
                // A negative index only stores the value and leaves the current list as it is.
                if (value >= 0)
                {
                    this.InitcmbByDict(value);
                }
            }
        }

        //显示方式：0 "码-值"，1 只显示值
        private uint iDispMode = 0;

        /// <summary>
        /// 显示方式：0 显示"码-值"，1 只显示值
        /// </summary>
        public uint DispMode
        {
            get { return this.iDispMode; }
            set
            {
                if (this.iDispMode == value) return;
                this.iDispMode = value;
                // The designer sets DictIndex before DispMode, so a loaded list is refilled in the
                // new mode.
                if (this.iDictIndex >= 0)
                {
                    this.InitcmbByDict(this.iDictIndex);
                }
            }
        }

        /// <summary>
        /// 下拉框样式（与 DropDownStyle 相同）
        /// </summary>
        public ComboBoxStyle DropDownStype
        {
            get { return this.DropDownStyle; }
            set { this.DropDownStyle = value; }
        }

        private ZenbeNor.csDictQuery Dictobj = new csDictQuery(); //数据字典的对象

        /// <summary>
        /// 根据数据字典设置下拉框
        /// </summary>
        /// <param name="DictNo">数据字典</param>
        public bool InitcmbByDict(int DictNo)
        {
            this.Items.Clear();
            this.iDictIndex = DictNo;
            try
            {
                csDictQuery poolDict = DataPool.DataPool.Instance.GetDatabyKey("DictDataObj") as csDictQuery;
                if (poolDict != null)
                {
                    Dictobj = poolDict;
                }

                StringCollection tempStrcoll = null;
                if (this.iDispMode == 0)
                {
                    tempStrcoll = Dictobj.GetAllValue(DictNo);
                }
                else
                {
                    tempStrcoll = Dictobj.GetAllPureValue(DictNo);
                }
                foreach (string tempstr in tempStrcoll)
                {
                    this.Items.Add(tempstr);
                }
                if (this.sInitValue != "")
                {
                    this.SetDictTextByKey(this.sInitValue);
                }
                return true;
            }
            catch (Exception err)
            {
                DalmeLia.CSPubFuntion.LogError("InitcmbByDict", err.ToString());
                return false;
            }
        }

        /// <summary>
        /// 根据字典的码显示对应的值；码为空或找不到时不选中任何项
        /// </summary>
        /// <param name="value">字典的码</param>
        public void SetDictTextByKey(string value)
        {
            int index = -1;
            if (!string.IsNullOrEmpty(value))
            {
                string sText = null;
                if (this.iDispMode != 0 && this.iDictIndex >= 0)
                {
                    sText = this.Dictobj.GetValue(this.iDictIndex, value);
                }
                for (int i = 0; i < this.Items.Count; i++)
                {
                    string item = this.GetItemText(this.Items[i]);
                    if ((this.iDispMode == 0 && item.Split('-')[0] == value) || (sText != null && item == sText))
                    {
                        index = i;
                        break;
                    }
                }
            }
            this.SelectedIndex = index;
        }

        /// <summary>
        /// 获取编码（字典的码）
        /// </summary>
        public string GetDictKey()
        {
            // Empty text means nothing is chosen, so an empty code is returned without asking the
            // dictionary.
            if (this.Text == "")
            {
                return "";
            }
            if (this.iDispMode == 0)
            {
                // In mode 0 the shown text is "code-name", so the code is the part before the
                // first dash.
                return this.Text.Split('-')[0];
            }
            return this.Dictobj.GetSubID(this.iDictIndex, this.Text);
        }

        /// <summary>
        /// 获取英文币种：the Latin letters of the chosen currency's dictionary text (e.g. "USD");
        /// when the text has none, the dictionary code.
        /// </summary>
        public string GetDictEnCur()
        {
            string sKey = this.GetDictKey();
            if (sKey == "" || this.iDictIndex < 0)
            {
                return sKey;
            }
            string sValue = this.Dictobj.GetValue(this.iDictIndex, sKey) ?? "";
            System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(sValue, "[A-Za-z]{3}");
            return m.Success ? m.Value.ToUpper() : sKey;
        }
    }
}
