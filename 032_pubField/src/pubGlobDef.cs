using System;
namespace pubField
{
    /// <summary>
    /// 定义公共共用的常量
    /// </summary>
    public static class pubGlobDef
    {
        #region 应用返回标志
        /// <summary>
        /// 应用请求返回成功的标记
        /// </summary>
        public static string ERR_SUCC => "0";
        #endregion

        #region  系统公共字段定义
        /// <summary>
        /// 银行系统时间
        /// </summary>
        public static string _BANKTIME => "/ap/BankTime";

        /// <summary>
        /// 交易代码，188和187对应的交易码
        /// </summary>
        public static string _TRANSCODE => "/ap/TransCode";

        /// <summary>
        /// 交易代码（投产行定义）
        /// </summary>
        public static string _CCTRANSCODE => "/ap/CCTransCode";

        /// <summary>
        /// 客户号
        /// </summary>
        public static string _CORPNO => "/ap/CorpNo";

        /// <summary>
        /// 操作员号
        /// </summary>
        public static string _OPNO => "/ap/OpNo";

        /// <summary>
        /// 原交易日期
        /// </summary>
        public static string _ORGAMT => "/ap/OrgAmt";

        /// <summary>
        /// 授权书编码
        /// </summary>
        public static string _AUTHNO => "/ap/AuthNo";

        ///<summary>
        ///请求渠道类型
        ///</summary>
        public static string _CHANNELTYPE => "/ap/ChannelType";

        /// <summary>
        /// 企业请求日期
        /// </summary>
        public static string _REQDATE => "/ap/ReqDate";   //VARCHAR2(8)	 非空	企业请求日期

        /// <summary>
        /// 交易时间
        /// </summary>
        public static string _REQTIME => "/ap/ReqTime";	//VARCHAR2(6)	 非空	交易时间

        /// <summary>
        /// 正文签名
        /// </summary>
        public static string _SIGN => "/ap/Sign";	//VARCHAR2(200)	 非空	正文签名（888XX交易码无签名项，填空格）

        /// <summary>
        /// 企业流水号
        /// </summary>
        public static string _REQID => "/ap/ReqId";	//VARCHAR2(40)	 非空	企业流水号

        /// <summary>
        /// 提交方式
        /// </summary>
        public static string _REQTYPE => "/ap/ReqType";	//CHAR(1)	 非空	提交方式：P-实时,D-批量

        /// <summary>
        /// 业务区域
        /// </summary>
        public static string _AREA => "/ap/Area";	//VARCHAR2(16)	 非空	业务区域

        /// <summary>
        /// 报文类型
        /// </summary>
        public static string _MSGTYPE => "/ap/MsgType";	//CHAR(1)	 空	报文类型：R-报文最大传输第0611笔，L-最后一笔，C-完整报文

        /// <summary>
        /// 金额
        /// </summary>
        public static string _AMT => "/ap/Amt";	//NUMBER(16,2)	 空	金额

        /// <summary>
        /// 企业请求流水号
        /// </summary>
        public static string _REQSEQNO => "/ap/ReqSeqNo";	//VARCHAR2(30)	 空	企业请求流水号

        /// <summary>
        /// 响应方系统代码
        /// </summary>
        public static string _RESPSOURCE => "/ap/RespSource";	//VARCHAR2(3)	 空	响应方系统代码

        /// <summary>
        /// 响应流水号
        /// </summary>
        public static string _RESPSEQNO => "/ap/RespSeqNo";	//VARCHAR2(16)	 非空	银行前置服务器响应流水号

        /// <summary>
        /// 返回码
        /// </summary>
        public static string _RESPCODE => "/ap/RespCode";	//VARCHAR2(6)	 非空	银行响应码

        /// <summary>
        /// 返回信息
        /// </summary>
        public static string _RESPINFO => "/ap/RespInfo";	//VARCHAR2(200)	 非空	银行响应信息（需要提交Format域转换)
        /// <summary>
        /// 响应方返回附加信息
        /// </summary>
        public static string _RXTINFO => "/ap/RxtInfo";	//VARCHAR2(200)	 空	VARCHAR2(200)

        /// <summary>
        /// 业务办理日期
        /// </summary>
        public static string _RESPDATE => "/ap/RespDate";	//VARCHAR2(8)	 非空	业务办理日期
        /// <summary>
        /// 业务办理时间
        /// </summary>
        public static string _RESPTIME => "/ap/RespTime";	//VARCHAR2(6)	 空	业务办理时间

        /// <summary>
        /// 文件后缀
        /// </summary>
        public static string _FileFlag => "/ap/FileFlag";	//VARCHAR2(20)	 空	文件后缀-文件检验成功返回为txt

        /// <summary>
        /// 手续费
        /// </summary>
        public static string _FEE => "/ap/Fee";	//NUMBER(16)	 空	手续费

        /// <summary>
        /// 代收费
        /// </summary>
        public static string _AGTFEE => "/ap/AgtFee";	//NUMBER(16)	 空	代收费

        /// <summary>
        /// 大数平台交易状态(0-核心未处理1-接受中2-受理成功3-受理失败4-核心处理中)
        /// </summary>
        public static string _CMECSERIALSTATE => "/ap/CmecSerialState";	//VARCHAR2(1)	 空	CmecSerialState

        /// <summary>
        /// 交易类型(11-转账12-批量付款)
        /// </summary>
        public static string _TRANSTYPE => "/ap/TransType";	//VARCHAR2(3)	 空	TransType
        /// <summary>
        /// MAC地址
        /// </summary>
        public static string _MACADDRESS => "/ap/MacAddress";	//VARCHAR2(20)	 空	MacAddress
        /// <summary>
        /// 处理文件列表
        /// </summary>
        public static string _FILELIST => "/ap/FileList";	//VARCHAR2(500)	 空	处理文件列表
        /// <summary>
        /// GUID
        /// </summary>
        public static string _GUID => "/ap/Guid";	//VARCHAR(32)	 空	GUID

        /// <summary>
        /// XPath of the batch number directly under the /ap root. The trailing note gives
        /// VARCHAR2(32) and marks it as nullable, so readers must handle a missing node. This is a
        /// different node from /ap/Cmp/BatchSerial and /ap/Corp/BatchSerialNo, and a value written
        /// to one is not visible through the others.
        /// </summary>
        public static string _BATCHNO => "/ap/BatchNo";	//VARCHAR2(32)	 空	BATCHNO


        #region 网银渠道的特别定义
        /// <summary>
        /// 交易日期
        /// </summary>
        public static string _EBANK_TRDATE => "/ap/Ebank/TrDate";
        /// <summary>
        /// 导航码
        /// </summary>
        public static string _EBANK_CDLACODE => "/ap/Ebank/CdlaCode";
        /// <summary>
        /// 卡号
        /// </summary>
        public static string _EBANK_CARDNO => "/ap/Ebank/CardNo";

	    /*!
         * \brief 协议号
         */
         public static string _EBLIST_EBINFO_IDNB => "/ap/EBList/EBInfo/IdNb";
	    /*!
         * \brief 全国唯一的供货方合同统一管理编号
         */
         public static string _EBLIST_EBINFO_CONTNO => "/ap/EBList/EBInfo/ContNo";
	    /*!
         * \brief 全国唯一的发票管理编号
         */
         public static string _EBLIST_EBINFO_INVOICENO => "/ap/EBList/EBInfo/InvoiceNo";
	    /*!
         * \brief 发票金额
         */
         public static string _EBLIST_EBINFO_BILLAMT => "/ap/EBList/EBInfo/BillAmt";
	    /*!
         * \brief 到期日
         */
         public static string _EBLIST_EBINFO_DUEDAT => "/ap/EBList/EBInfo/DueDat";
	    /*!
         * \brief 已付金额
         */
          public static string _EBLIST_EBINFO_PAYAMT => "/ap/EBList/EBInfo/PayAmt";
	    /*!
         * \brief 发票类型
         */
          public static string _EBLIST_EBINFO_BILLTYP => "/ap/EBList/EBInfo/BillTyp";
	    /*!
         * \brief 开票日期
         */
          public static string _EBLIST_EBINFO_ISSDAT => "/ap/EBList/EBInfo/IssDat";

        #endregion

        /*!
         * \brief 往帐日期
         */
        public static string _CHANNEL_ORGDATE => "/ap/Channel/OrgDate";


        /*!
		 * \brief 预约交易标志
		 */
        public static string _CHANNEL_BOOKINGFLAG => "/ap/Channel/BookingFlag";


        /*!
		 * \brief 在线标志
		 */
        public static string _CHANNEL_ONLINE => "/ap/Channel/Online";


		/*!
		 * \brief 交易项目
		 */
        public static string _CHANNEL_ITEM => "/ap/Channel/Item";


		/*!
		 * \brief 报文序列号
		 */
        public static string _CHANNEL_ABISRESPCODE => "/ap/Channel/AbisRespCode";


		/*!
		 * \brief 备用字段(关联特征串)
		 */
		 public static string _CHANNEL_LOCATESTR => "/ap/Channel/LocateStr";


		/*!
		 * \brief 直通方式
		 */
		 public static string _CHANNEL_DIRECT => "/ap/Channel/Direct";


		/*!
		 * \brief 预约确认日期
		 */
		 public static string _CHANNEL_ACCDATE => "/ap/Channel/AccDate";


		/*!
		 * \brief 预约确认标志
		 */
		 public static string _CHANNEL_ASSFLAG => "/ap/Channel/AssFlag";


		/*!
		 * \brief ABIS预约确认信息
		 */
		 public static string _CHANNEL_ASSMESSAGE => "/ap/Channel/AssMessage";


		/*!
		 * \brief 银行前置服务器最后一次 响应交易流水号  
		 */
		 public static string _CHANNEL_JRNNO => "/ap/Channel/LastJrnNo";


		 /// <summary>
		 /// XPath of the voucher number inside the Channel block. The trailing note gives
		 /// VARCHAR2(16) and marks it as nullable. It sits beside /ap/Channel/LastJrnNo, which
		 /// holds a separate journal number, so the two should not be swapped.
		 /// </summary>
		 public static string _CHANNEL_VCHNO => "/ap/Channel/VchNo";
			//VARCHAR2(16)	 空	VchNo

		 public static string _CHANNEL_FORMAT => "/ap/Channel/Format";

        #region //企业相关
		/*!
		 * \brief 子活期号(内部账号)
		 */
		 public static string _CORP_ACTINF => "/ap/Corp/ActInf";


		/*!
		 * \brief 头寸序号
		 */
		 public static string _CORP_ACTSEQ => "/ap/Corp/ActSeq";


		/*!
		 * \brief 全额转账标识
		 */
		 public static string _CORP_ALLINT => "/ap/Corp/AllInt";


		/*!
		 * \brief 申报币种1
		 */
		 public static string _CORP_DECLARECURE1 => "/ap/Corp/DeclareCur1";


		/*!
		 * \brief 申报币种2
		 */
		 public static string _CORP_DECLARECURE2 => "/ap/Corp/DeclareCur2";


		/*!
		 * \brief 申报币种3
		 */
		 public static string _CORP_DECLARECURE3 => "/ap/Corp/DeclareCur3";


		/*!
		 * \brief 申报币种1金额
		 */
		 public static string _CORP_DECLAREAMT1 => "/ap/Corp/DeclareAmt1";


		/*!
		 * \brief 申报币种2金额
		 */
		 public static string _CORP_DECLAREAMT2 => "/ap/Corp/DeclareAmt2";


		/*!
		 * \brief 申报币种3金额
		 */
		 public static string _CORP_DECLAREAMT3 => "/ap/Corp/DeclareAmt3";


		/*!
		 * \brief 汇款属性
		 */
		 public static string _CORP_REMITATTRIBUTE => "/ap/Corp/RemitAttribute";


        /*!
		 * \brief 国别简码
		 */
        public static string _CORP_NATIONCOD => "/ap/Corp/NationCod";

		 /*!
		 * \brief 收款行网络标识
		 */
		 public static string _CORP_CRBANKABACODE => "/ap/Corp/CrBankABACode";


		/*!
		 * \brief 没有使用
		 */
		 public static string _CORP_AGTBANKADD => "/ap/Corp/AgtBankAdd";


        /*!
		 * \brief 代理行网络标识
		 */
		 public static string _CORP_AGTBANKABACODE => "/ap/Corp/AgtBankABACode";

        /*!
         * \brief 签出日期
         */
        public static string _CORP_RIQI => "/ap/Corp/riqi";


        /*!
         * \brief 签出行行号
         */
        public static string _CORP_XINGSHI => "/ap/Corp/xingshi";


        /*!
         * \brief 申请人
         */
        public static string _CORP_SHENQINGREN => "/ap/Corp/shenqingren";


        /*!
         * \brief 通知行
         */
        public static string _CORP_TONGZHIHANG => "/ap/Corp/tongzhihang";


        /*!
         * \brief 有效时间
         */
        public static string _CORP_YOUXIAOSHIJIAN => "/ap/Corp/youxiaoshijian";


        /*!
         * \brief 有效地	
         */
        public static string _CORP_YOUXIAODI => "/ap/Corp/youxiaodi";


        /*!
         * \brief 详细地址
         */
        public static string _CORP_XIANGXIDIZHI => "/ap/Corp/xiangxidizhi";


        /*!
         * \brief 分批转运
         */
        public static string _CORP_FENPIZHUANYUN => "/ap/Corp/fenpizhuanyun";


        /*!
         * \brief 转运
         */
        public static string _CORP_ZHUANYUN => "/ap/Corp/zhuanyun";


        /*!
         * \brief 转运运至
         */
        public static string _CORP_ZHUANGYUN => "/ap/Corp/zhuangyun";


        /*!
         * \brief 运至
         */
        public static string _CORP_YUNZHI => "/ap/Corp/yunzhi";


        /*!
         * \brief 不晚于
         */
        public static string _CORP_BUCHIYU => "/ap/Corp/buchiyu";


        /*!
         * \brief 价格条款
         */
        public static string _CORP_JIAGETIAOKUAN => "/ap/Corp/jiagetiaokuan";


        /*!
         * \brief 其他单证及要求
         */
        public static string _CORP_PINGZHENG => "/ap/Corp/pingzheng";


        /*!
         * \brief 单据及单据要求
         */
        public static string _CORP_DANJU => "/ap/Corp/danju";


        /*!
         * \brief 货物描述
         */
        public static string _CORP_HUOWU => "/ap/Corp/huowu";


        /*!
         * \brief 附加条款
         */
        public static string _CORP_FUJIA => "/ap/Corp/fujia";


        /*!
		 * \brief 滚动期限
		 */
        public static string _CORP_PRDSEQ => "/ap/Corp/PrdSeq";


        /*!
		 * \brief 代扣收回行账户
		 */
        public static string _CORP_AGTDBACTNO => "/ap/Corp/AgtDbAccNo";


        /*!
		 * \brief 代扣收回行账户名称
		 */
        public static string _CORP_AGTDBNAM => "/ap/Corp/AgtDbName";


		/*!
		 * \brief 代开登记簿子账户{传EPP}
		 */
		 public static string _CORP_AGTDBCUR => "/ap/Corp/AgtDbCur";


		/*!
		 * \brief 结算账号开户行名称
		 */
		 public static string _CORP_CRBANKTYPE => "/ap/Corp/CrBankType";


		/*!
		 * \brief 自己要求转存标志
		 */
		 public static string _CORP_TSAVEIND => "/ap/Corp/TSaveInd";


		/*!
		 * \brief 通知期限清零标志
		 */
		 public static string _CORP_TSAVETERM => "/ap/Corp/TSaveTerm";


		/*!
		 * \brief 代扣标志
		 */
		 public static string _CORP_AGTIND => "/ap/Corp/AgtInd";


		/*!
		 * \brief 整笔代扣标志
		 */
		 public static string _CORP_AGTLONIND => "/ap/Corp/AgtLonInd";


		/*!
		 * \brief 通知书编号
		 */
		 public static string _CORP_NTCNO => "/ap/Corp/NtcNo";


		/*!
		 * \brief 通知日期
		 */
		 public static string _CORP_NTCDAT => "/ap/Corp/NtcDat";


		/*!
		 * \brief 开通日期
		 */
		 public static string _CORP_OPNDAT => "/ap/Corp/OpnDat";


		 /// <summary>
		 /// Account type as it appears in the Corp block. The same idea is also carried at
		 /// /ap/Cme/AccType and /ap/Acc/AccType. Each path points at its own node, so use the one
		 /// that matches the block being built or parsed.
		 /// </summary>
		 public static string _CORP_ACCTTYPE => "/ap/Corp/AcctType";


		/*!
		 * \brief 销售税率
		 */
		 public static string _CORP_SALESTAXRATE => "/ap/Corp/SalesTaxRate";


		/*!
		 * \brief 存期
         * \下行
		 */
		 public static string _CORP_SAVETERM => "/ap/Corp/SaveTerm";


		/*!
		 * \brief 批量批次号
         * \上行
         *不包含表为占位形式的数值字段
		 */
		 public static string _CORP_BATCHSERIALNO => "/ap/Corp/BatchSerialNo";


		/*!
		 * \brief 批量扫描类型(1-定时间扫描,2-定金额扫曲)
		 */
		 public static string _CORP_BATSWPTYP => "/ap/Corp/BatSwpTyp";


		/*!
		 * \brief 客户号
		 */
		 public static string _CORP_CUSTOMNO => "/ap/Corp/CustomNo";


		/*!
		 * \brief 结算账号
         * \对公账户
		 */
		 public static string _CORP_CRACCNO => "/ap/Corp/CrAccNo";


		/*!
		 * \brief 借方账户名
         * \对公账户
		 */
		 public static string _CORP_DBACCNAME => "/ap/Corp/DbAccName";


		/*!
		 * \brief 证件类别
		 */
		 public static string _CORP_CONTTYPE => "/ap/Corp/ContType";


		/*!
		 * \brief 开户人姓名
		 */
		 public static string _CORP_CONTNAME => "/ap/Corp/ContName";


		/*!
		 * \brief 联系人E-mail
		 */
		 public static string _CORP_CONTMAIL => "/ap/Corp/ContMail";


		/*!
		 * \brief 联系人手机号
		 */
		 public static string _CORP_CONTMOB => "/ap/Corp/ContMob";


		/*!
		 * \brief 联系人传真号
		 */
		 public static string _CORP_CONTFAX => "/ap/Corp/ContFax";


		/*!
		 * \brief 联系人办公电话
		 */
		 public static string _CORP_CONTPHONE => "/ap/Corp/ContPhone";


		/*!
		 * \brief 联系人地址
		 */
		 public static string _CORP_CONTADDRESS => "/ap/Corp/ContAddress";


		/*!
		 * \brief 开户人邮政编码
		 */
		 public static string _CORP_POSTID => "/ap/Corp/PostId";


		/*!
		 * \brief 证件生效日期
		 */
		 public static string _CORP_STARTDATE => "/ap/Corp/StartDate";


		/*!
		 * \brief 证件到期日期
		 */
		 public static string _CORP_ENDDATE => "/ap/Corp/EndDate";


		 /// <summary>
		 /// XPath of the EnCur element in the Corp block. Like every entry in this class, it is an
		 /// expression-bodied property that returns the same literal on every read, so callers may
		 /// cache or compare it freely.
		 /// </summary>
		 public static string _CORP_ENCUR => "/ap/Corp/EnCur";


        /*!
		 * \brief 创建日期
		 */
        public static string _CORP_BOOKINGDATE => "/ap/Corp/BookingDate";


        /*!
		 * \brief 创建时间
		 */
        public static string _CORP_BOOKINGTIME => "/ap/Corp/BookingTime";


		/*!
		 * \brief 预约标志
		 */
		 public static string _CORP_BOOKINGFLAG => "/ap/Corp/BookingFlag";


		/*!
		 * \brief 电子邮箱
		 */
		 public static string _CORP_CONTPHOE => "/ap/Corp/ContPhoe";


		/*!
		 * \brief 单位地址
		 */
		 public static string _CORP_DBADDRESS => "/ap/Corp/DbAddress";


		/*!
		 * \brief 收款人账户名称
		 */
		 public static string _CORP_CRACCNAME => "/ap/Corp/CrAccName";


		/*!
		 * \brief 账单总额
		 */
		 public static string _CORP_CRBANKNAME => "/ap/Corp/CrBankName";


		/*!
		 * \brief 银行发生额
		 */
		 public static string _CORP_BRTNAME => "/ap/Corp/BrtNam";


		/*!
		 * \brief 结算账号开户行行号
		 */
		 public static string _CORP_CRBANKNO => "/ap/Corp/CrBankNo";


		/*!
		 * \brief 收款人行地址
		 */
		 public static string _CORP_CRADDRESS => "/ap/Corp/CrAddress";


		/*!
		 * \brief 凭证种类
		 */
		 public static string _CORP_VOUCHERTYPE => "/ap/Corp/VoucherType";


		/*!
		 * \brief 凭证批次号
		 */
		 public static string _CORP_VOUCHERBAT => "/ap/Corp/VoucherBat";


		/*!
		 * \brief 交易摘要
		 */
		 public static string _CORP_ABSTRACT => "/ap/Corp/Abstract";


		/*!
		 * \brief 兑换类型（140交易）
		 */
		 public static string _CORP_EXCHANGETYPE => "/ap/Corp/ExchangeType";


		/*!
		 * \brief 兑换限额
		 */
		 public static string _CORP_EXLMT => "/ap/Corp/ExLmt";


		/*!
		 * \brief 加急标志
		 */
		 public static string _CORP_URGENCYFLAG => "/ap/Corp/UrgencyFlag";


		/*!
		 * \brief 异地清算标志
		 */
		 public static string _CORP_OTHBANKFLAG => "/ap/Corp/OthBankFlag";


		/*!
		 * \brief 异地票据清算中心
		 */
		 public static string _CORP_OTHCENTERFLAG => "/ap/Corp/OthCenterFlag";


		/*!
		 * \brief 钞币兑换标志
		 */
		 public static string _CORP_CASHFLAG => "/ap/Corp/CashFlag";


		/*!
		 * \brief 钞币汇款标志
		 */
		 public static string _CORP_DRAFTFLAG => "/ap/Corp/DraftFlag";


		/*!
		 * \brief 款项限用描述
		 */
		 public static string _CORP_WHYUSE => "/ap/Corp/WhyUse";


		/*!
		 * \brief 短信内容
		 */
		 public static string _CORP_POSTSCRIPT => "/ap/Corp/Postscript";


		/*!
		 * \brief 短信内容(201019网银专用)
		 */
		 public static string _CORP_POSTSCRIPTRES => "/ap/Corp/PostscriptRes";


		/*!
		 * \brief 定活互转执行方式
		 */
		 public static string _CORP_SWEEPMODE => "/ap/Corp/SweepMode";


		/*!
		 * \brief 定活互转执行周期
		 */
		 public static string _CORP_SWEEPCYC => "/ap/Corp/SweepCyc";


		/*!
		 * \brief 资金归集方式
		 */
		 public static string _CORP_SWEEPWAY => "/ap/Corp/SweepWay";


		/*!
		 * \brief 客户下限值
		 */
		 public static string _CORP_LOWLIMIT => "/ap/Corp/LowLimit";


		/*!
		 * \brief 客户上限值
		 */
		 public static string _CORP_HIGHLIMIT => "/ap/Corp/HighLimit";


		/*!
		 * \brief 户类型
		 */
		 public static string _CORP_CORPFLAG => "/ap/Corp/CorpFlag";


		/*!
		 * \brief 可动用金额
		 */
		 public static string _CORP_AVASUPLMT => "/ap/Corp/AvaSupLmt";


		/*!
		 * \brief 授权小组管理的上限额度
		 */
		 public static string _CORP_AUTHLMT => "/ap/Corp/AuthLmt";


		/*!
		 * \brief 上级控制余额已分配总额
		 */
		 public static string _CORP_ASSIGN => "/ap/Corp/Assign";


		/*!
		 * \brief 提示标准信息时
		 */
		 public static string _CORP_UPRATE => "/ap/Corp/UpRate";


