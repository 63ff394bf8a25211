/*
 * Declares the enums shared by the public module: menu module types numbered explicitly from 1 to
 * 3, dropdown selection categories whose implicit values run from 0 to 116 as their trailing
 * comments record, payment categories numbered explicitly from 0 to 10, and a three-member
 * stored-value card limit kind numbered implicitly from 0 to 2.
 */
namespace MIVETRO.PublicModule
{
    /// <summary>
    /// 所有下拉选择的菜单模块
    /// </summary>
    public enum EAppType
    {
        /// <summary>
        /// Numbering starts at 1, so default(EAppType), which is 0, matches no named member.
        /// </summary>
        at文件夹 = 1,
        at商品单据 = 2,
        at单据浏览 = 3,
    }

    /// <summary>
    /// 下拉选单类别
    /// </summary>
    public enum SelectPopupType
    {
        #region 系统模块清单
        /// <summary>
        /// No member has an explicit value, so each takes its position starting at 0, and the
        /// trailing comments only mirror that. Inserting, removing or reordering a member shifts
        /// the value of every later member, which changes anything that stores or compares these as
        /// integers.
        /// </summary>
        组织,//0//
        组织类型,//1      
        地点类型,     //2     
        地点,   //3      
        地区,//4      
        区域,//5      
        仓库,    //6      
        共享仓库,//7       
        本地点仓库,//8      
        本地点仓库_权限,//9      
        总部仓库,//10      
        仓库类型,//11      
        会计科目,//12      
        商品组,//13      
        商品组_供应商,//14      
        商品组选择,//15      
        商品组颜色,//16      
        商品组尺码,//17      
        价格,//18      
        价格类型,//19      
        款号,//20      
        商品品牌,//21      
        商品大类_级联,//22      
        商品中类_级联,//23      
        商品小类_级联,//24      
        尺码组,//25      
        尺寸,//26      
        尺寸组,//27      
        系列,//28      
        发布季,//29      
        年代,//30      
        季节,//31      
        性别,//32      
        事业部,//33      
        销售渠道,//34      
        故事,//35      
        面料,//36      
        商品属性1,//37      
        商品属性2,//38      
        商品属性3,//39      
        单位类型,//40      
        客户类型,//41      
        门店类型,//42      
        门店类型2,//43      
        门店类型3,//44      
        会员,//45      
        卡类型,//46      
        合同月,//47      
        往来单位,//48      
        客户,//49      
        客户_地址_联系人,//50      
        客户地址,//51      
        客户联系人,//52      
        分销客户地址联系人,//53      
        供应商,//54      
        供应商_用户权限,//55      
        供应商_地址_联系人,//56      
        供应商_地址_联系人1,//57      
        团购客户_地址_联系人,//58      
        分销客户_地址_联系人,//59      
        加盟商,//60      
        销售类型,//61      
        移库原因,//62      
        移动类型,//63      
        门店,//64      
        门店_权限,//65      
        会员卡,//66      
        会员卡类型,//67      
        范围,//68      
        班组,//69      
        门店班组,//70      
        天气,//71      
        联系人,//72      
        地址,//73      
        用户,//74      
        部门,//75      
        用户组,//76      
        公司,//77      
        /// <summary>
        /// This member and 商品品牌 are distinct values, 78 and 21. Likewise 尺寸new is 82 and 尺寸 is 26.
        /// </summary>
        商品品牌new,//78      
        商品大类,//79      
        商品中类,//80      
        商品小类,//81      
        尺寸new,//82

        /// <summary>
        /// The blank line above does not affect numbering: this member follows 尺寸new, which is 82,
        /// so it is 83.
        /// </summary>
        地点_仓库,//83       
        地点_用户,//84       
        门店_地点,//85       
        组织地点,//86       
        地点_仓库_DC,//87
        单据性质,//88
        单据性质_Default,//89       
        调拨仓库,//90
        仓库_ALL,//91
        本组织地点,//92
        地点简称,//93
        储值卡,//94
        单位,//95
        银行账户,//96
        子账类型All,//97
        子账类型_IsPayment,//98
        物流公司,//99
        导购员,//100
        日期类型,//101
        预警类型,//102
        销售订单,//103
        采购订单,//104
        货位,//105
        货位级,//106
        区级,//107
        科级,//108
        商品组条件无仓库,//109
        会员卡1,//110
        优惠券,//111
        库位,//112
        库位条件无仓库,//113
        查询类型,//114
        查询内容,//115
        /// <summary>
        /// This is the last member, at 116, so the enum has 117 members.
        /// </summary>
        排序字段,//116

        #endregion
    }
    /// <summary>
    /// 支付类别枚举
    /// </summary>
    public enum PaymentType
    {
        /// <summary>
        /// Every value here is explicit and matches the number in its prefix, so the blank lines
        /// between members do not change any value.
        /// </summary>
        pt0其他 = 0,
        pt1储值卡 = 1,
        pt2积分抵现 = 2,
        pt3通联银联 = 3,
        pt4通联支付宝 = 4,
        pt5通联微信 = 5,
        pt6微信优惠券 = 6,

        pt7威富通 = 7,

        pt8物流代收 = 8,

        pt9富友支付 = 9,
        pt10优惠券 = 10,
    }

    public enum ValueCardLimitTime
    {
        /// <summary>
        /// Values are implicit, so they are 0, 1 and 2 in the order of their prefixes, and the
        /// default value is vclt0无限额.
        /// </summary>
        vclt0无限额,
        vclt1限金额,
        vclt2限比例
    }
}
