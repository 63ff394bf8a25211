/*
 * Names the list a popup editor shows, in the low 32 bits of a 64-bit value, plus style flags in
 * bits 32 to 40. List values run from 1 to 163, so they never reach the flag bits. Many of the
 * names equal a table name or an alias that Lookup.Find resolves. The enum has no Flags attribute,
 * so ToString on a value that carries a flag gives a number rather than names. The low part has to
 * be taken out first, as value & 0xFFFFFFFF, before it is used as a name.
 */
namespace P001.M010
{
    /// <summary>Which list a popup editor shows (low 32 bits) plus style flags (high bits) that callers combine with |.</summary>
    public enum PopupType : long
    {
        /// <summary>
        /// Zero means no list and no style flags.
        /// </summary>
        Default = 0,
        /// <summary>
        /// Some names appear twice in different spellings (Fabric and Fabirc, BrandSmallType and
        /// brandsmallType), each with its own value.
        /// </summary>
        A = 1, AE = 2, Area = 3, AreaForm = 4, Auth_Storage = 5, BAJ001_0_6 = 6, BAJ001_11_6 = 7, BAJ001_1_6 = 8,
        BAJ001_2_6 = 9, BAJ001_3_6 = 10, BAJ001_4_6 = 11, BAJ001_8_6 = 12, BAJ001_9_6 = 13, BBType = 14, BBTypeName = 15, BSType = 16,
        BSTypeName = 17, Brand = 18, BrandBigType = 19, BrandName = 20, BrandSmallType = 21, CC = 22, Client = 23, CostCenter = 24,
        Custom = 25, DataSheet1 = 26, DataSheet21 = 27, DataSheet22 = 28, DataSheet23 = 29, DataSheet29 = 30, DataSheet6 = 31, DataSheet66 = 32,
        DataSheet67 = 33, DataSheet69 = 34, Date = 35, Decade = 36, DecadeName = 37, DefaultXTree = 38, DepartNoPerm = 39, F = 40,
        FGD_Brand = 41, FGD_BrandBigType = 42, FGD_BrandSmallType = 43, FGD_DecadeType = 44, FGD_Goods = 45, FGD_PostSeasonType = 46, FGD_SeriesType = 47, FGT_Fabric = 48,
        FOT_Department = 49, FOT_Location = 50, FOT_Organization = 51, FOT_Pos = 52, FOT_RelatedUnit = 53, FOT_Shop = 54, FOT_Storage = 55, FOT_Warehouse = 56,
        F_Area = 57, F_Region = 58, Fabirc = 59, Fabric = 60, FabricName = 61, Goods = 62, Grid = 63, Hide = 64,
        Inve = 65, Loc = 66, LocForm = 67, Location = 68, Location1 = 69, Location3 = 70, Location4 = 71, LocationCode = 72,
        Many = 73, Many1 = 74, Many2 = 75, Many21 = 76, Many22 = 77, Many23 = 78, Many26 = 79, Many28 = 80,
        Many3 = 81, Many4 = 82, NON = 83, Normal = 84, Null = 85, OT_Fabric = 86, OT_Goods = 87, OT_Storage = 88,
        One = 89, Org = 90, OrgForm = 91, Organize = 92, Original = 93, POS_Pos = 94, PopSimpleTree = 95, PopupContainerEdit = 96,
        PopupSimpleTreeEdit = 97, Pos = 98, PostSeason = 99, PostSeasonName = 100, Region = 101, RegionForm = 102, S = 103, Season = 104,
        Select = 105, Series = 106, SeriesName = 107, Single = 108, Single_BBType_Choice = 109, Single_BSType_Choice = 110, Single_Brand_Choice = 111, Single_Decade_Choice = 112,
        Single_Fabric_Choice = 113, Single_PostSeason_Choice = 114, Single_Series_Choice = 115, Single_Supplier_Choice = 116, Sto = 117, StoType = 118, Storage = 119, StorageBase = 120,
        StorageItem = 121, Store = 122, TableSearch = 123, TreeList = 124, Type1 = 125, Type29 = 126, Type45 = 127, Type6 = 128,
        TypeBase = 129, UC_PostSeason = 130, UC_STORAGE = 131, Unit = 132, Unit40 = 133, Unit45 = 134, VWStocLoc = 135, Warehouse = 136,
        X174 = 137, brandsmallType = 138, 仓库 = 139, 供应商 = 140, 加盟商 = 141, 发布时间 = 142, 品牌 = 143, 商品大类 = 144,
        商品小类 = 145, 商品系列 = 146, 商品组 = 147, 地点查询 = 148, 地点查询权限 = 149, 年代 = 150, 往来价格表供应商检索 = 151, 手动录入检索 = 152,
        款号 = 153, 编辑框 = 154, 进销存仓库检索 = 155, 进销存品牌检索 = 156, 采购移库发出仓检索 = 157, 门店 = 158, 门店查询 = 159, 门店查询权限 = 160,
        静态大类选择 = 161, 面料 = 162, 默认 = 163,
        /// <summary>
        /// Each flag is a single distinct bit, so flags combine with | and are tested with (value
        /// &amp; flag) != 0. For example, FOT_Pos | Btn is 52 + 2^38 = 274877906996, whose low 32
        /// bits give back 52.
        /// </summary>
        DataSet = 1L << 32, DataSetIsFilter = 1L << 33, DefaultGrid = 1L << 34, Query = 1L << 35, Control = 1L << 36, PopupStyle = 1L << 37, Btn = 1L << 38, CloseBtn = 1L << 39,
        Validat = 1L << 40
    }
}