		/*!
		 * \brief 促销价格（仅供理财客户经理）
		 */
		 public static string _CORP_DOWNRATE => "/ap/Corp/DownRate";


		/*!
		 * \brief 利方向
		 */
		 public static string _CORP_INTDISFLAG => "/ap/Corp/IntDisFlag";


		/*!
		 * \brief 扫描状况
		 */
		 public static string _CORP_SELFSWEEPSTA => "/ap/Corp/SelfSweepSta";


		/*!
		 * \brief 上级划款状况
		 */
		 public static string _CORP_UPSWEEPSTA => "/ap/Corp/UpSweepSta";


		/*!
		 * \brief 头寸通知书号
		 */
		 public static string _CORP_VOUCHERNO => "/ap/Corp/VoucherNo";


		/*!
		 * \brief 起始卡号
		 */
		 public static string _CORP_CRDCODE => "/ap/Corp/CrdCode";


		/*!
		 * \brief 结束卡号
		 */
		 public static string _CORP_ENDCRDCODE => "/ap/Corp/EndCrdCode";


		/*!
		 * \brief 价格单位
		 */
		 public static string _CORP_CCYUNIT => "/ap/Corp/CcyUnit";


		/*!
		 * \brief 牌面价格日期
		 */
		 public static string _CORP_QUOTEPRICEDATE => "/ap/Corp/QuotepriceDate";


		/*!
		 * \brief 中心价格
		 */
		 public static string _CORP_MIDPRICE => "/ap/Corp/MidPrice";


		/*!
		 * \brief 即期汇买价
		 */
		 public static string _CORP_REMITBUY => "/ap/Corp/RemitBuy";


		/*!
		 * \brief 即期卖出价
		 */
		 public static string _CORP_REMITSALE => "/ap/Corp/RemitSale";


		/*!
		 * \brief 对应险种投保份数
		 */
		 public static string _CORP_CANCELTIME => "/ap/Corp/CancelTime";


		/*!
		 * \brief 现钞买入价
		 */
		 public static string _CORP_CASHBUY => "/ap/Corp/CashBuy";


		/*!
		 * \brief 现钞卖出价
		 */
		 public static string _CORP_CASHSALE => "/ap/Corp/CashSale";


		/*!
		 * \brief 点价
		 */
		 public static string _CORP_MOVEPRICE => "/ap/Corp/MovePrice";


		/*!
		 * \brief 央行入库牌价
		 */
		 public static string _CORP_PAYPRICE => "/ap/Corp/PayPrice";


		/*!
		 * \brief 央行出库牌价
		 */
		 public static string _CORP_RATIOPRICE => "/ap/Corp/RatioPrice";


		/*!
		 * \brief 上年年末结算牌价
		 */
		 public static string _CORP_PREYEARENDPRICE => "/ap/Corp/PreYearEndPrice";


		/*!
		 * \brief 本年年末结算牌价
		 */
		 public static string _CORP_YEARENDPRICE => "/ap/Corp/YearEndPrice";


		/*!
		 * \brief 结算牌价
		 */
		 public static string _CORP_STATPRICE => "/ap/Corp/StatPrice";


		/*!
		 * \brief 入库保值点
		 */
		 public static string _CORP_UPRANGE => "/ap/Corp/UpRange";


		/*!
		 * \brief 出库保值点
		 */
		 public static string _CORP_DOWNRANGE => "/ap/Corp/DownRange";


		/*!
		 * \brief 汇收折算率
		 */
		 public static string _CORP_CSHCONVRATE => "/ap/Corp/CshConvRate";


		/*!
		 * \brief 利率使用状态
		 */
		 public static string _CORP_USESTATE => "/ap/Corp/UseState";


		/*!
		 * \brief 利率上限值标志
		 */
		 public static string _CORP_UPTLMTIND => "/ap/Corp/UptLmtInd";


		/*!
		 * \brief 利率类型
		 */
		 public static string _CORP_RATETYPE => "/ap/Corp/RateType";


		/*!
		 * \brief 利率名称
		 */
		 public static string _CORP_RATENAME => "/ap/Corp/RateName";


		/*!
		 * \brief 利率
		 */
		 public static string _CORP_RAT => "/ap/Corp/Rat";


		/*!
		 * \brief 升降方向
		 */
		 public static string _CORP_RATEFLAG => "/ap/Corp/RateFlag";


		/*!
		 * \brief 基准利率
		 */
		 public static string _CORP_BASICRATE => "/ap/Corp/BasicRate";


		/*!
		 * \brief 票据种类
		 */
		 public static string _CORP_BILLTYPE => "/ap/Corp/BillType";


		/*!
		 * \brief 票据号码
		 */
		 public static string _CORP_BILLNO => "/ap/Corp/BillNo";


		/*!
		 * \brief 票据状态
		 */
		 public static string _CORP_BILLSTATE => "/ap/Corp/BillState";


		/*!
		 * \brief 网络通知工具
		 */
		 public static string _CORP_NETNOTITOOL => "/ap/Corp/NetNotiTool";


		/*!
		 * \brief 总等待时间
		 */
		 public static string _CORP_WAITFLAG => "/ap/Corp/WaitFlag";


		/*!
		 * \brief 凭证组数
		 */
		 public static string _CORP_VOUCHERNUM => "/ap/Corp/VoucherNum";


		/*!
		 * \brief 经办人地区号
		 */
		 public static string _CORP_VOUCHERPROV => "/ap/Corp/VoucherProv";


		/*!
		 * \brief 凭证类别
		 */
		 public static string _CORP_GETTYPE => "/ap/Corp/GetType";


		/*!
		 * \brief 起始凭证号
		 */
		 public static string _CORP_VOUCHERSTARTNO => "/ap/Corp/VoucherStartNo";


		/*!
		 * \brief 终止凭证号
		 */
		 public static string _CORP_VOUCHERENDNO => "/ap/Corp/VoucherEndNo";


		/*!
		 * \brief 网络通知工具
		 */
		 public static string _CORP_LOSTTYPE => "/ap/Corp/LostType";


		/*!
		 * \brief 当日剩余等待时间
		 */
		 public static string _CORP_LOSTDATE => "/ap/Corp/LostDate";


		/*!
		 * \brief 百张张数
		 */
		 public static string _CORP_HUNDREDNUM => "/ap/Corp/HundredNum";


		/*!
		 * \brief 五十张张数
		 */
		 public static string _CORP_FIFTYNUM => "/ap/Corp/FiftyNum";


		/*!
		 * \brief 二十张张数
		 */
		 public static string _CORP_TWENTYNUM => "/ap/Corp/TwentyNum";


		/*!
		 * \brief 十张张数
		 */
		 public static string _CORP_TENNUM => "/ap/Corp/TenNum";


		/*!
		 * \brief 五张张数
		 */
		 public static string _CORP_FIVENUM => "/ap/Corp/FiveNum";


		/*!
		 * \brief 二张张数
		 */
		 public static string _CORP_TWONUM => "/ap/Corp/TwoNum";


		/*!
		 * \brief 一张张数
		 */
		 public static string _CORP_ONENUM => "/ap/Corp/OneNum";


		/*!
		 * \brief 总数
		 */
		 public static string _CORP_TOTALNUM => "/ap/Corp/TotalNum";


		/*!
		 * \brief 上扫金额下限
		 */
		 public static string _CORP_TOPSWPLMT => "/ap/Corp/TopSwpLmt";


		/*!
		 * \brief 上扫标志
		 */
		 public static string _CORP_TOPSWPIND => "/ap/Corp/TopSwpInd";


		/*!
		 * \brief 数量
		 */
		 public static string _CORP_NUMBER => "/ap/Corp/Number";


		/*!
		 * \brief 修改标志
		 */
		 public static string _CORP_ALTERFLAG => "/ap/Corp/AlterFlag";


		/*!
		 * \brief 定活结算日(
		 */
		 public static string _CORP_UPACTDATE => "/ap/Corp/UpActDate";


		/*!
		 * \brief 活定结算日
		 */
		 public static string _CORP_DOWNACTDATE => "/ap/Corp/DownActDate";


		/*!
		 * \brief 万元张数
		 */
		 public static string _CORP_TENTHOUSANDNUM => "/ap/Corp/TenThousandNum";


		/*!
		 * \brief 五千张数
		 */
		 public static string _CORP_FIVETHOUSANDNUM => "/ap/Corp/FiveThousandNum";


		/*!
		 * \brief 千元张数
		 */
		 public static string _CORP_THOUSANDNUM => "/ap/Corp/ThousandNum";


		/*!
		 * \brief 1时
		 */
		 public static string _CORP_TIME1 => "/ap/Corp/Time1";


		/*!
		 * \brief 2时
		 */
		 public static string _CORP_TIME2 => "/ap/Corp/Time2";


		/*!
		 * \brief 3时
		 */
		 public static string _CORP_TIME3 => "/ap/Corp/Time3";


		/*!
		 * \brief 4时
		 */
		 public static string _CORP_TIME4 => "/ap/Corp/Time4";


		/*!
		 * \brief 5时
		 */
		 public static string _CORP_TIME5 => "/ap/Corp/Time5";


		/*!
		 * \brief 五百张数
		 */
		 public static string _CORP_FIVEHUNDREDNUM => "/ap/Corp/FiveHundredNum";


		/*!
		 * \brief 二百张数
		 */
		 public static string _CORP_TWOHUNDREDNUM => "/ap/Corp/TwoHundredNum";


		/*!
		 * \brief 五十角张数
		 */
		 public static string _CORP_FIFTYCENTNUM => "/ap/Corp/FiftyCentNum";


		/*!
		 * \brief 二十五角张数
		 */
		 public static string _CORP_TWENTYFIVECENTNUM => "/ap/Corp/TwentyFiveCentNum";


		/*!
		 * \brief 二十角张数
		 */
		 public static string _CORP_TWENTYCENTNUM => "/ap/Corp/TwentyCentNum";


		/*!
		 * \brief 十角张数
		 */
		 public static string _CORP_TENCENTNUM => "/ap/Corp/TenCentNum";


		/*!
		 * \brief 五角张数
		 */
		 public static string _CORP_FIVECENTNUM => "/ap/Corp/FiveCentNum";


		/*!
		 * \brief 二角张数
		 */
		 public static string _CORP_TWOCENTNUM => "/ap/Corp/TwoCentNum";


		/*!
		 * \brief 一角张数
		 */
		 public static string _CORP_ONECENTNUM => "/ap/Corp/OneCentNum";


		/*!
		 * \brief 卡折标志
		 */
		 public static string _CORP_CRACTCODE => "/ap/Corp/CrActCode";


		/*!
		 * \brief 汇收或渠道
		 */
		 public static string _CORP_CSHDRAFLAG => "/ap/Corp/CshDraFlag";


		/*!
		 * \brief 处理标志
		 */
		 public static string _CORP_PROCFLG => "/ap/Corp/ProcFlg";


		/*!
		 * \brief 交易日
		 */
		 public static string _CORP_TRDATE => "/ap/Corp/TrDate";


		/*!
		 * \brief 尝试扫描日
		 */
		 public static string _CORP_TRYDATE => "/ap/Corp/TryDate";


		/*!
		 * \brief 操作代号
		 */
		 public static string _CORP_OPCOD => "/ap/Corp/OpCod";


		/*!
		 * \brief 扫描日
		 */
		 public static string _CORP_WDAY => "/ap/Corp/Wday";


		/*!
		 * \brief 结束视图
		 */
		 public static string _CORP_MEND => "/ap/Corp/Mend";


		/*!
		 * \brief 扫描日
		 */
		 public static string _CORP_MDAY => "/ap/Corp/Mday";


		/*!
		 * \brief 凭证起始号
		 */
		 public static string _CORP_VOCHERSTARTNO => "/ap/Corp/VoucherStartNo";


		/*!
		 * \brief 协定金额标志
		 */
		 public static string _CORP_SPACCIND => "/ap/Corp/SpAccInd";


		/*!
		 * \brief 总张数
		 */
		 public static string _CORP_VOCHERNUM => "/ap/Corp/VoucherNum";


		/*!
		 * \brief 贷方地区号
		 */
		 public static string _CORP_NVOUCHERPROV => "/ap/Corp/AgtCrProv";


		/*!
		 * \brief 补充信息类型
		 */
		 public static string _CORP_NVOUCHERTYPE => "/ap/Corp/NVoucherType";


		/*!
		 * \brief 补充信息批次号
		 */
		 public static string _CORP_NVOUCHERBAT => "/ap/Corp/NVoucherBat";


		/*!
		 * \brief 补充信息通知书号
		 */
		 public static string _CORP_NVOUCHERNO => "/ap/Corp/NVoucherNo";


		/*!
		 * \brief 借方分行名称
		 */
		 public static string _CORP_DBBANKNAME => "/ap/Corp/DbBankName";


		/*!
		 * \brief 已使用限额
		 */
		 public static string _CORP_USEDLMT => "/ap/Corp/UsedLmt";


		/*!
		 * \brief 已用上级授权
		 */
		 public static string _CORP_USEDSUPLMT => "/ap/Corp/UsedSupLmt";


		/*!
		 * \brief 可用限额
		 */
		 public static string _CORP_UNUSEDLMT => "/ap/Corp/UnUsedLmt";


        /*!
         * \brief 借方逻辑账户户名
         */
        public static string _CORP_DBLOGACCNAME => "/ap/Corp/DbLogAccName";

	    /*!
		 * \brief 贷方逻辑账户户名
		 */
		 public static string _CORP_CRLOGACCNAME => "/ap/Corp/CrLogAccName";


		/*!
		 * \brief 他行上解扫描时间
		 */
		 public static string _CORP_OTHERDAY => "/ap/Corp/Otherday";


		/*!
		 * \brief 透支处理方式
		 */
		 public static string _CORP_OVDPROCMTD => "/ap/Corp/OvdProcMtd";


		/*!
		 * \brief 同业拆借收息优先级
		 */
		 public static string _CORP_OVDPROCPRI => "/ap/Corp/OvdProcPri";


		/*!
		 * \brief 资金归集保留金额
		 */
		 public static string _CORP_OVNRITVAL => "/ap/Corp/OvnRitVal";


		/*!
		 * \brief 已扫描累计金额
		 */
		 public static string _CORP_OVNUPDATE => "/ap/Corp/OvnUpDate";


		/*!
		 * \brief 超额提现处理方式
		 */
		 public static string _CORP_PCASHPROCMTD => "/ap/Corp/PCashProcMtd";


		/*!
		 * \brief 客户统一客户标识号CIF
		 */
		 public static string _CORP_CIFNO => "/ap/Corp/CifNo";


		/*!
		 * \brief 贷款期内利率
		 */
		 public static string _CORP_CONLOANRATE => "/ap/Corp/ConLoanRate";


		/*!
		 * \brief 日间透支支持标志
		 */
		 public static string _CORP_ODIND => "/ap/Corp/OdInd";


		/*!
		 * \brief 协定透支支持标志
		 */
		 public static string _CORP_OUIND => "/ap/Corp/OuInd";


		/*!
		 * \brief 未使用协定信用额度百分比
		 */
		 public static string _CORP_SWPPCT => "/ap/Corp/SwpPct";


		/*!
		 * \brief 单位百万
		 */
		 public static string _CORP_SWPUNT => "/ap/Corp/SwpUnt";


		/*!
		 * \brief 不计复息标志
		 */
		 public static string _CORP_NOVIND => "/ap/Corp/NovInd";


		/*!
		 * \brief 余额限额
		 */
		 public static string _CORP_BUDGETLMT => "/ap/Corp/BudGetLmt";


		/*!
		 * \brief 账户转换类型
		 */
		 public static string _CORP_SWEEPTYPE => "/ap/Corp/SweepType";


		/*!
		 * \brief 账户转换日期
		 */
		 public static string _CORP_SWEEPDATE => "/ap/Corp/SweepDate";


		/*!
		 * \brief 授权柜员
		 */
		 public static string _CORP_OCCAUTHFLAG => "/ap/Corp/OccAuthFlag";


		/*!
		 * \brief 借贷标识(可能会重复之前XML)
		 */
		 public static string _CORP_CRDSHIFTFLAG => "/ap/Corp/CrdShiftFlag";


		/*!
		 * \brief 单笔限额
		 */
		 public static string _CORP_SGLCASHLMT => "/ap/Corp/SglCashLmt";


		/*!
		 * \brief 日间累计限额
		 */
		 public static string _CORP_DAYCASHLMT => "/ap/Corp/DayCashLmt";


		/*!
		 * \brief 日间超链限额
		 */
		 public static string _CORP_DAYCASHOLMT => "/ap/Corp/DayCashOLmt";


		/*!
		 * \brief 单笔限额
		 */
		 public static string _CORP_SGLPAYLMT => "/ap/Corp/SglPayLmt";


		/*!
		 * \brief 日间累计限额
		 */
		 public static string _CORP_DAYPAYLMT => "/ap/Corp/DayPayLmt";


		/*!
		 * \brief 通知行类型
		 */
		 public static string _CORP_NOTICEFLAG => "/ap/Corp/NoticeFlag";


		/*!
		 * \brief 日间超链限额
		 */
		 public static string _CORP_DAYPAYOLMT => "/ap/Corp/DayPayOLmt";


		/*!
		 * \brief 周累计限额
		 */
		 public static string _CORP_WEEKPAYLMT => "/ap/Corp/WeekPayLmt";


		/*!
		 * \brief 周累计限额
		 */
		 public static string _CORP_WEEKCASHLMT => "/ap/Corp/WeekCashLmt";


		/*!
		 * \brief 月累计限额
		 */
		 public static string _CORP_MONCASHLMT => "/ap/Corp/MonCashLmt";


		/*!
		 * \brief 月超链限额
		 */
		 public static string _CORP_MONCASHOLMT => "/ap/Corp/MonCashOLmt";


		/*!
		 * \brief 月累计限额
		 */
		 public static string _CORP_MONPAYLMT => "/ap/Corp/MonPayLmt";


		/*!
		 * \brief 月超链限额
		 */
		 public static string _CORP_MONPAYOLMT => "/ap/Corp/MonPayOLmt";


		/*!
		 * \brief 次累计限额
		 */
		 public static string _CORP_APERCASHLMT => "/ap/Corp/AperCashLmt";


		/*!
		 * \brief 次累计限额
		 */
		 public static string _CORP_APERPAYLMT => "/ap/Corp/AperPayLmt";


		/*!
		 * \brief 反扫活期标志
		 */
		 public static string _CORP_REVSWEEPFLAG => "/ap/Corp/RevSweepFlag";


		/*!
		 * \brief 上级通知冻结金额
		 */
		 public static string _CORP_SUPFRZ => "/ap/Corp/SupFrz";


		/*!
		 * \brief 自己通知冻结金额
		 */
		 public static string _CORP_SLFFRZ => "/ap/Corp/SlfFrz";


		/*!
		 * \brief 交易类型
		 */
		 public static string _CORP_TRANSTYPE => "/ap/Corp/TransType";


		/*!
		 * \brief 0	账号链
		 */
		 public static string _CORP_OPTTYPE => "/ap/Corp/OptType";


		/*!
		 * \brief 利息类型
		 */
		 public static string _CORP_INTTYPE => "/ap/Corp/IntType";


		/*!
		 * \brief 内部帐流水号,利息计算后分配序号
		 */
		 public static string _CORP_INTRECNO => "/ap/Corp/IntRecNo";


		/*!
		 * \brief 最后一次交易流水号(新)
		 */
		 public static string _CORP_LASTJRNNO => "/ap/Corp/LastJrnNo";


		/*!
		 * \brief 用户号CorpNo
		 */
		 public static string _CORP_CORPNO => "/ap/Corp/CorpNo";


		/*!
		 * \brief 借贷标志 (需要验证)
		 */
		 public static string _CORP_CRFLAG => "/ap/Corp/CrFlag";


		/*!
		 * \brief 子活期类型(权利机构代号)
		 */
		 public static string _CORP_CRRIT => "/ap/Corp/CrRit";


		/*!
		 * \brief 子活期(权利机构子帐号)
		 */
		 public static string _CORP_DBRIT => "/ap/Corp/DbRit";


		/*!
		 * \brief 活定标志(通知类型)
		 */
		 public static string _CORP_NOTICEID => "/ap/Corp/NoticeId";


		/*!
		 * \brief 子活期(产品活期标志)
		 */
		 public static string _CORP_PRDFLAG => "/ap/Corp/PrdFlag";


		/*!
		 * \brief 活期(贷款利率对应活期利率)
		 */
		 public static string _CORP_LONINT => "/ap/Corp/LonInt";


		/*!
		 * \brief 是否退票(新)
		 */
		 public static string _CORP_RETURNFLAG => "/ap/Corp/ReturnFlg";


		/*!
		 * \brief 还本金额(不计息明细金额)
		 */
		 public static string _CORP_BENAMT => "/ap/Corp/BenAmt";


		/*!
		 * \brief 已还利息金额(计息明细金额)
		 */
		 public static string _CORP_INTAMT => "/ap/Corp/IntAmt";


		/*!
		 * \brief 证件类型(票据种类)
		 */
		 public static string _CORP_IDTYPE => "/ap/Corp/IDType";


		/*!
		 * \brief 票据币种(票据币种)
		 */
		 public static string _CORP_BILLCRC => "/ap/Corp/BillCrc";


		/*!
		 * \brief 票据日期(回款日期)
		 */
		 public static string _CORP_BILLDATE => "/ap/Corp/BillDate";


		/*!
		 * \brief 服务类型(业务种类)
		 */
		 public static string _CORP_SVRTYPE => "/ap/Corp/SvrType";


		/*!
		 * \brief 服务地点(币种)
		 */
		 public static string _CORP_SVRCCY => "/ap/Corp/SvrCcy";


		/*!
		 * \brief 查询标志
		 */
		 public static string _CORP_QRYFLAG => "/ap/Corp/QryFlag";


		/*!
		 * \brief 等待标志
		 */
		 public static string _CORP_WAITEFLAG => "/ap/Corp/WaitFlag";


		/*!
		 * \brief 批量查询起始序号
		 */
		 public static string _CORP_FINFROM => "/ap/Corp/Finfrom";


		/*!
		 * \brief 批量查询截至序号
		 */
		 public static string _CORP_PSFLAG => "/ap/Corp/PsFlag";


		/*!
		 * \brief 修订条款
		 */
		 public static string _CORP_Postsript => "/ap/Corp/Postsript";


        /*!
         * \brief 是否是往帐日
         */
         public static string _CORP_DATECHANGE => "/ap/Corp/DateChange";


		/*!
		 * \brief 资金占用天数
		 */
		 public static string _CORP_ORGBAL => "/ap/Corp/OrgBal";


		/*!
		 * \brief 修订条款
		 */
		 public static string _CORP_ORGENDDATE => "/ap/Corp/OrgEndDate";


		/*!
		 * \brief 已扣收利息
		 */
		 public static string _CORP_PAYINT => "/ap/Corp/PayInt";


		/*!
		 * \brief 扣息状态
		 */
		 public static string _CORP_PAYFLAG => "/ap/Corp/PayFlag";
		#endregion

        #region //公共通用
		/*!
		 * \brief 前置最后一次交易流水号
		 */
		 public static string _CMP_CMESEQNO => "/ap/Cmp/CmeSeqNo";


		/*!
		 * \brief 企业银行服务系统生成的批量交易文件名
		 */
		 public static string _CMP_BATFILENAME => "/ap/Cmp/BatFileName";


		/*!
		 * \brief 保留字段1
		 */
		 public static string _CMP_RESPPRVDATA => "/ap/Cmp/RespPrvData";


		/*!
		 * \brief 保留字段2
		 */
		 public static string _CMP_RESPPRVDATA1 => "/ap/Cmp/RespPrvData1";


		/*!
		 * \brief 收款账号
		 */
		 public static string _CMP_DBACCNO => "/ap/Cmp/DbAccNo";


		/*!
		 * \brief 户名
		 */
		 public static string _CMP_DBACUM => "/ap/Cmp/DbAcum";


		/*!
		 * \brief 分行
		 */
		 public static string _CMP_DBPROV => "/ap/Cmp/DbProv";


