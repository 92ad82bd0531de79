/*
 * Collects the shared helpers of a client program. Most of it wraps native libraries: a hardware
 * key (init, login, read codes, sign, logout, close), file encryption, and a DES routine. Each
 * wrapper turns a native return code or exception into a bool and leaves its text in CardMsg. The
 * socket helpers frame a string as a 7-byte ASCII header followed by the body, record failures in
 * SockErrMsg, and are paired so that ServerRecvData reads what ServerSendData writes. Sign ties
 * the pieces together: it decrypts a per-transaction INI file, signs selected XML field values
 * through K_Sign, and writes the result into /ap/Sign. The rest are stateless formatting,
 * check-digit, parsing, logging, XML-skeleton, process and file-copy helpers.
 */
using System;
using System.Collections.Specialized;
using OperClass;
using System.Net;
using System.Net.Sockets;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.IO;
using System.Runtime.InteropServices;

namespace DalmeLia
{
	/// <summary>
	/// CSPubFuntion 的摘要说明。
	/// </summary>
	public class CSPubFuntion
	{
		#region 变量
		/// <summary>
		/// Written by the key, sign, file-encryption and DES wrappers when they fail; no success
		/// path clears it, so read it only right after a call returns false.
		/// </summary>
		private string pvCardMsg = "";
		/// <summary>
		/// Written by the socket helpers; ServerSendData and ServerRecvData put their own context
		/// in front of the text the lower-level buffer call left here.
		/// </summary>
		private string pvSockErrMsg = "";
		//常量参数
		private int MAXBUFLEN = 102400;
		#endregion 变量

		//////////////////////////////////////////////////////////////
		//HS的DLL
		//////////////////////////////////////////////////////////////
		/// <summary>
		/// 初始化硬件KEY
		/// </summary>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_InitLib", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_InitLib();

		/// <summary>
		/// 关闭硬件KEY
		/// </summary>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_CloseLib", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_CloseLib();

		/// <summary>
		/// KEY 签到
		/// </summary>
		/// <param name="Password">通讯词</param>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_Login", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_Login(StringBuilder Password);

		/// <summary>
		/// KEY 签退
		/// </summary>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_Logout", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_Logout();
		
		/// <summary>
		/// 获取单位号和柜员号
		/// </summary>
		/// <param name="CorpNo">单位号</param>
		/// <param name="OpNo">柜员号</param>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_GetCertificate", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_GetCode(StringBuilder CorpNo,StringBuilder OpNo);

		/// <summary>
		/// 数字签名
		/// </summary>
		/// <param name="Source">源串</param>
		/// <param name="SourceLen">源串长度</param>
		/// <param name="Dest">签名串</param>
		/// <param name="DestLen">签名串长度</param>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_Sign", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_Sign(StringBuilder Source,int SourceLen, StringBuilder Dest,ref int DestLen);
		
		/// <summary>
		/// 修改HSKey个人证书口令
		/// </summary>
		/// <param name="oldPwd">原口令</param>
		/// <param name="newPwd">新口令</param>
		/// <returns></returns>
		[ DllImport("AbcmmcApi.dll", EntryPoint = "IC_ChangePin", CallingConvention = CallingConvention.Cdecl) ]
		public static extern int IC_ChangePwd(StringBuilder oldPwd,StringBuilder newPwd);

		/// <summary>
		/// 加密文件 
		/// </summary>
		/// <param name="FileName">要加密的文件名FileName，加密后的文件名与原文件名一致</param>
		/// <returns>
		/// true：成功
		/// false：失败
		/// </returns>
		[DllImport("ICCard.dll")]
		public static extern bool HsEncryptFile(string FileName);

		/// <summary>
		/// 解密文件
		/// </summary>
		/// <param name="FileName">加密文件</param>
		/// <param name="desFileName">解密文件</param>
		/// <returns>
		/// true：成功
		/// false：失败
		/// </returns>
		[DllImport("ICCard.dll")]
		public static extern bool HsDecryptFile(string FileName,string desFileName);

		/// <summary>
		/// DES加解密
		/// </summary>
		/// <param name="Op">操作代号(1为加密、-1为解密)</param>
		/// <param name="Key">密钥</param>
		/// <param name="InBock">源串</param>
		/// <param name="OutBock">加解密后串</param>
		/// <param name="Len">长度</param>
		/// <returns></returns>
		[DllImport("check.dll")]
		public static extern int DES(int Op, StringBuilder Key,StringBuilder InBock ,StringBuilder OutBock ,ref int Len );

		public int GetHZCount(string sInput)
		{
			return 0;
		}
        /// <summary>
        /// 取指定长度的汉字和字符串
        /// </summary>
        /// <param name="InputStr">原始字符串</param>
        /// <param name="TargetLen">目标长度（字符）</param>
        /// <returns></returns>
		public string GetHZStr(string InputStr, int TargetLen)
		{
			// Fixed-width padding by display width: when InputStr has more characters than
			// TargetLen the result is empty, not truncated.
			string sReturn = "";
			bool beConin=false;
			int inputLen = InputStr.Length;
			if(inputLen > TargetLen)
			{
				return "";
			}

			int zhcount = 0;
			// Counts runs of bytes above 128 in the system ANSI encoding. A run of consecutive
			// high bytes counts once, however many double-byte characters it holds, and a byte of
			// exactly 128 leaves the run state unchanged.
			byte[] byt = System.Text.Encoding.Default.GetBytes(InputStr);
			for(int iIndex=0;iIndex<byt.Length;iIndex++)
			{
				if(byt[iIndex]>128 && !beConin)
				{
					beConin =true;
					zhcount ++;
				}
				else if(byt[iIndex]<128)
					beConin =false;
			}

			// Worked case: "ab中文" with TargetLen 10 gives 6 bytes and one run, so zhcount is 1;
			// 2+6=8 is below 10, so 10-6-2=2 spaces are appended. " ".PadRight(n) yields exactly n
			// spaces because the condition keeps n at 1 or more.
			if((zhcount*2+byt.Length)<TargetLen)
			{
				InputStr += " ".PadRight(TargetLen-byt.Length-zhcount*2);
			}
			return InputStr;
		}

		//属性
		/// <summary>
		/// 加密机或IC卡返回的提示信息
		/// </summary>
		public string CardMsg
		{
			set
			{
				pvCardMsg = value;
			}
			get
			{
				return pvCardMsg;
			}
		}

		/// <summary>
		/// SOCKET故障提示信息
		/// </summary>
		public string SockErrMsg
		{
			set
			{
				pvSockErrMsg = value;
			}
			get
			{
				return pvSockErrMsg;
			}
		}

		/// <summary>
		/// 给串右边添加字符直到满足长度
		/// </summary>
		/// <param name="SourceStr">源串</param>
		/// <param name="Alllenth">总长度</param>
		/// <param name="FilledChar">填充字符</param>
		/// <returns></returns>
		public string PadCHRight(string SourceStr,int Alllenth,char FilledChar)
		{
			string sReturn = "";
			string sTmp = "";
			// Width is measured in GB2312 bytes, where each Chinese character counts 2. For
			// example "中a" with Alllenth 6 is 3 bytes, so 3 fill characters are appended. Alllenth
			// smaller than the byte count gives a negative width, and PadRight then throws.
			int srcstrlen = System.Text.Encoding.GetEncoding("GB2312").GetByteCount(SourceStr);

			int iFilledLength= Alllenth - srcstrlen;
			sReturn = SourceStr + sTmp.PadRight(iFilledLength,FilledChar);

			return sReturn;
		}

		//新加：转换为全角
		public string ToSBC(string input)
		{
			// Half-width to full-width: each character is converted independently, and the array
			// is rebuilt into a new string.
			char[] c = input.ToCharArray();
			for (int i = 0; i < c.Length; i++)
			{
				// Space (32) becomes the ideographic space 12288. That value is not below 127, so
				// the next test does not shift it a second time.
				if (c[i] == 32)
				{
					c[i] = (char)12288;
				}
				// Other characters below 127 move by 65248 into the full-width block, e.g. 'A'
				// (65) becomes 65313 'Ａ'.
				if (c[i] < 127)
					c[i] = (char)(c[i] + 65248);
			}
			return new string(c);
		}



		/// <summary>
		/// 字符串分割
		/// </summary>
		/// <param name="sContent"></param>
		/// <param name="GetFlag"></param>
		/// <returns></returns>
		public string UnPackDict(string sContent,int GetFlag)
		{
			string sValue = sContent;
			string[] sTemp;
			// Splits "code-name" pairs on '-'. GetFlag 0 returns the part before the first dash
			// and any other value returns the second part, e.g. "01-Name" gives "01" or "Name". A
			// string without a dash and a nonzero flag throws IndexOutOfRangeException.
			sTemp=sValue.Split(new char[]{'-'});
			if(GetFlag == 0)
			{
				return sTemp[0];
			}
			else
			{
				return  sTemp[1];
			}
		}


