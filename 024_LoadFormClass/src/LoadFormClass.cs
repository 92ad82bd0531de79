/*
 * Looks up a menu function code and returns the matching screen class as a System.Type, which it
 * finds at run time from an assembly-qualified name string. This means the file refers to those
 * classes only by text. One switch picks the name string for the code, Type.GetType turns that
 * string into a Type, and the method returns the Type, or null when nothing matches or nothing is
 * found. The class keeps no fields, so calls share no state and can be made in any order. Nothing
 * here creates an instance of the returned type; that is left to the caller.
 */
using System;

namespace LoadFormClass
{
    /// <summary>
    /// Holds only the lookup method and keeps no state. One instance can therefore serve every
    /// call, and separate instances behave the same way.
    /// </summary>
    public class LoadFormClass
    {
        /// <summary>
        /// 按功能代码取得相应的窗体名
        /// </summary>
        /// <param name="MenuID">功能代码</param>
        /// <returns></returns>
        public Type GetForm(string MenuID)
        {
            // Starts as null and stays null when no case matches. An unknown code, a code in
            // different letter case, or a null MenuID all fall through to the final return and
            // give back null. C# lets a switch on a null string simply match no label here,
            // because there is no default.
            Type tp = null;

            // String cases are compared exactly and with case sensitivity: "msysPack" matches but
            // "MSYSPACK" does not. The compiler rejects duplicate labels, so each code appears
            // once. Several codes still map to the same type name; for example, "110801" and
            // "111101" both resolve SubElledorTrade.FrmBusiCard.
            switch (MenuID)
            {
                // These two labels return from inside the switch instead of using break. The
                // caller sees the same result as on the break-then-return path that every other
                // case takes.
                case "yyyyyy":
                    // Type.GetType with a single string argument reads the assembly name after the
                    // comma and looks for the type there. When the type cannot be found it returns
                    // null rather than throwing. That null reaches the caller the same way as an
                    // unmatched code.
                    tp = System.Type.GetType("GeneralOperating.FrmDefaultStyle, GeneralOperating");
                    return tp;
                case "xxxxxx":
                    tp = System.Type.GetType("GeneralOperating.HomePage, GeneralOperating");
                    return tp;

                //登录
                case "100101": tp = System.Type.GetType("Login.FrmLogin, Login"); break;

                //修改密码 调用公共业务窗体
                case "100102": tp = System.Type.GetType("GeneralOperating.FrmModifyPwd, GeneralOperating"); break;

                //退出
                case "100103": tp = System.Type.GetType("Login.FrmLogout, Login"); break;
                
                //货币资金用途定义
                case "130101": tp = System.Type.GetType("FinanceDataManage.FrmSetFundPurpose, FinanceDataManage"); break;            

                //客户往来单位信息定义和维护
                case "130102": tp = System.Type.GetType("FinanceDataManage.FrmSetPartner, FinanceDataManage"); break;
                // Names follow the form "Namespace.Type,Assembly". Some entries have a space after
                // the comma and others do not, and the assembly-qualified name format accepts
                // both. The text before the comma must still match the class name exactly,
                // including letter case.
                case "130103": tp = System.Type.GetType("FinanceDataManage.FrmSetPayLimit, FinanceDataManage"); break;//授权
                // The 1301xx group has no case for 130104, so that code finds no label and the
                // method returns null for it. The same happens for any code that falls into a gap
                // in these ranges.
                case "130105": tp = System.Type.GetType("FinanceDataManage.FrmSetNext,FinanceDataManage"); break;//下级账号体系设置
                case "130106": tp = System.Type.GetType("FinanceDataManage.FrmSetMember,FinanceDataManage"); break; //设置成员户
                // 130107 sits with the 1301xx setting codes but names a type in the ForeignCur
                // assembly. Neither the numeric prefix nor the grouping in the source decides
                // which assembly is searched; only the string inside each case does.
                case "130107": tp = System.Type.GetType("ForeignCur.FrmSetProcessBank,ForeignCur");break;//外币账户代办行
                // The 1302xx codes resolve three FinanceDataManage types. Nothing here checks that
                // a resolved type is a form or has a particular base class, so the caller receives
                // whatever Type the string names.
                case "130201": tp = System.Type.GetType("FinanceDataManage.FrmSetRandGathDate,FinanceDataManage"); break;
                case "130202": tp = System.Type.GetType("FinanceDataManage.FrmRegularGathDate,FinanceDataManage"); break;
                case "130203": tp = System.Type.GetType("FinanceDataManage.FrmAcctGathSet,FinanceDataManage"); break;

                //账户间转账
                case "110201": tp = System.Type.GetType("FundSettle.FrmFundTrans,FundSettle"); break;

                //批量账户间转账
                case "110202": tp = System.Type.GetType("FundSettle.FrmBatchFundTrans,FundSettle"); break;

                //集团单笔转账
                case "110101": tp = System.Type.GetType("FundSettle.FrmGrpFundSingleTransfer,FundSettle"); break;

                //集团批量转账
                case "110102": tp = System.Type.GetType("FundSettle.FrmGrpFundBatchTransfer,FundSettle"); break;

                //单笔账户间转账
                case "110301": tp = System.Type.GetType("FundSettle.TransferNext,FundSettle"); break;

                //批量转账
                case "110302": tp = System.Type.GetType("FundSettle.FrmBatchFundTransfer,FundSettle"); break;

                //批量转账(多账户)
                case "110304": tp = System.Type.GetType("FundSettle.FrmMulBatchFund,FundSettle"); break;

                //工资录入(委托发放)
                case "110401": tp = System.Type.GetType("SubElledorTrade.FrmSalaryAgent, SubElledorTrade"); break;

                //工资录入查询(委托发放)
                case "110402": tp = System.Type.GetType("SubElledorTrade.FrmQrySalary, SubElledorTrade"); break;

                //工资交易委托(他行发放)
                case "111001": tp = System.Type.GetType("SubElledorTrade.FrmSubstiOtherBankSalarycs, SubElledorTrade"); break;

                //查询工资发放交易结果
                case "111002": tp = System.Type.GetType("SubElledorTrade.FrmQryBatchTrResult, SubElledorTrade"); break;

                //录入水电费(委托发放)
                case "110501": tp = System.Type.GetType("SubElledorTrade.FrmExpense, SubElledorTrade"); break;

                //水电费查询(委托发放)
                case "110502": tp = System.Type.GetType("SubElledorTrade.FrmQryExpense, SubElledorTrade"); break;

                //批量收款(对公)
                case "110602": tp = System.Type.GetType("SubElledorTrade.FrmBatchRecevPrivate, SubElledorTrade"); break;

                //查询收入明细交易(对公)
                case "110603": tp = System.Type.GetType("SubElledorTrade.FrmQryReceiv, SubElledorTrade"); break;

                //单笔收款(对私)
                case "9301": tp = System.Type.GetType("SubElledorTrade.FrmSingleReceiv, SubElledorTrade"); break;

                //批量收款(对私)
                case "9302": tp = System.Type.GetType("SubElledorTrade.BatchReceive, SubElledorTrade"); break;

                //单笔收款(对公)
                case "9303": tp = System.Type.GetType("SubElledorTrade.FrmSingleReceivPub, SubElledorTrade"); break;

                //批量收款(对公)
                case "9304": tp = System.Type.GetType("SubElledorTrade.BatchReceivePub, SubElledorTrade"); break;

                //会员特约单位退款
                case "110701": tp = System.Type.GetType("SubElledorTrade.FrmMemUntDirect, SubElledorTrade"); break;

                //查询明细
                case "110702": tp = System.Type.GetType("SubElledorTrade.FrmQrySalary1, SubElledorTrade"); break;

                //交易委托
                case "9305": tp = System.Type.GetType("XpSubRecvMoney.FrmOthBnkRecv, XpSubRecvMoney"); break;

                //查询交易结果
                case "9306": tp = System.Type.GetType("XpSubRecvMoney.FrmQryOthResult, XpSubRecvMoney"); break;

                //商业卡发卡
                case "110801": tp = System.Type.GetType("SubElledorTrade.FrmBusiCard, SubElledorTrade"); break;

                //商业卡查询
                case "110802": tp = System.Type.GetType("SubElledorTrade.FrmQryBusiCard, SubElledorTrade"); break;

                //商业卡明细查询
                case "110803": tp = System.Type.GetType("SubElledorTrade.FrmQryBusiCardDetail, SubElledorTrade"); break;

                //定义内部资金利率
                case "170101": tp = System.Type.GetType("VirFundPool.FrmFundPoolRate, VirFundPool"); break;

                //成员方虚拟户查询
                case "170102": tp = System.Type.GetType("VirFundPool.FrmQryPerty, VirFundPool"); break;

                //成员方虚拟户余额和计息情况查询
                case "170103": tp = System.Type.GetType("VirFundPool.FrmQryPoolBalance, VirFundPool"); break;

                //逻辑账户入账
                case "180101": tp = System.Type.GetType("LogicAcct.FrmLogAcctAdjust, LogicAcct"); break;

                //逻辑账户入账查询
                case "180102": tp = System.Type.GetType("LogicAcct.FrmQryLogAcctDetail, LogicAcct"); break;

                //逻辑账户余额查询
                case "180103": tp = System.Type.GetType("LogicAcct.FrmQryLogAcctBal, LogicAcct"); break;

                //批量逻辑账户余额查询
                case "180105": tp = System.Type.GetType("LogicAcct.FrmMultLogAcctBal, LogicAcct"); break;

                //逻辑账户维护
                case "180104": tp = System.Type.GetType("LogicAcct.FrmMantainLogAcct, LogicAcct"); break;

                //本 币 汇 款  汇 入 查 询
                case "190101": tp = System.Type.GetType("ForeignCur.FrmQryTeleTransFer, ForeignCur"); break;
                // 190102 has no heading of its own. It follows the 190101 entry and resolves a
                // separate ForeignCur type, so the two codes return different Types.
                case "190102": tp = System.Type.GetType("ForeignCur.FrmQryInwardRemittance, ForeignCur"); break;

                //信用证结汇查询
                //出口信用证开立
                case "190201": tp = System.Type.GetType("ForeignCur.FrmQryExportLC, ForeignCur"); break;
                //出口信用证议付
                case "190202": tp = System.Type.GetType("ForeignCur.FrmQryExportLCColl, ForeignCur"); break;
                //进口信用证开证
                case "190203": tp = System.Type.GetType("ForeignCur.FrmQryImportsLCOpen, ForeignCur"); break;
                //进口信用证结汇
                case "190204": tp = System.Type.GetType("ForeignCur.FrmQryImportsLC, ForeignCur"); break;

                //托  收  查 询
                //出口托收
                case "190301": tp = System.Type.GetType("ForeignCur.FrmQryExportsDocColl, ForeignCur"); break;
                //光票托收
                case "190302": tp = System.Type.GetType("ForeignCur.FrmQryCleanBillColl, ForeignCur"); break;
                //进口托收
                case "190303": tp = System.Type.GetType("ForeignCur.FrmQryImportReceive, ForeignCur"); break;

                //外汇买卖合约录入
                case "190401": tp = System.Type.GetType("ForeignCur.FrmAgree, ForeignCur"); break;
                //对手行账户设置
                case "190402": tp = System.Type.GetType("ForeignCur.FrmCrAcctSet, ForeignCur"); break;
                //外汇买卖即期结汇
                case "190403": tp = System.Type.GetType("ForeignCur.FrmSettleForeignExchg, ForeignCur"); break;
                //外汇买卖即期购汇
                case "190404": tp = System.Type.GetType("ForeignCur.FrmBuyForeignExchg, ForeignCur"); break;
                //缴纳保证金（一般进口扣款）
                case "190405": tp = System.Type.GetType("ForeignCur.FrmImport, ForeignCur"); break;
                //当前正在进行（未执行完）的结售汇操作
                case "190501": tp = System.Type.GetType("ForeignCur.FrmQrySellAndPurchase, ForeignCur"); break;

                //商用卡发卡
                case "111101": tp = System.Type.GetType("SubElledorTrade.FrmBusiCard, SubElledorTrade"); break;

                //商用卡查询
                case "111102": tp = System.Type.GetType("SubElledorTrade.FrmQryCard, SubElledorTrade"); break;

                // The codes 140101 through 140301 resolve into the Investment assembly, while the
                // 1404xx codes further down resolve into Investment2. The shared 14 prefix does
                // not mean a shared assembly.
                case "140101": tp = System.Type.GetType("Investment.FrmDemToNotice, Investment"); break;
                // Sits among the 1401xx investment codes but opens a SubElledorTrade screen. Grouping
                // in this switch is only for reading and has no effect on lookup.
                case "110807": tp = System.Type.GetType("SubElledorTrade.FrmWebDetail, SubElledorTrade"); break;
                case "140102": tp = System.Type.GetType("Investment.FrmCreateNotice, Investment"); break;
                // NewCancelNotice does not start with the Frm prefix that the neighbouring names
                // use. GetType matches the text exactly, so the lookup succeeds only if the class
                // really has this name in that namespace; otherwise this code returns null.
                case "140103": tp = System.Type.GetType("Investment.NewCancelNotice, Investment"); break;
                case "140104": tp = System.Type.GetType("Investment.FrmQryNotice, Investment"); break;
                case "140105": tp = System.Type.GetType("Investment.FrmPreNoticeToDem, Investment"); break;

                case "140201": tp = System.Type.GetType("Investment.FrmDemToReg, Investment"); break;
                case "140202": tp = System.Type.GetType("Investment.FrmRegToDem, Investment"); break;
                case "140301": tp = System.Type.GetType("Investment.FrmCalculateRate, Investment"); break;
                // 140411 and 140412 are listed among 140401 to 140410 out of numeric order. The
                // order of labels in a C# switch does not affect which label matches, so moving
                // these lines changes nothing.
                case "140411": tp = System.Type.GetType("Investment2.FrmOrder, Investment2"); break;
                case "140401": tp = System.Type.GetType("Investment2.FrmSubscribe, Investment2"); break;
                case "140402": tp = System.Type.GetType("Investment2.FrmPurchase, Investment2"); break;
                case "140403": tp = System.Type.GetType("Investment2.FrmRedeem, Investment2"); break;
                case "140412": tp = System.Type.GetType("Investment2.FrmOrderRevoke, Investment2"); break;
                case "140404": tp = System.Type.GetType("Investment2.FrmSubscribeRevoke, Investment2"); break;
                case "140405": tp = System.Type.GetType("Investment2.FrmPurchaseRevoke, Investment2"); break;
                case "140406": tp = System.Type.GetType("Investment2.FrmRedeemRevoke, Investment2"); break;
                // 140407 to 140410 are query entries in Investment2. Together with the entries
                // above, every code from 140401 to 140412 has its own case and its own type name.
                case "140407": tp = System.Type.GetType("Investment2.FrmQryImtInfo, Investment2"); break;
                case "140408": tp = System.Type.GetType("Investment2.FrmQryMyImtInfo, Investment2"); break;
                case "140409": tp = System.Type.GetType("Investment2.FrmQryImtDetail, Investment2"); break;
                case "140410": tp = System.Type.GetType("Investment2.FrmQryImtSerial, Investment2"); break;
                //支票交易
                case "160101": tp = System.Type.GetType("CheckTrans.FrmCheckTrans, CheckTrans"); break;//发行+兑付
                // Check codes 160101 to 160104 all resolve into CheckTrans. The 1602xx codes
                // further down resolve into SerialQuery instead, so the 16 prefix alone does not
                // tell which assembly will be searched.
                case "160102": tp = System.Type.GetType("CheckTrans.FrmCancelTrans, CheckTrans"); break;//撤销
                case "160103": tp = System.Type.GetType("CheckTrans.FrmSerialTrans, CheckTrans"); break;//挂失
                case "160104": tp = System.Type.GetType("CheckTrans.FrmGrpCheckTrans, CheckTrans"); break;//批量兑付

                //帐户信息
                case "120101": tp = System.Type.GetType("InfoQuery.FrmMyInfo, InfoQuery"); break;
                // 120101 and 120102 both resolve into InfoQuery. 120103 and the codes above it in
                // this block have no case and return null.
                case "120102": tp = System.Type.GetType("InfoQuery.FrmQryAcctInfo, InfoQuery"); break;

                //帐户参数查询（需求修改后，帐户参数查询改成几个下级菜单）
                case "120201": tp = System.Type.GetType("AcctParamQurey.FrmQryAcctHypotaxis,AcctParamQurey"); break;//账户从属关系设置查询
                case "120202": tp = System.Type.GetType("AcctParamQurey.FrmQryOnCommission,AcctParamQurey"); break;//往来单位查询
                case "120203": tp = System.Type.GetType("AcctParamQurey.FrmQryAcctConcentrate,AcctParamQurey"); break;//账户归集参数查询
                // 120204 sits in the account-parameter group but resolves a FinanceDataManage
                // type. It sits next to 130203, which resolves FrmAcctGathSet from the same
                // assembly.
                case "120204": tp = System.Type.GetType("FinanceDataManage.FrmQryAcctGathSet,FinanceDataManage"); break;
                //往来账管理
                case "120701": tp = System.Type.GetType("OtherQuery.FrmQryAcctConBalance,OtherQuery"); break;//往来账管理->往来余额查询
                case "120702": tp = System.Type.GetType("OtherQuery.FrmQryConAcctDetail,OtherQuery"); break;//往来账管理->往来账明细查询
                case "120703": tp = System.Type.GetType("OtherQuery.FrmConInAcctDetail,OtherQuery"); break;//往来账管理->内部往来账明细查询
                // 120704 and 120705 resolve FinancingTrans types. 120705 names the same class,
                // FrmQryOverLoanDetail, as 150203 below, so both codes return the same Type.
                case "120704": tp = System.Type.GetType("FinancingTrans.FrmQryOverLoan,FinancingTrans"); break;//往来账管理->透支台账
                case "120705": tp = System.Type.GetType("FinancingTrans.FrmQryOverLoanDetail,FinancingTrans"); break;//往来账管理->透支台账明细

                //融资类业务
                //================================================================================================
                case "150103": tp = System.Type.GetType("FinancingTrans.FrmQryOverBal,FinancingTrans"); break;//透支档案
                // 150104 carries no trailing note and resolves a FinancingTrans query type, like
                // the other 1501xx entries. 150101 and 150102 have no case and return null.
                case "150104": tp = System.Type.GetType("FinancingTrans.FrmQryYesterdayOverBal,FinancingTrans"); break;
                case "150105": tp = System.Type.GetType("FinancingTrans.FrmQryOverLoanInfo,FinancingTrans"); break;//透支发放
                    //支取
                    case "150201": tp = System.Type.GetType("FinancingTrans.FrmSelfLoanApply,FinancingTrans"); break;//--支取
                    // The deeper indentation of the 1502xx labels is only layout. They are
                    // ordinary labels of the same switch and match exactly like every other case.
                    case "150202": tp = System.Type.GetType("FinancingTrans.FrmSelfReturn,FinancingTrans"); break;//--归还
                    case "150203": tp = System.Type.GetType("FinancingTrans.FrmQryOverLoanDetail,FinancingTrans"); break;//--透支台账
                    case "150204": tp = System.Type.GetType("FinancingTrans.FrmQrySelfLoanAgree,FinancingTrans"); break;//--自助支取协议查询
                    case "150205": tp = System.Type.GetType("FinancingTrans.FrmQrySelfLoanReturnDetail,FinancingTrans"); break;//--自助归还明细查询
                // 150301 to 150309 form an unbroken run, so any code in that range finds a case.
                // Every one of them resolves a type in the FinancingTrans assembly.
                case "150301": tp = System.Type.GetType("FinancingTrans.FrmQryLoanAcctBal,FinancingTrans"); break;//--贷款账户余额查询
                case "150302": tp = System.Type.GetType("FinancingTrans.FrmQryLoanAcctInfo,FinancingTrans"); break;//--贷款账户信息查询
                case "150303": tp = System.Type.GetType("FinancingTrans.FrmQryLoanAcctRateInfo,FinancingTrans"); break;//--重定价参数查询
                case "150304": tp = System.Type.GetType("FinancingTrans.FrmQryDiscountToDeposits,FinancingTrans"); break;//--贴现转存款
                case "150305": tp = System.Type.GetType("FinancingTrans.FrmDiscountToDepositsInfo,FinancingTrans"); break;//--贴现转存款参数查询
                case "150306": tp = System.Type.GetType("FinancingTrans.FrmQryBillInfo,FinancingTrans"); break;//--票据要素信息查询
                case "150307": tp = System.Type.GetType("FinancingTrans.FrmQryLoanInfo,FinancingTrans"); break;//--客户借据关联帐号查询
                case "150308": tp = System.Type.GetType("FinancingTrans.FrmQryRateRegister,FinancingTrans"); break;//--利率登记簿
                case "150309": tp = System.Type.GetType("FinancingTrans.FrmInterestCaculateBase,FinancingTrans"); break;//利息计算基础数据
                
                //===================================================================================================
                //帐户明细查询
                case "160201": tp = System.Type.GetType("SerialQuery.FrmQryTransSerial, SerialQuery"); break;
                // Account detail codes use the 1602xx range, separate from the 1201xx to 1206xx
                // query ranges that follow. 160201 and 160202 both resolve SerialQuery types.
                case "160202": tp = System.Type.GetType("SerialQuery.FrmQryErrTrans, SerialQuery"); break;

                //帐户余额查询
                case "120401": tp = System.Type.GetType("BalanceQuery.FrmQryAcctBalance,BalanceQuery"); break;
                // Balance query codes 120401 to 120404 resolve BalanceQuery types. 120405 instead
                // resolves an Investment type, so one menu group can draw on more than one
                // assembly.
                case "120402": tp = System.Type.GetType("BalanceQuery.FrmQueryNoticeAccount,BalanceQuery"); break;
                case "120403": tp = System.Type.GetType("BalanceQuery.FrmQueryStatedAccount,BalanceQuery"); break;
                case "120404": tp = System.Type.GetType("BalanceQuery.FrmQueryConAccount,BalanceQuery"); break;
                case "120405": tp = System.Type.GetType("Investment.FrmQryDEBalance, Investment"); break;
                //帐户地明细查询
                case "120501": tp = System.Type.GetType("DetailQuery.FrmQueryAcctDetial,DetailQuery"); break;

                //其他查询
                case "120601": tp = System.Type.GetType("OtherQuery.QryNoticeInfo, OtherQuery"); break;
                // 120601 and 120602 both resolve OtherQuery types. Note that 120601's class name
                // does not start with Frm, so the string has to match that exact name.
                case "120602": tp = System.Type.GetType("OtherQuery.FrmQryAcctDetail, OtherQuery"); break;
                
                //支票交易
                case "110901": tp = System.Type.GetType("FundSettle.FrmSignBill, FundSettle"); break;
                // The 1109xx check entries appear here as 110901, 110902 and 110905, and further
                // down as 110904 and 110903. Labels can sit anywhere in the switch and still match
                // the same way.
                case "110902": tp = System.Type.GetType("FundSettle.FrmFundExchange, FundSettle"); break;
                case "110905": tp = System.Type.GetType("FundSettle.FrmQryTransPwd, FundSettle"); break;

                //资金交易
                case "170301": tp = System.Type.GetType("VirtualAcct.FrmQryVirAcctBal, VirtualAcct"); break;
                // Virtual account codes 170301 to 170303 resolve into VirtualAcct. No 1702xx code
                // has a case, so such a code returns null.
                case "170302": tp = System.Type.GetType("VirtualAcct.FrmNewQryVirInfo, VirtualAcct"); break;
                case "170303": tp = System.Type.GetType("VirtualAcct.FrmNewQryCreditInte, VirtualAcct"); break;
                
                // ICT200104 is the only code with a letter prefix followed by digits. It resolves
                // a configuration type in pubICT. Matching is exact, so "ict200104" returns null.
                case "ICT200104": tp = System.Type.GetType("pubICT.FrmConfig, pubICT"); break;

                //操作员管理
                case "900101": tp = System.Type.GetType("OperManage.FrmAddOpInfo,OperManage"); break;
                // Operator management codes 900101 to 900105 all resolve into OperManage and form
                // an unbroken run.
                case "900102": tp = System.Type.GetType("OperManage.FrmModifyOpInfo,OperManage"); break;
                case "900103": tp = System.Type.GetType("OperManage.FrmOpAuth, OperManage"); break;
                case "900104": tp = System.Type.GetType("OperManage.FrmInitOpPwd, OperManage"); break;
                case "900105": tp = System.Type.GetType("OperManage.FrmQryOpTransSerial, OperManage"); break;

                //系统参数设置
                case "910101": tp = System.Type.GetType("SysSetting.FrmAccGroupSet,SysSetting"); break;
                case "910102": tp = System.Type.GetType("SysSetting.FrmSetLogAcctGroup,SysSetting"); break;

                //签发通兑支票
                case "110904": tp = System.Type.GetType("FundSettle.FrmOrderCash,FundSettle"); break;
                //支票领用
                case "110903": tp = System.Type.GetType("FundSettle.FrmApplyCheque,FundSettle"); break;

                //复核配置(单人、双人)
                case "910103": tp = System.Type.GetType("SysSetting.FrmCheckConfig, SysSetting"); break;
                // 910103 to 910105 continue the 9101xx system setting codes from 910101 and
                // 910102. All five resolve SysSetting types.
                case "910104": tp = System.Type.GetType("SysSetting.FrmQryGroupCheckConfig, SysSetting"); break;
                case "910105": tp = System.Type.GetType("SysSetting.FrmBatchSetInfo, SysSetting"); break;
                // An empty case label falls through to the next one. "msyslogin" and "990101"
                // therefore run the same assignment and both return Login.FrmLogin. Code 100101
                // names the same class with a space after the comma and gives the same Type.
                case "msyslogin": //系统登录
                case "990101": tp = System.Type.GetType("Login.FrmLogin,Login"); break;

                // The same stacked-label pattern applies: "msyswork" and "990102" both resolve
                // Login.FormWork through a single assignment.
                case "msyswork": //初始桌面
                case "990102": tp = System.Type.GetType("Login.FormWork,Login"); break;

                // "msyshelp" and "990103" share one assignment and both resolve Login.FrmHelp.
                case "msyshelp": //帮助
                case "990103": tp = System.Type.GetType("Login.FrmHelp,Login"); break;
				// "msysworkmenu" has no numeric twin. It is the only code in this switch that
				// resolves SysSetting.FrmSetMenu.
				case "msysworkmenu": tp = System.Type.GetType("SysSetting.FrmSetMenu,SysSetting"); break;
                //工资发放交易结果查询
                case "110303": tp = System.Type.GetType("FundSettle.FrmQryBatchTrResult,FundSettle"); break;
                //铁路代发
                //新增菜单
                case "200101": tp = System.Type.GetType("RailWay.FrmGetRailWayFile, RailWay"); break;//代发文件下载（保存）
                // Codes 200101 to 200103 resolve into the RailWay assembly. Each has a trailing
                // note naming the screen it opens.
                case "200102": tp = System.Type.GetType("RailWay.FrmQryRailWayBal, RailWay"); break;//铁路运单余额查询
                case "200103": tp = System.Type.GetType("RailWay.FrmQryRailDetail, RailWay"); break;//帐务明细查询

                //打包，打包后使用相应用户账户登录系统
                case "msysPack": tp = System.Type.GetType("GeneralOperating.FrmPack,GeneralOperating");break;
                //解包，解包后使用开发者账户登录系统，退回到打包前用户账户登录
                case "msysUnPack": tp = System.Type.GetType("GeneralOperating.FrmUnPack,GeneralOperating");break;
                //重组系统，对打包的系统重新生成相关的默认数据
                case "msysReBuild": tp = System.Type.GetType("Login.FrmReset,Login");break;


                //跨行汇款申请
                case "CFRT51": tp = System.Type.GetType("TradeManager.FrmRemitRequisition,TradeManager");break;
                //承兑人回复
                case "CFRT52": tp = System.Type.GetType("TradeManager.FrmReply,TradeManager");break;
                //出票申请
                case "CFRT53": tp = System.Type.GetType("TradeManager.FrmAcceptTicket,TradeManager");break;
                //承兑贴现申请
                case "CFRT56": tp = System.Type.GetType("TradeManager.FrmDiscount,TradeManager");break;
                //后背书申请
                case "CFRT55": tp = System.Type.GetType("TradeManager.FrmBackEndorsement,TradeManager");break;
                //取消申请
                case "CFRT57": tp = System.Type.GetType("TradeManager.FrmCancel,TradeManager");break;
                //通知书
                case "CQRM07": tp = System.Type.GetType("TradeManager.FrmTransNotice,TradeManager");break;
                //付款申请
                case "CFRT58": tp = System.Type.GetType("TradeManager.FrmRemindPay,TradeManager");break;
                //查询业务类型
                case "CQRM04": tp = System.Type.GetType("TradeManager.FrmQryBusinessType,TradeManager");break;
                //查询票据信息
                case "CQRT14": tp = System.Type.GetType("TradeManager.FrmQryBillInfo,TradeManager");break;
                // Codes starting with CFRT or CQR all resolve TradeManager types, and their
                // numbers have gaps. For example, CFRT54, CFRT59 and CFRT61 have no case and
                // return null.
                case "CQRT15": tp = System.Type.GetType("TradeManager.FrmQryPayAmount,TradeManager");break;
                case "CFRT60": tp = System.Type.GetType("TradeManager.FrmPledge,TradeManager");break;
                case "CFRT62": tp = System.Type.GetType("TradeManager.FrmPledgeReales,TradeManager");break;
                case "CFRT64": tp = System.Type.GetType("TradeManager.FrmPromise,TradeManager");break;
                case "CFRT66": tp = System.Type.GetType("TradeManager.FrmRecours,TradeManager");break;
                case "CFRT67": tp = System.Type.GetType("TradeManager.FrmRecurseAgree,TradeManager");break;
                case "CFRT69": tp = System.Type.GetType("TradeManager.FrmCancelTicket,TradeManager");break;

                //同城结算的在线对账功能
                case "300001": tp = System.Type.GetType("TCClient.FrmSignWizard,TCClient"); break;//自动对账
                // 300001 to 300007 form an unbroken run that resolves into TCClient. 300008 and
                // any code above it have no case and return null.
                case "300002": tp = System.Type.GetType("TCClient.FrmRescindWindow,TCClient");break;//自动撤销
                case "300003": tp = System.Type.GetType("TCClient.FrmBalanceUnCheck,TCClient");break;//自动差错对账
                case "300004": tp = System.Type.GetType("TCClient.FrmBalanceCheck,TCClient");break;//人工对账
                case "300005": tp = System.Type.GetType("TCClient.FrmBalanceReCheck,TCClient");break;//自动再对账
                case "300006": tp = System.Type.GetType("TCClient.FrmQuerySignWindow,TCClient"); break;   //提交文件查询
                case "300007": tp = System.Type.GetType("TCClient.FrmQueryTCWindow,TCClient"); break;   //同城账务查询
            }
            // Every case ending in break reaches this line, and so does any code that no case
            // matched. tp is null both when the code is unknown and when GetType could not resolve
            // a matched name. A caller cannot tell these two cases apart and must check for null
            // before using the result.
            return tp;
        }
    }
}