		/*!
		 * \brief 币种
		 */
		 public static string _CMP_DBCUR => "/ap/Cmp/DbCur";


		/*!
		 * \brief 付款账号
		 */
		 public static string _CMP_CRACCNO => "/ap/Cmp/CrAccNo";


		/*!
		 * \brief 分行
		 */
		 public static string _CMP_CRPROV => "/ap/Cmp/CrProv";


		/*!
		 * \brief 不区分货币处理模式
		 */
		 public static string _CMP_CURPMTHD => "/ap/Cmp/CurPmtHd";


		/*!
		 * \brief 币种
		 */
		 public static string _CMP_CRCUR => "/ap/Cmp/CrCur";
        /*!
		 * \brief 授权标志
		 */
		 public static string _CMP_AUTHFLAG => "/ap/Cmp/AuthFlag";


		/*!
		 * \brief 授权金额
		 */
		 public static string _CMP_AUTHAMT => "/ap/Cmp/AuthAmt";


		/*!
		 * \brief 信贷合约标识
		 */
		 public static string _CMP_CONTFLAG => "/ap/Cmp/ContFlag";


		/*!
		 * \brief CME平台批扣文件名
		 */
		 public static string _CMP_BATCHFILENAME => "/ap/Cmp/BatchFileName";


		/*!
		 * \brief 交易状态
		 */
		 public static string _CMP_TRANSSTA => "/ap/Cmp/TransSta";


		/*!
		 * \brief 交易标志
		 */
		 public static string _CMP_TRFLAG => "/ap/Cmp/TrFlag";


		/*!
		 * \brief 透支金额
		 */
		 public static string _CMP_EXLMT => "/ap/Cmp/ExLmt";


		/*!
		 * \brief 循环标识
		 */
		 public static string _CMP_RECIND => "/ap/Cmp/RecInd";


		/*!
		 * \brief 还款方式
		 */
		 public static string _CMP_PMYHD => "/ap/Cmp/PmtHd";


		/*!
		 * \brief 资金池交易类型
		 */
		 public static string _CMP_POOLTRANTYPE => "/ap/Cmp/PoolTranType";
			//VARCHAR2(1)


		/*!
		 * \brief 逻辑活期账号
		 */
		 public static string _CMP_ENDLOGACCNO => "/ap/Cmp/CrLogAccNo";


		/*!
		 * \brief 借方逻辑账户
		 */
		 public static string _CMP_DBLOGACCNO => "/ap/Cmp/DbLogAccNo";


		/*!
		 * \brief 结算账号逻辑活期账号
		 */
		 public static string _CMP_CRLOGACCNO => "/ap/Cmp/CrLogAccNo";


		/*!
		 * \brief 重试次数
		 */
		 public static string _CMP_REQCOUNT => "/ap/Cmp/ReqCount";


		/*!
		 * \brief 交易密码（加密后）
		 */
		 public static string _CMP_TRANSPWD => "/ap/Cmp/TransPwd";


		/*!
		 * \brief 清算开始时间
		 */
		 public static string _CMP_STARTTIME => "/ap/Cmp/StartTime";


		/*!
		 * \brief 费用代码
		 */
		 public static string _CMP_FEECOD => "/ap/Cmp/FeeCod";


		/*!
		 * \brief 费用缴纳周期
		 */
		 public static string _CMP_FEECYC => "/ap/Cmp/FeeCyc";


		/*!
		 * \brief 收取标准
		 */
		 public static string _CMP_FEENAME => "/ap/Cmp/FeeName";


		/*!
		 * \brief 逐笔核查标志
		 */
		 public static string _CMP_LOGACCBKOIND => "/ap/Cmp/LogAccBkOInd";


		/*!
		 * \brief 是否收取二次手续费
		 */
		 public static string _CMP_FEECHL => "/ap/Cmp/FeeChl";


		/*!
		 * \brief 传真号码
		 */
		 public static string _CMP_FAX => "/ap/Cmp/FAX";


		/*!
		 * \brief 基准类型(0-活期,1-定期)
		 */
		 public static string _CMP_BASETYPE => "/ap/Cmp/BaseType";


		/*!
		 * \brief 改变类型(1-次数(付款撤销次数),2-周期,3-固定格式)
		 */
		 public static string _CMP_CONFLAG => "/ap/Cmp/ConFlag";


		/*!
		 * \brief 贷方账账号币种
		 */
		 public static string _CMP_DBCCY => "/ap/Cmp/DbCcy";


		/*!
		 * \brief 查询文件的起止数
		 */
		 public static string _CMP_QUERYCNT => "/ap/Cmp/QueryCnt";


		/*!
		 * \brief 主辅业务分组编号
		 */
		 public static string _CMP_GROUPNO => "/ap/Cmp/GroupNo";


		/*!
		 * \brief 总笔数
		 */
		 public static string _CMP_TOTALCOUNT => "/ap/Cmp/TotalCount";


		/*!
		 * \brief 批量序列号
		 * \下行
		 */
		 public static string _CMP_BATCHSERIAL => "/ap/Cmp/BatchSerial";


		/*!
		 * \brief 批次执行状态
		 */
		 public static string _CMP_BATCHFLAG => "/ap/Cmp/BatchFlag";


		/*!
		 * \brief 支付方式
		 */
		 public static string _CMP_PAYMTD => "/ap/Cmp/PayMtd";


		/*!
		 * \brief 清算时间
		 */
		 public static string _CMP_EXECTIME => "/ap/Cmp/ExecTime";


		/*!
		 * \brief 结束日期
		 */
		 public static string _CMP_BAENDATE => "/ap/Cmp/BaEndDate";


		/*!
		 * \brief 银行账户(UOMS)
		 */
		 public static string _CMP_BALFLAG => "/ap/Cmp/BalFlag";
			//CHAR(1)	 非空	银行账户(UOMS)
		#endregion

        #region  //网银的信息
		/*!
		 * \brief 默认密码
		 */
		 public static string _CME_OPDEFAULTPWD => "/ap/Cme/OpDefaultPwd";


		/*!
		 * \brief 原来的行号
		 */
		 public static string _CME_OLDBANKNO => "/ap/Cme/OldBankNo";


		/*!
		 * \brief 企业端请求流水号
		 */
		 public static string _CME_REQSEQNO => "/ap/Cme/ReqSeqNo";


		/*!
		 * \brief 操作员审核级别
		 */
		 public static string _CME_OPCHECKLEVEL => "/ap/Cme/OpCheckLevel";


		/*!
		 * \brief 接收交易成功通知标识
		 */
		 public static string _CME_GETNOTICEFLAG => "/ap/Cme/GetNoticeFlag";


		/*!
		 * \brief 接收交易失败通知标识
		 */
		 public static string _CME_GETWARNINGFLAG => "/ap/Cme/GetWarningFlag";


		/*!
		 * \brief 集团内客户互转权限
		 */
		 public static string _CME_GROUPCHECK => "/ap/Cme/GroupCheck";


		/*!
		 * \brief 通知信息发送方式
		 */
		 public static string _CME_MSGPORT => "/ap/Cme/MsgPort";


		/*!
		 * \brief 操作员号
		 */
		 public static string _CME_OPNO => "/ap/Cme/OpNo";


		/*!
		 * \brief 口令
		 */
		 public static string _CME_OPPWD => "/ap/Cme/OpPwd";


		/*!
		 * \brief 操作员姓名
		 */
		 public static string _CME_OPNAME => "/ap/Cme/OpName";


		/*!
		 * \brief 操作员证件类型
		 */
		 public static string _CME_CERTTYPE => "/ap/Cme/CertType";


		/*!
		 * \brief 操作员证件号码
		 */
		 public static string _CME_CERTNO => "/ap/Cme/CertNo";


		/*!
		 * \brief 操作员权限
		 */
		 public static string _CME_OPRIGHTS => "/ap/Cme/OpRights";
			//VARCHAR2(100)


		/*!
		 * \brief 审核级别
		 */
		 public static string _CME_CHECKLEVEL => "/ap/Cme/CheckLevel";


		/*!
		 * \brief 查询级别
		 */
		 public static string _CME_NOTICELEVEL => "/ap/Cme/Noticelevel";


		/*!
		 * \brief 字典索引类型
		 */
		 public static string _CME_DICTKEY => "/ap/Cme/DictKey";


		/*!
		 * \brief 字典码
		 */
		 public static string _CME_DICTVALUE => "/ap/Cme/DictValue";


		/*!
		 * \brief 提示信息
		 */
		 public static string _CME_DICTPROMPT => "/ap/Cme/DictPrompt";


		/*!
		 * \brief 0增加1修改2删除
		 */
		 public static string _CME_OPTYPE => "/ap/Cme/OpType";


		/*!
		 * \brief 新口令
		 */
		 public static string _CME_OPNEWPWD => "/ap/Cme/OpNewPwd";


		 /// <summary>
		 /// XPath of OptLevel in the Cme block. It is a separate node from /ap/Cme/AccOptLevel, so
		 /// changing this literal does not affect the account-level entry.
		 /// </summary>
		 public static string _CME_OPTLEVEL => "/ap/Cme/OptLevel";


		/*!
		 * \brief 地区号
		 */
		 public static string _CME_PROV => "/ap/Cme/Prov";


		/*!
		 * \brief 客户名称
		 */
		 public static string _CME_CORPNAME => "/ap/Cme/CorpName";


		/*!
		 * \brief 法人代表名称
		 */
		 public static string _CME_CHARTER => "/ap/Cme/Charter";


		/*!
		 * \brief 联系人姓名
		 */
		 public static string _CME_MANAGERNAME => "/ap/Cme/ManagerName";


		/*!
		 * \brief 联系人证件类型
		 */
		 public static string _CME_MANAGERIDTYPE => "/ap/Cme/ManagerIdType";


		/*!
		 * \brief 联系人证件号码
		 */
		 public static string _CME_MANAGERIDNO => "/ap/Cme/ManagerIdNo";


		/*!
		 * \brief 上级客户代码
		 */
		 public static string _CME_UPCORPNO => "/ap/Cme/UpCorpNo";


		/*!
		 * \brief 父节点标识
		 */
		 public static string _CME_CORPLEVEL => "/ap/Cme/CorpLevel";


		/*!
		 * \brief 客户状态
		 */
		 public static string _CME_STATE => "/ap/Cme/State";


		/*!
		 * \brief 客户注册代码
		 */
		 public static string _CME_REGCODE => "/ap/Cme/RegCode";


		/*!
		 * \brief 注册行号(RPS)
		 */
		 public static string _CME_BANKNO => "/ap/Cme/BankNo";


		/*!
		 * \brief 注册柜员(RPS)
		 */
		 public static string _CME_TELLER => "/ap/Cme/Teller";


		/*!
		 * \brief 注册日期(RPS)
		 */
		 public static string _CME_REGDATE => "/ap/Cme/RegDate";


		/*!
		 * \brief 客户组号
		 */
		 public static string _CME_GROUPNO => "/ap/Cme/GroupNo";
			//VARCHAR2(16)	 非空	客户组号


		/*!
		 * \brief 制单客户码
		 */
		 public static string _CME_BCORPNO => "/ap/Cme/BCorpNo";


		/*!
		 * \brief 复核客户码
		 */
		 public static string _CME_ACORPNO => "/ap/Cme/ACorpNo";


		/*!
		 * \brief 分组交易标识
		 */
		 public static string _CME_GRPFLAG => "/ap/Cme/GrpFlag";


		/*!
		 * \brief 交易控制标志
		 */
		 public static string _CME_TRANSCTRL => "/ap/Cme/TransCtrl";


		/*!
		 * \brief 账户控制标志
		 */
		 public static string _CME_ACCTCTRL => "/ap/Cme/AcctCtrl";


		/*!
		 * \brief 账户收支控制标志
		 */
		 public static string _CME_ACCIEFLAG => "/ap/Cme/AccIEFlag";


		/*!
		 * \brief 账户类型
		 */
		 public static string _CME_ACCTYPE => "/ap/Cme/AccType";


		/*!
		 * \brief 授权级限
		 */
		 public static string _CME_ACCOPTLEVEL => "/ap/Cme/AccOptLevel";


		/*!
		 * \brief 账户开户行名称
		 */
		 public static string _CME_OPENBANKNAME => "/ap/Cme/OpenBankName";


		/*!
		 * \brief 是否参与归集
		 */
		 public static string _CME_GATHERFLAG => "/ap/Cme/GatherFlag";


		/*!
		 * \brief 贷方累计发生额
		 */
		 public static string _CME_CRSUMAMT => "/ap/Cme/CrSumAmt";


		/*!
		 * \brief 冻结金额
		 */
		 public static string _CME_FRZAMT => "/ap/Cme/FrzAmt";


		/*!
		 * \brief 已到期承兑汇票金额
		 */
		 public static string _CME_CHKUNRCVAMT => "/ap/Cme/ChkUnRcvAmt";


		/*!
		 * \brief 已逾期且尚欠本金金额
		 */
		 public static string _CME_BEFOVDAMT => "/ap/Cme/BefOvdAmt";


		/*!
		 * \brief 当日新发生的逾期金额
		 */
		 public static string _CME_DAYOVDAMT => "/ap/Cme/DayOvdAmt";


		/*!
		 * \brief 逾期合计
		 */
		 public static string _CME_SUMOVDAMT => "/ap/Cme/SumOvdAmt";


		/*!
		 * \brief 税号
		 */
		 public static string _CME_TRADERNO => "/ap/Cme/TraderNo";


		/*!
		 * \brief 供应商工商名称
		 */
		 public static string _CME_TRADERNAME => "/ap/Cme/TraderName";


		/*!
		 * \brief 供应商简码
		 */
		 public static string _CME_TRADESHORT => "/ap/Cme/TradeShort";


		/*!
		 * \brief 备注
		 */
		 public static string _CME_REMARK => "/ap/Cme/Remark";


		/*!
		 * \brief 开户行行号
		 */
		 public static string _CME_OPENBANKNO => "/ap/Cme/OpenBankNo";


		 /// <summary>
		 /// XPath of AccGroupName in the Cme block. The element name is case-sensitive in XPath, so
		 /// the spelling here must match the message exactly.
		 /// </summary>
		 public static string _CME_ACCGROUPNAME => "/ap/Cme/AccGroupName";


		/*!
		 * \brief 工号
		 */
		 public static string _CME_EMPLOYEENO => "/ap/Cme/EmployeeNo";


		/*!
		 * \brief 姓名
		 */
		 public static string _CME_EMPLOYEENAME => "/ap/Cme/EmployeeName";


		/*!
		 * \brief 部门
		 */
		 public static string _CME_SECTION => "/ap/Cme/Section";


		/*!
		 * \brief 交易类型(RPS有用)
		 */
		 public static string _CME_QUERYTYPE => "/ap/Cme/QueryType";


		/*!
		 * \brief 对方账户所在分行
		 */
		 public static string _CME_OPPPROV => "/ap/Cme/OppProv";


		/*!
		 * \brief 对方账户账号
		 */
		 public static string _CME_OPPACCNO => "/ap/Cme/OppAccNo";


		/*!
		 * \brief 对方账户币种
		 */
		 public static string _CME_OPPCUR => "/ap/Cme/OppCur";


		/*!
		 * \brief 分公司地区号
		 */
		 public static string _CME_BRANCHPROV => "/ap/Cme/BranchProv";


		/*!
		 * \brief 分公司账号
		 */
		 public static string _CME_BRANCHACCNO => "/ap/Cme/BranchAccNo";


		/*!
		 * \brief 分公司账号币种
		 */
		 public static string _CME_BRANCHCUR => "/ap/Cme/BranchCur";


		/*!
		 * \brief 审核状态
		 */
		 public static string _CME_CHECKSTATUS => "/ap/Cme/CheckStatus";


		/*!
		 * \brief 录入时间
		 */
		 public static string _CME_KEYINTIME => "/ap/Cme/KeyinTime";


		/*!
		 * \brief 退回时间
		 */
		 public static string _CME_RETURNTIME => "/ap/Cme/ReturnTime";


		/*!
		 * \brief 是否需要审核
		 */
		 public static string _CME_NEEDCHECK => "/ap/Cme/NeedCheck";


		/*!
		 * \brief 上送金额一致标识
		 */
		 public static string _CME_AMTIND => "/ap/Cme/AmtInd";


		/*!
		 * \brief 对方账户名
		 */
		 public static string _CME_OPPACCNAME => "/ap/Cme/OppAccName";


		/*!
		 * \brief 对方开户行号
		 */
		 public static string _CME_OPPACCBANKNO => "/ap/Cme/OppAccBankNo";


		/*!
		 * \brief 错账日
		 */
		 public static string _CME_ERRDATE => "/ap/Cme/ErrDate";


		/*!
		 * \brief 偿还余额
		 */
		 public static string _CME_OVRAMT => "/ap/Cme/OvrAmt";


		/*!
		 * \brief 起始日期
		 */
		 public static string _CME_VALDATE => "/ap/Cme/ValDate";


		/*!
		 * \brief 合约地区号
		 */
		 public static string _CME_MNGPROV => "/ap/Cme/MngProv";


		/*!
		 * \brief 合约账号
		 */
		 public static string _CME_MNGACCNO => "/ap/Cme/MngAccNo";


		/*!
		 * \brief 货币代号
		 */
		 public static string _CME_MNGCUR => "/ap/Cme/MngCur";


		/*!
		 * \brief 授权总上限
		 */
		 public static string _CME_UPLMT => "/ap/Cme/UpLmt";


		/*!
		 * \brief 已使用授权额度
		 */
		 public static string _CME_USEDUPLMT => "/ap/Cme/UsedUpLmt";


		 /// <summary>
		 /// XPath of RestoreUpLmt in the Cme block. It sits next to UpLmt and UsedUpLmt; each of
		 /// the three is its own element and is read or written on its own.
		 /// </summary>
		 public static string _CME_RESTOREUPLMT => "/ap/Cme/RestoreUpLmt";


		 /// <summary>
		 /// XPath of ActFlag in the Cme block. It returns a fixed string, and renaming the property
		 /// does not change the element the message uses.
		 /// </summary>
		 public static string _CME_ACTFLAG => "/ap/Cme/ActFlag";


		/*!
		 * \brief 自已最大授权额
		 */
		 public static string _CME_SELFAUTHAMT => "/ap/Cme/SelfAuthAmt";


		/*!
		 * \brief 管理机构最大授权额
		 */
		 public static string _CME_MNGAUTHAMT => "/ap/Cme/MngAuthAmt";


		/*!
		 * \brief 别人授权码
		 */
		 public static string _CME_SHIFTAUTHCODE => "/ap/Cme/ShiftAuthCode";


		/*!
		 * \brief 授权流水号
		 */
		 public static string _CME_APVCHNO => "/ap/Cme/ApVchNo";


		/*!
		 * \brief 授权柜员
		 */
		 public static string _CME_APTELLER => "/ap/Cme/ApTeller";


		/*!
		 * \brief 原交易日期
		 */
		 public static string _CME_RESDATE => "/ap/Cme/ResDate";


		/*!
		 * \brief 原交易流水号
		 */
		 public static string _CME_RESJRNNO => "/ap/Cme/ResJrnNo";


		/*!
		 * \brief 原交易凭证号
		 */
		 public static string _CME_RESVCHNO => "/ap/Cme/ResVchNo";


		/*!
		 * \brief 原交易柜员
		 */
		 public static string _CME_RESTELLER => "/ap/Cme/ResTeller";


		/*!
		 * \brief 票据签发日期
		 */
		 public static string _CME_BILLSIGNDATE => "/ap/Cme/BillSignDate";


		/*!
		 * \brief 票据到期日
		 */
		 public static string _CME_BILLMATURITY => "/ap/Cme/BillMaturity";


		/*!
		 * \brief 票据金额
		 */
		 public static string _CME_BILLAMT => "/ap/Cme/BillAmt";


		/*!
		 * \brief 交易日期
		 */
		 public static string _CME_RCVDATE => "/ap/Cme/RcvDate";


		/*!
		 * \brief 收到金额
		 */
		 public static string _CME_RCVPAYAMT => "/ap/Cme/RcvPayAmt";


		/*!
		 * \brief 付出金额
		 */
		 public static string _CME_RCVSELLAMT => "/ap/Cme/RcvSellAmt";


		/*!
		 * \brief 转逾期日
		 */
		 public static string _CME_TURNLOANDATE => "/ap/Cme/TurnLoanDate";


		/*!
		 * \brief 转逾期金额
		 */
		 public static string _CME_TURNLOANAMT => "/ap/Cme/TurnLoanAmt";


		/*!
		 * \brief 未计利息金额
		 */
		 public static string _CME_LACKINTAMT => "/ap/Cme/LackIntAmt";


		/*!
		 * \brief 申请日
		 */
		 public static string _CME_CONSIGNDATE => "/ap/Cme/ConsignDate";


		/*!
		 * \brief 退票日期
		 */
		 public static string _CME_RTNBILLDATE => "/ap/Cme/RtnBillDate";


		/*!
		 * \brief 退票金额
		 */
		 public static string _CME_RTNAMT => "/ap/Cme/RtnAmt";


		/*!
		 * \brief 退票原因
		 */
		 public static string _CME_RTNREASON => "/ap/Cme/RtnReason";


		/*!
		 * \brief 通知信息
		 */
		 public static string _CME_NOTICEMSG => "/ap/Cme/NoticeMsg";
    			//VARCHAR2(80)	 非空	


        /*!
         * \brief 通知流水号
         */
		 public static string _CME_NOTICEID => "/ap/Cme/NoticeId";


		/*!
		 * \brief 通知日期
		 */
		 public static string _CME_NOTICEDATE => "/ap/Cme/NoticeDate";


		/*!
		 * \brief 通知时间
		 */
		 public static string _CME_NOTICETIME => "/ap/Cme/NoticeTime";


		/*!
		 * \brief 通知类型
		 */
		 public static string _CME_NOTICETYPE => "/ap/Cme/NoticeType";


		/*!
		 * \brief 对方客户标识
		 */
		 public static string _CME_OTHCORPFLAG => "/ap/Cme/OthCorpFlag";


		 /// <summary>
		 /// XPath of ChgName in the Cme block. It starts a run of Chg and charge-related elements
		 /// that sit directly under Cme rather than in a nested group.
		 /// </summary>
		 public static string _CME_CHGNAME => "/ap/Cme/ChgName";


		 /// <summary>
		 /// XPath of ChgCur in the Cme block, a sibling of ChgName at the same depth.
		 /// </summary>
		 public static string _CME_CHGCUR => "/ap/Cme/ChgCur";


		 /// <summary>
		 /// XPath of ChgCyl in the Cme block. The element is spelled ChgCyl, and that spelling must
		 /// be kept for lookups to match.
		 /// </summary>
		 public static string _CME_CHGCYL => "/ap/Cme/ChgCyl";


		 /// <summary>
		 /// XPath of ShrAmt in the Cme block, at the same depth as the Chg elements around it.
		 /// </summary>
		 public static string _CME_SHRAMT => "/ap/Cme/ShrAmt";


		 /// <summary>
		 /// XPath of RcvAmt in the Cme block. It is separate from /ap/Cme/RcvPayAmt and
		 /// /ap/Cme/RcvSellAmt.
		 /// </summary>
		 public static string _CME_RCVAMT => "/ap/Cme/RcvAmt";


		 /// <summary>
		 /// XPath of ChgInd in the Cme block, the last of this run of Cme siblings.
		 /// </summary>
		 public static string _CME_CHGIND => "/ap/Cme/ChgInd";


		/*!
		 * \brief 记录个数
		 */
		 public static string _CME_RECORDNUM => "/ap/Cme/RecordNum";
    			//NUMBER(10)	 非空	


        /*!
         * \brief 字段个数
         */
		 public static string _CME_FIELDNUM => "/ap/Cme/FieldNum";
    			//NUMBER(5)	 非空	


        /*!
         * \brief 原交易码
         */
		 public static string _CME_TRANSCODE => "/ap/Cme/TransCode";