		/// <summary>
		/// 解析变长字符流
		/// </summary>
		/// <param name="cSplit"></param>
		/// <param name="sContent"></param>
		/// <param name="sArryOutput"></param>
		/// <param name="IsClear"></param>
		public int ParseString(char cSplit,string sContent, out StringCollection sArryOutput,bool IsClear)
		{
			string sTmp = sContent.Trim();
			StringCollection sArrOutput=null;
			string[] fgwzTmp = null;

			try
			{
				if(IsClear)
				{
					sArryOutput = null;
				}
				// Splits the untrimmed sContent and keeps empty fields, so "a||b" yields three
				// entries with an empty middle one.
				fgwzTmp = sContent.Split(cSplit);
				sArrOutput=new StringCollection();
				sArrOutput.AddRange(fgwzTmp);
				sArryOutput = sArrOutput;
				sArrOutput=null;
				fgwzTmp=null;
				
				// Returns 0 with the collection filled, or -1 with null output, the same
				// convention ParseFFString uses.
				return 0;
			}
			catch(Exception )
			{
				sArryOutput = null;
				return -1;
			}
			finally
			{				
				sTmp=string.Empty;
			}
		}


		/// <summary>
		/// 解析定长字符流
		/// </summary>
		/// <param name="sFFSFormat"></param>
		/// <param name="sFFSContent"></param>
		/// <param name="sArrOutput"></param>
		/// <param name="IsClear"></param>
		public int ParseFFString(string sFFSFormat,string sFFSContent,out StringCollection sArrOutput,bool IsClear)
		{
			#region  变量
			//定位遍历
			int i,j;
			string sFFSTr;
			int columnNums = 0;
			StringCollection sArrResult = new StringCollection();
			#endregion
			try
			{
				if(IsClear)
				{
					sArrOutput = null;
				}			
				// j is the trimmed content length and is used only to count records; the
				// substrings below still index the untrimmed sFFSContent from position 0.
				j = sFFSContent.Trim().Length;
				sFFSTr=sFFSFormat.Trim();
				// The printf-like format, e.g. "%10s%1c%8.2f", is reduced in place to "%width"
				// tokens. The bytes are edited as ASCII, so a format with non-ASCII text does not
				// keep those characters.
				byte[] barrBinContent = System.Text.Encoding.ASCII.GetBytes( sFFSTr );
				for(i=0;i<barrBinContent.Length;i++)
				{
					// A "%c" with no width becomes "%1", so a bare character conversion counts as
					// a one-character column.
					if( barrBinContent[i] == 'c' && i>0)
					{
						if( barrBinContent[i-1] == '%' )
						{
							barrBinContent[i] = (byte)'1';
						}
					}
					// A '.' and everything up to the next '%' are blanked, dropping the precision:
					// "%8.2f" becomes "%8   ".
					if( barrBinContent[i] == '.' )
					{
						barrBinContent[i] = (byte)' ';
						int k=i+1;						
						while( k<barrBinContent.Length && barrBinContent[k] != '%' )
						{
							barrBinContent[k] = (byte)' ';
							k++;
						}
					}
				}

				int gs = 0;
				for(i=0;;i++)
				{
					if(i>barrBinContent.Length-1)
						break;
					// Every byte other than '%' and a digit becomes a space, so conversion letters
					// such as 's' or 'd' disappear and only the widths stay.
					if( barrBinContent[i] != '%' && ( barrBinContent[i] < '0'  || barrBinContent[i] >'9' ) )
					{
						barrBinContent[i] = (byte)' ';
					}
					if(barrBinContent[i] == '%')
					{
						gs ++;
					}
				}

				sFFSFormat = System.Text.Encoding.ASCII.GetString(barrBinContent);
				//-----				
				string[] words=sFFSFormat.Split('%');
				int[] wordTemp=new int[words.Length-1];
				for(i=1;i<words.Length;i++)
				{
					// Worked case: "%10s%1c%8.2f" becomes "%10 %1 %8   ", giving widths 10, 1 and
					// 8 and a record length columnNums of 19.
					wordTemp[i-1]=Convert.ToInt32(words[i].Trim());
				}
				for(i=0;i< wordTemp.Length;i++)
				{
					columnNums=columnNums+wordTemp[i];
				}
				gs=wordTemp.Length;
				//---------
				int rows=(j-1)/columnNums;
				int indexB=0;
				int indexA=0;
				string strTemp=string.Empty;

				// The output is flat, row by row: field c of record r sits at index r*gs+c.
				// Content shorter than the last full record makes Substring throw, which is logged
				// and returns -1.
				for(int row=0;row<=rows;row++)
				{
					for(int column=0;column<gs;column++)
					{
						indexA=wordTemp[column];
						strTemp=sFFSContent.Substring(indexB,indexA);
						sArrResult.Add(strTemp.Trim());
						indexB=indexB+indexA;
					}
				}
				sArrOutput = sArrResult;

				wordTemp=null;
				words=null;
				barrBinContent=null;
				sArrResult=null;
				return 0;
			}
			catch(Exception ex)
			{
				PublicClass.Logger.LogError("ParseFFString", ex.ToString());	
				sArrOutput = null;
				return -1;
			}
		}

        /// <summary>
        /// 数字转化为汉字数值
        /// </summary>
        /// <param name="num"></param>
        /// <returns></returns>
        public string NumToChar(decimal num)
        {
            // Digit glyphs indexed 0–9 for the uppercase amount form.
            String NumStr = "零壹贰叁肆伍陆柒捌玖";
            // Fifteen unit characters for a value counted in fen (hundredths). Read right to left
            // they are 分, 角, 元, then the place units up to the top 万, so the last digit always
            // pairs with 分.
            String Stri = "万仟佰拾亿仟佰拾万仟佰拾元角分";

            String R1 = "";
            String R2 = "";
            String R3 = "";
            // The sign is recorded before Abs so the result can start with 负.
            if (num < 0)
            {
                R3 = "负";
            }
            // Math.Round on decimal uses round-half-to-even by default, so 0.125 becomes 0.12 and
            // 0.135 becomes 0.14.
            num = Math.Round(Math.Abs(num), 2);
            int p1;
            // The value scaled to whole fen as a digit string, e.g. 1005.30 becomes "100530".
            R2 = ((long)(num * 100)).ToString();
            p1 = R2.Length;
            // More than 15 fen digits, i.e. 10^13 yuan or more, has no unit left and returns "溢出".
            if (p1 > 15)
            {
                return "溢出";
            }
            // Keeps the last p1 units so that Stri[k] is the unit of digit k; for "100530" this is
            // "仟佰拾元角分".
            Stri = Stri.Substring(15 - p1);
            int k;
            int p2;
            String MI1;
            String MI2;
            MI1 = "";
            MI2 = "";
            // p3 counts consecutive zero digits. A nonzero digit after zeros gets a 零 in front,
            // and the zeros themselves print nothing.
            int p3 = 0;

            for (k = 0; k < p1; k++)
            {
                R1 = R2.Substring(k, 1);
                p2 = Convert.ToInt32(R1);
                // Positions p1-3, p1-7, p1-11 and p1-15 are the 元, 万, 亿 and top 万 section
                // boundaries. They take the else branch, which can still emit the unit after
                // zeros.
                if ((k != (p1 - 3)) && (k != (p1 - 7))
                    && (k != (p1 - 11))
                    && (k != (p1 - 15)))
                {
                    if (R1 == "0")
                    {
                        MI1 = "";
                        MI2 = "";
                        p3 = p3 + 1;
                    }
                    else
                    {
                        if ((R1 != "0") && (p3 != 0))
                        {
                            MI1 = "零" + NumStr.Substring(p2, 1);
                            MI2 = Stri.Substring(k, 1);
                            p3 = 0;
                        }
                        else
                        {
                            MI1 = NumStr.Substring(p2, 1);
                            MI2 = Stri.Substring(k, 1);
                            p3 = 0;
                        }
                    }
                }
                else
                {
                    if ((R1 != "0") && (p3 != 0))
                    {
                        MI1 = "零" + NumStr.Substring(p2, 1);
                        MI2 = Stri.Substring(k, 1);
                        p3 = 0;
                    }
                    else
                    {
                        if ((R1 != "0") && (p3 == 0))
                        {
                            MI1 = NumStr.Substring(p2, 1);
                            MI2 = Stri.Substring(k, 1);
                            p3 = 0;
                        }
                        else
                        {
                            // At a 万 boundary reached after at least three zeros, the whole
                            // section was zero, so neither digit nor unit is written.
                            if ((R1 == "0") && (p3 >= 3))
                            {
                                MI1 = "";
                                MI2 = "";
                                p3 = p3 + 1;
                            }
                            else if (p1 >= 14)
                            {
                                MI1 = "";
                                p3 = p3 + 1;
                            }
                            else
                            {
                                MI1 = "";
                                MI2 = Stri.Substring(k, 1);
                                p3 = 0;
                            }
                        }
                    }
                }
                // At 元 and 亿 the unit is written even when the digit and its section are zero. For
                // example, 100.00 ("10000") gives 壹佰 and then 元 at the zero in position 2.
                if (((k == p1 - 11) || (k == (p1 - 3))))
                {
                    MI2 = Stri.Substring(k, 1);
                }
                R3 = R3 + MI1 + MI2;

                // A zero in the fen position closes the text with 整. Trace for 1005.30: 壹仟, two
                // zeros skipped, 零伍元, 叁角, final zero adds 整, giving "壹仟零伍元叁角整".
                if ((k == (p1 - 1)) && (R1 == "0"))
                {
                    R3 = R3 + '整';
                }
            }
            // Any amount that rounds to zero, including small negatives, is forced to "零元整" and
            // drops the 负 prefix.
            if (num == 0)
            {
                R3 = "零元整";
            }
            return R3;
        }
		public string NumToChar(string numstr)
		{
			try
			{
				// Only leading and trailing '$' are stripped. Convert.ToDecimal uses the current
				// culture and accepts group separators, so "$1,234.5" parses. Any failure,
				// including null input, returns "非数字形式！".
				decimal num=Convert.ToDecimal(numstr.Trim("$".ToCharArray()));
				return NumToChar(num);
			}
			catch
			{
				return "非数字形式！";		
			}
		}
		