		/*!
		 * \brief 批量内的第？笔
		 */
		 public static string _CME_SERIALNO => "/ap/Cme/SerialNo";
			//CHAR(1)	 非空	


        /*!
         * \brief 审核级别标识
         */
		 public static string _CME_CHECKFLAG => "/ap/Cme/CheckFlag";
			//CHAR(1)	 非空	"按位定义,1=勾选,0=未勾选"


        /*!
         * \brief 交易金额下限 
         */
		 public static string _CME_MINAMT => "/ap/Cme/MinAmt";


		/*!
		 * \brief 交易金额上限
		 */
		 public static string _CME_MAXAMT => "/ap/Cme/MaxAmt";


		/*!
		 * \brief 客户代码
		 */
		 public static string _CME_CORPNO => "/ap/Cme/CorpNo";


		/*!
		 * \brief 审核级别
		 */
		 public static string _CME_AUDITWEIGHT => "/ap/Cme/AuditWeight";


		/*!
		 * \brief 操作员状态
		 */
		 public static string _CME_OPSTATUS => "/ap/Cme/OpStatus";


		/*!
		 * \brief 密码最大使用次数
		 */
		 public static string _CME_LIMITTIMES => "/ap/Cme/LimitTimes";


		/*!
		 * \brief 密码最小审核级限
		 */
		 public static string _CME_LOWOPWEIGHT => "/ap/Cme/LowOpWeight";


		/*!
		 * \brief 起始凭证组次
		 */
		 public static string _CME_STARTSERIAL => "/ap/Cme/StartSerial";


		/*!
		 * \brief 结束凭证组次
		 */
		 public static string _CME_ENDSERIAL => "/ap/Cme/EndSerial";


		/*!
		 * \brief 凭证使用状态
		 */
		 public static string _CME_SERIALSTATE => "/ap/Cme/SerialState";


		/*!
		 * \brief 存款账户余额01
		 */
		 public static string _CME_CURAMT => "/ap/Cme/CurAmt";


		/*!
		 * \brief 总余额
		 */
		 public static string _CME_ALLAMT => "/ap/Cme/AllAmt";


		/*!
		 * \brief 转内部账户金额
		 */
		 public static string _CME_INTBAMT => "/ap/Cme/InTbAmt";


		/*!
		 * \brief 转外部账户金额
		 */
		 public static string _CME_OUTTBAMT => "/ap/Cme/OutTbAmt";


		/*!
		 * \brief 应计利息金额
		 */
		 public static string _CME_OWEINTAMT => "/ap/Cme/OweIntAmt";


		/*!
		 * \brief 切入金额
		 */
		 public static string _CME_TRYINTAMT => "/ap/Cme/TryIntAmt";


		/*!
		 * \brief 贷款归还账户地区号
		 */
		 public static string _CME_SQUAREPROV => "/ap/Cme/SquareProv";


		/*!
		 * \brief 贷款归还账户账号
		 */
		 public static string _CME_SQUAREACCNO => "/ap/Cme/SquareAccNo";


		/*!
		 * \brief 贷款日期
		 */
		 public static string _CME_LOANDATE => "/ap/Cme/LoanDate";


		/*!
		 * \brief 贷款到期日
		 */
		 public static string _CME_EXPDATE => "/ap/Cme/ExpDate";
			//VARCHAR(8)	 非空	


		/*!
		 * \brief 贷款提款日
		 */
		 public static string _CME_POSDATE => "/ap/Cme/PosDate";


		/*!
		 * \brief 展期额度
		 */
		 public static string _CME_STLMTAMT => "/ap/Cme/StLmtAmt";


		/*!
		 * \brief 展期利息
		 */
		 public static string _CME_STINTAMT => "/ap/Cme/StIntAmt";


		/*!
		 * \brief 借据序号
		 */
		 public static string _CME_DUEBILLNO => "/ap/Cme/DueBillNo";


		/*!
		 * \brief 利率类型
		 */
		 public static string _CME_INTTYPE => "/ap/Cme/IntType";


		/*!
		 * \brief 计息周期
		 */
		 public static string _CME_INTCYC => "/ap/Cme/IntCyc";


		/*!
		 * \brief 利率变更方式
		 */
		 public static string _CME_RATETYPE => "/ap/Cme/RateType";


		/*!
		 * \brief 浮动利率类型
		 */
		 public static string _CME_FLOATTYPE => "/ap/Cme/FloatType";


		/*!
		 * \brief 浮动周期类型
		 */
		 public static string _CME_FLOATCYC => "/ap/Cme/FloatCyc";


		/*!
		 * \brief 当前执行利率
		 */
		 public static string _CME_RATE => "/ap/Cme/Rate";


		/*!
		 * \brief 贷款剩余金额
		 */
		 public static string _CME_LFTAMT => "/ap/Cme/LftAmt";


		/*!
		 * \brief 已归还金额
		 */
		 public static string _CME_ETRAMT => "/ap/Cme/EtrAmt";


		/*!
		 * \brief 应计未还利息金额
		 */
		 public static string _CME_INTAMT => "/ap/Cme/IntAmt";


		/*!
		 * \brief 主机端命令
		 */
		 public static string _CME_DEST => "/ap/Cme/Dest";
			//VARCHAR2(40)	 非空	


		/*!
		 * \brief 客户端信息
		 */
		 public static string _CME_CLIENTINFO => "/ap/Cme/ClientInfo";


		/*!
		 * \brief 1级个数
		 */
		 public static string _CME_CKLVCOUNT1 => "/ap/Cme/CkLvCount1";


		/*!
		 * \brief 2级个数
		 */
		 public static string _CME_CKLVCOUNT2 => "/ap/Cme/CkLvCount2";


		/*!
		 * \brief 3级个数
		 */
		 public static string _CME_CKLVCOUNT3 => "/ap/Cme/CkLvCount3";


		/*!
		 * \brief 4级个数
		 */
		 public static string _CME_CKLVCOUNT4 => "/ap/Cme/CkLvCount4";


		/*!
		 * \brief 5级个数
		 */
		 public static string _CME_CKLVCOUNT5 => "/ap/Cme/CkLvCount5";


		/*!
		 * \brief 核查管控
		 */
		 public static string _CME_CKCONTROL => "/ap/Cme/CkControl";
			//CHAR(1)


        /*!
         * \brief 内部账交易标志
         */
		 public static string _CME_INTERBUSFLAG => "/ap/Cme/InterBusFlag";

		#endregion 

        #endregion

        #region  //public static int常量字段定义
		/*!
		 * \brief 批量执行的的笔数
		 */
		 public static string _MAXROWCNT => "/ap/MaxRowCnt";

        #endregion

        #region  //通用查询的KEYNEXT参数
		/*!
		 * \brief 批量执行的的笔数
		 */
		 public static string _QRYLST_KEYNEXT => "/ap/QryLst/KeyNext";

	    #endregion

        #region  //账户子账户
		/*!
		 * \brief 账户名称
		 */
		 public static string _ACC_NAME => "/ap/Acc/Name";


		/*!
		 * \brief 货币代号
		 */
		 public static string _ACC_CURRTYPE => "/ap/Acc/CurrType";


		/*!
		 * \brief 账户支付口令
		 */
		 public static string _ACC_ACCPWD => "/ap/Acc/AccPwd";


		/*!
		 * \brief 口令状态标志
		 */
		 public static string _ACC_PWDFLAG => "/ap/Acc/PwdFlag";


		/*!
		 * \brief 账户帐号
		 */
		 public static string _ACC_ACCNO => "/ap/Acc/AccNo";


        /// <summary>
        /// 账户可用余额
        /// </summary>
		 public static string _ACC_AVAILBAL => "/ap/Acc/AvailBal";


		/*!
		 * \brief 账户总余额
		 */
		 public static string _ACC_BAL => "/ap/Acc/Bal";


		/*!
		 * \brief 账户类型
		 */
		 public static string _ACC_ACCTYPE => "/ap/Acc/AccType";


		/*!
		 * \brief 账户状态
		 */
		 public static string _ACC_ACCSTS => "/ap/Acc/AccSts";


		/*!
		 * \brief 账户户名
		 */
		 public static string _ACC_ACCNAME => "/ap/Acc/AccName";
			//VARCHAR(60)

        #endregion
        #region  //菜单字段
		/*!
		 * \brief 菜单名称
		 */
		 public static string _MENU_NAME => "/ap/Menu/Name";

		/*!
		 * \brief 显示名称
		 */
		 public static string _MENU_DISPLAY => "/ap/Menu/Display";

		/*!
		 * \brief 功能节点
		 */
		 public static string _MENU_FUNCTIONNO => "/ap/Menu/FunctionNo";

		/*!
		 * \brief 是否可用
		 */
		 public static string _MENU_USEABLE => "/ap/Menu/UseAble";

		/*!
		 * \brief 功能节点
		 */
		 public static string _MENU_UPFUNCTIONNO => "/ap/Menu/UpFunctionNo";

        #endregion
        #region  //透支接口字段
		/*!
		 * \brief 票据号码
		 */
		 public static string _TCAS_BILLNO => "/ap/TCAS/BillNo";

		/*!
		 * \brief 批量序列号
		 */
		 public static string _TCAS_BATCHSRIALNO => "/ap/TCAS/BatchSerialNo";

		/*!
		 * \brief 票据序列号
		 */
		 public static string _TCAS_BILLSERIAL => "/ap/TCAS/BillSerial";

		/*!
		 * \brief 顺序号
		 */
		 public static string _TCAS_SEQNO => "/ap/TCAS/SeqNo";

		/*!
		 * \brief 核对方式
		 */
		 public static string _TCAS_CHECKMODE => "/ap/TCAS/CheckMode";

		/*!
		 * \brief 是否要轧账
		 */
		 public static string _TCAS_SHIFTER => "/ap/TCAS/Shifter";

		/*!
		 * \brief 核对成功后轧账标志
		 */
		 public static string _TCAS_AllTRUE => "/ap/TCAS/AllTrue";

		/*!
		 * \brief 核对失败后轧账标志
		 */
		 public static string _TCAS_AllFALSE => "/ap/TCAS/AllFalse";

		/*!
		 * \brief 票据日期
		 */
		 public static string _TCAS_BILLDATE => "/ap/TCAS/BillDate";

		/*!
		 * \brief 操作类型
		 */
		 public static string _TCAS_OPTYPE => "/ap/TCAS/OpType";

        #endregion

        #region  //版本字段/
		/*!
		 * \brief 集中版本
		 */
		 public static string _VERSION_CCVERSION => "/ap/Version/CcVersion";

		/*!
		 * \brief 前置版本
		 */
		 public static string _VERSION_FVERNUMBER => "/ap/Version/FVerNumber";

		/*!
		 * \brief 标准版本
		 */
		 public static string _VERSION_STDVERSION => "/ap/Version/StdVersion";

		/*!
		 * \brief 功能版本
		 */
		 public static string _VERSION_GRPVERSION => "/ap/Version/GrpVersion";

		/*!
		 * \brief 客户端版本
		 */
		 public static string _VERSION_CRPVERSION => "/ap/Version/CrpVersion";

		/*!
		 * \brief 客户端是否需要更新
		 */
		 public static string _VERSION_UPDATEFLAG => "/ap/Version/UpdateFlag";

		/*!
		 * \brief 升级文件名集合
		 */
		 public static string _VERSION_UPFILENAME => "/ap/Version/UpFileName";

		/*!
		 * \brief 银行服务器IP
		 */
		 public static string _VERSION_IPSERVER => "/ap/Version/IpServer";

        #endregion
        #region  //查询字段
        
		/*!
		 * \brief 查询记录总数
		 */
		 public static string _INQ_QUERYCNT => "/ap/Inq/QueryCnt";

        #endregion
        #region 更新文件
		/*!
		 * \brief 更新文件列表
		 */
		 public static string _UPDFILE => "/ap/UpdFile";

		/*!
		 * \brief endian区域 与DWenum中的更新文件区域共享
		 */
		 public static string _VERSION => "/ap/Version";

        #endregion
        #region 1.08~1.12新加 
        
		/*!
         * \brief Tulip标识号码(契约号)
         */
		 public static string _TULIP_FLAG_REGCODE => "/ap/Tulip/标识号码/合约号";


		/*!
		 * \brief 行号
		 */
		 public static string _TULIP_ABIS_94NO => "/ap/Tulip/ABIS/行号";


		/*!
		 * \brief 94帐号
		 */
		 public static string _TULIP_ABIS_94ACCT => "/ap/Tulip/ABIS/94帐号";


		/*!
		 * \brief 批交易总金额()
		 */
		 public static string _TULIP_BATCH_BATCHAMT => "/ap/Tulip/批处理/批交易总金额";


		/*!
		 * \brief 批交易总笔数(CME行内批扣序列号(CME系统生成的批次编号，知由CME系统生成并由企业银行系统返回.()
		 */
		 public static string _TULIP_BATCH_BATCHCOUNT => "/ap/Tulip/批处理/批交易总笔数";


		/*!
		 * \brief 批交易顺序号(关联代码)
		 */
		 public static string _TULIP_BATCH_BATCHNO => "/ap/Tulip/批处理/批交易顺序号";


		/*!
		 * \brief 批交易开始日期
		 */
		 public static string _TULIP_BATCH_BATCHSTARTDATE => "/ap/Tulip/批处理/批交易开始日期";


		/*!
		 * \brief 批交易截止日期
		 */
		 public static string _TULIP_BATCH_BATCHENDDATE => "/ap/Tulip/批处理/批交易截止日期";

		 /// <summary>
		 /// This path uses a non-ASCII element name directly under /ap. The message text and the
		 /// file encoding must keep those characters unchanged, or the lookup will not match.
		 /// </summary>
		 public static string _PROXYNO => "/ap/代理系统编号";

		 /*!
		 * \brief 代理交易序列号--> 收款人行号
		 */
		 public static string _CMP_94PROV => "/ap/Cmp/CrProv";

		 /*!
		 * \brief 代理交易序列号--> 收款人帐号
		 */
		 public static string _CMP_94ACCNO => "/ap/Cmp/CrAccNo";

		 /*!
		 * \brief 代理交易序列号--> 证件号码
		 */
		 public static string _CMP_CreProCode => "/ap/Cmp/CrProv";

		 /*!
		 * \brief 代理交易序列号--> 收款人分行
		 */
		 public static string _CMP_CreAccNo => "/ap/Cmp/CrAccNo";

		 /*!
		 * \brief 代理交易序列号--> 面奖标志
		 */
		 public static string _CMP_MANAGERFLAG => "/ap/Cmp/ManagerFlag";

		 /*!
		 * \brief 代理交易序列号--> 我行帐号
		 */
		 public static string _CMP_PRVDATA1 => "/ap/Cmp/PrvData1";

		 /*!
		 * \brief 代理交易序列号--> 证件类型
		 */
		 public static string _CMP_PRVDATA2 => "/ap/Cmp/PrvData2";

		 /*!
		 * \brief 代理交易序列号--> ABIS交易代码
		 */
		 public static string _CMP_ABISTRANSCODE => "/ap/Cmp/AbisTransCode";

		 /*!
		 * \brief 代理交易序列号--> 收款人身份证归属
		 */
		 public static string _CMP_REQPROV => "/ap/Cmp/ReqProv";

		 /*!
		 * \brief 产品类型
		 */
		 public static string _PRODUCTTYPE => "/ap/ProductType";

        #endregion
        #region  //2012 10 16 新增
		/*!
		 * \brief 操作员号
		 */
		 public static string _CHANNEL_TELLER => "/ap/Channel/Teller";



		 /// <summary>
		 /// XPath of BankNo in the Cmp block. It is a separate node from /ap/Cme/BankNo, which
		 /// holds the registration bank number in the Cme block.
		 /// </summary>
		 public static string _CMP_BANKNO => "/ap/Cmp/BankNo";


		/*!
		 * \brief 皮肤
		 */
		 public static string _SKIN => "/ap/Skin";

        #endregion

        #region  //2012 11 20 新增

		/// <summary>
		/// Unlike its neighbours, this member is an int, not an XPath string. It always returns 3,
		/// and code that goes through the members expecting path strings must skip it.
		/// </summary>
		public static int InteMonth => 3;

		/*!
		 * \brief 国际结算标识	//2012 11 22 
		 */
		 public static string _CORP_PERSONALFLAG => "/ap/Corp/PersonalFlag";


        /*!
		 * \brief 代理接收分行名称	//2012 11 22 
		 */
		 public static string _CORP_AGTCRBANKRNAME => "/ap/Corp/AgtCrBankrName";


        /*!
		 * \brief 代理接收分行SWIFTCODE	//2012 11 22 
		 */
		 public static string _CORP_AGTCRSWIFT => "/ap/Corp/AgtCrSwift";


        /*!
		 * \brief 扣收状态类型代码 （扣收未收标志）
		 */
		 public static string _CORP_AGTDBIND => "/ap/Corp/AgtDbInd";


        /*!
		 * \brief 入账标志 （入账未收标志）	//2012 11 22 
		 */
		 public static string _CORP_AGTCRIND => "/ap/Corp/AgtCrInd";


        /*!
		 * \brief 扣收币种（USD）	//2012 11 22 
		 */
		public static string _CORP_AGTNO => "/ap/Corp/AgtNo";


        /*!
		 * \brief 国际结算方式代码	//2012 11 22 
		 */
		 public static string _CORP_STATCOD => "/ap/Corp/StatCod";


        /*!
		 * \brief 国际结算SWIFTCODE	//2012 11 22 
		 */
		 public static string _CORP_CRSWIFT => "/ap/Corp/CrSwift";


        /*!
		 * \brief 国际结算收款行地址
		 */
		 public static string _CORP_CRBANKADDR => "/ap/Corp/CrBankAddr";


        /*!
		 * \brief 最后划扣日期
		 */
		 public static string _CORP_LSTTRANSDAT => "/ap/Corp/LstTransDat";


        /*!
		 * \brief 外币交易码
		 */
		 public static string _CORP_FXTRANSCOD => "/ap/Corp/FXTransCod";

		/*!
		 * \brief 外币交易码2
		 */
		 public static string _CORP_FXTRANSCOD2 => "/ap/Corp/FXTransCod2";


        /*!
		 * \brief 扣收账户所属分行码
		 */
		 public static string _CORP_TCAMT1 => "/ap/Corp/TcAmt1";

		/*!
		 * \brief 承兑行账户所属分行码
		 */
		 public static string _CORP_TCAMT2 => "/ap/Corp/TcAmt2";


		 /// <summary>
		 /// The property name says AccTransCmt, but the element it points to is /ap/Cmp/TransCmt.
		 /// Go by the literal when matching message content.
		 /// </summary>
		 public static string _CMP_ACCTRANSCMT => "/ap/Cmp/TransCmt";

		 /// <summary>
		 /// This is the second comment node, /ap/Cmp/TransCmt2, and a sibling of TransCmt at the
		 /// same depth.
		 /// </summary>
		 public static string _CMP_ACCTRANSCMT2 => "/ap/Cmp/TransCmt2";

		/*!
		 * \brief 合同号	//2012 11 22 
		 */
		 public static string _CORP_IFREF => "/ap/Corp/IfRef";


        /*!
		 * \brief 合同号码	//2012 11 22 
		 */
		 public static string _CORP_CONTRACTNO => "/ap/Corp/ContractNo";


        /*!
		 * \brief 发票号码	//2012 11 22 
		 */
		 public static string _CORP_INVOICENO => "/ap/Corp/InvoiceNo";


        /*!
		 * \brief 外汇使用标志
		 */
		 public static string _CORP_FXBALUSE => "/ap/Corp/FXBalUse";


        /*!
		 * \brief 核销批准号	//2012 11 22 
		 */
		 public static string _CORP_FXTAUTHNO => "/ap/Corp/FXAuthNo";


        /*!
		 * \brief 报关单号	//2012 11 22 
		 */
		 public static string _CORP_CUSTOMSDECLARECODE => "/ap/Corp/CustomsDeclareCode";


        /*!
		 * \brief 进出标识	//2012 11 22 
		 */

		#region 进出标识
		 public static string _CORP_INNERTYPE => "/ap/Corp/IntType";
		#endregion
            // CHAR(1)	 空	进出标识

		/*!
		 * \brief 国内收费类型
		 */
		 public static string _CORP_INOUTFEE => "/ap/Corp/InOutFee";


        /*!
		 * \brief 核销金额1	//2012 11 22 
		 */
		 public static string _CORP_VERIFYAMT1 => "/ap/Corp/VerifyAmt1";


        /*!
		 * \brief 核销金额2	//2012 11 22 
		 */
		 public static string _CORP_VERIFYAMT2 => "/ap/Corp/VerifyAmt2";


        /*!
		 * \brief 核销金额3	//2012 11 22 
		 */
		 public static string _CORP_VERIFYAMT3 => "/ap/Corp/VerifyAmt3";


        /*!
		 * \brief 申报号1	//2012 11 22 
		 */
		 public static string _CORP_DECLARENO1 => "/ap/Corp/DeclareNo1";


        /*!
		 * \brief 申报号2	//2012 11 22 
		 */
		 public static string _CORP_DECLARENO2 => "/ap/Corp/DeclareNo2";


        /*!
		 * \brief 申报号3	//2012 11 22 
		 */
		 public static string _CORP_DECLARENO3 => "/ap/Corp/DeclareNo3";


        /*!
		 * \brief 授权书分类码	//2012 11 22 
		 */
		 public static string _CORP_LMTIND1 => "/ap/Corp/LmtInd1";


			// CHAR(1)	 空	授权书分类码
		
		/*!
		 * \brief 当日透支支持标志
		 */
		 public static string _CORP_LMTSHIFTFLAG => "/ap/Corp/LmtShiftFlag";
        
		
		/// <summary>
		/// 证件号
		/// </summary>
		 public static string _ACC_CERTNO => "/ap/Acc/CertNo";	//VARCHAR(30)	 非空	证件号

		/// <summary>
		/// 当日限额
		/// </summary>
		 public static string _ACC_VALDAYLMT => "/ap/Acc/ValDayLmt";	//VARCHAR(30)	 非空	当日限额

		/// <summary>
		/// 当月限额
		/// </summary>
		 public static string _ACC_VALMONTHLMT => "/ap/Acc/ValMonthLmt";	//VARCHAR(30)	 非空	当月限额

		/// <summary>
		/// 单笔限额
		/// </summary>
		 public static string _ACC_VALUDLMT => "/ap/Acc/ValUDLmt";	//VARCHAR(30)	 非空	单笔限额

		/// <summary>
		/// EPP凭证
		/// </summary>
		 public static string _EPP_VOUCHERTYPE => "/ap/Epp/VoucherType";	//CHAR(1)	 非空	EPP凭证

		/// <summary>
		/// 垫款还款标志
		/// </summary>
		public static string _CMP_JUNPAYIND => "/ap/Cmp/JunPayInd";	//VARCHAR(6)	 非空	垫款还款标志

		/// <summary>
		/// 银承开始日期
		/// </summary>
		 public static string _CORP_NOTESTARTDATE => "/ap/Cmp/NotesStartDate";

		/// <summary>
		/// 银承结束日期
		/// </summary>
        public static string _CORP_NOTEENDDATE => "/ap/Cmp/NotesEndDate";

		/// <summary>
		/// 整笔扣款合约流水
		/// </summary>
		 public static string _CME_CONTLAST => "/ap/Cme/ContLast";	//NUMBER(10)	 空	整笔扣款合约流水

		/// <summary>
		/// 贷款协议号
		/// </summary>
		public static string _PDS_AGREEMENTNO => "/ap/Pds/AgreementNo";	//VARCHAR	 非空	贷款协议号

		/// <summary>
		/// 起保日期
		/// </summary>
		 public static string _PDS_COMDAT => "/ap/Pds/ComDat";	//VARCHAR	 非空	起保日期

		/// <summary>
		/// 起保时间
		/// </summary>
		 public static string _PDS_COMTIM => "/ap/Pds/ComTim";	//VARCHAR	 非空	起保时间

		/// <summary>
		/// 终止时间
		/// </summary>
		 public static string _PDS_STPTIM => "/ap/Pds/StpTim";	//VARCHAR	 非空	终止时间

		/// <summary>
		/// 是否自动续保
		/// </summary>
		 public static string _PDS_INMSIG => "/ap/Pds/InmSig";	//VARCHAR	 非空	是否自动续保

		/// <summary>
		/// 期交保费
		/// </summary>
		 public static string _PDS_SUBFEE => "/ap/Pds/Subfee";	//VARCHAR	 非空	期交保费

		/// <summary>
		/// 终止日期
		/// </summary>
		 public static string _PDS_STPDAT => "/ap/Pds/StpDat";	//VARCHAR	 非空	终止日期

		/// <summary>
		/// 赎回方式
		/// </summary>
		 public static string _PDS_REDSECHTYPE => "/ap/Pds/RedSechType";	//VARCHAR(1)	 非空	赎回方式

		/// <summary>
		/// 境外投资者最低持有份额
		/// </summary>
		 public static string _PDS_TOPFFRSHARE => "/ap/Pds/TopFfrShare";	//VARCHAR(18)	 空	境外投资者最低持有份额

		/// <summary>
		/// 是否可撤销
		/// </summary>
		 public static string _PDS_REVOKE => "/ap/Pds/Revoke";	//CHAR(1)	 非空	是否可撤销

		/// <summary>
		/// 产品编号
		/// </summary>
		 public static string _PDS_PRONO => "/ap/Pds/ProNo";	//VARCHAR(30)	 非空	产品编号

		/// <summary>
		/// 产品名称
		/// </summary>
		 public static string _PDS_PRODUCTNAME => "/ap/Pds/ProductName";	//VARCHAR(2000)	 非空	产品名称

		/// <summary>
		/// 申请状态
		/// </summary>
		 public static string _PDS_STATUS => "/ap/Pds/Status";	//CHAR(1)	 非空	申请状态

		/// <summary>
		/// 开放申购开始日期
		/// </summary>
		 public static string _PDS_CMPRESTARTDATE => "/ap/Pds/CMPreStartDate";	//VARCHAR(8)	 空	开放申购开始日期

		/// <summary>
		/// 开放申购结束日期
		/// </summary>
		 public static string _PDS_CMPREENDDATE => "/ap/Pds/CMPreEndDate";	//VARCHAR(8)	 空	开放申购结束日期

		/// <summary>
		/// 渠道子账户
		/// </summary>
		 public static string _PDS_DEPNO => "/ap/Pds/DepNo";	//VARCHAR(1)	 非空	渠道子账户

		/// <summary>
		/// 理财卡标识
		/// </summary>
		 public static string _PDS_SAMNO => "/ap/Pds/SamNo";	//VARCHAR(6)	 非空	理财卡标识

		/// <summary>
		/// 币种
		/// </summary>
		 public static string _PDS_SUBCCY => "/ap/Pds/SubCcy";	//VARCHAR(3)	 非空	币种

		/// <summary>
		/// 产品期限
		/// </summary>
		 public static string _PDS_IPRDTERM => "/ap/Pds/iPrdTerm";	//int	 非空	产品期限

		/// <summary>
		/// 产品起点金额
		/// </summary>
		 public static string _PDS_DORGASCAMT => "/ap/Pds/dORgAscAmt";	//float	 非空	产品起点金额

		/// <summary>
		/// 客户类型
		/// </summary>
		 public static string _PDS_CUSTYP => "/ap/Pds/CusTyp";	//VARCHAR(8)	 非空	客户类型

		/// <summary>
		/// 风险等级
		/// </summary>
		 public static string _PDS_RSKLVL => "/ap/Pds/RskLvl";	//VARCHAR(2)	 非空	风险等级

		/// <summary>
		/// 渠道
		/// </summary>
		 public static string _PDS_CHNL => "/ap/Pds/Chnl";	//VARCHAR(5)	 空	渠道

		/// <summary>
		/// 风险标识
		/// </summary>
		 public static string _PDS_RSKFLAG => "/ap/Pds/RskFlag";	//VARCHAR(2)	 非空	风险标识

		/// <summary>
		/// 子模式
		/// </summary>
		 public static string _PDS_SUBMOD => "/ap/Pds/SubMod";	//VARCHAR(20)	 非空	子模式

		/// <summary>
		/// 单位净值
		/// </summary>
		 public static string _PDS_UNTPRICE => "/ap/Pds/UntPrice";	//VARCHAR(18)	 空	单位净值

		/// <summary>
		/// 份数
		/// </summary>
		 public static string _PDS_SHARE => "/ap/Pds/Share";	//VARCHAR(18)	 空	份数

		/// <summary>
		/// 现金数量
		/// </summary>
		 public static string _PDS_CASHAMT => "/ap/Pds/CashAmt";	//VARCHAR(18)	 空	现金数量

		/// <summary>
		/// 匡算数量
		/// </summary>
		 public static string _PDS_DRAFAMT => "/ap/Pds/DrafAmt";	//VARCHAR(18)	 空	匡算数量

		/// <summary>
		/// 适合度级别
		/// </summary>
		 public static string _PDS_FITLVL => "/ap/Pds/FitLvl";	//VARCHAR(5)	 非空	适合度级别

		/// <summary>
		/// 渠道编号
		/// </summary>
		 public static string _PDS_CHLID => "/ap/Pds/ChlId";	//VARCHAR(4)	 非空	渠道编号

		/// <summary>
		/// 缴费方式
		/// </summary>
		 public static string _PDS_PAYFLG => "/ap/Pds/PayFlg";	//VARCHAR(1)	 非空	缴费方式（1-年缴、2-月缴）

		/// <summary>
		/// 产品类型
		/// </summary>
		 public static string _PDS_PRDTYP => "/ap/Pds/PrdTyp";	//字符	 非空	a-理财
		//p-保险
		//f-基金
		//d-资产管理
		//c-托管
		//b-年金
		//t-信托
		//a-全部类型
		//z-终身(仅用于查询理财以外的任意渠道和子渠道产品，如要查询理财类型请用a)

		/// <summary>
		/// 最低赎回规则
		/// </summary>
		 public static string _PDS_MINTREDMOD => "/ap/Pds/MinTredMod";	//VARCHAR(1)	 非空	最低赎回规则

		/// <summary>
		/// 查询方式
		/// </summary>
		 public static string _PDS_QRYTYPE => "/ap/Pds/QryType";	//VARCHAR(1)	 非空	查询方式

		/// <summary>
		/// 票据类别
		/// </summary>
		 public static string _BILLTYP => "/ap/Hermes/BillTyp";	//字符	
		//0000:银行承兑
		//10 : 商业承兑

		/// <summary>
		/// 票据金额
		/// </summary>
		 public static string _BILLAMT => "/ap/Hermes/BillAmt";	//VARCHAR(30)	 非空	票据金额

        /// <summary>
		/// 业务类型
		/// </summary>
		 public static string _BUSCODE => "/ap/Hermes/BusCode";	//VARCHAR(8)	 空	

        /// <summary>
		/// 业期起始日期
		/// </summary>
		 public static string _TRUDATFR => "/ap/Hermes/TruDatFr";	//VARCHAR(8)	 空	

        /// <summary>
		/// 业务截至日期
		/// </summary>
		 public static string _TRUDATTO => "/ap/Hermes/TruDatTo";	//VARCHAR(8)	 空	

        /// <summary>
		/// 票据状态
		/// </summary>
        public static string _PAYFLG => "/ap/Hermes/PayFlg";	//VARCHAR(2)	 空	票据状态

        /// <summary>
        /// 票据号码
        /// </summary>
        public static string _IDNB => "/ap/Hermes/IdNb";	//VARCHAR(30)	 空	票据号码

        /// <summary>
        /// 背书人姓名
        /// </summary>
	    public static string _REMINFONAM => "/ap/Hermes/RemInfoNam";	//VARCHAR(120)	 空	备注

        /// <summary>
        /// 背书人类型
        /// </summary>
        public static string _REMTYP => "/ap/Hermes/RemTyp";	//VARCHAR(2)	 空	背书人类型

        /// <summary>
        /// 票据出票日
        /// </summary>
        public static string _ISSDAT => "/ap/Hermes/IssDat";	//VARCHAR(8)	 空	票据出票日

        /// <summary>
        /// 票据到期日
        /// </summary>
        public static string _DUEDAT => "/ap/Hermes/DueDat";	//VARCHAR(8)	 空	票据到期日

        /// <summary>
        /// 出票起始日
        /// </summary>
	    public static string _ISSDATFR => "/ap/Hermes/IssDatFr";	//VARCHAR(8)	 空	出票日期起始包含这天

        /// <summary>
        /// 出票截至日
        /// </summary>
        public static string _ISSDATTO => "/ap/Hermes/IssDatTo";	//VARCHAR(8)	 空	出票日期结束包含这天

        /// <summary>
        /// 到期起始日
        /// </summary>
        public static string _DUEDATFR => "/ap/Hermes/DueDatFr";	//VARCHAR(8)	 空	到期日期起始包含这天

        /// <summary>
        /// 到期截至日
        /// </summary>
        public static string _DUEDATTO => "/ap/Hermes/DueDatTo";	//VARCHAR(8)	 空	到期日期结束包含这天

        /// <summary>
        /// 出票起始额
        /// </summary>
        public static string _ISSAMTFR => "/ap/Hermes/IssAmtFr";	//VARCHAR(30)	 空	出票起始额

        /// <summary>
        /// 出票截至额
        /// </summary>
        public static string _ISSAMTTO => "/ap/Hermes/IssAmtTo";	//VARCHAR(30)	 空	出票截至额

        /// <summary>
        /// 出票人账号
        /// </summary>
        public static string _FRACCNO => "/ap/Hermes/FrAccNo";	//VARCHAR(32)	 空	出票人账号

	    /// <summary>
	    /// XPath of FrOpBnk in the Hermes block, placed between the drawer account number and the
	    /// drawer bank name. The trailing note gives VARCHAR2(20) and marks it as nullable. It is a
	    /// separate node from /ap/Hermes/DrawerInfo/FrOpBnk and /ap/Hermes/PBInfo/FrOpBnk.
	    /// </summary>
	    public static string _FROPBNK => "/ap/Hermes/FrOpBnk";	//VARCHAR(20)	 空	

        /// <summary>
        /// 出票人开户行行号
        /// </summary>
        public static string _FROPBNKNAM => "/ap/Hermes/FrOpBnkNam";	//VARCHAR(120)	 空	出票人开户行名称

        /// <summary>
        /// 出票人开户行地址
        /// </summary>
        public static string _FROPBNKADDR => "/ap/Hermes/FrOpBnkAddr";	//VARCHAR(120)	 空	出票人开户行地址

        /// <summary>
        /// 省列表选择(出票人)
        /// </summary>
	    public static string _FRNAM => "/ap/Hermes/FrNam";	//VARCHAR(120)	 空	省列表选择(出票人)

        /// <summary>
        /// 承兑人名称
        /// </summary>
        public static string _ACEPNAM => "/ap/Hermes/AcepNam";	//VARCHAR(120)	 空	承兑人名称

        /// <summary>
        /// 收款人名称
        /// </summary>
        public static string _TONAM => "/ap/Hermes/ToNam";	//VARCHAR(120)	 空	收款人名称

        /// <summary>
        /// 收款人账号
        /// </summary>
        public static string _TOACCNO => "/ap/Hermes/ToAccNo";	//VARCHAR(32)	 空	收款人账号

        /// <summary>
        /// 收款人开户行行号
        /// </summary>
        public static string _TOOPBNK => "/ap/Hermes/ToOpBnk";	//VARCHAR(12)	 空	收款人开户行行号

        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        public static string _TOOPBNKNAM => "/ap/Hermes/ToOpBnkNam";	//VARCHAR(120)	 空	收款人开户行名称

        #region //电子票据
        /// <summary>
        /// 报文类型代码
        /// </summary>
        public static string _HERMES_MSGTYP => "/ap/Hermes/Head/MsgTyp";	//VARCHAR2(30)	 非空	报文类型代码

        /// <summary>
        /// 行号
        /// </summary>
        public static string _HERMES_BNK => "/ap/Hermes/Bnk";	//VARCHAR2(12)	 非空	行号

        /// <summary>
        /// 行名
        /// </summary>
        public static string _HERMES_BNKNAME => "/ap/Hermes/BnkNam";	//VARCHAR2(60)	 非空	行名

        /// <summary>
        /// 005 打包费
        /// </summary>
	    public static string _HERMES_TYP => "/ap/Hermes/Typ";	//VARCHAR2(30)	 非空	代码

        /// <summary>
        /// 代码列表
        /// </summary>
        public static string _HERMES_TYPNAM => "/ap/Hermes/TypNam";	//VARCHAR2(120)	 非空	代码列表

        /// <summary>
        /// 企业内部编号
        /// </summary>
        public static string _HERMES_NAM => "/ap/Hermes/Nam";	//VARCHAR2(120)	 空	企业内部编号

        /// <summary>
        /// 机构代码
        /// </summary>
        public static string _HERMES_ORGCODE => "/ap/Hermes/OrgCode";	//VARCHAR2(30)	 非空	机构代码

        /// <summary>
        /// 账户开户行行号
        /// </summary>
        public static string _HERMES_OPBNK => "/ap/Hermes/OpBnk";	//VARCHAR2(12)	 非空	账户开户行行号

        /// <summary>
        /// 账户开户行名称
        /// </summary>
        public static string _HERMES_OPBNKNAM => "/ap/Hermes/OpBnkNam";	//VARCHAR2(120)	 非空	账户开户行名称

        /// <summary>
        /// 票交所行号
        /// </summary>
        public static string _HERMES_CONBNK => "/ap/Hermes/ConBnk";	//VARCHAR2(12)	 非空	票交所行号

        /// <summary>
        /// 票交所名称
        /// </summary>
        public static string _HERMES_CONBNKNAM => "/ap/Hermes/ConBnkNam";	//VARCHAR2(30)	 非空	票交所名称

        /// <summary>
        /// 联系电话
        /// </summary>
        public static string _HERMES_PHONE => "/ap/Hermes/Phone";	//VARCHAR2(30)	 空	联系电话

        /// <summary>
        /// 前次报文编号
        /// </summary>
        public static string _HERMES_BEFMES_MESID => "/ap/Hermes/BefMes/MesId";	//VARCHAR2(30)	 空	前次报文编号

        /// <summary>
        /// 前次报文时间
        /// </summary>
	    public static string _HERMES_BEFMES_MESTIM => "/ap/Hermes/BefMes/MesTim";	//CHAR(14)	 空	前次报文时间

        /// <summary>
        /// 提示付款人账号
        /// </summary>
        public static string _HERMES_PRSNTTN_AMT => "/ap/Hermes/Prsnttn/Amt";	//VARCHAR2(30)	 非空	提示付款人账号

        /// <summary>
        /// 票据状态
        /// </summary>
        public static string _HERMES_QUERIER_TYP => "/ap/Hermes/Querier/Typ";	//VARCHAR2(30)	 非空	票据状态

        /// <summary>
        /// 待变更机构名称
        /// </summary>
        public static string _HERMES_QUERIER_NAM => "/ap/Hermes/Querier/Nam";	//VARCHAR2(120)	 空	待变更机构名称

        /// <summary>
        /// 待变更机构代码
        /// </summary>
        public static string _HERMES_QUERIER_ORGCODE => "/ap/Hermes/Querier/OrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                        //	收票1-S01,-9-S05
                                                                                        //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                        //	非空	待变更机构代码

        /// <summary>
        /// 待变更机构账号
        /// </summary>
        public static string _HERMES_QUERIER_ACCNO => "/ap/Hermes/Querier/AccNo";	//VARCHAR2(30)	 空	待变更机构账号

        /// <summary>
        /// 待变更机构开户行行号
        /// </summary>
        public static string _HERMES_QUERIER_OPBNK => "/ap/Hermes/Querier/OpBnk";	//VARCHAR2(12)	 空	待变更机构开户行行号

        /// <summary>
        /// 待变更机构开户行名称
        /// </summary>
        public static string _HERMES_QUERIER_OPBNKNAM => "/ap/Hermes/Querier/OpBnkNam";	//VARCHAR2(120)	 空	待变更机构开户行名称

        /// <summary>
        /// 待变更机构票交所行号
        /// </summary>
        public static string _HERMES_QUERIER_CONBNK => "/ap/Hermes/Querier/ConBnk";	//VARCHAR2(12)	 空	待变更机构票交所行号

        /// <summary>
        /// 待变更机构票交所名称
        /// </summary>
        public static string _HERMES_QUERIER_CONBNKNAM => "/ap/Hermes/Querier/ConBnkNam";	//VARCHAR2(120)	 空	待变更机构票交所名称

        /// <summary>
        /// 票据类型
        /// </summary>
        public static string _HERMES_PBINFO_BILLTYP => "/ap/Hermes/PBInfo/BillTyp";	//VARCHAR2	 非空	票据类型

        /// <summary>
        /// 出票日
        /// </summary>
	    public static string _HERMES_PBINFO_ISSDAT => "/ap/Hermes/PBInfo/IssDat";	//VARCHAR2	 非空	出票日

        /// <summary>
        /// 承兑日
        /// </summary>
	    public static string _HERMES_PBINFO_DUEDAT => "/ap/Hermes/PBInfo/DueDat";	//VARCHAR2	 非空	承兑日

        /// <summary>
        /// 出票人名称
        /// </summary>
        public static string _HERMES_PBINFO_FRNAM => "/ap/Hermes/PBInfo/FrNam";	//VARCHAR2	 非空	出票人名称

        /// <summary>
        /// 联系电话
        /// </summary>
        public static string _HERMES_PBINFO_FRPHONE => "/ap/Hermes/PBInfo/FrPhone";	//VARCHAR2	 非空	联系电话

        /// <summary>
        /// 出票人地址
        /// </summary>
        public static string _HERMES_PBINFO_FRADDR => "/ap/Hermes/PBInfo/FrAddr";	//VARCHAR2	 非空	出票人地址

        /// <summary>
        /// 承兑人行号
        /// </summary>
        public static string _HERMES_PBINFO_ACEPOPBNK => "/ap/Hermes/PBInfo/AcepOpBnk";	//VARCHAR2	 非空	承兑人行号

        /// <summary>
        /// 对应屏幕承兑行页面
        /// </summary>
        public static string _HERMES_PBINFO_ACEPOPBNKNAM => "/ap/Hermes/PBInfo/AcepOpBnkNam";	//VARCHAR2	 非空	承兑人行名

        /// <summary>
        /// 收款人姓名
        /// </summary>
        public static string _HERMES_PBINFO_TONAM => "/ap/Hermes/PBInfo/ToNam";	//VARCHAR2	 非空	收款人姓名

        /// <summary>
        /// 收款人开户行行号
        /// </summary>
        public static string _HERMES_PBINFO_TOOPBNK => "/ap/Hermes/PBInfo/ToOpBnk";	//VARCHAR2	 非空	收款人账号

        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        public static string _HERMES_PBINFO_TOOPBNKNAM => "/ap/Hermes/PBInfo/ToOpBnkNam";	//VARCHAR2	 非空	收款人开户行名

        /// <summary>
        /// 电子商票最后状态
        /// </summary>
        public static string _HERMES_PBINFO_ENDSTAT => "/ap/Hermes/PBInfo/EndStat";	//VARCHAR2	 非空	电子商票最后状态

        /// <summary>
        /// 出票金额起
        /// </summary>
        public static string _HERMES_PBINFO_ISSAMTFR => "/ap/Hermes/PBInfo/IssAmtFr";	//VARCHAR2	 非空	出票金额起

        /// <summary>
        /// 出票金额至
        /// </summary>
        public static string _HERMES_PBINFO_ISSAMTTO => "/ap/Hermes/PBInfo/IssAmtTo";	//VARCHAR2	 非空	出票金额至

        /// <summary>
        /// 到期日起
        /// </summary>
        public static string _HERMES_PBINFO_DUEDATFR => "/ap/Hermes/PBInfo/DueDatFr";	//VARCHAR2 非空	到期日起

        /// <summary>
        /// 到期日至
        /// </summary>
        public static string _HERMES_PBINFO_DUEDATTO => "/ap/Hermes/PBInfo/DueDatTo";	//VARCHAR2(8)	 非空	到期日至

        /// <summary>
        /// 禁止背书标志
        /// </summary>
        public static string _HERMES_PBINFO_BANGFLG => "/ap/Hermes/PBInfo/BanFlg";	//VARCHAR2(2)	 非空	禁止背书标志

        /// <summary>
        /// 禁止转让标志
        /// </summary>
        public static string _HERMES_PBINFO_OBJECT => "/ap/Hermes/PBInfo/Object";	//VARCHAR2(2)	 非空	禁止转让标志

        /// <summary>
        /// 收款人账号
        /// </summary>
        public static string _HERMES_PBINFO_IDNB => "/ap/Hermes/PBInfo/IdNb";	//VARCHAR2(20)	 非空	票据号码

        /// <summary>
        /// 收款人账号
        /// </summary>
        public static string _HERMES_PBINFO_BILLAMT => "/ap/Hermes/PBInfo/BillAmt";	//VARCHAR2(20)	 非空	票据金额

        /// <summary>
        /// 出票人账号
        /// </summary>
        public static string _HERMES_PBINFO_FRACCNO => "/ap/Hermes/PBInfo/FrAccNo";	//VARCHAR2(32)	 非空	出票人账号

        /// <summary>
        /// 出票人开户行行号
        /// </summary>
        public static string _HERMES_PBINFO_FROPBNK => "/ap/Hermes/PBInfo/FrOpBnk";	//VARCHAR2(12)	 非空	出票人开户行行号

        /// <summary>
        /// 出票人开户行名称
        /// </summary>
        public static string _HERMES_PBINFO_FROPBNKNAM => "/ap/Hermes/PBInfo/FrOpBnkNam";	//VARCHAR2(120)	 非空	出票人开户行名称

        /// <summary>
        /// 出票人开户行地址
        /// </summary>
        public static string _HERMES_PBINFO_FROPBNKADDR => "/ap/Hermes/PBInfo/FrOpBnkAddr";	//VARCHAR2(120)	 非空	出票人开户行地址

        /// <summary>
        /// 收款人账号
        /// </summary>
        public static string _HERMES_PBINFO_TOACCNO => "/ap/Hermes/PBInfo/ToAccNo";	//VARCHAR2(32)	 非空	收款人账号

        /// <summary>
        /// 表头标签
        /// </summary>
        public static string _HERMES_QRYTYP => "/ap/Hermes/QryTyp";	//VARCHAR2(30)	 非空	查询类型

        /// <summary>
        /// 票据唯一标识
        /// </summary>
        public static string _HERMES_ID => "/ap/Hermes/Id";	//VARCHAR2(30)	 非空	票据唯一标识

        /// <summary>
        /// 处理标志
        /// </summary>
        public static string _HERMES_DEALFLG => "/ap/Hermes/DealFlg";	//VARCHAR2(1)	 非空	处理标志 0: 处理中 1: 处理成功 2:处理失败 3:处理超时

        /// <summary>
        /// 联机标志名称
        /// </summary>
        public static string _HERMES_PRSNTTN_ONLINEFLGNAM => "/ap/Hermes/Prsnttn/OnlineFlgNam";	//VARCHAR2(30)	 非空	联机标志名称

        /// <summary>
        /// 联机标志
        /// </summary>
        public static string _HERMES_PRSNTTN_ONLINEFLG => "/ap/Hermes/Prsnttn/OnlineFlg";	//VARCHAR2(30)	 非空	联机标志

        /// <summary>
        /// 到期未领标志
        /// </summary>
        public static string _HERMES_PRSNTTN_UNEXPRIE => "/ap/Hermes/Prsnttn/UnExpire";	//VARCHAR2(30)	 非空	到期未领标志

        /// <summary>
        /// 过期标志
        /// </summary>
        public static string _HERMES_PRSNTTN_ISEXPIRE => "/ap/Hermes/Prsnttn/IsExpire";	//VARCHAR2(30)	 非空	过期标志