        /// <summary>
        /// 检查帐号的合法性
        /// </summary>
        /// <param name="AcctNo">帐号</param>
        /// <param name="Prov">开户省份</param>
        /// <returns></returns>
        public bool ChkABCAcct(string AcctNo, string Prov)
        {
            //特殊地区不做虚拟账户校验
            if (Prov == "03" || Prov == "09")
            {
                // Accounts from provinces "03" and "09" pass without any check.
                return true;
            }

            // Requires exactly 15 characters after trimming: 14 body digits and a trailing check
            // digit.
            if (AcctNo.Trim().Length != 15)
            {
                return false;
            }
            //帐户校验
            int i, iSum, iCtrl;
            char[] srcAcct = AcctNo.ToCharArray();
            iSum = 0;
            int length = 14;
            // Weights run from the left. Even indexes count their digit once; odd indexes double
            // it and add both decimal digits of the product, e.g. 7 gives 14, which adds 1+4. A
            // non-digit character makes Int32.Parse throw, and the exception is not caught here.
            for (i = 0; i < length; i++)
            {
                iCtrl = Int32.Parse(srcAcct[i].ToString());
                if (i % 2 == 0)
                {
                    iSum = iSum + iCtrl;
                }
                else
                {
                    iCtrl = iCtrl * 2;
                    iSum = iSum + (iCtrl % 10);
                    iSum = iSum + (iCtrl / 10);
                }
            }
            // The check digit tops the sum up to a multiple of ten. Body "10000000000000" sums to
            // 1, giving (10-1)%10=9, so "100000000000009" passes.
            iSum = (10 - (iSum % 10)) % 10;
            int i1 = Int32.Parse(srcAcct[length].ToString());
            if (i1 == iSum)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
	
		/// <summary>
		/// 检查卡号的合法性
		/// </summary>
		/// <param name="CardNo"></param>
		/// <returns></returns>
		public bool ChkABCCard(string CardNo)
		{
			// Blank or whitespace-only input is rejected at once; other non-digit characters make
			// Int32.Parse throw.
			if(CardNo.Trim() != "")
			{
				int i,j;
				int kklen=CardNo.Length;
				i = 0;
				int[] temp = new int[kklen];
			
				for(int k=0;k<kklen;k++)
				{
					temp[k] = Int32.Parse(CardNo[k].ToString());
				}

				j = 0;
				// Luhn weighting from the right: starting at the digit just left of the check
				// digit, every second digit is doubled and its digits summed. The doubled value
				// overwrites temp in place, which does not matter because the check digit at the
				// end is never doubled.
				for ( int l=kklen-2 ;l>=0 ; l-- )
				{	
					if(j % 2 == 0)
					{
						temp[l] = temp[l] *2;
						i = i + (temp[l] % 10) + (temp[l]/10);
					}
					else
					{
						i = i + temp[l];
					}
					j++;
				}

				// A remainder of 0 would give 10, so it is mapped back to 0. For example,
				// "79927398713" sums to 70 before the check digit and passes with check digit 3.
				i=10-(i%10);
				if(i==10)
				{
					i=0;
				}
				if(i==temp[kklen-1])
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			else
			{
				return false;		
			}
		}


        /// <summary>
        /// 格式化为标准带2位小数的金额串
        /// </summary>
        /// <param name="Currency"></param>
        /// <returns></returns>
        public string FormatNumToCurrency(string Currency)
        {
            try
            {
                // Only whitespace and then '$' are stripped at the ends; a '$' inside the text
                // makes the parse fail and the method returns "0.00".
                string sNum = Currency.Trim();
                sNum = sNum.Trim('$');

                // string does not implement IFormattable, so "{0:D2}" passes the text through
                // unchanged. Conversion then uses the current culture, and "N2" adds group
                // separators and two decimals, e.g. "1234.5" becomes "1,234.50".
                double dTemp = Convert.ToDouble(String.Format("{0:D2}", sNum));
                return String.Format("{0:N2}", dTemp);
            }
            catch
            {
                return "0.00";
            }
        }


		/// <summary>
		/// 格式化为标准带2位小数的金额串转换成数字串
		/// </summary>
		/// <param name="Currency"></param>
		/// <returns></returns>
		public string FormatCurrencyToStrNum(string Currency)
		{
			int iPos;
			iPos=Currency.IndexOf("$");
			string[] sValue;
			string strReturn="";
			try
			{
				// The reverse of FormatNumToCurrency: '$' is trimmed, the text is split on ',' and
				// the pieces are joined, so "$1,234.50" becomes "1234.50". "{0:G}" on a string
				// returns it unchanged.
				sValue=Currency.Trim("$".ToCharArray())
					.TrimStart(new char[]{'$'})
					.Split(new char[]{','});
				for(int iIndex=0;iIndex<sValue.Length;iIndex++)
				{
					if(sValue[iIndex]!="$")
						strReturn+=sValue[iIndex];
						
				}
				return String.Format("{0:G}",strReturn);
			}
			catch
			{
				return "0.00";
			}
		}

		/// <summary>
		/// 格式化时间串
		/// </summary>
		/// <param name="TimeStr"></param>
		/// <returns></returns>
		public string FormatStringToTime(string TimeStr)
		{
			// Parsed with the current culture and throws on text it cannot read. Parts are not
			// zero-padded, so 09:05:03 becomes "9点5分3秒".
			DateTime dt = Convert.ToDateTime(TimeStr);
			return dt.Hour.ToString()+"点"+dt.Minute.ToString()+"分"+dt.Second.ToString()+"秒";
		}

		/// <summary>
		/// 格式化日期串
		/// </summary>
		/// <param name="DateStr"></param>
		/// <returns></returns>
		public string FormatStringToDate(string DateStr)
		{
			// Parsed with the current culture. Month and day are not zero-padded, so month 3 day 7
			// appear as "3月7日".
			DateTime dt = Convert.ToDateTime(DateStr);
			return dt.Year.ToString()+"年"+dt.Month.ToString()+"月"+dt.Day.ToString()+"日";
		}
		

	#region XML报文相关方法
		/// <summary>
		/// 创建(财财)通用报导
		/// </summary>
		/// <param name="PubXmlObj"></param>
		/// <returns></returns>
		public bool MakePubxmlCCReport(OperXml PubXmlObj)
		{
			try
			{
				// Clears whatever document the OperXml held and rebuilds a fresh "ap" root. The
				// caller fills TransCode, OpNo, CorpNo and AuthNo afterwards.
				PubXmlObj.Clear();
				PubXmlObj.createXmlDoc("ap");
				PubXmlObj.insertXmlNode("/ap/Version/CcVersion","2");
				PubXmlObj.insertXmlNode("/ap/Sign","");
				PubXmlObj.insertXmlNode("/ap/FileFlag","0");
                string sSysDate = DateTime.Now.ToString("yyyyMMdd");
                string sSysTime = DateTime.Now.ToString("HHmmss");
				//只有时间是相隔1秒是，这笔记录才算惟一，故发送时间统一打印为精确秒
                PubXmlObj.insertXmlNode("/ap/ReqTime", sSysTime);
				PubXmlObj.insertXmlNode("/ap/ReqDate",sSysDate);
				PubXmlObj.insertXmlNode("/ap/ReqSeqNo","0");
				PubXmlObj.insertXmlNode("/ap/AuthNo","");
				PubXmlObj.insertXmlNode("/ap/OpNo","");
				PubXmlObj.insertXmlNode("/ap/CorpNo","");
				PubXmlObj.insertXmlNode("/ap/ChannelType","1");
				PubXmlObj.insertXmlNode("/ap/TransCode","");
				return true;
			}
			catch(Exception )
			{
				return true;
			}
		}

		#region 超级柜台报导
		/// <summary>
		/// 创建(超级柜台)公共报导
		/// </summary>
		/// <param name="PubXmlObj"></param>
		/// <returns></returns>
		public bool MakePubxmlBMReport(OperXml PubXmlObj)
		{
			try
			{
				PubXmlObj.Clear();
				PubXmlObj.createXmlDoc("ap");
				PubXmlObj.insertXmlNode("/ap/Version","");
				PubXmlObj.insertXmlNode("/ap/Sign","");
				PubXmlObj.insertXmlNode("/ap/FileFlag","0");
				// The "MAC,IP" pair from GetLocalMacValue, or " , " when that lookup fails.
				PubXmlObj.insertXmlNode("/ap/MacAddress",GetLocalMacValue());
				PubXmlObj.insertXmlNode("/ap/ProductID","BM");
				PubXmlObj.insertXmlNode("/ap/ReqSeqNo","0");
				PubXmlObj.insertXmlNode("/ap/AuthNo","");
				PubXmlObj.insertXmlNode("/ap/OpNo","");
				PubXmlObj.insertXmlNode("/ap/ChannelType","BM");
				PubXmlObj.insertXmlNode("/ap/TransCode","");
				PubXmlObj.insertXmlNode("/ap/CCTransCode","");
				// A new GUID per header in the default hyphenated form gives each request its own
				// /ap/Cme/ReqSeqNo; the top-level ReqSeqNo stays "0".
				Guid SeqNo=Guid.NewGuid();
				PubXmlObj.insertXmlNode("/ap/Cme/ReqSeqNo",SeqNo.ToString());
				return true;
			}
			catch(Exception )
			{
				return true;
			}

		}
		#endregion

		#region 财财通讯头

		/// <summary>
		/// 创建(财财)通讯头
		/// </summary>
		/// <param name="PubXmlObj"></param>
		/// <returns></returns>
		public bool MakePubxmlReport(OperXml PubXmlObj)
		{
			try
			{
				// Same skeleton as the super-counter header but with product and channel "ICC",
				// plus CorpNo, the per-call GUID and FileComress set to "Y".
				PubXmlObj.Clear();
				PubXmlObj.createXmlDoc("ap");
				PubXmlObj.insertXmlNode("/ap/Version","");
				PubXmlObj.insertXmlNode("/ap/Sign","");
				PubXmlObj.insertXmlNode("/ap/FileFlag","0");
				PubXmlObj.insertXmlNode("/ap/ProductID","ICC");
				PubXmlObj.insertXmlNode("/ap/ReqSeqNo","0");
				PubXmlObj.insertXmlNode("/ap/AuthNo","");
				PubXmlObj.insertXmlNode("/ap/OpNo","");
				PubXmlObj.insertXmlNode("/ap/CorpNo","");
				PubXmlObj.insertXmlNode("/ap/ChannelType","ICC");
				PubXmlObj.insertXmlNode("/ap/TransCode","");
				PubXmlObj.insertXmlNode("/ap/CCTransCode","");
				Guid SeqNo=Guid.NewGuid();
				PubXmlObj.insertXmlNode("/ap/Cme/ReqSeqNo",SeqNo.ToString());
				PubXmlObj.insertXmlNode("/ap/MacAddress",GetLocalMacValue());
				PubXmlObj.insertXmlNode("/ap/FileComress","Y");
				return true;
			}
			catch(Exception )
			{
				return true;
			}
		}
		#endregion

		#region 系统参数方法

		private string GetLocalMacValue()
		{
			string MacIp=string.Empty;
			try
			{
				System.Management.ManagementClass mc;
				// Queries the WMI Win32_NetworkAdapterConfiguration class. When several adapters
				// have IP enabled, the MAC of the last one enumerated is kept, and each management
				// object is disposed as it is visited.
				mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
				System.Management.ManagementObjectCollection moc = mc.GetInstances();
				foreach (System.Management.ManagementObject mo in moc)
				{  
					if((bool)mo["IPEnabled"]==true)
						MacIp =mo["MacAddress"].ToString();
					mo.Dispose();
				}

				string sServerLocalIP="";
				string sHostName=System.Net.Dns.GetHostName();
				IPHostEntry local=Dns.GetHostEntry(sHostName);
				if(local.AddressList.Length>0)
				{
					foreach(IPAddress var in local.AddressList)
					{
						// IPv4 text is never longer than 15 characters, so each IPv4 address
						// passes. Short IPv6 forms such as "::1" pass too. The last passing
						// address in the list wins.
						if (var.ToString().Trim().Length<=15)
						{
							sServerLocalIP=var.ToString();
						}
					}
				}
				// Result format "MAC,IP"; either side may be empty. Any exception, such as a WMI
				// or DNS failure, gives " , " instead.
				return MacIp+","+sServerLocalIP;
			}
			catch
			{
				return " , ";
			}
		}

		/// <summary>
		/// 截取掉首尾空格
		/// </summary>
		/// <param name="value">值</param>
		/// <returns></returns>
		public string AllTrim(string value)
		{
			return value.Trim();
		}

		/// <summary>
		/// 写文件内容 - 私有结构 
		/// </summary>
		/// <param name="FileNameXPath"></param>
		/// <param name="Str"></param>
		/// <returns></returns>
		static bool WriteFile(string FileNameXPath,string Str)
		{
			// For a bare file name GetDirectoryName returns "", Directory.CreateDirectory("")
			// throws, and the method logs and returns false.
			string sPath= Path.GetDirectoryName(FileNameXPath);
			try
			{
				if(!Directory.Exists(sPath))
				{
					Directory.CreateDirectory(sPath);
				}
			}
			catch(Exception exp1)
			{
				PublicClass.Logger.LogError(@"Directory.CreateDirectory",exp1.ToString());	
				return false;
			}
			// OpenOrCreate followed by a seek to the end makes every call append a line to the
			// GB2312 text file.
			FileStream fs=new FileStream(FileNameXPath,FileMode.OpenOrCreate,FileAccess.ReadWrite);
			StreamWriter outfile=new StreamWriter(fs,System.Text.Encoding.GetEncoding("gb2312"));//公用路径下的日志文件
			try
			{	    
				fs.Seek(0,SeekOrigin.End);     
				outfile.WriteLine(Str);		   
				return true;
			}
			catch(Exception e)
			{	
				// A write failure also shows a modal message box, so this helper needs a desktop
				// session to return.
				MessageBox.Show("错误提示:"+e.Message);
				PublicClass.Logger.LogError(@"WriteFile",e.ToString());	 
				return false;
			}
			finally
			{
				// The writer is closed first so its buffered text is flushed into fs before the
				// stream closes.
				outfile.Close();
				fs.Close();
			}
		}

		/// <summary>
		/// 记录错误日志
		/// </summary>
		/// <param name="FrmCaption">标题</param>
		/// <param name="Str">内容</param>
        public void ErrLog(string FrmCaption, string Str)
        {
            // Instance forwarder to the static LogError, keeping both the instance and static call
            // styles.
            LogError(FrmCaption, Str);
        }
        
		/// <summary>
		/// 记录错误日志
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">内容</param>
		public static void LogError(string caption,string message)
		{
			// Errors go to the shared error file logger prefixed "功能: caption: ". The null first
			// argument is passed as a typed string so the overload is unambiguous.
			PublicClass.LogFactory.ErrorFileLogger.Log((string)null, "功能: " + caption + ": " + message);
		}

		/// <summary>
		/// 调试日志
		/// </summary>
		/// <param name="value"></param>
		public static void LogDebug(string value)
		{
			// Debug text goes to the shared debug file logger unchanged.
			PublicClass.LogFactory.DebugFileLogger.Log((string)null, value);
		}

        /// <summary>
        /// 调试日志
        /// </summary>
        /// <param name="Str"></param>
		public void DebugLog(string Str)
		{
            LogDebug(Str);
		}

		/// <summary>
		/// 调试日志
		/// </summary>
		/// <param name="Str"></param>
		[Obsolete("无线程同步，不用了")]
		private static void DebugLogInternal(string Str)
		{
			string sPath ="../log/LogFile_";
			// Path is relative to the process working directory, with one file per calendar day
			// named by a yyyyMMdd suffix.
			string sFilePath = sPath+DateTime.Now.Date.ToString("yyyyMMdd")+".txt";
			WriteFile(sFilePath,Str);
		}
		 

		/// <summary>
		/// 记录错误日志
		/// </summary>
		/// <param name="caption">标题</param>
		/// <param name="message">内容</param>
		[Obsolete("无线程同步，不用了")]
		private static void LogErrorInternal(string caption,string message)
		{
			string spath ="../log/ErrLog_";
			string sFilePath = spath+DateTime.Now.Date.ToString("yyyyMMdd")+".txt";
            // Each line starts with a timestamp to hundredths of a second ("ff") before the
            // caption and message.
            message = "[" + DateTime.Now.ToString("yyyyMMdd HH:mm:ss:ff") + "] 功能: " + caption + ": " + message;
			WriteFile(sFilePath,message);
		}


		#endregion 系统参数方法
		//////////////////////////////////////////////////////////////
		//加密机HsKey的DLL
		//////////////////////////////////////////////////////////////
		
		#region KEY的调用
		/// <summary>
		/// 初始化硬件KEY
		/// </summary>
		/// <returns></returns>
		public bool K_InitLib()
		{
			int iResult=0;
			try
			{
				// Load failures of the native library, such as a missing DLL or entry point,
				// surface here as exceptions. In that case the message still shows iResult as 0.
				iResult = IC_InitLib();
			}
			catch( Exception e )
			{
				pvCardMsg = "初始化硬件 KEY 失败 - key返回" +iResult+" - "+e.Message;
				PublicClass.Logger.LogError("初始化硬件 KEY 失败",e.ToString());	
				return false;
			}
			
			// Only negative codes mean failure; zero and positive returns count as success.
			if( iResult < 0 )
			{
				pvCardMsg = "初始化硬件 KEY 异常 - " +iResult.ToString();
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// KEY 签到
		/// </summary>
		/// <param name="password">通讯词</param>
		/// <returns></returns>
        public bool K_Login(string password)
        {
            int iResult = 0;
            // The native signature takes a StringBuilder, which is marshalled as a char buffer in
            // the default ANSI charset.
            StringBuilder sBuilder = new StringBuilder(password);
            try
            {
                try
                {
                    iResult = IC_Login(sBuilder);
                }
                catch (Exception e)
                {
                    CardMsg = "硬件 KEY 签到异常 - key返回" + iResult + " - " + e.Message;
                    PublicClass.Logger.LogError("硬件 KEY 签到异常", e.ToString());
                    return false;
                }

                if (iResult < 0)
                {
                    // Translates the library's known negative codes into messages; any other
                    // negative code becomes "未知错误". A zero or positive code passes as a successful
                    // login.
                    switch (iResult)
                    {
                        case -128:
                            CardMsg = "密码错误";
                            break;
                        case -1:
                            CardMsg = "参数错误";
                            break;
                        case -2:
                            CardMsg = "初始化错误或未初始化";
                            break;
                        case -3:
                            CardMsg = "释放资源错误";
                            break;
                        case -4:
                            CardMsg = "不正确的PIN值";
                            break;
                        case -5:
                            CardMsg = "PIN已被锁定";
                            break;
                        case -6:
                            CardMsg = "PIN长度错误";
                            break;
                        case -7:
                            CardMsg = "PKCS11错误";
                            break;
                        case -8:
                            CardMsg = "签到错误";
                            break;
                        case -9:
                            CardMsg = "签退错误";
                            break;
                        case -10:
                            CardMsg = "签名错误";
                            break;
                        case -11:
                            CardMsg = "获取证书项目错误";
                            break;
                        default:
                            CardMsg = "未知错误";
                            break;
                    }
                    return false;
                }
                return true;
            }
            finally
            {
                sBuilder = null;
            }
        }

		/// <summary>
		/// 获取单位柜员号
		/// </summary>
		/// <returns></returns>
		public bool K_GetKEYCode(out string sCorpNo,out string sOpNo)
		{
			// Output buffers with 20-character capacity that the native call writes the unit and
			// teller numbers into; the DllImport maps IC_GetCode to the library's
			// IC_GetCertificate entry.
			System.Text.StringBuilder CorpNo = new StringBuilder(20);
			System.Text.StringBuilder OpNo = new StringBuilder(20);
			int iResult=0;
			sCorpNo="";
			sOpNo="";

			try
			{
				try
				{
					iResult = IC_GetCode(CorpNo, OpNo);
				}
				catch(Exception e)
				{
					CardMsg = "读取硬件 KEY 异常 - key返回"+iResult+" - " +e.Message;
					PublicClass.Logger.LogError("读取硬件 KEY 异常",e.ToString());	
					return false;
				}

				if(iResult < 0)
				{
					CardMsg = "读取硬件 KEY 失败  - 返回码 " + iResult.ToString();
					return false;
				}
				// The outputs are set only on success and stay "" on every failure path.
				sCorpNo = CorpNo.ToString();
				sOpNo = OpNo.ToString();
				return true;
			}
			finally
			{
				CorpNo = null;
				OpNo = null;	
			}
		}

		/// <summary>
		/// 数字签名
		/// </summary>
		/// <param name="Src">源串</param>
		/// <param name="Des">签名串</param>
		/// <returns></returns>
		public bool K_Sign(string Src,out string Des)
		{
			int iResult=0;
			int iSignLen=0;
			System.Text.StringBuilder sSrcStr = new StringBuilder(Src);
			// The signature is written into a buffer with 4096-character capacity.
			System.Text.StringBuilder sDesStr = new StringBuilder(4096);
			// The source length is given in ANSI bytes rather than characters, matching how the
			// StringBuilder is marshalled. A Chinese character therefore counts 2.
			int iSrclen = System.Text.Encoding.Default.GetByteCount(Src);
			
			try
			{
				Des="";
			
				try
				{
					// iSignLen starts at 0 and is passed by ref so the native call can report how
					// many signature characters it wrote.
					iResult = IC_Sign(sSrcStr,iSrclen,sDesStr,ref iSignLen);
				}
				catch(Exception e)
				{
					CardMsg = "硬件 KEY 数字签名异常 - key返回"+iResult+" - " +e.Message;
					PublicClass.Logger.LogError("硬件 KEY 数字签名异常",e.ToString());	
					return false;
				}
			
				if(iResult < 0)
				{
					CardMsg = "硬件 KEY 数字签名失败 - 返回码 " + iResult.ToString();
					return false;
				}

				// Only the reported length is kept, then trimmed, and CR LF is appended, so the
				// value stored in /ap/Sign ends with "\r\n". A reported length beyond the buffer
				// content makes ToString throw; this method does not catch it, but Sign does.
				Des = sDesStr.ToString(0,iSignLen).Trim();
				Des += (char)13;
				Des += (char)10;
				return true;
			}
			finally
			{
				sSrcStr = null;
				sDesStr = null;
			}
		}

		/// <summary>
		/// KEY 签退
		/// </summary>
		/// <returns></returns>
		public bool K_LogOut()
		{
			int iResult=0;

			try
			{
				// Same contract as K_InitLib: an exception or a negative code gives false and a
				// message in CardMsg.
				iResult = IC_Logout();
			}
			catch(Exception e)
			{
				CardMsg = "硬件 KEY 签退异常 - key返回"+iResult+" - " +e.Message;
				PublicClass.Logger.LogError("硬件 KEY 签退异常",e.ToString());	
				return false;
			}

			if(iResult < 0)
			{
				CardMsg = "硬件 KEY 签退失败 - 返回码 " + iResult.ToString();
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// 关闭硬件KEY
		/// </summary>
		/// <returns></returns>
		public bool K_CloseLib()
		{
			int iResult=0;

			try
			{
				// Releases the native library with the same error handling as the other key
				// wrappers.
				iResult = IC_CloseLib();
			}
			catch(Exception e)
			{
				CardMsg = "硬件 KEY 释放异常 - key返回"+iResult+" - " +e.Message;
				PublicClass.Logger.LogError("硬件 KEY 释放异常",e.ToString());	
				return false;
			}

			if(iResult < 0)
			{
				CardMsg = "硬件 KEY 释放失败 - 返回码 " + iResult.ToString();
				return false;
			}
			
			return true;
		}
		
		#endregion

		//////////////////////////////////////////////////////////////
		//SOCKET工具类方法
		//////////////////////////////////////////////////////////////
		#region 对XML数据签名
		/// <summary>
		/// 加密机对XML数据进行签名
		/// </summary>
		/// <param name="trSrc">需加密的XML报文</param>
		/// <param name="trDes">返回加密后的XML报文</param>
		/// <param name="VERSION">报文版本</param>
		/// <returns></returns>
		public bool Sign(string trSrc,out string trDes,string VERSION)
		{
			string sTransCode=""; //交易码
			string sIniPath = "";  //配置文件路径
			string szTmpFileName = ""; //带签名交易配置文件名
			string sSignFlag = "";//签名标志

			string sSignPosition = "";//签名位置
			string sEncrypt = "";//是否加密
			string sFieldList = "";//签名城

			string szSrcTmpStr = ""; //待签名临时字符串
			string szDesTmpStr = ""; //已签名临时字符串

			OperXml pubOperXml=new OperXml();

			trDes="";
			//装载XML报文
			pubOperXml.StringToXml(trSrc);

			// "CC" messages are keyed by /ap/TransCode and read transctrl.ini; any other VERSION
			// uses /ap/CCTransCode and s_transctrl.ini.
			if(VERSION=="CC")
			{
				sTransCode = pubOperXml.getXmlNodeText("/ap/TransCode");
				sIniPath = ".\\config\\transctrl.ini";
				Random rd = new Random();
				// The temporary name is built from minutes, seconds, milliseconds and a random
				// number below 1,000,000, so calls in quick succession decrypt to different files.
				szTmpFileName = "transctrl" + DateTime.Now.ToString("mmssfff") +rd.Next(1000000).ToString()+ ".ini";
			}
			else
			{
				sTransCode = pubOperXml.getXmlNodeText("/ap/CCTransCode");
				sIniPath = ".\\config\\s_transctrl.ini";
				Random rd = new Random();
				szTmpFileName = "transctrl" + DateTime.Now.ToString("mmssfff") +rd.Next(1000000).ToString()+ ".ini";
			}

			//寻找并解密报文配置文件
			if(!File.Exists(sIniPath))
			{
				this.CardMsg = "文件 "+sIniPath+" 不存在";
				return false;
			}

			// If the INI is missing or decryption fails, the method returns before the try block,
			// so the finally that deletes the temporary file does not run for these cases.
			if(!K_HsDecFile(sIniPath,szTmpFileName))
			{
				this.CardMsg = "解密文件 "+sIniPath+" 失败";
				return false;
			}

			//创建I配置文件对象
			IniFile pubIniFile=new IniFile(".\\config\\" + szTmpFileName);
			try
			{
				//读取报文配置文件串
				sSignFlag = pubIniFile.ReadValue(sTransCode,"SignFlag", "0");
				sSignPosition = pubIniFile.ReadValue(sTransCode,"SignPosition","0");
				sEncrypt = pubIniFile.ReadValue(sTransCode,"Encrypt", "0");
				sFieldList=pubIniFile.ReadValue(sTransCode,"FieldList", "");
				// Only SignFlag "1" signs; any other value copies trSrc through unchanged.
				if(sSignFlag == "1")
				{
					if(sFieldList =="")
					{
						trDes = trSrc;
						return true;
					}
				
					//读取SignFieldList中需签名字段
					string[] S= sFieldList.Split('|');
					szSrcTmpStr="";
					for(int i=0;i<S.Length-1;i++)
					{
						string sTTtemp = S[i];
						sTTtemp =RepalceChar('<',sTTtemp);
						sTTtemp =RepalceChar('>',sTTtemp);
						sTTtemp = "/" + sTTtemp;
						// Field values are joined with no separator in list order; this
						// concatenation is the exact text handed to K_Sign.
						szSrcTmpStr+=pubOperXml.getXmlNodeText(sTTtemp);
					}
			
					szDesTmpStr="";
					//创建签密串
					if(!K_Sign(szSrcTmpStr,out szDesTmpStr))
					{
						return false;
					}
			
					//回填签密结果
					pubOperXml.updateXmlNode("/ap/Sign",szDesTmpStr);
					trDes = pubOperXml.XmlToString();
					return true;
				}
				else
				{
					trDes = trSrc;
					return true;
				}
			}
			catch(Exception e)
			{
				this.CardMsg = "数字签名异常 - "+e.Message;
				PublicClass.Logger.LogError("数字签名异常",e.ToString());	
				return false;
			}
			finally
			{
				// Deletes the decrypted plaintext copy from .\config on every exit from the try,
				// including exceptions.
				File.Delete(".\\config\\" + szTmpFileName);
			}
		}
		
		#endregion 对XML数据签名

        #region 创建进程

		
		/// <summary>
		/// [过期]不是通用的启动应用程序的方法，容易引起误会。
		/// 请使用静态方法StartAppInProductDirectory
		/// </summary>
		/// <param name="strCommand"></param>
		/// <returns></returns>
        [Obsolete("这个方法不是通用的启动应用程序的方法，容易引起误会。请使用静态方法StartAppInProductDirectory")]
        public bool CallProcess(string strCommand)
        {
			// Starts the command without waiting, unlike the one-argument static overload.
			return StartAppInProductDirectory(strCommand, false);
        }

		/// <summary>
		/// 启动应用程序路径
		/// </summary>
		/// <param name="command">命令值</param>
		/// <returns></returns>
		public static bool StartAppInProductDirectory(string command)
		{
			// Blocks until cmd.exe and the command it runs have exited.
			return StartAppInProductDirectory(command, true);
		}

		/// <summary>
		/// 启动应用程序路径
		/// </summary>
		/// <param name="command"></param>
		/// <param name="waitForExit"></param>
		/// <returns></returns>
		public static bool StartAppInProductDirectory(string command, bool waitForExit)
		{
			// Nothing starts when the product directory does not exist; the result is false.
			if (!Directory.Exists(PublicClass.Globals.ProductPath))
			{
				return false;
			}

			System.Diagnostics.Process myProcess=new System.Diagnostics.Process();  

			// The child runs with the product directory as its working directory, so relative
			// paths in the command resolve there.
			myProcess.StartInfo.WorkingDirectory =PublicClass.Globals.ProductPath;//工作目录必须设置，否则后续打开的进程出问题
			//通过cmd调用命令，否则Startup.exe后续无法打开
			myProcess.StartInfo.FileName = "cmd.exe";
			// "/c" makes cmd.exe run the command and then exit, so waiting for exit covers the
			// command itself.
			myProcess.StartInfo.Arguments = "/c " + command;

			myProcess.StartInfo.UseShellExecute = false;
			// Standard input and output are redirected because UseShellExecute is false, and no
			// window is created.
			myProcess.StartInfo.RedirectStandardInput = true;
			myProcess.StartInfo.RedirectStandardOutput =true;
			myProcess.StartInfo.RedirectStandardError = false;
			//不显示cmd界面
			myProcess.StartInfo.CreateNoWindow =true;


			bool ret = false;
			try
			{
				// ret reflects only whether the process started. If WaitForExit then throws, the
				// caught exception still leaves ret true; if Start throws, ret stays false.
				ret = myProcess.Start();
				if (ret && waitForExit)
				{
					myProcess.WaitForExit();
				}
			}
			catch (System.ComponentModel.Win32Exception)
			{
				//忽略文件找不到
			}
			catch (System.SystemException)
			{
				//忽略系统错误
			}
			return ret;
		} 


		#endregion 创建进程

		/// <summary>
		/// 去掉指定字符
		/// </summary>
		/// <param name="split">参数1</param>
		/// <param name="Value">参数2</param>
		/// <returns></returns>
		private string RepalceChar(char split,string Value)
		{
			// Removes every occurrence of split and keeps the other characters in order, e.g. '<'
			// from "<ap/A>" gives "ap/A>".
			string sTem="";
			for (int iIndex=0;iIndex<Value.Length;iIndex++)
				if(Value[iIndex]!=split)
					sTem+=Value[iIndex];
			return sTem;
		}

		#region SOCKET通讯工具方法
		/// <summary>
		/// 按字节流发送数据
		/// </summary>
		/// <param name="ClientSocket">客户方发送使者</param>
		/// <param name="Buf">字节流数据</param>
		/// <param name="iBufLen">字节长度</param>
		/// <param name="iOutTime">发送超时时间</param>
		/// <returns></returns>
		public bool ServerSendBuf(Socket ClientSocket, Byte[] Buf,int iBufLen,int iOutTime)
		{
			if(ClientSocket == null || !ClientSocket.Connected)
			{
				pvSockErrMsg = "客户端已经断开";
				return false;
			}
			if(Buf == null || iBufLen == 0)
			{
				pvSockErrMsg = "发送长度为空";
				return false;
			}
			
			// iOutTime is in seconds: ×1000 for the millisecond SendTimeout and ×1,000,000 for
			// Poll's microseconds. Up to 2147 seconds fits in an int; beyond that the unchecked
			// product wraps.
			ClientSocket.SendTimeout = iOutTime*1000;
			try
			{
				int iRetLen;
				int iOffset = 0;
				// Send may accept only part of the buffer, so the offset advances by each returned
				// count until all iBufLen bytes have gone.
				while(iOffset < iBufLen)
				{
					iRetLen = 0;
					// Each chunk waits up to iOutTime seconds for the socket to become writable; a
					// timeout ends the send with false.
					if(ClientSocket.Poll(iOutTime*1000000, SelectMode.SelectWrite))
					{
						// Only SocketException is caught; other exceptions, such as one from a
						// disposed socket, reach the caller.
						iRetLen = ClientSocket.Send(Buf, iOffset,iBufLen-iOffset,SocketFlags.None);
						iOffset += iRetLen;
					}
					else
					{
						return false; 
					} 
				}

				return true;
			}
			catch(SocketException e)
			{
				pvSockErrMsg = "发送数据失败 - " + e.Message;
				PublicClass.Logger.LogError("发送数据失败",e.ToString());	
				return false;
			}
		}

		/// <summary>
		/// 按字节流方式接受数据
		/// </summary>
		/// <param name="ClientSocket">客户方接收方法</param>
		/// <param name="Buf">字节流数据</param>
		/// <param name="iBufLen">字节长度</param>
		/// <param name="iOutTime">接收超时时间</param>
		/// <returns></returns>
		public bool ServerRecvBuf(Socket ClientSocket, Byte[] Buf,int iBufLen,int iOutTime)
		{
			if(ClientSocket == null || !ClientSocket.Connected)
			{
				pvSockErrMsg = "客户端已经断开";
				return false;
			}
			if(Buf == null || iBufLen == 0)
			{
				pvSockErrMsg = "接收长度为空";
				return false;
			}

			Buf.Initialize();
			ClientSocket.ReceiveTimeout = iOutTime*1000;
			try
			{
				int iRecvLen=0;
				// Keeps reading until exactly iBufLen bytes have arrived. A message split across
				// several TCP segments is assembled in place at increasing offsets.
				while(iRecvLen < iBufLen)
				{
					int iNum = 0;
					if(ClientSocket.Poll(iOutTime*1000000,SelectMode.SelectRead))
					{
						iNum = ClientSocket.Receive(Buf,iRecvLen,iBufLen-iRecvLen,SocketFlags.None);
						// Receive returning 0 after a readable poll means the peer closed the
						// connection; the message records how many bytes had arrived.
						if(iNum == 0)
						{
							pvSockErrMsg = "对方已断开连接 - 偏移量 = "+iRecvLen.ToString();
							return false;
						}
						iRecvLen += iNum;
					}
					else
					{
						// No data within iOutTime seconds ends the receive, also reporting the
						// offset reached.
						pvSockErrMsg = "POLL失败退出 - 偏移量 = "+iRecvLen.ToString();
						return false;
					}
				} 
				
				return true;
			}
			catch(SocketException e)
			{
				pvSockErrMsg = "接收数据失败 - " + e.Message;
				PublicClass.Logger.LogError("接收数据失败",e.ToString());	
				return false;
			}
		}


		/// <summary>
		/// 不封包方式发送数据
		/// </summary>
		/// <param name="ClientSocket">客户发送者</param>
		/// <param name="SendStr">字符串数据</param>
		/// <param name="iOutTime">发送超时时间</param>
		/// <returns></returns>
		public bool ServerSendData(Socket ClientSocket,string SendStr,int iOutTime)
		{
			Byte[] sHead = new byte[7];

			Byte[] sBodyBuf = new byte[MAXBUFLEN];
			int iBodyLen;
			string sBodyLen;

			// The body is encoded in the system ANSI encoding, and the length counts bytes, not
			// characters.
			sBodyBuf = System.Text.Encoding.Default.GetBytes(SendStr);
			iBodyLen = sBodyBuf.Length;

			sBodyLen = iBodyLen.ToString();
			for(int iIndex=sBodyLen.Length;iIndex<6;iIndex++)
			{
				sBodyLen += " ";
			}
			// Header: "0" followed by the byte length left-aligned and space-padded to six
			// characters, e.g. a 123-byte body gives "0123   ". Lengths over 999999 make a longer
			// string, and only its first 7 bytes are sent.
			sBodyLen = "0" + sBodyLen;
			sHead = System.Text.Encoding.Default.GetBytes(sBodyLen);

			//发送报头
			if(!ServerSendBuf(ClientSocket,sHead,7,iOutTime))
			{
				pvSockErrMsg = "发送报头失败 - "+pvSockErrMsg+" 报头 - "+sBodyLen;
				return false;
			}

			//发送报体
			if(!ServerSendBuf(ClientSocket, sBodyBuf,iBodyLen,iOutTime))
			{
				pvSockErrMsg = "发送报体失败 - "+pvSockErrMsg;
				return false;
			}

			return true;
		}

		/// <summary>
		/// 不封包方式接收数据
		/// </summary>
		/// <param name="ClientSocket">客户发送者</param>
		/// <param name="RecvStr">字符串数据</param>
		/// <param name="iOutTime">发送超时时间</param>
		/// <returns></returns>
		public bool ServerRecvData(Socket ClientSocket,out string RecvStr,int iOutTime)
		{
			Byte[] sHead = new byte[7];
			RecvStr = "";

			sHead.Initialize();

			//xml包接收方式
			if(!ServerRecvBuf(ClientSocket,sHead,7,iOutTime))
			{
				RecvStr ="";
				pvSockErrMsg = "接收报头失败 - "+pvSockErrMsg+" 报头 - "+ Encoding.ASCII.GetString(sHead);
				return false;
			}
			//获得报体长度
			string sTmp=System.Text.Encoding.Default.GetString( sHead);
			int iBodyLen;
			try
			{
				// The first header byte is separated out; the length comes from bytes 1–6 trimmed,
				// so "0123   " gives 123.
				string sDataFlag = sTmp.Substring(0,1);
				sTmp = sTmp.Substring(1,6);
				iBodyLen = Convert.ToInt32(sTmp.Trim());
			}
			catch(Exception e)
			{
				pvSockErrMsg = "接收报头长度转换失败 - "+System.Text.Encoding.Default.GetString( sHead)+" - "+e.Message;
				PublicClass.Logger.LogError("接收报头长度转换失败",e.ToString());	
				return false;
			}
						
			// The buffer is sized to the announced length. A length of 0 fails inside
			// ServerRecvBuf with "接收长度为空", and a negative length makes this allocation throw,
			// which is not caught here.
			Byte[] sBodyBuf = new byte[iBodyLen];
			//接收报体
			if(!ServerRecvBuf(ClientSocket, sBodyBuf,iBodyLen,iOutTime))
			{
				pvSockErrMsg = "接收报体失败 - "+pvSockErrMsg;
				return false;
			}
			// Decoded with the same system ANSI encoding the sender used.
			RecvStr=System.Text.Encoding.Default.GetString(sBodyBuf);
			return true;
		}
		#endregion SOCKET通讯工具方法

		//////////////////////////////////////////////////////////////
		//XML报文块生成工具类方法
		//////////////////////////////////////////////////////////////
		#region 对XML包处理方法
		/// <summary>
		/// 生成服务器建立错误交易报文包头
		/// </summary>
		/// <returns></returns>
		public String CreateReqInitXML()
		{
			OperXml pubOperXml=new OperXml();
			try
			{
				// Builds a standalone request skeleton in a new OperXml with ChannelType "1", the
				// current date and time, and the local MAC/IP.
				pubOperXml.createXmlDoc("ap");
				pubOperXml.insertXmlNode("/ap/TransCode", "");
				pubOperXml.insertXmlNode("/ap/CorpNo", "");
				pubOperXml.insertXmlNode("/ap/OpNo", "");
				pubOperXml.insertXmlNode("/ap/AuthNo", "");
				pubOperXml.insertXmlNode("/ap/ChannelType", "1");
				String sDate = DateTime.Now.ToString("yyyyMMdd");
				String sTime = DateTime.Now.ToString("HHmmss");
				pubOperXml.insertXmlNode("/ap/ReqDate",sDate);
				pubOperXml.insertXmlNode("/ap/ReqTime",sTime);
				pubOperXml.insertXmlNode("/ap/Sign","");
				pubOperXml.insertXmlNode("/ap/ReqId","");
				pubOperXml.insertXmlNode("/ap/ReqType","");
				pubOperXml.insertXmlNode("/ap/Version/CCVersion","2");
				pubOperXml.insertXmlNode("/ap/FileFlag","0");
				pubOperXml.insertXmlNode("/ap/ReqSeqNo","0");
				pubOperXml.insertXmlNode("/ap/MacAddress",GetLocalMacValue());
				return pubOperXml.XmlToString();
			}
			finally
			{
				pubOperXml = null;
			}
		}

		/// <summary>
		/// 生成服务器建立错误交易报文包头
		/// </summary>
		/// <returns></returns>
		public string CreateAnsInitXML()
		{
			OperXml pubOperXml=new OperXml();
			try
			{
				// Response skeleton preset to success: RespCode "0000" with RespInfo "交易成功".
				// Callers overwrite these fields for a failure.
				pubOperXml.createXmlDoc("ap");
				pubOperXml.insertXmlNode("/ap/TransCode", "");
				pubOperXml.insertXmlNode("/ap/FileFlag", "0");
				pubOperXml.insertXmlNode("/ap/RespSource", "0");
				pubOperXml.insertXmlNode("/ap/RespSeqNo","");
				pubOperXml.insertXmlNode("/ap/RespCode", "0000");
				pubOperXml.insertXmlNode("/ap/RespInfo", "交易成功");
				pubOperXml.insertXmlNode("/ap/RxInfo","");
				String sDate = System.DateTime.Now.ToString("yyyyMMdd");
				String sTime = System.DateTime.Now.ToString("HHmmss");
				pubOperXml.insertXmlNode("/ap/RespDate",sDate);
				pubOperXml.insertXmlNode("/ap/ReqTime",sTime);
				pubOperXml.insertXmlNode("/ap/Cmp/BatchFileName","");
				return pubOperXml.XmlToString();
			}
			finally
			{
				pubOperXml = null;
			}
		}

		#endregion 对XML包处理方法

		//////////////////////////////////////////////////////////////
		//加密文件和解密文件的工具类方法
		//////////////////////////////////////////////////////////////
		#region DLL文件加解密处理方法
		/// <summary>
		/// 加密文件
		/// </summary>
		/// <param name="FileName"></param>
		/// <returns></returns>
		public bool K_HsEncFile(string FileName)
		{
			try
			{
				// The native false is returned as-is without setting CardMsg; only exceptions
				// produce a message.
				bool bRet=HsEncryptFile(FileName);
				return bRet;
			}
			catch ( Exception e )
			{
				CardMsg = "加密文件异常 - "+e.Message;
				PublicClass.Logger.LogError("加密文件异常",e.ToString());
				return false;
			}
		}

		/// <summary>
		/// 解密文件
		/// </summary>
		/// <param name="SrcFile"></param>
		/// <param name="DecFile"></param>
		/// <returns></returns>
		public bool K_HsDecFile(string SrcFile,string DecFile)
		{
			try
			{
				// Decrypts SrcFile into DecFile with the same contract: native false passes
				// through, and exceptions become CardMsg plus a log entry.
				bool bRet=HsDecryptFile(SrcFile,DecFile);
				return bRet;
			}
			catch ( Exception e )
			{
				CardMsg = "解密文件异常 - "+e.Message;
				PublicClass.Logger.LogError("解密文件异常",e.ToString());
				return false;
			}
		}
		
		///////////////////////////////////////////////////////////////////
		//des加解密分组服务，要求数据包的长度必须是给予8BYTE的整数倍
		//和32/64BYTE的整数倍
		///////////////////////////////////////////////////////////////////

		/// <summary>
		/// DES加解密分组服务方法
		/// </summary>
		/// <param name="Op">操作代号</param>
		/// <param name="InStr">原串</param>
		/// <param name="OutStr">加解密后串</param>
		/// <returns></returns>
		public bool K_DES(int Op, string InStr,int iSrcLen,out string OutStr,out int iDesLen)
		{
			System.Text.StringBuilder sDesStr = new StringBuilder(4096);
			System.Text.StringBuilder sKeyStr = new StringBuilder("CHANGEME");
			int iResult=0;
			OutStr="";
			iDesLen=0;

			try
			{
				// Rounds the length up to a multiple of 8 bytes, e.g. 13 becomes 16 while 16 stays
				// 16.
				if(iSrcLen%8 >0)
				{
					//数据长度要求是8*N的倍数
					iSrcLen = (iSrcLen/8+1) * 8;
				}

				try
				{
					// The input is copied into its own builder; the output buffer has
					// 4096-character capacity.
					System.Text.StringBuilder sTranStr=new StringBuilder(InStr.ToString());
				
					iResult = DES(Op,sKeyStr,sTranStr,sDesStr,ref iSrcLen );
				}
				catch(Exception e)
				{
					CardMsg = "加解密数据异常";
					PublicClass.Logger.LogError("加解密数据异常",e.ToString());	
					return false;
				}
			
				if(iResult < 0)
				{
					CardMsg = "加解密数据失败";
					return false;
				}

				// The returned length is measured on the trimmed output string, not taken from the
				// value the native call may write back through iSrcLen.
				OutStr = sDesStr.ToString().Trim();
				iDesLen = OutStr.Length;
				return true;
			}
			finally
			{
				sDesStr = null;
				sKeyStr = null;
			}
		}
		/// <summary>
		/// 以大写形式输出MD5 STRING
		/// </summary>
		/// <param name="STR"></param>
		/// <returns></returns>
		public string MD5Create(string STR)
		{
			System.String md5String="";
			System.Security.Cryptography.MD5  MD5T=System.Security.Cryptography.MD5.Create();
			// Encoding.ASCII replaces each non-ASCII character with '?' before hashing, so
			// different Chinese strings of equal length can hash alike. The result is 32 uppercase
			// hex characters.
			byte[] str=MD5T.ComputeHash(System.Text.Encoding.ASCII.GetBytes(STR));
			for (int i=0;i<str.Length;i++)
			{      
				md5String+=str[i].ToString("X2");
			}
			return md5String;
		}

		/// <summary>
		/// 加密文件
		/// </summary>
		/// <param name="InputName">入参文件</param>
		/// <param name="OutName">出参文件</param>
		/// <returns></returns>
		public bool DesEncrypt(string InputName, string OutName)
		{
			
			FileStream fin = new FileStream(InputName, FileMode.Open, FileAccess.Read);
			//创建文件输出流
			FileStream fout = new FileStream(OutName, FileMode.OpenOrCreate, FileAccess.Write);
			// Truncates an existing output file so old bytes beyond the new ciphertext do not
			// remain.
			fout.SetLength(0);
			byte[] bin;
			long rdlen = 0;
			long totlen = fin.Length;
			int len;
			// The same fixed key and IV arrays appear in both DesDeEncrpt overloads, so a file
			// written here can be decrypted by either.
			byte[] byKey = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
			byte[] byIV = { 1, 1, 1, 1, 1, 1, 1, 1 };
			DES des = new DESCryptoServiceProvider();
			CryptoStream encStream = new CryptoStream(fout, des.CreateEncryptor(byKey, byIV), CryptoStreamMode.Write);
			Encoding code=Encoding.Default ; 
			// The content is read as ANSI text. TrimEnd('\r') runs before TrimEnd('\n'), so text
			// ending in "\r\n" loses only its trailing '\n'.
			string streamReader = File.ReadAllText(InputName, System.Text.Encoding.Default);
			string filestring = streamReader.TrimEnd('\r').TrimEnd('\n');//读取原始文件串
			bin = code.GetBytes(filestring);
			// Closing the CryptoStream writes the final padded block, using PKCS7 padding and CBC
			// mode by default, so it must close before fout.
			encStream.Write(bin, 0, bin.Length);
			byKey = des.Key;
			byIV = des.IV;
			encStream.Close();
			fout.Close();
			fin.Close();
			return true; 
		}

		/// <summary>
		/// 解密文件
		/// </summary>
		/// <param name="InputName">入参文件</param>
		/// <param name="OutName">出参文件</param>
		/// <returns></returns>
		public bool DesDeEncrpt(string InputName, string OutName)
		{
			
			FileStream fin = new FileStream(InputName, FileMode.Open, FileAccess.Read);
			//创建文件输出流
			FileStream fout = new FileStream(OutName, FileMode.OpenOrCreate, FileAccess.Write);
			fout.SetLength(0);
			byte[] bin;
			long rdlen = 0;
			long totlen = fin.Length;
			int len;
			byte[] byKey = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
			byte[] byIV = { 1, 1, 1, 1, 1, 1, 1, 1 };
			DES des = new DESCryptoServiceProvider();
			// The decryptor writes plaintext straight into the output file. Padding is checked and
			// removed when encStream closes, and a wrong key or damaged input throws there without
			// being caught.
			CryptoStream encStream = new CryptoStream(fout, des.CreateDecryptor(byKey, byIV), CryptoStreamMode.Write);
			//将文件内容读入到byte[]数组中
			bin = File.ReadAllBytes(InputName);
			//进行解密，将解密后的信息写到输出流中
			encStream.Write(bin, 0, bin.Length);
			encStream.Close();
			fout.Close();
			fin.Close();
			return true; 
		}
		public string DesDeEncrpt(string InputName)
		{
			string sReturn="";
			byte[] bin;
			long rdlen = 0;
			int len;
			byte[] byKey = { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
			byte[] byIV = { 1, 1, 1, 1, 1, 1, 1, 1 };
			// Decrypts a file produced by DesEncrypt into a string instead of a second file.
			bin = File.ReadAllBytes(InputName);
			MemoryStream sin = new MemoryStream(bin);
			// 保存解密字符的字节块.
			byte[] inBlock = new System.Byte[1024];
			inBlock.Initialize();

			// The MemoryStream wraps the fixed 1024-byte array and cannot grow, so plaintext
			// longer than 1024 bytes makes Write throw.
			MemoryStream sout = new MemoryStream(inBlock, true);
			sout.SetLength(0);


			DES des = new DESCryptoServiceProvider();
			CryptoStream encStream = new CryptoStream(sin, des.CreateDecryptor(byKey, byIV), CryptoStreamMode.Read);
			// 读出加密字符, 送给解密类做解密, 并将结果送到MemoryStream.
			int bytesRead = 0;
			// Each Read returns a chunk of plaintext until the cipher stream is exhausted and
			// padding has been removed.
			while ((bytesRead = encStream.Read(inBlock, 0, inBlock.Length)) > 0)
			{
				sout.Write(inBlock, 0, bytesRead);
			}
			//inBlock前几个字节中保存的是解析出来的字符
			//最后带几个00做结尾
			sReturn=System.Text.Encoding.Default.GetString(inBlock);
			
			encStream.Close();
			sout.Close();
			sin.Close();

			return sReturn;
		}

		public static void OpenContainerFolder(string filePath)
		{
			// Explorer's "/n,/select," opens a new window with the file highlighted; the quotes
			// keep paths with spaces as one argument.
			string argumet = "/n,/select,\"{0}\"";
			// Relative paths are resolved against the current working directory before Explorer is
			// started.
			filePath=System.IO.Path.GetFullPath(filePath);
			System.Diagnostics.Process.Start("explorer.exe", String.Format(argumet, filePath));  
		}


		public static void CopyDirectory(string sourceDirectory, string destDirectory)
		{
			// Without overwrite, File.Copy throws IOException when a file already exists at the
			// destination.
			CopyDirectory(sourceDirectory,destDirectory , false);
		}

		public static void CopyDirectory(string sourceDirectory, string destDirectory, bool overwrite)
		{
			if (!Directory.Exists(sourceDirectory))
			{
				throw new DirectoryNotFoundException(sourceDirectory);
			}
			// Removes one trailing backslash. Otherwise Path.GetFileName would return "" and the
			// top folder would not be recreated under the destination.
			if (sourceDirectory.EndsWith(@"\"))
			{
				sourceDirectory = sourceDirectory.Substring(0, sourceDirectory.Length - 1);
				
			}
			if (!Directory.Exists(destDirectory))
			{
				Directory.CreateDirectory(destDirectory);
			}

			// Breadth-first walk with two queues kept in step: each source directory is paired
			// with the destination parent it goes under.
			Queue<string> sourceDirectoryQueue = new Queue<string>();
			Queue<string> destDirectoryQueue = new Queue<string>();
			sourceDirectoryQueue.Enqueue(sourceDirectory);
			destDirectoryQueue.Enqueue(destDirectory);
			do
			{
				if (sourceDirectoryQueue.Count > 0)
				{
					sourceDirectory = sourceDirectoryQueue.Dequeue();
					// The source folder's own name is appended, so copying C:\a\src to D:\out
					// fills D:\out\src rather than D:\out itself.
					destDirectory = Path.Combine(destDirectoryQueue.Dequeue(), Path.GetFileName(sourceDirectory));
				}
				if (!Directory.Exists(destDirectory))
				{
					Directory.CreateDirectory(destDirectory);
				}
				string[] files = Directory.GetFiles(sourceDirectory);
				for (int sourceIndex = 0; sourceIndex < files.Length; sourceIndex++)
				{
					string currentSourceFile = files[sourceIndex];
					string currentDestinationFile = Path.Combine(destDirectory, Path.GetFileName(currentSourceFile));
					// Files of the current directory are copied before its subdirectories are
					// queued.
					File.Copy(currentSourceFile, currentDestinationFile, overwrite);
				}

				files = Directory.GetDirectories(sourceDirectory);
				for (int sourceIndex = 0; sourceIndex < files.Length; sourceIndex++)
				{
					string subSourceDirectory = files[sourceIndex];
					sourceDirectoryQueue.Enqueue(subSourceDirectory);
					// Each subdirectory is queued with the current destination folder as its
					// parent, keeping the nesting when it is dequeued and its name appended.
					destDirectoryQueue.Enqueue(destDirectory);
				}
			} while (sourceDirectoryQueue.Count > 0);
		}

		#endregion DLL文件加解密处理方法
	}

}
	#endregion