        /// <summary>
        /// 过期原因
        /// </summary>
        public static string _HERMES_PRSNTTN_EXPIREREASON => "/ap/Hermes/Prsnttn/ExpireReason";	//VARCHAR2(30)	 非空	过期原因

        /// <summary>
        /// 当月承兑笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_ACEPTQTY => "/ap/Hermes/CreditInfo/AceptQty";	//VARCHAR2(30)	 非空	当月承兑笔数

        /// <summary>
        /// 当月背书转让笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_ACEPTAMT => "/ap/Hermes/CreditInfo/AceptAmt";	//VARCHAR2(30)	 非空	当月背书转让笔数

        /// <summary>
        /// 当月已领笔金额
        /// </summary>
        public static string _HERMES_CREDITINFO_PYDQTY => "/ap/Hermes/CreditInfo/PydQty";	//VARCHAR2(30)	 非空	当月已领笔金额

        /// <summary>
        /// 当月已领笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_PYDAMT => "/ap/Hermes/CreditInfo/PydAmt";	//VARCHAR2(30)	 非空	当月已领笔数

        /// <summary>
        /// 当月待领笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_PDGQTY => "/ap/Hermes/CreditInfo/PdgQty";	//VARCHAR2(30)	 非空	当月待领笔数

        /// <summary>
        /// 当月待领笔金额
        /// </summary>
        public static string _HERMES_CREDITINFO_PDGAMT => "/ap/Hermes/CreditInfo/PdgAmt";	//VARCHAR2(30)	 非空	当月已领笔金额

        /// <summary>
        /// 当月拒付笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_DSRQTY => "/ap/Hermes/CreditInfo/DsrQty";	//VARCHAR2(30)	 非空	当月代兑付笔数

        /// <summary>
        /// 当月拒付笔金额
        /// </summary>
        public static string _HERMES_CREDITINFO_DSRAMT => "/ap/Hermes/CreditInfo/DsrAmt";	//VARCHAR2(30)	 非空	当月拒付笔金额

        /// <summary>
        /// 当年拒付笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_DSRQTYTY => "/ap/Hermes/CreditInfo/DsrQtyTY";	//VARCHAR2(30)	 非空	当年拒付笔数

        /// <summary>
        /// 当年拒付笔金额
        /// </summary>
        public static string _HERMES_CREDITINFO_DSRAMTTY => "/ap/Hermes/CreditInfo/DsrAmtTY";	//VARCHAR2(30)	 非空	当年拒付笔金额

        /// <summary>
        /// 上年度拒付笔数
        /// </summary>
        public static string _HERMES_CREDITINFO_DSRQTYLY => "/ap/Hermes/CreditInfo/DsrQtyLY";	//VARCHAR2(30)	 非空	上年度拒付笔数

        /// <summary>
        /// 上年度拒付笔金额
        /// </summary>
        public static string _HERMES_CREDITINFO_DSRAMTLY => "/ap/Hermes/CreditInfo/DsrAmtLY";	//VARCHAR2(30)	 非空	上年度拒付笔金额

        /// <summary>
        /// 持票人(被查询登记机构)机构代码
        /// </summary>
        public static string _HERMES_QRIEDORGCODE => "/ap/Hermes/QriedOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                //	收票-S01,-9-S05,
                                                                                //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                //	非空	持票人(被查询登记机构)机构代码

        /// <summary>
        /// 持票人(被查询登记机构)名称
        /// </summary>
        public static string _HERMES_QRIEDNAM => "/ap/Hermes/QriedNam";	//VARCHAR2(120)	 非空	持票人(被查询登记机构)名称

        /// <summary>
        /// 持票人(被查询登记机构)地址
        /// </summary>
        public static string _HERMES_ADDR => "/ap/Hermes/Addr";	//VARCHAR2(120)	 非空	持票人(被查询登记机构)地址

        /// <summary>
        /// 第一持有主体省行号
        /// </summary>
        public static string _HERMES_AOACCNINF_AOAPROV => "/ap/Hermes/AOAccnInf/AOAProv";	//VARCHAR2(12)	 空	第一持有主体省行号

        /// <summary>
        /// 第一持有主体行号
        /// </summary>
        public static string _HERMES_AOACCNINF_AOABNK => "/ap/Hermes/AOAccnInf/AOABnk";	//VARCHAR2(12)	 空	第一持有主体行号

        /// <summary>
        /// 第一持有主体行名
        /// </summary>
        public static string _HERMES_AOACCNINF_AOABNKNAM => "/ap/Hermes/AOAccnInf/AOABnkNam";

        /// <summary>
        /// 第一持有主体账号
        /// </summary>
        public static string _HERMES_AOACCNINF_AOAACCNO => "/ap/Hermes/AOAccnInf/AOAAccNo";

        /// <summary>
        /// 贴现申请人名称
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCNAM => "/ap/Hermes/DscntPropsr/DscNam";	//VARCHAR2(120)	 非空	贴现申请人名称

        /// <summary>
        /// 贴现申请人类型
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCTYP => "/ap/Hermes/DscntPropsr/DscTyp";	//VARCHAR2(30)	 非空	贴现申请人类型

        /// <summary>
        /// 贴现申请人机构代码
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCORGCODE => "/ap/Hermes/DscntPropsr/DscOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                                    //	非空	贴现申请人机构代码

        /// <summary>
        /// 贴现申请人开户行
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCOPBNK => "/ap/Hermes/DscntPropsr/DscOpBnk";	//VARCHAR2(12)	 非空	贴现申请人开户行

        /// <summary>
        /// 贴现申请人开户行名称
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCOPBNKNAM => "/ap/Hermes/DscntPropsr/DscOpBnkNam";	//VARCHAR2(120)	 非空	贴现申请人开户行名称

        /// <summary>
        /// 贴现申请人交换代码
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCCONBNK => "/ap/Hermes/DscntPropsr/DscConBnk";	//VARCHAR2(12)	 非空	贴现申请人交换代码

        /// <summary>
        /// 贴现申请人票交所名称
        /// </summary>
        public static string _HERMES_DSCNTPROPSR_DSCCONBNKNAM => "/ap/Hermes/DscntPropsr/DscConBnkNam";	//VARCHAR2(120)	 非空	贴现申请人票交所名称

        /// <summary>
        /// 交易属性
        /// </summary>
        public static string _HERMES_TRDATTR => "/ap/Hermes/TrdAttr";	//VARCHAR2(30)	 非空	交易属性

        /// <summary>
        /// 票据金额
        /// </summary>
        public static string _HERMES_BILLAMT => "/ap/Hermes/EBInfo/BillAmt";	//VARCHAR2(30)	 非空	票据金额

        /// <summary>
        /// 票据类型字符
        /// </summary>
        public static string _HERMES_BILLTYPE => "/ap/Hermes/EBInfo/BillTyp";

        /// <summary>
        /// 票据状态代码
        /// </summary>
	    public static string _HERMES_BILLSTA => "/ap/Hermes/BillSta";	//VARCHAR(30)	 非空	票据状态代码

        /// <summary>
        /// 出票日期
        /// </summary>
        public static string _HERMES_ISSDAT => "/ap/Hermes/EBInfo/IssDat";	//VARCHAR2(8)	 非空	出票日期

        /// <summary>
        /// 票据到期日
        /// </summary>
        public static string _HERMES_DUEDAT => "/ap/Hermes/EBInfo/DueDat";	//VARCHAR2(8)	 非空	票据到期日

        /// <summary>
        /// 可否转让标志
        /// </summary>
        public static string _HERMES_TRANSFLG => "/ap/Hermes/EBInfo/TransFlg";	//VARCHAR(2)	 非空	可否转让标志

        /// <summary>
        /// 可否转让标志名称
        /// </summary>
        public static readonly string HemsTransFlagName = "/ap/Hermes/EBInfo/TransFlgNam";


        /// <summary>
        /// 票据号码
        /// </summary>
        public static string _HERMES_IDNB => "/ap/Hermes/EBInfo/IdNb";	//VARCHAR(30)	 非空	票据号码

        /// <summary>
        /// 业务类型
        /// </summary>
        public static string _HERMES_BUSCODE => "/ap/Hermes/EBInfo/BusCode";	//VARCHAR2(30)	 非空	业务类型

        /// <summary>
        /// 交易代码
        /// </summary>
        public static string _HERMES_TRANSCODE => "/ap/Hermes/EBInfo/TransCode";	//VARCHAR2(30)	 非空	交易代码

        /// <summary>
        /// 到期付款人类型
        /// </summary>
        public static string _HERMES_DUEPAYTYP => "/ap/Hermes/BillInfo/DuePayTyp";	//VARCHAR2(30)	生效0 商统, 3 银统
                                                                                    //	非空	到期付款人类型

        /// <summary>
        /// 票据持有人名称
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGNAM => "/ap/Hermes/DrgtHldr/DrgNam";	//VARCHAR2(120)	 非空	票据持有人名称

        /// <summary>
        /// 票据持有人类型
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGTYP => "/ap/Hermes/DrgtHldr/DrgTyp";	//VARCHAR2(30)	 非空	票据持有人类型

        /// <summary>
        /// 票据持有人类型字符
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGTYPNAM => "/ap/Hermes/DrgtHldr/DrgTypNam";	//VARCHAR2(120)	 空	票据持有人类型字符

        /// <summary>
        /// 票据持有人机构代码
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGORGCODE => "/ap/Hermes/DrgtHldr/DrgOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                            //	收票1-S01,-9-S05
                                                                                            //	非空	票据持有人机构代码

        /// <summary>
        /// 票据持有人账号
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGACCNO => "/ap/Hermes/DrgtHldr/DrgAccNo";	//VARCHAR2(30)	 非空	票据持有人账号

        /// <summary>
        /// 票据持有人账户开户行行号
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGOPBNK => "/ap/Hermes/DrgtHldr/DrgOpBnk";	//VARCHAR2(12)	 非空	票据持有人账户开户行行号

        /// <summary>
        /// 票据持有人账户开户行名称
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGOPBNKNAM => "/ap/Hermes/DrgtHldr/DrgOpBnkNam";	//VARCHAR2(120)	 非空	票据持有人账户开户行名称

        /// <summary>
        /// 票据持有人票交所行号
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGCONBNK => "/ap/Hermes/DrgtHldr/DrgConBnk";	//VARCHAR2(12)	 非空	票据持有人票交所行号

        /// <summary>
        /// 票据持有人票交所行名
        /// </summary>
        public static string _HERMES_DRGTHLDR_DRGCONBNKNAM => "/ap/Hermes/DrgtHldr/DrgConBnkNam";	//VARCHAR2(120)	 非空	票据持有人票交所行名

        /// <summary>
        /// 申请日期
        /// </summary>
        public static string _HERMES_DSCNT_APPDAT => "/ap/Hermes/Dscnt/AppDat";	//VARCHAR2(8)	 非空	申请日期

        /// <summary>
        /// 贴现率
        /// </summary>
        public static string _HERMES_DSCNT_RATE => "/ap/Hermes/Dscnt/Rate";	//VARCHAR2(4)	 非空	贴现率

        /// <summary>
        /// 贴现类型
        /// </summary>
        public static string _HERMES_DSCNT_TXTYP => "/ap/Hermes/Dscnt/TXTyp";	//VARCHAR2(30)	生效001  贴现
                                                                                //	非空	贴现类型

        /// <summary>
        /// 应付贴现利息
        /// </summary>
        public static string _HERMES_DSCNT_TOTALPAYAMT => "/ap/Hermes/Dscnt/TotalPayAmt";	//VARCHAR2(30)	 非空	应付贴现利息

        /// <summary>
        /// 账户是否到账
        /// </summary>
        public static string _HERMES_DSCNT_ACCOUNTFLG => "/ap/Hermes/Dscnt/AccountFlg";	//VARCHAR2(1)	 空	账户是否到账

        /// <summary>
        /// 账户是否转账
        /// </summary>
        public static string _HERMES_DSCNT_TRANSFLG => "/ap/Hermes/Dscnt/TransFlg";	//VARCHAR2(1)	 空	账户是否转账

        /// <summary>
        /// 贴现银行票交所行号
        /// </summary>
        public static string _HERMES_DSCNTBK_DBKPROV => "/ap/Hermes/DscntBk/DBKProv";	//VARCHAR2(12)	 非空	贴现银行行票交所行号

        /// <summary>
        /// 贴现银行账户账号
        /// </summary>
        public static string _HERMES_DSCNTBK_DBKACCNO => "/ap/Hermes/DscntBk/DBKAccNo";	//VARCHAR2(30)	 非空	贴现银行账户账号

        /// <summary>
        /// 贴现银行账户名称
        /// </summary>
        public static string _HERMES_DSCNTBK_DBKNAM => "/ap/Hermes/DscntBk/DBKNam";	//VARCHAR2(120)	 非空	贴现银行账户名称

        /// <summary>
        /// 贴现银行账户开户行行号
        /// </summary>
        public static string _HERMES_DSCNTBK_DBKOPBNK => "/ap/Hermes/DscntBk/DBKOpBnk";	//VARCHAR2(12)	 非空	贴现银行账户开户行行号

        /// <summary>
        /// 贴现银行账户开户行名称
        /// </summary>
        public static string _HERMES_DSCNTBK_DBKOPBNKNAM => "/ap/Hermes/DscntBk/DBKOpBnkNam";	//VARCHAR2(120)	 非空	贴现银行账户开户行名称

        /// <summary>
        /// 合同编码
        /// </summary>
        public static string _HERMES_CONTNO => "/ap/Hermes/BillInfo/ContNo";	//VARCHAR2(30)	 空	合同编码

        /// <summary>
        /// 发票编码
        /// </summary>
        public static string _HERMES_INVOICENO => "/ap/Hermes/BillInfo/InvoiceNo";	//VARCHAR2(30)	 空	发票编码

        /// <summary>
        /// 禁止转让标志
        /// </summary>
	    public static string _HERMES_OBJECT => "/ap/Hermes/BillInfo/Object";	//VARCHAR2(2)	 非空	禁止转让标志

        /// <summary>
        /// 到期付款人账号
        /// </summary>
        public static string _HERMES_ACCEPTINFO_DUEPAYTYP => "/ap/Hermes/AcceptInfo/DuePayTyp";	//VARCHAR2(30)	 非空	到期付款人账号

        /// <summary>
        /// 合同编码
        /// </summary>
        public static string _HERMES_ACCEPTINFO_CONTNO => "/ap/Hermes/AcceptInfo/ContNo";	//VARCHAR2(30)	 非空	合同编码

        /// <summary>
        /// 发票编码
        /// </summary>
	    public static string _HERMES_ACCEPTINFO_INVOICENO => "/ap/Hermes/AcceptInfo/InvoiceNo";	//VARCHAR2(30)	 非空	发票编码
       
        /// <summary>
        /// 禁止转让标志
        /// </summary>
        public static string _HERMES_ACCEPTINFO_OBJECT => "/ap/Hermes/AcceptInfo/Object";	//VARCHAR2(2)	 非空	禁止转让标志

        /// <summary>
        /// 备注
        /// </summary>
        public static string _HERMES_ACCEPTINFO_NOTE => "/ap/Hermes/AcceptInfo/Note";	//VARCHAR2(120)	 非空	备注

        /// <summary>
        /// 对应屏幕承兑人页面
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPNAM => "/ap/Hermes/AccepterInfo/AcepNam";	//VARCHAR2(120)	 空	承兑人名称

        /// <summary>
        /// 承兑人类型
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPTYP => "/ap/Hermes/AccepterInfo/AcepTyp";	//VARCHAR2(30)	 空	承兑人类型

        /// <summary>
        /// 对应屏幕承兑人页面
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPTYPNAM => "/ap/Hermes/AccepterInfo/AcepTypNam";	//VARCHAR2(120)	 空	承兑人类型字符串

        /// <summary>
        /// 对应屏幕承兑人页面
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPOPBNK => "/ap/Hermes/AccepterInfo/AcepOpBnk";	//VARCHAR2(12)	 空	承兑人行号

        /// <summary>
        /// 对应屏幕承兑人页面
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPOPBNKNAM => "/ap/Hermes/AccepterInfo/AcepOpBnkNam";	//VARCHAR2(120)	 空	承兑人行名

        /// <summary>
        /// 对应屏幕承兑人页面
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPCONBNK => "/ap/Hermes/AccepterInfo/AcepConBnk";	//VARCHAR2(12)	 空	承兑人票交所行号

        /// <summary>
        /// 对应屏幕承兑人页面
        /// </summary>
        public static string _HERMES_ACCEPTERINFO_ACEPCONBNKNAM => "/ap/Hermes/AccepterInfo/AcepConBnkNam";	//VARCHAR2(120)	 空	承兑人票交所行名

        /// <summary>
        /// 出票人类型
        /// </summary>
        public static string _HERMES_FRTYP => "/ap/Hermes/DrawerInfo/FrTyp";	//VARCHAR2(30)	生效 0-其他
                                                                            //	1-银行
                                                                            //	2-财务公司
                                                                            //	3-信用合作社
                                                                            //	4-农村合作银行
                                                                            //	5-城市商业银行
                                                                            //	非空	出票人类型

        /// <summary>
        /// 出票人名称
        /// </summary>
        public static string _HERMES_FRNAM => "/ap/Hermes/DrawerInfo/FrNam";	//VARCHAR2(120)	 非空	出票人名称

        /// <summary>
        /// 对应屏幕出票人页面
        /// </summary>
        public static string _HERMES_FROPBNK => "/ap/Hermes/DrawerInfo/FrOpBnk";	//VARCHAR2(12)	 空	出票人开户行行号

        /// <summary>
        /// 对应屏幕出票人页面
        /// </summary>
        public static string _HERMES_FROPBNKNAM => "/ap/Hermes/DrawerInfo/FrOpBnkNam";	//VARCHAR2(120)	 空	出票人开户行名称

        /// <summary>
        /// 联系电话
        /// </summary>
        public static string _HERMES_FRPHONE => "/ap/Hermes/DrawerInfo/FrPhone";	//VARCHAR2(20)	 空	联系电话

        /// <summary>
        /// 出票人地址
        /// </summary>
        public static string _HERMES_FRADDR => "/ap/Hermes/DrawerInfo/FrAddr";	//VARCHAR2(120)	 空	出票人地址

        /// <summary>
        /// 对应屏幕出票人页面
        /// </summary>
        public static string _HERMES_FRACCNO => "/ap/Hermes/DrawerInfo/FrAccNo";	//VARCHAR2(32)	 空	出票人账号

        /// <summary>
        /// 出票人交易属性
        /// </summary>
        public static string _HERMES_FRTRDATTR => "/ap/Hermes/DrawerInfo/FrTrdAttr";	//VARCHAR2(30)	生效1-支付结算交易
                                                                                    //2-资产管理类交易
                                                                                    //再贴现1年1月1号起生效
                                                                                    //3-其他
                                                                                    //4-银行自营交易
                                                                                    //5-代理交易
                                                                                    //6-质押交易
                                                                                    //	空	出票人交易属性

        /// <summary>
        /// 对应屏幕出票人页面
        /// </summary>
        public static string _HERMES_FRORGCODE => "/ap/Hermes/DrawerInfo/FrOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                    //	收票1-S01,-9-S05
                                                                                    //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                    //	非空	出票人机构代码

        /// <summary>
        /// 保票申请日
        /// </summary>
        public static string _HERMES_GUARNTEE_GTEDAT => "/ap/Hermes/Guarntee/GteDat";	//VARCHAR2(8)	 非空	保票申请日

        /// <summary>
        /// 保票申请人申请原因
        /// </summary>
        public static string _HERMES_GUARNTEE_GTENOTE => "/ap/Hermes/Guarntee/GteNote";	//VARCHAR2(120)	 非空	保票申请人申请原因

        /// <summary>
        /// 保证人名称
        /// </summary>
        public static string _HERMES_WARNTEE_WTENAM => "/ap/Hermes/Warntee/WteNam";	//VARCHAR2(120)	 非空	保证人名称

        /// <summary>
        /// 保证人类型
        /// </summary>
        public static string _HERMES_WARNTEE_WTETYP => "/ap/Hermes/Warntee/WteTyp";	//VARCHAR2(30)	生效1：其他企业2：银行3：财务公司4：信用合作社5：农村合作银行6：城市商业银行A：资产管理公司
                                                                                    //	非空	保证人类型

        /// <summary>
        /// 保证人类型字符串
        /// </summary>
        public static string _HERMES_WARNTEE_WTETYPNAM => "/ap/Hermes/Warntee/WteTypNam";	//VARCHAR2(120)	 非空	保证人类型字符串

        /// <summary>
        /// 保证人机构代码
        /// </summary>
        public static string _HERMES_WARNTEE_WTEORGCODE => "/ap/Hermes/Warntee/WteOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                            //	收票1-S01,-9-S05
                                                                                            //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                            //	非空	保证人机构代码

        /// <summary>
        /// 保证人账号
        /// </summary>
        public static string _HERMES_WARNTEE_WTEACCNO => "/ap/Hermes/Warntee/WteAccNo";	//VARCHAR2(30)	 非空	保证人账号

        /// <summary>
        /// 保证人开户行行号
        /// </summary>
        public static string _HERMES_WARNTEE_WTEOPBNK => "/ap/Hermes/Warntee/WteOpBnk";	//VARCHAR2(12)	 非空	保证人开户行行号

        /// <summary>
        /// 保证人开户行名称
        /// </summary>
        public static string _HERMES_WARNTEE_WTEOPBNKNAM => "/ap/Hermes/Warntee/WteOpBnkNam";	//VARCHAR2(120)	 非空	保证人开户行名称

        /// <summary>
        /// 保证人票交所行号
        /// </summary>
        public static string _HERMES_WARNTEE_WTECONBNK => "/ap/Hermes/Warntee/WteConBnk";	//VARCHAR2(12)	 非空	保证人票交所行号

        /// <summary>
        /// 保证人票交所行名
        /// </summary>
        public static string _HERMES_WARNTEE_WTECONBNKNAM => "/ap/Hermes/Warntee/WteConBnkNam";	//VARCHAR2(120)	 非空	保证人票交所行名

        /// <summary>
        /// 承兑人账号
        /// </summary>
        public static string _HERMES_ACEPPROV => "/ap/Hermes/AccepterInfo/AcepProv";	//VARCHAR2(12)	 空	承兑人账号

        /// <summary>
        /// 承兑人账号
        /// </summary>
        public static string _HERMES_ACEPACCNO => "/ap/Hermes/AccepterInfo/AcepAccNo";	//VARCHAR2(30)	 空	承兑人账号

        /// <summary>
        /// 承兑人名称
        /// </summary>
        public static string _HERMES_ACEPNAM => "/ap/Hermes/AccepterInfo/AcepNam";	//VARCHAR2(120)	 非空	承兑人名称

        /// <summary>
        /// 承兑人开户行行号
        /// </summary>
        public static string _HERMES_ACEPOPBNK => "/ap/Hermes/AccepterInfo/AcepOpBnk";	//VARCHAR2(12)	 非空	承兑人开户行行号

        /// <summary>
        /// 承兑人开户行名称
        /// </summary>
        public static string _HERMES_ACEPOPBNKNAM => "/ap/Hermes/AccepterInfo/AcepOpBnkNam";	//VARCHAR2(120)	 非空	承兑人开户行名称

        /// <summary>
        /// 承兑人账号
        /// </summary>
        public static string _HERMES_ACCEPTEINFOR_ACEPACCNO => "/ap/Hermes/AccepteInfor/AcepAccNo";	//VARCHAR2(30)	 非空	承兑人账号

        /// <summary>
        /// 承兑人名称
        /// </summary>
        public static string _HERMES_ACCEPTEINFOR_ACEPNAM => "/ap/Hermes/AccepteInfor/AcepNam";	//VARCHAR2(120)	 非空	承兑人名称

        /// <summary>
        /// 承兑人开户行行号
        /// </summary>
        public static string _HERMES_ACCEPTEINFOR_ACEPOPBNK => "/ap/Hermes/AccepteInfor/AcepOpBnk";	//VARCHAR2(12)	 非空	承兑人开户行行号

        /// <summary>
        /// 承兑人开户行名称
        /// </summary>
        public static string _HERMES_ACCEPTEINFOR_ACEPOPBNKNAM => "/ap/Hermes/AccepteInfor/AcepOpBnkNam";	//VARCHAR2(120)	 非空	承兑人开户行名称

        /// <summary>
        /// 收款人省行号
        /// </summary>
        public static string _HERMES_TOPROV => "/ap/Hermes/PayeeInfo/ToProv";	//VARCHAR2(12)	 空	收款人省行号

        /// <summary>
        /// 收款人账号
        /// </summary>
        public static string _HERMES_TOACCNO => "/ap/Hermes/PayeeInfo/ToAccNo";	//VARCHAR2(30)	 空	收款人账号

        /// <summary>
        /// 收款人名称
        /// </summary>
        public static string _HERMES_TONAM => "/ap/Hermes/PayeeInfo/ToNam";	//VARCHAR2(120)	 空	收款人名称

        /// <summary>
        /// 收款人开户行行号
        /// </summary>
        public static string _HERMES_TOOPBNK => "/ap/Hermes/PayeeInfo/ToOpBnk";	//VARCHAR2(12)	 空	收款人开户行行号

        /// <summary>
        /// 收款人开户行名称
        /// </summary>
        public static string _HERMES_TOOPBNKNAM => "/ap/Hermes/PayeeInfo/ToOpBnkNam";	//VARCHAR2(120)	 空	收款人开户行名称

        /// <summary>
        /// 贴收付款后相关利息信息报文
        /// </summary>
        public static string _HERMES_TOTRDATTR => "/ap/Hermes/PayeeInfo/ToTrdAttr";	//VARCHAR2(30)	生效1-支付结算交易
                                                                                    //2-资产管理类交易
                                                                                    //再贴现1年1月1号起生效3-其他
                                                                                    //	空	贴收付款后相关利息信息报文

        /// <summary>
        /// 收款人其他信息
        /// </summary>
        public static readonly string Hermes_ToNote = "/ap/Hermes/PayeeInfo/Note";	//VARCHAR2(30)	 空	收款人其他信息

        /// <summary>
        /// 托收人名称
        /// </summary>
        public static string _HERMES_RESERINFO_RESNAM => "/ap/Hermes/ReserInfo/ResNam";	//VARCHAR2(120)	 非空	托收人名称

        /// <summary>
        /// 托收人类型
        /// </summary>
        public static string _HERMES_RESERINFO_RESTYP => "/ap/Hermes/ReserInfo/ResTyp";	//VARCHAR2(30)	生效0-其他
                                                                                        //	1-企业
                                                                                        //	非空	托收人类型

        /// <summary>
        /// 托收人类型字符
        /// </summary>
        public static string _HERMES_RESERINFO_RESTYPNAM => "/ap/Hermes/ReserInfo/ResTypNam";	//VARCHAR2(120)	 非空	托收人类型字符

        /// <summary>
        /// 托收人机构代码
        /// </summary>
        public static string _HERMES_RESERINFO_RESORGCODE => "/ap/Hermes/ReserInfo/ResOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                                //	收票1-S01,-9-S05
                                                                                                //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                                //	非空	托收人机构代码

        /// <summary>
        /// 托收人省份
        /// </summary>
        public static string _HERMES_RESERINFO_RESPROV => "/ap/Hermes/ReserInfo/ResProv";	//VARCHAR2(12)	生效转贴现1年3月1号失效007 再贴现
                                                                                            //	空	托收人省份

        /// <summary>
        /// 托收人账号
        /// </summary>
        public static string _HERMES_RESERINFO_RESACCNO => "/ap/Hermes/ReserInfo/ResAccNo";	//VARCHAR2(30)	 空	托收人账号

        /// <summary>
        /// 托收人交易属性
        /// </summary>
        public static string _HERMES_RESERINFO_RESTRDATTR => "/ap/Hermes/ReserInfo/ResTrdAttr";	//VARCHAR2(30)	生效1-支付结算交易
                                                                                                //2-资产管理类交易
                                                                                                //再贴现1年1月1号起生效
                                                                                                //3-其他
                                                                                                //4-银行自营交易
                                                                                                //5-代理交易
                                                                                                //6-质押交易
                                                                                                //	空	托收人交易属性

        /// <summary>
        /// 托收人开户行行号
        /// </summary>
        public static string _HERMES_RESERINFO_RESOPBNK => "/ap/Hermes/ReserInfo/ResOpBnk";	//VARCHAR2(12)	 空	托收人开户行行号

        /// <summary>
        /// 托收人开户行名称
        /// </summary>
        public static string _HERMES_RESERINFO_RESOPBNKNAM => "/ap/Hermes/ReserInfo/ResOpBnkNam";	//VARCHAR2(120)	 空	托收人开户行名称

        /// <summary>
        /// 托收人票交所行号
        /// </summary>
        public static string _HERMES_RESERINFO_RESCONBNK => "/ap/Hermes/ReserInfo/ResConBnk";	//VARCHAR2(12)	 空	托收人票交所行号

        /// <summary>
        /// 托收人票交所行名
        /// </summary>
        public static string _HERMES_RESERINFO_RESCONBNKNAM => "/ap/Hermes/ReserInfo/ResConBnkNam";	//VARCHAR2(120)	 空	托收人票交所行名

        /// <summary>
        /// 接收人名称
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRNAM => "/ap/Hermes/Rcrsr/RcrsrNam";	//VARCHAR2(120)	 非空	接收人名称

        /// <summary>
        /// 接收人类型
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRTYP => "/ap/Hermes/Rcrsr/RcrsrTyp";	//VARCHAR2(30)	生效0-其他
                                                                                    //	1-企业
                                                                                    //	非空	接收人类型

        /// <summary>
        /// 接收人类型字符
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRTYPNAM => "/ap/Hermes/Rcrsr/RcrsrTypNam";	//VARCHAR2(120)	 非空	接收人类型字符

        /// <summary>
        /// 接收人机构代码
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRORGCODE => "/ap/Hermes/Rcrsr/RcrsrOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                            //	收票1-S01,-9-S05
                                                                                            //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                            //	非空	接收人机构代码

        /// <summary>
        /// 接收人账户开户行行号
        /// </summary>
        public static string _HERMES_RCRSR_RCRSROPBNK => "/ap/Hermes/Rcrsr/RcrsrOpBnk";	//VARCHAR2(12)	 非空	接收人账户开户行行号

        /// <summary>
        /// 接收人账户开户行名称
        /// </summary>
        public static string _HERMES_RCRSR_RCRSROPBNKNAM => "/ap/Hermes/Rcrsr/RcrsrOpBnkNam";	//VARCHAR2(120)	 非空	接收人账户开户行名称

        /// <summary>
        /// 接收人账户
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRACCNO => "/ap/Hermes/Rcrsr/RcrsrAccNo";	//VARCHAR2(30)	 非空	接收人账户

        /// <summary>
        /// 接收人票交所行号
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRCONBNK => "/ap/Hermes/Rcrsr/RcrsrConBnk";	//VARCHAR2(12)	 非空	接收人票交所行号

        /// <summary>
        /// 接收人票交所行号
        /// </summary>
        public static string _HERMES_RCRSR_RCRSRCONBNKNAM => "/ap/Hermes/Rcrsr/RcrsrConBnkNam";	//VARCHAR2(120)	 非空	接收人票交所行号

        /// <summary>
        /// 质押金额
        /// </summary>
        public static string _HERMES_RCRSINFO_RCRSAMT => "/ap/Hermes/RcrsInfo/RcrsAmt";	//VARCHAR2(30)	 非空	424 冻结金额
                                                                                        //	质押金额

        /// <summary>
        /// 质押金额
        /// </summary>
        public static string _HERMES_RCRSINFO_AMT => "/ap/Hermes/RcrsInfo/Amt";	//VARCHAR2(30)	 非空	质押金额

        /// <summary>
        /// 出质人地址
        /// </summary>
        public static string _HERMES_RESINFO_ADDR => "/ap/Hermes/ResInfo/Addr";	//VARCHAR2(120)	 非空	出质人地址

        /// <summary>
        /// 质押出质标记
        /// </summary>
        public static string _HERMES_RCRSINFO_RCRSTYP => "/ap/Hermes/RcrsInfo/RcrsTyp";	//VARCHAR2(30)	生效02 质押
                                                                                        //03 冻结
                                                                                        //	非空	质押出质标记

        /// <summary>
        /// 接收人名称
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPRNAM => "/ap/Hermes/RcvgPrsnOfRcrs/RprNam";	//VARCHAR2(120)	 非空	接收人名称

        /// <summary>
        /// 接收人机构代码
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPRORGCODE => "/ap/Hermes/RcvgPrsnOfRcrs/RprOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                                        //	收票1-S01,-9-S05
                                                                                                        //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                                        //	非空	接收人机构代码

        /// <summary>
        /// 质物保管人账户账号
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPRACCNO => "/ap/Hermes/RcvgPrsnOfRcrs/RprAccNo";	//VARCHAR2(30)	 非空	质物保管人账户账号

        /// <summary>
        /// 质物保管人账户开户行行号
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPROPBNK => "/ap/Hermes/RcvgPrsnOfRcrs/RprOpBnk";	//VARCHAR2(12)	 非空	质物保管人账户开户行行号

        /// <summary>
        /// 质物保管人账户开户行名称
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPROPBNKNAM => "/ap/Hermes/RcvgPrsnOfRcrs/RprOpBnkNam";	//VARCHAR2(120)	 非空	质物保管人账户开户行名称

        /// <summary>
        /// 质物保管人票交所行号
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPRCONBNK => "/ap/Hermes/RcvgPrsnOfRcrs/RprConBnk";	//VARCHAR2(12)	 非空	质物保管人票交所行号

        /// <summary>
        /// 质物保管人票交所行名
        /// </summary>
        public static string _HERMES_RCVGPRSNOFRCRS_RPRCONBNKNAM => "/ap/Hermes/RcvgPrsnOfRcrs/RprConBnkNam";	//VARCHAR2(12)	 非空	质物保管人票交所行名

        /// <summary>
        /// 质物解除日期
        /// </summary>
        public static string _HERMES_RCOLLZTN_RZTNDAT => "/ap/Hermes/RCollztn/RztnDat";	//VARCHAR2(8)	 非空	质物解除日期

        /// <summary>
        /// 质物解除解除原因
        /// </summary>
        public static string _HERMES_RCOLLZTN_RZTNNOTE => "/ap/Hermes/RCollztn/RztnNote";	//VARCHAR2(120)	 非空	质物解除解除原因

        /// <summary>
        /// 冻结开始日期
        /// </summary>
        public static string _HERMES_RCRS_RCRSDAT => "/ap/Hermes/Rcrs/RcrsDat";	//VARCHAR2(8)	 非空	424 冻结截止日期
        //	冻结开始日期

        /// <summary>
        /// 冻结说明
        /// </summary>
        public static string _HERMES_RCRS_RCRSNOTE => "/ap/Hermes/Rcrs/RcrsNote";	//VARCHAR2(120)	 非空	冻结说明

        /// <summary>
        /// 质物类型
        /// </summary>
	    public static string _HERMES_RCRS_RCRSTYP => "/ap/Hermes/Rcrs/RcrsTyp";	//VARCHAR2(30)	生效CP 质物
                                                                                //	空	质物类型

        /// <summary>
        /// 冻结金额
        /// </summary>
	    public static string _HERMES_RCRS_RCRSAMT => "/ap/Hermes/Rcrs/RcrsAmt";	//VARCHAR2(30)	 非空	424 冻结金额
                                                                                //	冻结金额

        /// <summary>
        /// 操作原因代码
        /// </summary>
        public static string _HERMES_RCRS_RCRSRSONCODE => "/ap/Hermes/Rcrs/RcrsRsonCode";	//VARCHAR2(30)	生效CP0异地提示付款
                                                                                        //	非空	操作原因代码

        /// <summary>
        /// 操作原因说明
        /// </summary>
        public static string _HERMES_RCRS_NOTE => "/ap/Hermes/Rcrs/Note";	//VARCHAR2(2)	 非空	操作原因说明

        /// <summary>
        /// 操作人名称
        /// </summary>
        public static string _HERMES_RCRS_FRNAM => "/ap/Hermes/Rcrs/FrNam";	//VARCHAR2(120)	 非空	操作原因代码(414挂失止付有效)

        /// <summary>
        /// 操作人类型
        /// </summary>
        public static string _HERMES_RCRS_FRTYP => "/ap/Hermes/Rcrs/FrTyp";	//VARCHAR2(30)	生效012 贴现
                                                                            //CP 质物
                                                                            //	非空	操作原因说明

        /// <summary>
        /// 操作人开户行行号
        /// </summary>
        public static string _HERMES_RCRS_OPBNK => "/ap/Hermes/Rcrs/OpBnk";	//VARCHAR2(12)	 非空	操作人开户行行号

        /// <summary>
        /// 操作人开户行名称
        /// </summary>
        public static string _HERMES_RCRS_OPBNKNAM => "/ap/Hermes/Rcrs/OpBnkNam";	//VARCHAR2(12)	 非空	操作人开户行行名

        /// <summary>
        /// 操作人票交所行号
        /// </summary>
        public static string _HERMES_RCRS_CONBNK => "/ap/Hermes/Rcrs/ConBnk";	//VARCHAR2(30)	 非空	操作人票交所行号

        /// <summary>
        /// 操作人票交所行名称
        /// </summary>
        public static string _HERMES_RCRS_CONBNKNAM => "/ap/Hermes/Rcrs/ConBnkNam";	//VARCHAR2(120)	 非空	操作人票交所行名称

        /// <summary>
        /// 质物保管人名称
        /// </summary>
        public static string _HERMES_RPRCRS_RPRNAM => "/ap/Hermes/RPRcrs/RprNam";	//VARCHAR2(120)	 非空	质物保管人名称

        /// <summary>
        /// 质物保管人类型
        /// </summary>
        public static string _HERMES_RPRCRS_RPRTYP => "/ap/Hermes/RPRcrs/RprTyp";	//VARCHAR2(30)	生效1-企业
                                                                                    //2-金融机构中心账户
                                                                                    //	非空	质物出质人类型

        /// <summary>
        /// 质物保管人机构代码
        /// </summary>
        public static string _HERMES_RPRCRS_RPRORGCODE => "/ap/Hermes/RPRcrs/RprOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                        //	收票1-S01,-9-S05
                                                                                        //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                        //	非空	质物出质人机构代码

        /// <summary>
        /// 质物保管人账号
        /// </summary>
        public static string _HERMES_RPRCRS_RPRACCNO => "/ap/Hermes/RPRcrs/RprAccNo";	//VARCHAR2(30)	 非空	质物出质人账号

        /// <summary>
        /// 质物保管人开户行行号
        /// </summary>
        public static string _HERMES_RPRCRS_RPROPBNK => "/ap/Hermes/RPRcrs/RprOpBnk";	//VARCHAR2(12)	 非空	质物出质人开户行行号

        /// <summary>
        /// 质物保管人开户行名称
        /// </summary>
        public static string _HERMES_RPRCRS_RPROPBNKNAM => "/ap/Hermes/RPRcrs/RprOpBnkNam";	//VARCHAR2(120)	 非空	质物出质人开户行名称

        /// <summary>
        /// 质物保管人票交所行号
        /// </summary>
        public static string _HERMES_RPRCRS_RPRCONBNK => "/ap/Hermes/RPRcrs/RprConBnk";	//VARCHAR2(12)	 非空	质物出质人票交所行号

        /// <summary>
        /// 质物保管人票交所行名
        /// </summary>
        public static string _HERMES_RPRCRS_RPRCONBNKNAM => "/ap/Hermes/RPRcrs/RprConBnkNam";	//VARCHAR2(120)	 非空	质物出质人票交所行名

        /// <summary>
        /// 备注
        /// </summary>
        public static string _HERMES_RESINFO_NOTE => "/ap/Hermes/ResInfo/Note";	//VARCHAR2(120)	 非空	备注

        /// <summary>
        /// 质物标记
        /// </summary>
        public static string _HERMES_RESINFO_RESFLAG => "/ap/Hermes/ResInfo/ResFlag";	//VARCHAR2(30)	生效CollZ 质物
                                                                                        //	空	质物类型

        /// <summary>
        /// 签章
        /// </summary>
        public static string _HERMES_RESINFO_PRXYSGNTR => "/ap/Hermes/ResInfo/PrxySgntr";	//VARCHAR2(30)	 空	签章

        /// <summary>
        /// 托收人类型
        /// </summary>
        public static string _HERMES_RESINFO_RESTYP => "/ap/Hermes/ResInfo/ResTyp";	//VARCHAR2(30)	生效0：个人
                                                                                    //1：企业
                                                                                    //	空	托收人类型

        /// <summary>
        /// 托收人账户
        /// </summary>
        public static string _HERMES_RESINFO_RESNAM => "/ap/Hermes/ResInfo/ResNam";	//VARCHAR2(120)	 空	托收人账户

        /// <summary>
        /// 托收人账户开户行
        /// </summary>
        public static string _HERMES_RESINFO_RESOPBNK => "/ap/Hermes/ResInfo/ResOpBnk";	//VARCHAR2(12)	 空	托收人账户开户行

        /// <summary>
        /// 托收人票交所
        /// </summary>
        public static string _HERMES_RESINFO_RESCONBNK => "/ap/Hermes/ResInfo/ResConBnk";	//VARCHAR2(30)	 空	托收人票交所

        /// <summary>
        /// 到期付款人类型
        /// </summary>
        public static string _HERMES_RESINFO_DUEPAYTYP => "/ap/Hermes/ResInfo/DuePayTyp";	//VARCHAR2(30)	生效0 商统, 3 银统
                                                                                            //	非空	到期付款人类型

        /// <summary>
        /// 票据金额
        /// </summary>
        public static string _HERMES_REMINDINFO_AMT => "/ap/Hermes/RemindInfo/Amt";	//VARCHAR2(30)	 非空	票据金额

        /// <summary>
        /// 过期标志
        /// </summary>
        public static string _HERMES_REMINDINFO_ISEXPIRE => "/ap/Hermes/RemindInfo/IsExpire";	//VARCHAR2(30)	 非空	过期标志
        #endregion //电子票据

        /// <summary>
        /// 接收行
        /// </summary>
        public static string _HERMES_SEPINFO_RECVBK => "/ap/Hermes/SpeInfo/RecvBK";	//VARCHAR2(12)	 空	接收行

        /// <summary>
        /// 业务类型
        /// </summary>
        public static string _HERMES_SEPINFO_BUSCODE => "/ap/Hermes/SpeInfo/BusCode";	//VARCHAR2(30)	 空	业务类型

        /// <summary>
        /// 托收行账号
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBNAM => "/ap/Hermes/CollztnBk/CbNam";	//VARCHAR2(120)	 非空	托收行账号

        /// <summary>
        /// 托收行账户类型
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBACCNO => "/ap/Hermes/CollztnBk/CbAccNo";	//VARCHAR2(30)	 非空	托收行账户类型

        /// <summary>
        /// 托收行机构代码
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBORGCODE => "/ap/Hermes/CollztnBk/CbOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                            //	收票1-S01,-9-S05
                                                                                            //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                            //	非空	托收行机构代码

        /// <summary>
        /// 托收行账户开户行行号
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBOPBNK => "/ap/Hermes/CollztnBk/CbOpBnk";	//VARCHAR2(12)	 非空	托收行账户开户行行号

        /// <summary>
        /// 托收行账户开户行名称
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBOPBNKNAM => "/ap/Hermes/CollztnBk/CbOpBnkNam";	//VARCHAR2(120)	 非空	托收行账户开户行名称

        /// <summary>
        /// 托收行票交所行号
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBTYP => "/ap/Hermes/CollztnBk/CbTyp";	//VARCHAR2(30)	生效0-其他
                                                                                    //	1-企业
                                                                                    //	非空	托收行账户类型

        /// <summary>
        /// 托收行票交所行号
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBCONBNK => "/ap/Hermes/CollztnBk/CbConBnk";	//VARCHAR2(12)	 非空	托收行票交所行号

        /// <summary>
        /// 托收行票交所行名
        /// </summary>
        public static string _HERMES_COLLZTNBK_CBCONBNKNAM => "/ap/Hermes/CollztnBk/CbConBnkNam";	//VARCHAR2(120)	 非空	托收行票交所行名

        /// <summary>
        /// 质押人
        /// </summary>
        public static string _HERMES_COLLZTNBK_GTENAM => "/ap/Hermes/CollztnBk/GteNam";	//VARCHAR2(120)	 非空	质押人

        /// <summary>
        /// 质押人行号
        /// </summary>
        public static string _HERMES_COLLZTNBK_GTEOPBNK => "/ap/Hermes/CollztnBk/GteOpBnk";	//VARCHAR2(12)	 非空	质押人行号

        /// <summary>
        /// 质押人账户开户行名称
        /// </summary>
        public static string _HERMES_COLLZTNBK_GTEOPBNKNAM => "/ap/Hermes/CollztnBk/GteOpBnkNam";	//VARCHAR2(120)	 非空	质押人账户开户行名称

        /// <summary>
        /// 质押申请人名称
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_WTENAM => "/ap/Hermes/CollztnPropsr/WteNam";	//VARCHAR2(120)	 非空	质押申请人名称

        /// <summary>
        /// 质押申请人类型
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_WTETYP => "/ap/Hermes/CollztnPropsr/WteTyp";	//VARCHAR2(30)	生效1：其他企业
                                                                                                //2：银行
                                                                                                //3：财务公司
                                                                                                //4：信用合作社
                                                                                                //5：农村合作银行
                                                                                                //6：城市商业银行
                                                                                                //A：资产管理公司
                                                                                                //	非空	质押申请人类型

        /// <summary>
        /// 质权申请人开户行行号
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_WTEOPBNK => "/ap/Hermes/CollztnPropsr/WteOpBnk";	//VARCHAR2(12)	 非空	质权申请人开户行行号

        /// <summary>
        /// 质权申请人账户开户行名称
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_WTEOPBNKNAM => "/ap/Hermes/CollztnPropsr/WteOpBnkNam";	//VARCHAR2(120)	 非空	质权申请人账户开户行名称

        /// <summary>
        /// 质权申请人票交所行号
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_WTECONBNK => "/ap/Hermes/CollztnPropsr/WteConBnk";	//VARCHAR2(12)	 非空	质权申请人票交所行号

        /// <summary>
        /// 质权申请人票交所行名
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_WTECONBNKNAM => "/ap/Hermes/CollztnPropsr/WteConBnkNam";	//VARCHAR2(120)	 非空	质权申请人票交所行名

        /// <summary>
        /// 质权人名称
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSRNAM => "/ap/Hermes/CollztnPropsr/CpsrNam";	//VARCHAR2(120)	 非空	质权人名称

        /// <summary>
        /// 质权人类型
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSRTYP => "/ap/Hermes/CollztnPropsr/CpsrTyp";	//VARCHAR2(30)	生效1-企业
                                                                                                    //2-金融机构中心账户
                                                                                                    //	非空	质权人类型

        /// <summary>
        /// 质权人开户行行号
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSROPBNK => "/ap/Hermes/CollztnPropsr/CpsrOpBnk";	//VARCHAR2(12)	 非空	质权人开户行行号

        /// <summary>
        /// 质权人开户行名称
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSROPBNKNAM => "/ap/Hermes/CollztnPropsr/CpsrOpBnkNam";	//VARCHAR2(120)	 非空	质权人开户行名称

        /// <summary>
        /// 质权人票交所行号
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSRCONBNK => "/ap/Hermes/CollztnPropsr/CpsrConBnk";	//VARCHAR2(12)	 非空	质权人票交所行号

        /// <summary>
        /// 质权人票交所行名
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSRCONBNKNAM => "/ap/Hermes/CollztnPropsr/CpsrConBnkNam";	//VARCHAR2(120)	 非空	质权人票交所行名

        /// <summary>
        /// 质权人账号
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSRACCNO => "/ap/Hermes/CollztnPropsr/CpsrAccNo";	//VARCHAR2(30)	 非空	质权人账号

        /// <summary>
        /// 质权人机构代码
        /// </summary>
        public static string _HERMES_COLLZTNPROPSR_CPSRORGCODE => "/ap/Hermes/CollztnPropsr/CpsrOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                                        //	收票1-S01,-9-S05
                                                                                                        //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                                        //	非空	质权人机构代码

        /// <summary>
        /// 备注
        /// </summary>
        public static string _HERMES_NOTE => "/ap/Hermes/Note";	//VARCHAR2(120)	 非空	备注

        /// <summary>
        /// 内部流水号
        /// </summary>
        public static string _HERMES_INNB => "/ap/Hermes/InNb";	//VARCHAR2(30)	 非空	内部流水号

        /// <summary>
        /// 托收人类型
        /// </summary>
        public static string _HERMES_RESTYP => "/ap/Hermes/ResTyp";	//VARCHAR2(30)	生效0-其他
                                                                    //	1-企业
                                                                    //	空	托收人类型

        /// <summary>
        /// 出票开始金额
        /// </summary>
	    public static string _HERMES_BILLAMTFR => "/ap/Hermes/BillAmtFr";	//VARCHAR2(30)	 非空	出票开始金额

        /// <summary>
        /// 出票结束金额
        /// </summary>
	    public static string _HERMES_BILLAMTTO => "/ap/Hermes/BillAmtTo";	//VARCHAR2(30)	 非空	出票结束金额

        /// <summary>
        /// 承兑开始日期
        /// </summary>
	    public static string _HERMES_BUSDATFR => "/ap/Hermes/BusDatFr";	//VARCHAR2(8)	 非空	查询日期起始

        /// <summary>
        /// 承兑结束日期
        /// </summary>
	    public static string _HERMES_BUSDATTO => "/ap/Hermes/BusDatTo";	//VARCHAR2(8)	 非空	查询日期截至

        /// <summary>
        /// 电子商票最后状态字符
        /// </summary>
        public static string _HERMES_APPNAM => "/ap/Hermes/AppNam";	//VARCHAR2(120)	 空	申请人名称

        /// <summary>
        /// 合同号
        /// </summary>
        public static string _HERMES_APPTYP => "/ap/Hermes/AppTyp";	//VARCHAR2(30)	 空	申请人类型

        /// <summary>
        /// 票据类型
        /// </summary>
        public static string _HERMES_EBQRYINFO_BILLTYP => "/ap/Hermes/EBQryInfo/BillTyp";	//VARCHAR2(30)	 非空	票据类型

        /// <summary>
        /// 业务类型
        /// </summary>
        public static string _HERMES_EBQRYINFO_BUSTYP => "/ap/Hermes/EBQryInfo/BusTyp";	//VARCHAR2(30)	 空	业务类型

        /// <summary>
        /// 业务期限起点
        /// </summary>
        public static string _HERMES_EBQRYINFO_BUSDATFR => "/ap/Hermes/EBQryInfo/BusDatFr";	//VARCHAR2(8)	 空	业务期限起点

        /// <summary>
        /// 业务期限截至
        /// </summary>
        public static string _HERMES_EBQRYINFO_BUSDATTO => "/ap/Hermes/EBQryInfo/BusDatTo";	//VARCHAR2(8)	 空	业务期限截至

        /// <summary>
        /// 票据金额起
        /// </summary>
        public static string _HERMES_EBQRYINFO_BILLAMTFR => "/ap/Hermes/EBQryInfo/BillAmtFr";	//VARCHAR2(30)	 空	票面金额

        /// <summary>
        /// 票据金额至
        /// </summary>
        public static string _HERMES_EBQRYINFO_BILLAMTTO => "/ap/Hermes/EBQryInfo/BillAmtTo";	//VARCHAR2(30)	 空	票面金额

        /// <summary>
        /// 票据内部编号
        /// </summary>
        public static string _HERMES_EBQRYINFO_INNB => "/ap/Hermes/EBQryInfo/InNb";	//VARCHAR2(30)	 空	票据内部编号

        /// <summary>
        /// 票据号码
        /// </summary>
        public static string _HERMES_EBQRYINFO_IDNB => "/ap/Hermes/EBQryInfo/IdNb";	//VARCHAR2(30)	 空	票据号码

        /// <summary>
        /// 出票日期起点
        /// </summary>
        public static string _HERMES_EBQRYINFO_ISSDATFR => "/ap/Hermes/EBQryInfo/IssDatFr";	//VARCHAR2(8)	 空	出票日期起点

        /// <summary>
        /// 出票日期截至
        /// </summary>
        public static string _HERMES_EBQRYINFO_ISSDATTO => "/ap/Hermes/EBQryInfo/IssDatTo";	//VARCHAR2(8)	 空	出票日期截至

        /// <summary>
        /// 到期日期起点
        /// </summary>
        public static string _HERMES_EBQRYINFO_DUEDATFR => "/ap/Hermes/EBQryInfo/DueDatFr";	//VARCHAR2(8)	 空	到期日期起点

        /// <summary>
        /// 到期日期截至
        /// </summary>
        public static string _HERMES_EBQRYINFO_DUEDATTO => "/ap/Hermes/EBQryInfo/DueDatTo";	//VARCHAR2(8)	 空	到期日期截至

        /// <summary>
        /// 出票金额起
        /// </summary>
        public static string _HERMES_EBQRYINFO_ISSAMTFR => "/ap/Hermes/EBQryInfo/IssAmtFr";	//VARCHAR2(30)	 空	出票金额起

        /// <summary>
        /// 出票金额至
        /// </summary>
        public static string _HERMES_EBQRYINFO_ISSAMTTO => "/ap/Hermes/EBQryInfo/IssAmtTo";	//VARCHAR2(30)	 空	出票金额至

        /// <summary>
        /// 出票人名称
        /// </summary>
        public static string _HERMES_EBQRYINFO_FRNAM => "/ap/Hermes/EBQryInfo/FrNam";	//VARCHAR2(120)	 空	出票人名称

        /// <summary>
        /// 承兑人名称
        /// </summary>
        public static string _HERMES_EBQRYINFO_ACEPNAM => "/ap/Hermes/EBQryInfo/AcepNam";	//VARCHAR2(120)	 空	承兑人名称

        /// <summary>
        /// 收款人名称
        /// </summary>
        public static string _HERMES_EBQRYINFO_TONAM => "/ap/Hermes/EBQryInfo/ToNam";	//VARCHAR2(120)	 空	收款人名称

        /// <summary>
        /// 申请人名称
        /// </summary>
        public static string _HERMES_EBQRYINFO_APPNAM => "/ap/Hermes/EBQryInfo/AppNam";	//VARCHAR2(120)	 空	申请人名称

        /// <summary>
        /// 托收人名称
        /// </summary>
        public static string _HERMES_EBQRYINFO_RESNAM => "/ap/Hermes/EBQryInfo/ResNam";	//VARCHAR2(120)	 空	托收人名称

        /// <summary>
        /// 托收人类型
        /// </summary>
        public static string _HERMES_EBQRYINFO_RESTYP => "/ap/Hermes/EBQryInfo/ResTyp";	//VARCHAR2(30)	 空	托收人类型

        /// <summary>
        /// 类型
        /// </summary>
        public static string _HERMES_EBQRYINFO_TYP => "/ap/Hermes/EBQryInfo/Typ";	//VARCHAR2(30)	 空	类型

        /// <summary>
        /// 质权人单位账号
        /// </summary>
        public static string _HERMES_EBQRYINFO_CPSRACCNO => "/ap/Hermes/EBQryInfo/CpsrAccNo";	//VARCHAR2(30)	 空	质权人单位账号

        /// <summary>
        /// 质押日期起点
        /// </summary>
        public static string _HERMES_EBQRYINFO_CZTNDATFR => "/ap/Hermes/EBQryInfo/CztnDatFr";	//VARCHAR2(8)	 空	质押日期起点

        /// <summary>
        /// 质押日期截至
        /// </summary>
        public static string _HERMES_EBQRYINFO_CZTNDATTO => "/ap/Hermes/EBQryInfo/CztnDatTo";	//VARCHAR2(8)	 空	质押日期截至

        /// <summary>
        /// 其他机构代码
        /// </summary>
        public static string _HERMES_ENDRSMT_ESMTDAT => "/ap/Hermes/Endrsmt/EsmtDat";	//VARCHAR2(8)	 非空	转让背书日期

        /// <summary>
        /// 其他机构代码
        /// </summary>
        public static string _HERMES_ENDRSMT_ESMTNOTE => "/ap/Hermes/Endrsmt/EsmtNote";	//VARCHAR2(2)	 非空	转让背书说明

        /// <summary>
        /// 被背书人名称
        /// </summary>
        public static string _HERMES_ENDRSR_ESRNAM => "/ap/Hermes/Endrsr/EsrNam";	//VARCHAR2(120)	 非空	被背书人名称

        /// <summary>
        /// 被背书人类型
        /// </summary>
        public static string _HERMES_ENDRSR_ESRTYP => "/ap/Hermes/Endrsr/EsrTyp";	//VARCHAR2(30)	生效0-其他
                                                                                //	1-企业
                                                                                //	非空	被背书人类型

        /// <summary>
        /// 类型字符
        /// </summary>
        public static string _HERMES_ENDRSR_ESRTYPNAM => "/ap/Hermes/Endrsr/EsrTypNam";	//VARCHAR2(120)	 非空	类型字符

        /// <summary>
        /// 被背书人机构代码
        /// </summary>
        public static string _HERMES_ENDRSR_ESRORGCODE => "/ap/Hermes/Endrsr/EsrOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                        //	收票1-S01,-9-S05
                                                                                        //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                        //	非空	被背书人机构代码

        /// <summary>
        /// 被背书人账户账号
        /// </summary>
        public static string _HERMES_ENDRSR_ESRPROV => "/ap/Hermes/Endrsr/EsrProv";	//VARCHAR2(12)	 非空	被背书人账户账号

        /// <summary>
        /// 被背书人账户账号
        /// </summary>
        public static string _HERMES_ENDRSR_ESRACCNO => "/ap/Hermes/Endrsr/EsrAccNo";	//VARCHAR2(30)	 非空	被背书人账户账号

        /// <summary>
        /// 被背书人账户开户行行号
        /// </summary>
        public static string _HERMES_ENDRSR_ESROPBNK => "/ap/Hermes/Endrsr/EsrOpBnk";	//VARCHAR2(12)	 非空	被背书人账户开户行行号

        /// <summary>
        /// 被背书人账户开户行名称
        /// </summary>
        public static string _HERMES_ENDRSR_ESROPBNKNAM => "/ap/Hermes/Endrsr/EsrOpBnkNam";	//VARCHAR2(120)	 非空	被背书人账户开户行名称

        /// <summary>
        /// 被背书人票交所行号
        /// </summary>
        public static string _HERMES_ENDRSR_ESRCONBNK => "/ap/Hermes/Endrsr/EsrConBnk";	//VARCHAR2(12)	 非空	被背书人账户开户行名称

        /// <summary>
        /// 被背书人票交所行号
        /// </summary>
        public static string _HERMES_ENDRSR_ESRCONBNKNAM => "/ap/Hermes/Endrsr/EsrConBnkNam";	//VARCHAR2(120)	 非空	被背书人票交所行名

        /// <summary>
        /// 背书前手名称
        /// </summary>
        public static string _HERMES_ENDRSEE_ESENAM => "/ap/Hermes/Endrsee/EseNam";	//VARCHAR2(120)	 非空	背书前手名称

        /// <summary>
        /// 背书前手开户行
        /// </summary>
        public static string _HERMES_ENDRSEE_ESEPROV => "/ap/Hermes/Endrsee/EseProv";	//VARCHAR2(12)	 非空	背书前手开户行

        /// <summary>
        /// 背书前手开户行行号
        /// </summary>
        public static string _HERMES_ENDRSEE_ESEOPBNK => "/ap/Hermes/Endrsee/EseOpBnk";	//VARCHAR2(12)	 非空	背书前手开户行行号

        /// <summary>
        /// 背书前手账户开户行名称
        /// </summary>
        public static string _HERMES_ENDRSEE_ESEOPBNKNAM => "/ap/Hermes/Endrsee/EseOpBnkNam";	//VARCHAR2(120)	 非空	背书前手账户开户行名称

        /// <summary>
        /// 票号
        /// </summary>
        public static string _HERMES_EBINFO_IDNB => "/ap/Hermes/EBInfo/IdNb";	//VARCHAR2(30)	 非空	票号

        /// <summary>
        /// 票据类型
        /// </summary>
        public static string _HERMES_EBINFO_BILLTYP => "/ap/Hermes/EBInfo/BillTyp";	//VARCHAR2(30)	 非空	票据类型

        /// <summary>
        /// 票据金额
        /// </summary>
        public static string _HERMES_EBINFO_BILLAMT => "/ap/Hermes/EBInfo/BillAmt";	//VARCHAR2(30)	 空	金额

        /// <summary>
        /// 票据金额起
        /// </summary>
        public static string _HERMES_EBINFO_BILLAMTFR => "/ap/Hermes/EBInfo/BillAmtFr";	//VARCHAR2(30)	 空	票据金额起

        /// <summary>
        /// 票据金额至
        /// </summary>
        public static string _HERMES_EBINFO_BILLAMTTO => "/ap/Hermes/EBInfo/BillAmtTo";	//VARCHAR2(30)	 空	票据金额至

        /// <summary>
        /// 票据状态
        /// </summary>
        public static string _HERMES_EBINFO_BILLSTA => "/ap/Hermes/EBInfo/BillSta";	//VARCHAR2(30)	 非空	票据状态

        /// <summary>
        /// 可否转让标志
        /// </summary>
        public static string _HERMES_EBINFO_TRANSFLG => "/ap/Hermes/EBInfo/TransFlg";	//VARCHAR2(30)	 空	可否转让标志

        /// <summary>
        /// 出票日起
        /// </summary>
        public static string _HERMES_EBINFO_ISSDAT => "/ap/Hermes/EBInfo/IssDat";	//VARCHAR2(8)	 空	出票日期起

        /// <summary>
        /// 出票日期始
        /// </summary>
        public static string _HERMES_EBINFO_DUEDAT => "/ap/Hermes/EBInfo/DueDat";	//VARCHAR2(8)	 空	出票日期始

        /// <summary>
        /// 票据类型
        /// </summary>
        public static string _HERMES_EQRYRESINFO_TYP => "/ap/Hermes/EQryResInfo/Typ";	//VARCHAR2(30)	生效00-银行电子票据
                                                                                        //	01-企业电子票据
                                                                                        //	02-财务公司电子票据
                                                                                        //	03-农商行电子票据
                                                                                        //	04-区域性银行电子票据
                                                                                        //	非空	票据类型

        /// <summary>
        /// 票据类型
        /// </summary>
        public static string _HERMES_EQRYRESINFO_TYPNAM => "/ap/Hermes/EQryResInfo/TypNam";	//VARCHAR2(120)	 非空	机构类型字符

        /// <summary>
        /// 机构名称
        /// </summary>
        public static string _HERMES_EQRYRESINFO_NAM => "/ap/Hermes/EQryResInfo/Nam";	//VARCHAR2(120)	 非空	机构名称

        /// <summary>
        /// 机构代码
        /// </summary>
        public static string _HERMES_EQRYRESINFO_ORGCODE => "/ap/Hermes/EQryResInfo/OrgCode";	//VARCHAR2(30)	 空	机构代码

        /// <summary>
        /// 机构账号
        /// </summary>
        public static string _HERMES_EQRYRESINFO_ACCNO => "/ap/Hermes/EQryResInfo/AccNo";	//VARCHAR2(30)	 非空	机构账号

        /// <summary>
        /// 账户开户行行号
        /// </summary>
        public static string _HERMES_EQRYRESINFO_OPBNK => "/ap/Hermes/EQryResInfo/OpBnk";	//VARCHAR2(12)	 空	账户开户行行号

        /// <summary>
        /// 账户开户行行名
        /// </summary>
        public static string _HERMES_EQRYRESINFO_OPBNKNAM => "/ap/Hermes/EQryResInfo/OpBnkNam";	//VARCHAR2(120)	 空	账户开户行行名

        /// <summary>
        /// 账户票交所行号
        /// </summary>
        public static string _HERMES_EQRYRESINFO_CONBNK => "/ap/Hermes/EQryResInfo/ConBnk";	//VARCHAR2(12)	 空	账户票交所行号

        /// <summary>
        /// 账户票交所行名
        /// </summary>
        public static string _HERMES_EQRYRESINFO_CONBNKNAM => "/ap/Hermes/EQryResInfo/ConBnkNam";	//VARCHAR2(120)	 空	账户票交所行名

        /// <summary>
        /// 查询机构代码
        /// </summary>
        public static string _HERMES_EQRYRESINFO_QRYORGCODE => "/ap/Hermes/EQryResInfo/QryOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                                    //	收票1-S01,-9-S05
                                                                                                    //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                                    //	非空	查询机构代码

        /// <summary>
        /// 票据类型
        /// </summary>
        public static string _HERMES_CPDINFO_CPDNAM => "/ap/Hermes/CPDInfo/CpdNam";	//VARCHAR2(120)	 非空	出票人

        /// <summary>
        /// 出票人账户开户行号
        /// </summary>
        public static string _HERMES_CPDINFO_CPDOPBNK => "/ap/Hermes/CPDInfo/CpdOpBnk";	//VARCHAR2(12)	 非空	出票人账户开户行号

        /// <summary>
        /// 出票人账户开户行名称
        /// </summary>
        public static string _HERMES_CPDINFO_CPDOPBNKNAM => "/ap/Hermes/CPDInfo/CpdOpBnkNam";	//VARCHAR2(120)	 非空	出票人账户开户行名称

        /// <summary>
        /// 质押账户账号
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRACCNO => "/ap/Hermes/CPropsr/CpsrAccNo";	//VARCHAR2(30)	 非空	质押账户账号

        /// <summary>
        /// 质押人名称
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRNAM => "/ap/Hermes/CPropsr/CpsrNam";	//VARCHAR2(120)	 非空	质押人名称

        /// <summary>
        /// 质押人类型
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRTYP => "/ap/Hermes/CPropsr/CpsrTyp";	//VARCHAR2(30)	生效0-其他
                                                                                        //	1-企业
                                                                                        //	非空	质押人类型

        /// <summary>
        /// 质押人类型字符
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRTYPNAM => "/ap/Hermes/CPropsr/CpsrTypeNam";	//VARCHAR2(120)	 非空	质押人类型字符

        /// <summary>
        /// 质押人机构代码
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRORGCODE => "/ap/Hermes/CPropsr/CpsrOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                            //	收票1-S01,-9-S05
                                                                                            //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                            //	非空	质押人机构代码

        /// <summary>
        /// 质押人开户行行号
        /// </summary>
        public static string _HERMES_CPROPSR_CPSROPBNK => "/ap/Hermes/CPropsr/CpsrOpBnk";	//VARCHAR2(12)	 非空	质押人开户行行号

        /// <summary>
        /// 质押人账户开户行名称
        /// </summary>
        public static string _HERMES_CPROPSR_CPSROPBNKNAM => "/ap/Hermes/CPropsr/CpsrOpBnkNam";	//VARCHAR2(120)	 非空	质押人账户开户行名称

        /// <summary>
        /// 质押人票交所行号
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRCONBNK => "/ap/Hermes/CPropsr/CpsrConBnk";	//VARCHAR2(12)	 非空	质押人票交所行号

        /// <summary>
        /// 质押人票交所行名
        /// </summary>
        public static string _HERMES_CPROPSR_CPSRCONBNKNAM => "/ap/Hermes/CPropsr/CpsrConBnkNam";	//VARCHAR2(120)	 非空	质押人票交所行名

        /// <summary>
        /// 质押日期
        /// </summary>
        public static string _HERMES_COLLZTN_CZTNDAT => "/ap/Hermes/Collztn/CztnDat";	//VARCHAR2(8)	 非空	质押日期

        /// <summary>
        /// 质押说明
        /// </summary>
        public static string _HERMES_COLLZTN_CZTNNOTE => "/ap/Hermes/Collztn/CztnNote";	//VARCHAR2(120)	 非空	质押说明

        /// <summary>
        /// 托收行名称
        /// </summary>
        public static string _HERMES_COLLZTN_CBNAM => "/ap/Hermes/Collztn/CbNam";	//VARCHAR2(120)	 非空	托收行名称

        /// <summary>
        /// 托收行类型
        /// </summary>
        public static string _HERMES_COLLZTN_CBTYP => "/ap/Hermes/Collztn/CbTyp";	//VARCHAR2(30)	生效1-企业
                                                                                    //	2-中心账户
                                                                                    //	非空	托收行类型

        /// <summary>
        /// 托收行机构代码
        /// </summary>
        public static string _HERMES_COLLZTN_CBORGCODE => "/ap/Hermes/Collztn/CbOrgCode";	//VARCHAR2(30)	生效1-022,-10-024
                                                                                        //	收票1-S01,-9-S05
                                                                                        //	付款-11,-12,-14,-15,-16,24,26,28
                                                                                        //	非空	托收行机构代码

        /// <summary>
        /// 托收行账户账号
        /// </summary>
        public static string _HERMES_COLLZTN_CBACCNO => "/ap/Hermes/Collztn/CbAccNo";	//VARCHAR2(30)	 非空	托收行账户账号

        /// <summary>
        /// 托收行账户开户行行号
        /// </summary>
        public static string _HERMES_COLLZTN_CBOPBNK => "/ap/Hermes/Collztn/CbOpBnk";	//VARCHAR2(12)	 非空	托收行账户开户行行号

        /// <summary>
        /// 托收行账户开户行名称
        /// </summary>
        public static string _HERMES_COLLZTN_CBOPBNKNAM => "/ap/Hermes/Collztn/CbOpBnkNam";	//VARCHAR2(120)	 非空	托收行账户开户行名称

        /// <summary>
        /// 托收行票交所行号
        /// </summary>
        public static string _HERMES_COLLZTN_CBCONBNK => "/ap/Hermes/Collztn/CbConBnk";	//VARCHAR2(12)	 非空	托收行票交所行号

        /// <summary>
        /// 托收行票交所行码
        /// </summary>
        public static string _HERMES_COLLZTN_CBCONBNKNAM => "/ap/Hermes/Collztn/CbConBnkNam";	//VARCHAR2(120)	 非空	托收行票交所行码

        /// <summary>
        /// 提示付款申请人名称
        /// </summary>
        public static string _HERMES_CXLPROPSR_CPNAM => "/ap/Hermes/CxlPropsr/CpNam";	//VARCHAR2(120)	 非空	真实名称

        /// <summary>
        /// 提示付款申请人开户行行号
        /// </summary>
        public static string _HERMES_CXLPROPSR_CPCONBNK => "/ap/Hermes/CxlPropsr/CpConBnk";	//VARCHAR2(12)	 非空	提示付款申请人开户行行号

        /// <summary>
        /// 提示付款申请人开户行行名
        /// </summary>
        public static string _HERMES_CXLPROPSR_CPCONBNKNAM => "/ap/Hermes/CxlPropsr/CpConBnkNam";	//VARCHAR2(120)	 非空	提示付款申请人开户行行名

        /// <summary>
        /// 提示付款申请人凭证号
        /// </summary>
        public static string _HERMES_CXLPROPSR_CPOPBNK => "/ap/Hermes/CxlPropsr/CpOpBnk";	//VARCHAR2(12)	 非空	提示付款申请人凭证号

        /// <summary>
        /// 提示付款申请人证件名称
        /// </summary>
        public static string _HERMES_CXLPROPSR_CPOPBNKNAM => "/ap/Hermes/CxlPropsr/CpOpBnkNam";	//VARCHAR2(120)	 非空	提示付款申请人证件名称

        /// <summary>
        /// 提示付款申请人类型
        /// </summary>
        public static string _HERMES_CXLPROPSR_CPTYP => "/ap/Hermes/CxlPropsr/CpTyp";	//VARCHAR2(30)	生效1-企业
        //2-金融机构中心账户
        //	非空	提示付款申请人类型

        #endregion
    }
}
