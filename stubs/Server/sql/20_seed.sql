-- Stand-in database seed: a small, plausible data set (two organisations, March 2026 sheets) for every lookup and report.
-- Stock ledger (BP_JXC), stock (BP_Stock), sheet totals and receivable/payable ledgers are derived from the posted sheets at the end.

insert into FOD_OrganizationType (ID, Code, Name) values (1, 'ZY', '直营'), (2, 'JM', '加盟');
insert into FOD_LocationType (ID, Code, Name) values (1, 'ZB', '总部'), (2, 'FGS', '分公司');
insert into FOD_Region (ID, Code, Name) values (1, 'HD', '华东区'), (2, 'HN', '华南区');
insert into FOD_Area (ID, Code, Name, RegionID) values (1, 'SH', '上海', 1), (2, 'HZ', '杭州', 1), (3, 'GZ', '广州', 2), (4, 'SZ', '深圳', 2);
insert into FOD_Company (ID, Code, Name) values (1, 'C01', '华东服饰有限公司'), (2, 'C02', '华南服饰有限公司');
insert into FOT_Organization (OrgID, OrgCode, OrgName, OrgTypeID) values (1, 'ORG01', '华东服饰', 1), (2, 'ORG02', '华南服饰', 1);
insert into FOT_Location (LocID, LocCode, LocName, ShortName, OrgID, LocTypeID, RegionID, AreaID) values
  (1, 'L001', '上海公司', '上海', 1, 1, 1, 1), (2, 'L002', '杭州分公司', '杭州', 1, 2, 1, 2),
  (3, 'L003', '广州公司', '广州', 2, 1, 2, 3), (4, 'L004', '深圳分公司', '深圳', 2, 2, 2, 4);
insert into FOD_StorageType (ID, Code, Name) values (1, 'DC', 'DC'), (2, 'MD', '门店仓'), (3, 'CP', '次品仓');
insert into FOT_Storage (StoID, StoCode, StoName, StoTypeID, LocID, GradeName, IsIn, IsLocked) values
  (1, 'S001', '上海总仓', 1, 1, 'A', true, false), (2, 'S002', '上海次品仓', 3, 1, 'C', false, true),
  (3, 'S003', '南京路店仓', 2, 1, 'B', true, false), (4, 'S004', '淮海路店仓', 2, 1, 'B', true, false),
  (5, 'S005', '杭州仓', 1, 2, 'A', true, false), (6, 'S006', '广州总仓', 1, 3, 'A', true, false),
  (7, 'S007', '天河店仓', 2, 3, 'B', true, false), (8, 'S008', '深圳仓', 1, 4, 'A', true, false);
insert into FOR_LocationStorage (LocID, StoID) values (1, 1), (1, 2), (1, 3), (1, 4), (2, 5), (3, 6), (3, 7), (4, 8);
insert into FOD_Warehouse (ID, Code, Name, HelpCode, StoID) values
  (1, 'KW01', 'A区库位', 'AQ', 1), (2, 'KW02', 'B区库位', 'BQ', 1), (3, 'KW03', '店仓库位', 'DC', 3), (4, 'KW04', '广州库位', 'GZ', 6);
insert into BD_Dict (ID, TypeID, TypeCode, Code, Name, HelpCode, Tag) values
  (1, 1, '5080001', '01', '件', 'J', null), (2, 2, '5080001', '02', '条', 'T', null), (3, 3, '5080001', '03', '套', 'TAO', null),
  (4, 1, '5080002', '1', '经销', 'JX', null), (5, 2, '5080002', '2', '代销', 'DX', null),
  (6, 1, '5080003', '1', '零售价', 'LSJ', null), (7, 2, '5080003', '2', '会员价', 'HYJ', null), (8, 3, '5080003', '3', '成本价', 'CBJ', null),
  (9, 1, '95091007', 'SF', '顺丰速运', 'SF', null), (10, 2, '95091007', 'YT', '圆通快递', 'YT', null),
  (11, 1, '45032001', '1', '单据日期', 'DJRQ', 'SheetDate'), (12, 2, '45032001', '2', '过账日期', 'GZRQ', 'AccDate'),
  (13, 1, '20100002', '1', '一级', 'YJ', null), (14, 2, '20100002', '2', '二级', 'EJ', null), (15, 3, '20100002', '3', '三级', 'SJ', null),
  (16, 1, '100025001', '1001', '显示行总计', 'HZJ', 'true'), (17, 2, '100025001', '1002', '显示列总计', 'LZJ', 'true'),
  (18, 3, '100025001', '1003', '显示行小计', 'HXJ', 'true'), (19, 4, '100025001', '1004', '显示列小计', 'LXJ', 'true'),
  (20, 5, '100025001', '1005', '显示行总计于前', 'HQ', 'false'), (21, 6, '100025001', '1006', '显示列总计于前', 'LQ', 'false'),
  (22, 1, '100025002', '1', '按款号', 'KH', 'GoodsCode'), (23, 2, '100025002', '2', '按供应商', 'GYS', 'RelCode'),
  (24, 1, '100025003', 'Quantity', '数量', 'SL', null), (25, 2, '100025003', 'Amount', '金额', 'JE', null);
insert into FOT_Domain (ID, Code, Name, HelpCode, Remark, StoID, ParentID, GradeID) values
  (1, 'A', 'A区', 'AQ', '一楼', 1, 0, 13), (2, 'A01', 'A区01排', 'A01', null, 1, 1, 14), (3, 'A0101', 'A区01排01位', 'A0101', null, 1, 2, 15),
  (4, 'B', 'B区', 'BQ', '二楼', 3, 0, 13);

-- users, rights and options
insert into FOT_Depart (DepartID, DepartCode, DepartName) values (1, 'D01', '信息部'), (2, 'D02', '采购部');
insert into FOT_User (UserID, UserCode, UserName, LocID, DepartID, IsSys) values
  (1, 'admin', '系统管理员', 1, 1, true), (2, 'user01', '张三', 1, 2, false);
insert into FOT_Role (RoleID, RoleCode, RoleName) values (1, 'R01', '系统管理员组'), (2, 'R02', '采购员');
insert into FOR_UserRole (UserID, RoleID) values (1, 1), (2, 2);
insert into FOR_UserStorage (UserID, StoID) select 1, StoID from FOT_Storage;
insert into FOR_UserStorage (UserID, StoID) values (2, 1), (2, 3);
insert into FOR_LocationUser (LocID, UserID) values (1, 1), (2, 1), (3, 1), (4, 1), (1, 2);
insert into BD_SysOption (OptionCode, OptionName, OptionValue) values
  ('1001', '数量小数位数', '0'), ('1002', '单价小数位数', '2'), ('1003', '金额小数位数', '2'), ('1004', '折扣小数位数', '2'),
  ('1014', '复制的单据可修改单据编号', 'n'), ('1021', '采购订单按用户限制供应商', 'y');

-- goods dictionaries
insert into FGD_Brand (ID, Code, Name, HelpCode) values (1, 'B01', '都市丽影', 'DSLY'), (2, 'B02', '青春派', 'QCP');
insert into FGD_BrandBigType (ID, Code, Name, HelpCode) values (1, 'SY', '上衣', 'SY'), (2, 'XZ', '下装', 'XZ');
insert into FGD_BrandMidType (ID, Code, Name, HelpCode, BBTypeID) values (1, 'TX', 'T恤', 'TX', 1), (2, 'CS', '衬衫', 'CS', 1), (3, 'KZ', '裤子', 'KZ', 2);
insert into FGD_BrandSmallType (ID, Code, Name, HelpCode, BMTypeID) values (1, 'DXTX', '短袖T恤', 'DXTX', 1), (2, 'CXCS', '长袖衬衫', 'CXCS', 2), (3, 'NZK', '牛仔裤', 'NZK', 3);
insert into FGD_SeriesType (ID, Code, Name, HelpCode) values (1, 'XL01', '都市系列', 'DSXL'), (2, 'XL02', '休闲系列', 'XXXL');
insert into FGD_PostSeasonType (ID, Code, Name, HelpCode) values (1, '26C', '2026春', '26C'), (2, '26X', '2026夏', '26X');
insert into FGD_DecadeType (ID, Code, Name, HelpCode) values (1, '2026', '2026年', '2026'), (2, '2025', '2025年', '2025');
insert into FGD_SeasonType (ID, Code, Name, HelpCode) values (1, 'C', '春', 'C'), (2, 'X', '夏', 'X'), (3, 'Q', '秋', 'Q'), (4, 'D', '冬', 'D');
insert into FGD_GenderType (ID, Code, Name, HelpCode) values (1, 'M', '男', 'N'), (2, 'F', '女', 'NV');
insert into FGD_DivisionType (ID, Code, Name, HelpCode) values (1, 'NZ', '女装事业部', 'NZ'), (2, 'MZ', '男装事业部', 'MZ');
insert into FGD_ChannelType (ID, Code, Name, HelpCode) values (1, 'ZY', '直营', 'ZY'), (2, 'JM', '加盟', 'JM');
insert into FGD_StoryType (ID, Code, Name, HelpCode) values (1, 'GS01', '海边假日', 'HBJR'), (2, 'GS02', '城市节奏', 'CSJZ');
insert into FGT_Fabric (ID, Code, Name, HelpCode) values (1, 'MB', '棉布', 'MB'), (2, 'NZB', '牛仔布', 'NZB'), (3, 'ZS', '真丝', 'ZS');
insert into FGD_GoodsProperty1 (ID, Code, Name, HelpCode) values (1, 'P11', '基本款', 'JBK'), (2, 'P12', '流行款', 'LXK');
insert into FGD_GoodsProperty2 (ID, Code, Name, HelpCode) values (1, 'P21', '常规版', 'CGB'), (2, 'P22', '修身版', 'XSB');
insert into FGD_GoodsProperty3 (ID, Code, Name, HelpCode) values (1, 'P31', '国产', 'GC'), (2, 'P32', '进口', 'JK');
insert into FOR_UserBrand (UserID, BraID) values (1, 1), (1, 2), (2, 1);
insert into FGD_GoodsColor (ID, Code, Name, HelpCode) values (1, '01', '黑色', 'HS'), (2, '02', '白色', 'BS'), (3, '03', '蓝色', 'LS'), (4, '04', '红色', 'HONGS');
insert into FGD_GoodsColorGroupMap (ColorGroupID, ColorID) values (1, 1), (1, 2), (1, 3), (1, 4), (2, 1), (2, 3);
insert into FGD_GoodsSize (ID, Code, Name) values (1, 'S', 'S'), (2, 'M', 'M'), (3, 'L', 'L'), (4, 'XL', 'XL'), (5, '28', '28'), (6, '29', '29'), (7, '30', '30'), (8, '31', '31');
insert into FGD_GoodsSizeGroup (ID, Code, Name, HelpCode) values (1, 'SZ01', '上装尺码', 'SZCM'), (2, 'SZ02', '裤装尺码', 'KZCM');
insert into FGR_GoodsGroupSize (GroupID, SizeID, SizeCode, SizeName, Code, ShowOrder)
  select case when ID <= 4 then 1 else 2 end, ID, Code, Name, Code, case when ID <= 4 then ID else ID - 4 end from FGD_GoodsSize;

-- related units: customers (CSTypeID 1; UnitTypeID 1 分销, 2 团购; UnitSubTypeID 5 加盟商), suppliers (2), both (3)
insert into FOD_UnitType (ID, Code, Name, CSTypeID, UnitTypeID) values
  (1, 'FX', '分销客户', 1, 1), (2, 'TG', '团购客户', 1, 2), (3, 'GYS', '供应商', 2, 1);
insert into FOT_RelatedUnit (RelID, RelCode, RelName, HelpCode, LocID, CSTypeID, UnitTypeID, UnitSubTypeID, RelTypeID, AreaName, IsShare, OperateType, RebatesPercen) values
  (1, 'G001', '广州织造有限公司', 'GZZZ', 1, 2, 1, null, 3, '华南', false, 4, 0.05),
  (2, 'G002', '杭州丝绸有限公司', 'HZSC', 1, 2, 1, null, 3, '华东', true, 5, 0.03),
  (3, 'G003', '东莞制衣厂', 'DGZY', 3, 2, 1, null, 3, '华南', false, 4, 0),
  (4, 'K001', '苏州加盟店', 'SZJM', 1, 1, 1, 5, 1, '华东', false, null, null),
  (5, 'K002', '南京分销商', 'NJFX', 1, 1, 1, null, 1, '华东', true, null, null),
  (6, 'K003', '上海团购客户', 'SHTG', 1, 1, 2, null, 2, '华东', false, null, null),
  (7, 'K004', '佛山加盟店', 'FSJM', 3, 1, 1, 5, 1, '华南', false, null, null),
  (8, 'B001', '宁波贸易公司', 'NBMY', 1, 3, 1, null, 1, '华东', false, 4, 0);
insert into FOT_RelatedUnitContact (ContactID, RelID, ContactCode, ContactName, IsDefault)
  select RelID, RelID, 'C' || RelCode, (array['王经理', '李经理', '陈经理', '赵店长', '孙经理', '周主任', '吴店长', '郑经理'])[RelID], true from FOT_RelatedUnit;
insert into FOT_RelatedUnitAddress (AddressID, RelID, AddressCode, AddressName, IsDefault)
  select RelID, RelID, 'A' || RelCode, (array['广州市白云区', '杭州市西湖区', '东莞市虎门镇', '苏州市观前街', '南京市新街口', '上海市浦东新区', '佛山市禅城区', '宁波市海曙区'])[RelID], true from FOT_RelatedUnit;
insert into FOR_UserRelatedUnit (UserID, RelID) values (1, 1), (1, 2), (1, 8), (2, 1);
insert into FOT_RelatedUnitCredit (LocID, RelID, CreditAmount) values (1, 4, 20000), (1, 5, 10000), (1, 6, 5000), (1, 1, 50000), (1, 2, 30000), (3, 3, 20000), (3, 7, 8000);
insert into FAT_RelAccountType (ID, Name, HelpCode, RelTypeID, IsPayment) values (1, '货款', 'HK', 3, true), (2, '预付款', 'YFK', 3, true), (3, '应收货款', 'YSHK', 1, true), (4, '保证金', 'BZJ', 1, false);
insert into FAD_AccountingCourse (ID, Code, Name, LocID) values (1, '1001', '库存现金', 1), (2, '1002', '银行存款', 1), (3, '1122', '应收账款', 1), (4, '1001', '库存现金', 3);
insert into FAT_BankAccount (BankAccID, BankAccCode, BankAccName, HelpCode, LocID, IsEnable) values
  (1, 'YH01', '工商银行上海分行', 'GH', 1, true), (2, 'YH02', '建设银行上海分行', 'JH', 1, true), (3, 'YH03', '工商银行广州分行', 'GHGZ', 3, true);
insert into BD_SaleType (ID, Code, Name) values (1, 'PT', '普通销售'), (2, 'TG', '团购销售'), (3, 'JM', '加盟配货');
insert into BD_SheetProperty (ID, Code, Name, IsDefault) values (1, '01', '正常', true), (2, '02', '补单', false);
insert into BMD_MoveReason (ID, Code, Name, FromStoType, ToStoType, IsMoveRequestSheet) values (1, '01', '门店补货', 1, 2, true), (2, '02', '分公司调货', 1, 1, false), (3, '03', '退仓', 2, 1, false);
insert into BMD_MoveType (ID, Code, Name, IsInOut) values (1, '01', '报损出库', -1), (2, '02', '样品出库', -1), (3, '03', '盘盈入库', 1), (4, '04', '其他入库', 1);
insert into BCT_ContractMonth (MonthID, MonthCode, MonthName) values (1, '202603', '2026年3月'), (2, '202604', '2026年4月');
-- goods ranges of FormGoodsSelect: RangeName as its switch reads it, RangeID 1 = 所有; RangeSql lists the objects (TypeID, TypeName, TypeCode)
insert into BD_Rang (RangeID, RangeCode, RangeName, RangeSql) values (1, 'SY', '所有', ''),
  (2, 'PP', '商品品牌', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_Brand where IsDeleted = false'),
  (3, 'DL', '商品大类', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_BrandBigType where IsDeleted = false'),
  (4, 'ZL', '商品中类', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_BrandMidType where IsDeleted = false'),
  (5, 'XL', '商品小类', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_BrandSmallType where IsDeleted = false'),
  (6, 'FBJ', '发布季', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_PostSeasonType where IsDeleted = false'),
  (7, 'ND', '年代', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_DecadeType where IsDeleted = false'),
  (8, 'XB', '性别', 'select ID TypeID, Name TypeName, Code TypeCode from FGD_GenderType where IsDeleted = false'),
  (9, 'KH', '款号', 'select GoodsGroupID TypeID, GoodsGroupName TypeName, GoodsGroupCode TypeCode from FGT_GoodsGroup'),
  (10, 'GYS', '供应商', 'select RelID TypeID, RelName TypeName, RelCode TypeCode from FOT_RelatedUnit where CSTypeID in (2, 3)');
insert into RW_WarningType (WarningTypeID, WarningTypeCode, WarningTypeName, WarningTypeHelpCode, ReportID) values (1, 'YJ01', '库存不足预警', 'KCBZ', 3), (2, 'YJ02', '滞销预警', 'ZX', 2);

-- goods: style (FGT_GoodsGroup), style+colour (FGT_Goods), barcode per size (FGT_GoodsCode)
insert into FGT_GoodsGroup (GoodsGroupID, GoodsGroupCode, GoodsGroupName, ColorGroupID, GSizeGID, Unit, HelpCode, RelID, BrandID, OnLineDate, OperateType) values
  (1, 'A26001', '女式短袖T恤', 1, 1, '件', 'NSDXTX', 1, 1, '2026-02-20', 4),
  (2, 'A26002', '女式长袖衬衫', 1, 1, '件', 'NSCXCS', 2, 1, '2026-02-25', 5),
  (3, 'B26001', '男式牛仔裤', 2, 2, '条', 'MSNZK', 1, 2, '2026-02-15', 4),
  (4, 'B26002', '男式短袖T恤', 1, 1, '件', 'MSDXTX', 3, 2, '2026-03-01', 4);
insert into FGT_Goods (GoodsID, GoodsCode, GoodsName, GoodsGroupID, ColorID, Color, Unit, HelpCode, Price, CostPrice, BuyPrice, RelID, BrandID,
    BBTypeID, BMTypeID, BSTypeID, SeriesID, PostSeasonID, DecadeID, SeasonID, GenderID, DivisionID, ChannelID, StoryID, FabricID,
    GoodsProperty1, GoodsProperty2, GoodsProperty3, OnLineDate)
  select g.GoodsID, gg.GoodsGroupCode, gg.GoodsGroupName, gg.GoodsGroupID, g.ColorID, c.Name, gg.Unit, gg.HelpCode || c.HelpCode, g.Price, g.CostPrice, g.CostPrice,
    gg.RelID, gg.BrandID, g.BB, g.BM, g.BS, g.Series, g.PS, 1, g.Season, g.Gender, g.Gender, 1, g.Story, g.Fabric, g.P1, 1, 1, gg.OnLineDate
  from (values (1, 1, 1, 199, 80, 1, 1, 1, 1, 2, 2, 2, 1, 1, 1), (2, 1, 2, 199, 80, 1, 1, 1, 1, 2, 2, 2, 1, 1, 1),
               (3, 2, 2, 299, 120, 1, 2, 2, 1, 1, 1, 2, 2, 3, 2), (4, 2, 3, 299, 120, 1, 2, 2, 1, 1, 1, 2, 2, 3, 2),
               (5, 3, 3, 399, 150, 2, 3, 3, 2, 1, 1, 1, 2, 2, 1), (6, 3, 1, 399, 150, 2, 3, 3, 2, 1, 1, 1, 2, 2, 1),
               (7, 4, 4, 159, 60, 1, 1, 1, 2, 2, 2, 1, 1, 1, 2), (8, 4, 2, 159, 60, 1, 1, 1, 2, 2, 2, 1, 1, 1, 2))
    as g (GoodsID, GoodsGroupID, ColorID, Price, CostPrice, BB, BM, BS, Series, PS, Season, Gender, Story, Fabric, P1)
  join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID join FGD_GoodsColor c on c.ID = g.ColorID;
insert into FGT_GoodsCode (GCodeID, GCodeCode, GoodsID, SizeID)
  select row_number() over (order by g.GoodsID, s.ShowOrder), g.GoodsCode || c.Code || s.SizeCode, g.GoodsID, s.SizeID
  from FGT_Goods g join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID join FGD_GoodsColor c on c.ID = g.ColorID
  join FGR_GoodsGroupSize s on s.GroupID = gg.GSizeGID;
insert into FOT_GoodsDomain (GoodsGroupID, StoID, DomainID) values (1, 1, 3), (3, 1, 2), (1, 3, 4);
insert into WarehouseGoodsGroup (GoodsGroupID, StoID, WarehouseID) values (1, 1, 1), (2, 1, 1), (3, 1, 2), (1, 3, 3), (4, 6, 4);

-- POS, members and coupons
insert into FOD_PosType (ID, Code, Name) values (1, 'ZY', '直营店'), (2, 'JM', '加盟店');
insert into FOD_PosType2 (ID, Code, Name) values (1, 'SC', '商场店'), (2, 'JD', '街边店');
insert into FOD_PosType3 (ID, Code, Name) values (1, 'A', 'A类店'), (2, 'B', 'B类店');
insert into BRD_Weather (ID, Code, Name) values (1, 'Q', '晴'), (2, 'Y', '阴'), (3, 'YU', '雨');
insert into BRD_Payment (ID, Code, Name) values (1, 'XJ', '现金'), (2, 'YHK', '银行卡'), (3, 'WX', '微信支付');
insert into FOT_Pos (PosID, PosCode, PosName, LocID, StoID, PosTypeID, PosType2ID, PosType3ID, PosSaleType, OpenDate, Areas, IsInnShop) values
  (1, 'P001', '南京路店', 1, 3, 1, 2, 1, '正价', '2020-05-01', 120, false),
  (2, 'P002', '淮海路店', 1, 4, 1, 1, 2, '正价', '2022-09-18', 80, true),
  (3, 'P003', '天河店', 3, 7, 2, 1, 1, '折扣', '2023-03-08', 95, false);
insert into FOR_PosUser (PosID, UserID) values (1, 1), (2, 1), (3, 1), (1, 2);
insert into FOT_PosTeam (TeamID, PosID, TeamCode, TeamName) values (1, 1, 'BZ01', '早班'), (2, 1, 'BZ02', '晚班'), (3, 2, 'BZ01', '全天班'), (4, 3, 'BZ01', '全天班');
insert into FOT_PosGuide (ID, Code, Name, PosID) values (1, 'DG01', '刘芳', 1), (2, 'DG02', '黄丽', 1), (3, 'DG03', '马超', 2), (4, 'DG04', '林静', 3);
insert into FOT_PosSalePlan (PosID, PlanMonth, PlanAmount) values (1, '2026-03-01', 10000), (2, '2026-03-01', 2000), (3, '2026-03-01', 3000);
insert into FOT_PosGatherProject (ProjectID, PosID, ProjectCode, ProjectName) values (1, 1, 'KL', '客流量'), (2, 1, 'JP', '竞品情况'), (3, 2, 'KL', '客流量');
insert into FOT_PosGatherInfo (ID, PosID, ProjectID, GatherDate, ProjectContent, Remark) values
  (1, 1, 1, '2026-03-13', '进店320人', '周五'), (2, 1, 2, '2026-03-13', '隔壁品牌八折促销', null), (3, 1, 1, '2026-03-14', '进店450人', '周六'),
  (4, 2, 3, '2026-03-14', '进店180人', null);
insert into FCD_CardType (ID, Code, Name) values (0, '00', '无卡'), (1, 'PK', '普卡'), (2, 'JK', '金卡');
insert into FCT_VIP (VIPID, VIPCode, VIPName, OrgID, Mobile, Status) values
  (1, 'V0001', '王小姐', 1, '13800000001', 1), (2, 'V0002', '陈先生', 1, '13800000002', 1), (3, 'V0003', '林女士', 2, '13900000003', 1);
insert into FCT_Card (CardID, CardCode, VIPID, CardTypeID, CardStatusID, Point) values (1, 'K0001', 1, 2, 1, 1200), (2, 'K0002', 2, 1, 1, 300), (3, 'K0003', 3, 1, 1, 80);
insert into VC_ValueCard (VCID, VCCode, CardNum, SerialNum, ClientName, ClientMobile, ClientBirthday, ClientCardNo) values
  (1, 'VC001', '6200001', 'SN001', '王小姐', '13800000001', '1990-05-12', '310101199005120021'),
  (2, 'VC002', '6200002', 'SN002', '陈先生', '13800000002', '1985-11-03', '310101198511030035');
insert into VC_Coupons (CouponsID, CouponsCode, CouponsName, CouponsType, ReducePrice, TimeRange, DayNum, BeginDate, EndDate, StatusID, TotalNum, Received) values
  (1, 'YHQ01', '满300减50', 0, 50, 0, 30, null, null, 1, -1, 12), (2, 'YHQ02', '春季九折券', 1, 9, 1, null, '2026-03-01', '2026-04-30', 1, 100, 20);
insert into BRR_PosCoupons (PosID, CouponsID) values (1, 1), (1, 2), (2, 1), (3, 2);

-- sheets. Detail rows: (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount); prices come from FGT_Goods below.
insert into BBT_BuyOrderSizeSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, SheetPropertyID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, RelID, SaleTypeID, MonthID, PeriodDate, YourRef, MyRef, Remark) values
  (1, 'CGDD2603001', '2026-03-01', '2026-03-01', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 1, 1, 1, '2026-03-10', 'GZ-0301', 'PO-01', '春季首单'),
  (2, 'CGDD2603002', '2026-03-02', '2026-03-02', 1, 1, 1, 2, '张三', 1, '系统管理员', 1, 2, 1, 1, '2026-03-12', 'HZ-0302', 'PO-02', null),
  (3, 'CGDD2603003', current_date - 5, current_date - 5, 1, 1, 1, 2, '张三', 1, '系统管理员', 1, 1, 1, 2, current_date + 10, null, 'PO-03', '补单');
insert into BBT_BuyOrderSizeSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values
  (1, 1, 1, 1, 10, 1), (2, 1, 1, 2, 10, 1), (3, 1, 1, 3, 10, 1), (4, 1, 1, 4, 10, 1), (5, 1, 5, 5, 10, 1), (6, 1, 5, 6, 10, 1),
  (7, 1, 5, 7, 10, 1), (8, 1, 5, 8, 10, 1), (9, 2, 3, 2, 20, 1), (10, 2, 3, 3, 20, 1), (11, 3, 2, 1, 5, 1), (12, 3, 2, 2, 5, 1);
insert into BBT_BuyReceiveSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, SheetPropertyID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, RelID, SaleTypeID, MonthID, RefSheetID, YourRef, SAPSheetCode, LogisticsStatusID, Remark) values
  (1, 'CGRK2603001', '2026-03-05', '2026-03-05', 1, 1, 1, 2, '张三', 1, '系统管理员', 1, 1, 1, 1, 1, 'GZ-0301', 'SAP-RK01', 1, null),
  (2, 'CGRK2603002', '2026-03-06', '2026-03-06', 1, 1, 1, 2, '张三', 1, '系统管理员', 1, 2, 1, 1, 2, 'HZ-0302', 'SAP-RK02', 1, null),
  (3, 'CGRK2603003', '2026-03-07', '2026-03-07', 1, 1, 2, 1, '系统管理员', 1, '系统管理员', 1, 8, 1, null, null, null, null, 0, '现货采购'),
  (4, 'CGRK2603004', '2026-03-08', '2026-03-08', 3, 1, 1, 1, '系统管理员', 1, '系统管理员', 6, 3, 1, null, null, null, null, 0, null),
  (5, 'CGRK2603005', '2026-03-20', null, 1, 0, 1, 2, '张三', null, null, 1, 1, 1, 1, 1, null, null, 0, '未审核');
insert into BBT_BuyReceiveSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount, RefSheetID, RefDetailID) values
  (1, 1, 1, 1, 8, 1, 1, 1), (2, 1, 1, 2, 10, 1, 1, 2), (3, 1, 1, 3, 10, 1, 1, 3), (4, 1, 1, 4, 8, 1, 1, 4), (5, 1, 5, 5, 10, 1, 1, 5),
  (6, 1, 5, 6, 10, 1, 1, 6), (7, 1, 5, 7, 10, 1, 1, 7), (8, 1, 5, 8, 6, 1, 1, 8),
  (9, 2, 3, 2, 20, 1, 2, 9), (10, 2, 3, 3, 15, 1, 2, 10), (11, 2, 4, 1, 10, 1, null, null), (12, 2, 4, 2, 10, 1, null, null),
  (13, 3, 7, 1, 10, 1, null, null), (14, 3, 7, 2, 10, 1, null, null), (15, 3, 7, 3, 10, 1, null, null), (16, 3, 8, 1, 10, 1, null, null),
  (17, 3, 8, 2, 10, 1, null, null), (18, 3, 8, 3, 10, 1, null, null), (19, 4, 7, 2, 15, 1, null, null), (20, 4, 7, 3, 15, 1, null, null),
  (21, 5, 1, 4, 2, 1, 1, 4);
insert into BBT_BuyReturnSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, SheetPropertyID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, RelID, SaleTypeID, RefSheetID, Remark) values
  (1, 'CGTH2603001', '2026-03-10', '2026-03-10', 1, 1, 1, 2, '张三', 1, '系统管理员', 1, 1, 1, 1, '质量问题');
insert into BBT_BuyReturnSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount, RefSheetID, RefDetailID) values
  (1, 1, 1, 1, 2, 1, 1, 1), (2, 1, 5, 7, 1, 1, 1, 7);
insert into BDT_SaleOrderSizeSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, SheetPropertyID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, RelID, SaleTypeID, MonthID, PeriodDate, IsGroupBuy, Remark) values
  (1, 'XSDD2603001', '2026-03-03', '2026-03-03', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 4, 3, 1, '2026-03-08', false, null),
  (2, 'XSDD2603002', current_date - 3, current_date - 3, 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 5, 1, 2, current_date + 7, false, '期货订单'),
  (3, 'XSDD2603003', '2026-03-04', '2026-03-04', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 6, 2, 1, '2026-03-12', true, '团购订单');
insert into BDT_SaleOrderSizeSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values
  (1, 1, 1, 2, 5, 0.6), (2, 1, 3, 2, 5, 0.6), (3, 2, 5, 5, 4, 0.6), (4, 2, 5, 6, 4, 0.6), (5, 3, 7, 2, 6, 0.7);
insert into BDT_SaleSendSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, SheetPropertyID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, RelID, SaleTypeID, MonthID, RefSheetID, Address, ContactPerson, LogisticsStatusID, IsConfirm, Remark) values
  (1, 'XSFH2603001', '2026-03-08', '2026-03-08', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 4, 3, 1, 1, '苏州市观前街', '赵店长', 2, true, null),
  (2, 'XSFH2603002', '2026-03-09', '2026-03-09', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 5, 1, null, null, '南京市新街口', '孙经理', 1, true, null),
  (3, 'XSFH2603003', '2026-03-12', '2026-03-12', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 6, 2, 1, 3, '上海市浦东新区', '周主任', 1, false, '团购发货'),
  (4, 'XSFH2603004', '2026-03-16', '2026-03-16', 3, 1, 1, 1, '系统管理员', 1, '系统管理员', 6, 7, 3, null, null, '佛山市禅城区', '吴店长', 0, false, null);
insert into BDT_SaleSendSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount, RefSheetID, RefDetailID) values
  (1, 1, 1, 2, 5, 0.6, 1, 1), (2, 1, 3, 2, 4, 0.6, 1, 2), (3, 2, 5, 5, 3, 0.6, null, null), (4, 2, 5, 6, 3, 0.6, null, null),
  (5, 2, 4, 1, 2, 0.6, null, null), (6, 3, 7, 2, 4, 0.7, 3, 5), (7, 4, 7, 2, 5, 0.6, null, null), (8, 4, 7, 3, 4, 0.6, null, null);
insert into BDT_SaleReturnSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, SheetPropertyID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, RelID, SaleTypeID, RefSheetID, IsConfirm, Remark) values
  (1, 'XSTH2603001', '2026-03-15', '2026-03-15', 1, 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 4, 3, 1, true, '尺码不合');
insert into BDT_SaleReturnSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount, RefSheetID, RefDetailID) values (1, 1, 1, 2, 1, 0.6, 1, 1);
insert into BMT_MoveRequestSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName,
    ReasonID, SendLocID, SendStorageID, ReceiveLocID, ReceiveStorageID, Remark) values
  (1, 'DBQQ2603001', '2026-03-10', '2026-03-10', 1, 1, 2, '张三', 1, '系统管理员', 1, 1, 1, 1, 3, '南京路店补货');
insert into BMT_MoveRequestSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values (1, 1, 1, 1, 3, 1), (2, 1, 1, 2, 3, 1), (3, 1, 1, 4, 2, 1);
insert into BMT_MoveSendSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName,
    ReasonID, SendLocID, SendStorageID, ReceiveLocID, ReceiveStorageID, IsTransfer, RefSheetID, Remark) values
  (1, 'DBFC2603001', '2026-03-11', '2026-03-11', 1, 1, 2, '张三', 1, '系统管理员', 1, 1, 1, 1, 3, false, 1, null),
  (2, 'DBFC2603002', '2026-03-12', '2026-03-12', 1, 1, 1, '系统管理员', 1, '系统管理员', 2, 1, 1, 2, 5, true, null, '杭州调货'),
  (3, 'DBFC2603003', '2026-03-12', '2026-03-12', 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 1, 1, 1, 4, false, null, null),
  (4, 'DBFC2603004', '2026-03-09', '2026-03-09', 3, 1, 1, '系统管理员', 1, '系统管理员', 1, 3, 6, 3, 7, false, null, null);
insert into BMT_MoveSendSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values
  (1, 1, 1, 1, 3, 1), (2, 1, 1, 2, 3, 1), (3, 1, 1, 3, 3, 1), (4, 1, 3, 2, 3, 1), (5, 1, 3, 3, 3, 1), (6, 1, 5, 6, 2, 1), (7, 1, 5, 7, 2, 1),
  (8, 2, 4, 1, 3, 1), (9, 2, 4, 2, 3, 1), (10, 2, 8, 1, 2, 1),
  (11, 3, 7, 1, 3, 1), (12, 3, 7, 2, 3, 1), (13, 3, 8, 2, 3, 1), (14, 3, 4, 2, 2, 1),
  (15, 4, 7, 2, 6, 1), (16, 4, 7, 3, 6, 1);
insert into BMT_MoveReceiveSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName,
    ReasonID, SendLocID, SendStorageID, ReceiveLocID, ReceiveStorageID, IsTransfer, RefSheetID, Remark) values
  (1, 'DBJS2603001', '2026-03-12', '2026-03-12', 1, 1, 2, '张三', 1, '系统管理员', 1, 1, 1, 1, 3, false, 1, null),
  (2, 'DBJS2603002', '2026-03-13', '2026-03-13', 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 1, 1, 1, 4, false, 3, null),
  (3, 'DBJS2603003', '2026-03-10', '2026-03-10', 3, 1, 1, '系统管理员', 1, '系统管理员', 1, 3, 6, 3, 7, false, 4, null);
insert into BMT_MoveReceiveSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount, RefSheetID, RefDetailID)
  select DetailID, case SheetID when 1 then 1 when 3 then 2 else 3 end, GoodsID, SizeID, Quantity, 1, SheetID, DetailID
  from BMT_MoveSendSheetDetail where SheetID in (1, 3, 4);
insert into BMT_OtherOutSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, MoveTypeID, LogisticsStatusID, ConfirmRemark, Remark, Remark1) values
  (1, 'QTCK2603001', '2026-03-16', '2026-03-16', 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 1, 1, '已确认', '破损', '仓库抽检'),
  (2, 'QTCK2603002', '2026-03-17', '2026-03-17', 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 2, 0, null, '拍摄样品', null);
insert into BMT_OtherOutSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values (1, 1, 1, 3, 1, 1), (2, 2, 3, 3, 1, 1), (3, 2, 5, 8, 1, 1);
insert into BMT_OtherInSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName,
    StoID, MoveTypeID, LogisticsStatusID, Remark) values
  (1, 'QTRK2603001', '2026-03-16', '2026-03-16', 1, 1, 1, '系统管理员', 1, '系统管理员', 2, 4, 0, '次品回收'),
  (2, 'QTRK2603002', '2026-03-18', '2026-03-18', 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 3, 0, '样品归还');
insert into BMT_OtherInSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values (1, 1, 1, 4, 2, 1), (2, 2, 3, 3, 1, 1);
insert into BST_InventorySheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName, StoID, LockDate, IsMany, Remark) values
  (1, 'PD2603001', '2026-03-18', '2026-03-18', 1, 1, 1, '系统管理员', 1, '系统管理员', 3, '2026-03-18', false, '月中盘点');
insert into BST_InventorySheetDetail (DetailID, SheetID, GoodsID, SizeID, LockQuantity, NewQuantity) values (1, 1, 1, 1, 2, 1), (2, 1, 1, 2, 3, 3), (3, 1, 5, 6, 1, 2);

-- POS sales (P001/P002 at 上海公司, P003 at 广州公司); detail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount)
insert into BRT_PosSheet (SheetID, SheetCode, BillCode, PosID, SheetLocID, StoID, SheetDate, AccDate, OkDate, TeamID, GuideID, UserID, VIPID, CardID, WeatherID,
    SaleMode, BusiType, PromotionName, Remark) values
  (1, 'LS2603130001', 'XP0001', 1, 1, 3, '2026-03-13', '2026-03-13 10:15', '2026-03-13 10:16', 1, 1, 2, 1, 1, 1, 1, '正常销售', '会员九折', null),
  (2, 'LS2603130002', 'XP0002', 1, 1, 3, '2026-03-13', '2026-03-13 15:40', '2026-03-13 15:41', 2, 2, 2, null, null, 1, 1, '正常销售', null, null),
  (3, 'LS2603140001', 'XP0003', 2, 1, 4, '2026-03-14', '2026-03-14 11:05', '2026-03-14 11:06', 3, 3, 1, 2, 2, 2, 1, '正常销售', null, null),
  (4, 'LS2603150001', 'XP0004', 1, 1, 3, '2026-03-15', '2026-03-15 14:20', '2026-03-15 14:21', 1, 1, 2, null, null, 3, 2, '退货', null, '尺码不合退货'),
  (5, 'LS2603150002', 'XP0005', 1, 1, 3, '2026-03-15', '2026-03-15 16:30', '2026-03-15 16:31', 2, 2, 2, 1, 1, 3, 1, '正常销售', '会员九折', null),
  (6, 'LS2603150003', 'XP0006', 3, 3, 7, '2026-03-15', '2026-03-15 12:00', '2026-03-15 12:01', 4, 4, 1, 3, 3, 1, 1, '正常销售', null, null);
insert into BRT_PosSheetDetail (DetailID, SheetID, GoodsID, SizeID, Quantity, Discount) values
  (1, 1, 1, 1, 1, 0.9), (2, 1, 5, 6, 1, 0.9), (3, 2, 3, 2, 1, 1), (4, 3, 7, 1, 2, 1), (5, 3, 8, 2, 1, 1), (6, 4, 3, 2, -1, 1),
  (7, 5, 1, 3, 2, 0.9), (8, 5, 1, 4, 1, 0.9), (9, 6, 7, 2, 1, 0.8);
update BRT_PosSheetDetail d set Price = g.Price, SalePrice = g.Price, DiscPrice = round(g.Price * d.Discount, 2),
  Amount = d.Quantity * g.Price, SaleAmount = d.Quantity * round(g.Price * d.Discount, 2), BalPrice = g.CostPrice
  from FGT_Goods g where g.GoodsID = d.GoodsID;
update BRT_PosSheet s set Quantity = t.q, Amount = t.a, SaleAmount = t.sa
  from (select SheetID, sum(Quantity) q, sum(Amount) a, sum(SaleAmount) sa from BRT_PosSheetDetail group by SheetID) t where t.SheetID = s.SheetID;
-- payments: sheet 1 split cash / bank card, the rest one way each (a return pays back in cash)
insert into BRT_PosSheetPay (PayID, SheetID, PaymentID, Amount)
  select row_number() over (order by SheetID), SheetID, case SheetID when 1 then 1 when 3 then 3 when 6 then 2 else 1 end,
         case SheetID when 1 then 200 else SaleAmount end from BRT_PosSheet;
insert into BRT_PosSheetPay (PayID, SheetID, PaymentID, Amount) select 7, 1, 2, SaleAmount - 200 from BRT_PosSheet where SheetID = 1;
insert into BRT_PosDayEnd (ID, PosID, PosDate, IsAuto, PosTime) values
  (1, 1, '2026-03-13', false, '2026-03-13 22:05'), (2, 1, '2026-03-14', true, '2026-03-15 00:00'), (3, 1, '2026-03-15', false, '2026-03-15 22:10'),
  (4, 2, '2026-03-14', false, '2026-03-14 21:30'), (5, 3, '2026-03-15', false, '2026-03-15 22:00');

-- prices and totals of the trade sheets: Price = retail price, DiscPrice = Price * Discount (purchases: cost price), Amount = Quantity * DiscPrice
update BBT_BuyOrderSizeSheetDetail d set Price = g.Price, Discount = round(g.CostPrice / g.Price, 4), DiscPrice = g.CostPrice, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BBT_BuyReceiveSheetDetail d set Price = g.Price, Discount = round(g.CostPrice / g.Price, 4), DiscPrice = g.CostPrice, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BBT_BuyReturnSheetDetail d set Price = g.Price, Discount = round(g.CostPrice / g.Price, 4), DiscPrice = g.CostPrice, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BDT_SaleOrderSizeSheetDetail d set Price = g.Price, DiscPrice = round(g.Price * d.Discount, 2), BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BDT_SaleSendSheetDetail d set Price = g.Price, DiscPrice = round(g.Price * d.Discount, 2), BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BDT_SaleReturnSheetDetail d set Price = g.Price, DiscPrice = round(g.Price * d.Discount, 2), BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BMT_MoveRequestSheetDetail d set Price = g.Price, DiscPrice = g.Price, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BMT_MoveSendSheetDetail d set Price = g.Price, DiscPrice = g.Price, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BMT_MoveReceiveSheetDetail d set Price = g.Price, DiscPrice = g.Price, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BMT_OtherOutSheetDetail d set Price = g.Price, DiscPrice = g.Price, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BMT_OtherInSheetDetail d set Price = g.Price, DiscPrice = g.Price, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
update BST_InventorySheetDetail d set DiffQuantity = NewQuantity - LockQuantity, Price = g.Price, BalPrice = g.CostPrice from FGT_Goods g where g.GoodsID = d.GoodsID;
do $$ declare t text; begin
  foreach t in array array['BBT_BuyOrderSizeSheet', 'BBT_BuyReceiveSheet', 'BBT_BuyReturnSheet', 'BDT_SaleOrderSizeSheet', 'BDT_SaleSendSheet',
    'BDT_SaleReturnSheet', 'BMT_MoveRequestSheet', 'BMT_MoveSendSheet', 'BMT_MoveReceiveSheet', 'BMT_OtherOutSheet', 'BMT_OtherInSheet'] loop
    execute format('update %1$sDetail set Amount = Quantity * DiscPrice, RetailAmount = Quantity * Price;
      update %1$s s set Quantity = t.q, Amount = t.a, RetailAmount = t.r
      from (select SheetID, sum(Quantity) q, sum(Amount) a, sum(RetailAmount) r from %1$sDetail group by SheetID) t where t.SheetID = s.SheetID', t);
  end loop;
  update BST_InventorySheet s set Quantity = t.q, Amount = t.a, RetailAmount = t.r
    from (select SheetID, sum(DiffQuantity) q, sum(DiffQuantity * BalPrice) a, sum(DiffQuantity * Price) r from BST_InventorySheetDetail group by SheetID) t
    where t.SheetID = s.SheetID;
end $$;

-- stock ledger lines of the sheets (sign: + into the warehouse, - out of it), by their table; the seed takes the posted ones, posting (bill_stock) one sheet's
create view jxc_lines as
    select 'bbt_buyreceivesheet' SheetTable, s.StatusID, s.SheetLocID LocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 40120 SheetTypeID, s.SheetID, s.SheetCode,
        d.Quantity q, d.Price, d.DiscPrice, d.BalPrice
      from BBT_BuyReceiveSheet s join BBT_BuyReceiveSheetDetail d on d.SheetID = s.SheetID
    union all select 'bbt_buyreturnsheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 40140, s.SheetID, s.SheetCode, -d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BBT_BuyReturnSheet s join BBT_BuyReturnSheetDetail d on d.SheetID = s.SheetID
    union all select 'bdt_salesendsheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 35120, s.SheetID, s.SheetCode, -d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BDT_SaleSendSheet s join BDT_SaleSendSheetDetail d on d.SheetID = s.SheetID
    union all select 'bdt_salereturnsheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 35140, s.SheetID, s.SheetCode, d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BDT_SaleReturnSheet s join BDT_SaleReturnSheetDetail d on d.SheetID = s.SheetID
    union all select 'bmt_movesendsheet', s.StatusID, s.SendLocID, s.SendStorageID, d.GoodsID, d.SizeID, s.AccDate, 25130, s.SheetID, s.SheetCode, -d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BMT_MoveSendSheet s join BMT_MoveSendSheetDetail d on d.SheetID = s.SheetID
    union all select 'bmt_movereceivesheet', s.StatusID, s.ReceiveLocID, s.ReceiveStorageID, d.GoodsID, d.SizeID, s.AccDate, 25150, s.SheetID, s.SheetCode, d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BMT_MoveReceiveSheet s join BMT_MoveReceiveSheetDetail d on d.SheetID = s.SheetID
    union all select 'bmt_otheroutsheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 25010, s.SheetID, s.SheetCode, -d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BMT_OtherOutSheet s join BMT_OtherOutSheetDetail d on d.SheetID = s.SheetID
    union all select 'bmt_otherinsheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 25020, s.SheetID, s.SheetCode, d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BMT_OtherInSheet s join BMT_OtherInSheetDetail d on d.SheetID = s.SheetID
    union all select 'bst_inventorysheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, 30120, s.SheetID, s.SheetCode, d.DiffQuantity, d.Price, d.Price, d.BalPrice
      from BST_InventorySheet s join BST_InventorySheetDetail d on d.SheetID = s.SheetID where d.DiffQuantity <> 0
    union all select 'brt_possheet', s.StatusID, s.SheetLocID, s.StoID, d.GoodsID, d.SizeID, s.AccDate, case when d.Quantity < 0 then 50120 else 50110 end, s.SheetID, s.SheetCode,
        -d.Quantity, d.Price, d.DiscPrice, d.BalPrice
      from BRT_PosSheet s join BRT_PosSheetDetail d on d.SheetID = s.SheetID;
insert into BP_JXC (LocID, StoID, GoodsID, SizeID, AccDate, SheetTypeID, SheetID, SheetCode, Quantity, Price, Amount, DiscAmount, BalPrice, BalAmount)
  select LocID, StoID, GoodsID, SizeID, AccDate, SheetTypeID, SheetID, SheetCode, q, Price, q * Price, q * DiscPrice, BalPrice, q * BalPrice from jxc_lines
  where StatusID = 1 order by AccDate, SheetTypeID, SheetID;
insert into BP_Stock (StoID, GoodsID, SizeID, Quantity, BalPrice, BalAmount)
  select j.StoID, j.GoodsID, j.SizeID, sum(j.Quantity), g.CostPrice, sum(j.BalAmount) from BP_JXC j join FGT_Goods g on g.GoodsID = j.GoodsID
  group by j.StoID, j.GoodsID, j.SizeID, g.CostPrice;
update BP_Stock s set LockQuantity = d.Quantity from BDT_SaleOrderSizeSheetDetail d where d.SheetID = 2 and s.StoID = 1 and s.GoodsID = d.GoodsID and s.SizeID = d.SizeID;

-- receivables and payables: collection / payment sheets, ledgers, cancellations
insert into BVT_RecSheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName, RelID, RelAccTypeID, BankAccID, Amount, Remark) values
  (1, 'SK2603001', '2026-03-20', '2026-03-20', 1, 1, 1, '系统管理员', 1, '系统管理员', 4, 3, 1, 500, '苏州加盟店回款'),
  (2, 'SK2603002', '2026-03-21', '2026-03-21', 1, 1, 1, '系统管理员', 1, '系统管理员', 5, 3, 2, 1000, null),
  (3, 'SK2603003', '2026-03-22', '2026-03-22', 3, 1, 1, '系统管理员', 1, '系统管理员', 7, 3, 3, 800, null);
insert into BPT_PaySheet (SheetID, SheetCode, SheetDate, AccDate, SheetLocID, StatusID, MakerID, MakerName, AuditorID, AuditorName, RelID, RelAccTypeID, BankAccID, Amount, Remark) values
  (1, 'FK2603001', '2026-03-20', '2026-03-20', 1, 1, 1, '系统管理员', 1, '系统管理员', 1, 1, 1, 3000, '支付春季货款'),
  (2, 'FK2603002', '2026-03-21', '2026-03-21', 1, 1, 1, '系统管理员', 1, '系统管理员', 2, 1, 2, 2000, null),
  (3, 'FK2603003', '2026-03-22', '2026-03-22', 3, 1, 1, '系统管理员', 1, '系统管理员', 3, 1, 3, 1000, null);
insert into BVT_RecCurtAccDetail (ID, LocID, RelID, AccDate, SheetTypeID, SheetType, SheetID, SheetCode, RecAmount, WithdrawAmount, Remark)
  select row_number() over (order by AccDate, SheetTypeID, SheetID), LocID, RelID, AccDate, SheetTypeID, SheetType, SheetID, SheetCode, r, w, Remark from (
    select SheetLocID LocID, RelID, AccDate, 35120 SheetTypeID, '销售发货单' SheetType, SheetID, SheetCode, Amount r, 0 w, Remark from BDT_SaleSendSheet where StatusID = 1
    union all select SheetLocID, RelID, AccDate, 35140, '销售退货单', SheetID, SheetCode, -Amount, 0, Remark from BDT_SaleReturnSheet where StatusID = 1
    union all select SheetLocID, RelID, AccDate, 60110, '收款单', SheetID, SheetCode, 0, Amount, Remark from BVT_RecSheet where StatusID = 1) t;
insert into BPT_PayCurtAccDetail (ID, LocID, RelID, AccDate, SheetTypeID, SheetType, SheetID, SheetCode, PayAmount, ExpendAmount, Remark)
  select row_number() over (order by AccDate, SheetTypeID, SheetID), LocID, RelID, AccDate, SheetTypeID, SheetType, SheetID, SheetCode, p, e, Remark from (
    select SheetLocID LocID, RelID, AccDate, 40120 SheetTypeID, '采购入库单' SheetType, SheetID, SheetCode, Amount p, 0 e, Remark from BBT_BuyReceiveSheet where StatusID = 1
    union all select SheetLocID, RelID, AccDate, 40140, '采购退货单', SheetID, SheetCode, -Amount, 0, Remark from BBT_BuyReturnSheet where StatusID = 1
    union all select SheetLocID, RelID, AccDate, 60120, '付款单', SheetID, SheetCode, 0, Amount, Remark from BPT_PaySheet where StatusID = 1) t;
insert into BVT_RecCancel (ID, LocID, RelID, AccDate, ShipSheetTypeID, ShipSheetID, ShipSheetCode, RecSheetID, CancelAmount) values
  (1, 1, 4, '2026-03-20', 35120, 1, 'XSFH2603001', 1, 500), (2, 1, 5, '2026-03-21', 35120, 2, 'XSFH2603002', 2, 600),
  (3, 3, 7, '2026-03-22', 35120, 4, 'XSFH2603004', 3, 800);
insert into BPT_PayCancel (ID, LocID, RelID, AccDate, ReceiveSheetTypeID, ReceiveSheetID, ReceiveSheetCode, PaySheetID, CancelAmount) values
  (1, 1, 1, '2026-03-20', 40120, 1, 'CGRK2603001', 1, 3000), (2, 1, 2, '2026-03-21', 40120, 2, 'CGRK2603002', 2, 2000),
  (3, 3, 3, '2026-03-22', 40120, 4, 'CGRK2603004', 3, 1000);
-- AccDate is a posting time, as the server's posting sets it: the seed's sheets, ledgers and cancellations dated by day were posted at 18:00
do $$ declare t text; begin
  for t in select c.table_name from information_schema.columns c join information_schema.tables x on x.table_name = c.table_name and x.table_type = 'BASE TABLE'
      where c.table_schema = 'public' and c.column_name = 'accdate' loop
    execute format('update %I set AccDate = AccDate + interval ''18 hours'' where AccDate = date_trunc(''day'', AccDate)', t);
  end loop;
end $$;

-- menu (App, AppGroup) and report-centre tree (TreeList: root "First", groups "second", reports = P100.M010 class names).
-- Each report is also a hidden App row (AppID and Permission 100010 + TreeListID, Caption = ReportName): PermissionManage.GetUserFun reads them.
-- The bill screens (MIVETRO.exe) are hidden App rows too, opened from the start page, their lists and the custom reports.
insert into AppGroup (AppGroupID, Caption, Permission, ShowOrder, Visible) values
  (1, '报表中心', '100', 1, true), (2, '单据浏览', '200', 2, true), (3, '系统管理', '900', 3, true), (4, '报表功能', '100010', 4, false);
insert into App (AppID, AppGroupID, Caption, SheetFullName, SheetDll, Parameter, AppType, Visible, Permission, ShowOrder) values
  (100010, 1, '报表中心', 'P100.M010.F001', 'P100.dll', '', 2, true, '100010', 1),
  (100020, 1, '单品库存跟踪', 'P100.M020.F001', 'P100.dll', '', 2, true, '100020', 2),
  (100025, 1, '自定义报表', 'P100.M025.F001', 'P100.dll', '', 2, true, '100025', 3),
  (40121, 2, '采购入库单浏览', 'MIVETRO.PublicModule.FormBillList', 'MIVETRO.PublicModule.dll', '40121', 3, true, '40121', 1),
  (40141, 2, '采购退货单浏览', 'MIVETRO.PublicModule.FormBillList', 'MIVETRO.PublicModule.dll', '40141', 3, true, '40141', 2),
  (25151, 2, '调拨接收单浏览', 'MIVETRO.PublicModule.FormBillList', 'MIVETRO.PublicModule.dll', '25151', 3, true, '25151', 3),
  (40120, 2, '采购入库单', 'MIVETRO.BuyReceiveSheet', 'MIVETRO.exe', '', 2, false, '40120', 4),
  (40140, 2, '采购退货单', 'MIVETRO.BuyReturnSheet', 'MIVETRO.exe', '', 2, false, '40140', 5),
  (25150, 2, '调拨接收单', 'MIVETRO.MoveReceiveSheet', 'MIVETRO.exe', '', 2, false, '25150', 6),
  (100001, 3, '系统应用程序列表', 'MIVETRO.PublicModule.FormList', 'MIVETRO.PublicModule.dll', '', 2, true, '100001', 1),
  (100000, 3, '系统导航', 'MIVETRO.PublicModule.FormNav', 'MIVETRO.PublicModule.dll', '', 2, false, '100000', 2);
insert into TreeList (TreeListID, ParentID, ReportName, TreeListCode, MethodName) values
  (1, 0, '报表中心', null, 'First'), (2, 1, '采购报表', null, 'second'), (3, 1, '批发报表', null, 'second'), (4, 1, '库存报表', null, 'second'),
  (5, 1, '零售报表', null, 'second'), (6, 1, '进销存报表', null, 'second'), (7, 1, '商品报表', null, 'second'), (8, 1, '应收应付报表', null, 'second'),
  (9, 1, '单据查询', null, 'second'), (10, 1, '店铺报表', null, 'second');
insert into TreeList (TreeListID, ParentID, TreeListCode, ReportName) values
  (101, 2, 'F010_010_001', '采购收货统计表（根据供应商）'), (102, 2, 'F010_010_002', '采购期货合同执行率查询'),
  (103, 3, 'F010_020_001', '批发销售报表-不分尺码'), (104, 3, 'F010_020_002', '批发销售报表-明细'), (105, 3, 'F010_020_003', '销售期货合同执行率查询'),
  (106, 4, 'F010_030_001', '实时区域库存分布报表-明细'), (107, 4, 'F010_030_002', '历史区域库存分布报表-明细'), (108, 4, 'F010_030_003', '可用库存统计报表'),
  (109, 4, 'F010_030_004', '在途库存统计报表'), (110, 4, 'F010_030_005', '实时区域库存分布报表-明细-组织'), (111, 4, 'F010_030_006', '实施区域库存(含在途)'),
  (112, 4, 'F010_030_007', '库存销售报表'),
  (113, 5, 'F010_040_001', '销售流水表'), (114, 5, 'F010_040_002', '销售汇总查询'), (115, 5, 'F010_040_003', '销售流水表(组织)'),
  (116, 5, 'F010_040_004', '门店收款方式汇总表'), (117, 5, 'F010_040_005', '门店负库存统计查询'), (118, 5, 'F010_040_006', '门店信息收集统计表'),
  (119, 5, 'F010_040_007', '门店日结关帐报表'),
  (120, 6, 'F010_050_001', '进销存-分仓库统计-不分尺码'), (121, 6, 'F010_050_002', '进销存-分仓库统计-明细'), (122, 6, 'F070_010_002', '进销存报表－财务'),
  (123, 7, 'F010_060_001', '商品档案导出'), (124, 7, 'F010_070_001', '同款报表'),
  (125, 8, 'F020_010_001', '应收余额表'), (126, 8, 'F020_010_002', '应收往来对账表单据'), (127, 8, 'F020_010_003', '应收核销查询'),
  (128, 8, 'F020_010_004', '客户可用发货额度查询'), (129, 8, 'F020_010_005', '店中店销售管理'), (130, 8, 'F020_010_006', '应付余额表'),
  (131, 8, 'F020_010_007', '应付往来对账表单据'), (132, 8, 'F020_010_008', '应付核销查询'), (133, 8, 'F020_010_009', '供应商可用要货额度查询'),
  (134, 9, 'F030_010_001', '调拨单查询－明细'), (135, 9, 'F030_010_003', '其他出入库明细查询'), (136, 9, 'F030_010_004', '其他出入库统计查询'),
  (137, 9, 'F030_020_001', '采购收退货明细查询'), (138, 9, 'F030_020_002', '采购收退货统计查询'), (139, 9, 'F030_030_001', '分销发退货明细查询'),
  (140, 9, 'F030_030_002', '分销发退货统计查询'), (141, 9, 'F030_040_001', '库存盘点调整明细查询'),
  (142, 10, 'F070_010_001', '店铺销售统计表');
insert into App (AppID, AppGroupID, Caption, SheetFullName, SheetDll, AppType, Visible, Permission, ShowOrder)
  select ('100010' || TreeListID)::integer, 4, ReportName, 'P100.M010.' || TreeListCode, 'P100.dll', 0, false, '100010' || TreeListID, TreeListID
  from TreeList where TreeListCode is not null;
-- rights (FOR_UserFunction / FOR_RoleFunction FuncID; a system user holds all). The ordinary user (user01, role 采购员) gets a subset:
-- some reports, no cost columns 1000100xx except 100010045 (销售流水表), not 40120020 (采购入库单 金额合计), not 100025999 (自定义报表 表格设置).
insert into FOR_UserFunction (UserID, FuncID) values (2, '100'), (2, '200'), (2, '900'), (2, '100000'), (2, '100001'), (2, '100010'), (2, '100020'),
  (2, '100025'), (2, '40121'), (2, '25151'), (2, '100025001'), (2, '100025003'), (2, 'CR0101'), (2, 'CR0201'), (2, '100010045');
insert into FOR_UserFunction (UserID, FuncID) select 2, '100010' || TreeListID from TreeList where TreeListID in (101, 103, 104, 106, 107, 108, 113, 114, 116, 120, 125, 130, 142);
insert into FOR_RoleFunction (RoleID, FuncID) values (2, '40141'), (2, '100010137');
-- user01 may open 分销发退货明细查询 but holds not its cost right 100010053
insert into FOR_UserFunction (UserID, FuncID) values (2, '100010139');

-- start page: reports per navigation group (ReportCode = BD_CustomReport.ReportCode, opened in 100025)
insert into FOT_NavReport (ID, NavName, ReportCode, ReportName, ShowOrder) values
  (1, '采购管理', '100025004', '采购入库明细', 1), (2, '销售管理', '100025002', '商品销售排行', 1), (3, '零售管理', '100025001', '门店销售日报', 1),
  (4, '零售管理', '100025002', '商品销售排行', 2), (5, '库存管理', '100025003', '库存查询(图片)', 1);

-- bill lists (FormBillList, Parameter = FormCode); search functions Search_<FormCode> return the sheet rows plus the added columns
insert into BD_SheetFormList (FormCode, FormCaption, SheetTableName, DetailTableName, SheetDataSet, SheetDll, IsVisibleGoodsCode, SearchProcName, EditFormCode) values
  ('40121', '40121、采购入库单浏览', 'BBT_BuyReceiveSheet', 'BBT_BuyReceiveSheetDetail', 'System.Data.DataSet', 'System.Data.dll', true, 'Search_40121', '40120'),
  ('40141', '40141、采购退货单浏览', 'BBT_BuyReturnSheet', 'BBT_BuyReturnSheetDetail', 'System.Data.DataSet', 'System.Data.dll', false, 'Search_40141', '40140'),
  ('25151', '25151、调拨接收单浏览', 'BMT_MoveReceiveSheet', 'BMT_MoveReceiveSheetDetail', 'System.Data.DataSet', 'System.Data.dll', false, 'Search_25151', '25150');
insert into BD_SheetFormList_AddColumn (FormCode, FieldName, FuncCode, Caption, VisibleIndex, FormatType, DisplayFormat, SummaryType) values
  ('40121', 'RelName', '', '供应商', 3, null, null, null), ('40121', 'StoName', '', '仓库', 4, null, null, null),
  ('40121', 'Quantity', '', '数量合计', 5, 'Numeric', '{0:n0}', 'Sum'), ('40121', 'Amount', '', '金额合计', 6, 'Numeric', '{0:n2}', 'Sum'),
  ('40121', 'RetailAmount', '100010051', '零售金额合计', 7, 'Numeric', '{0:n2}', 'Sum'),
  ('40141', 'RelName', '', '供应商', 3, null, null, null), ('40141', 'StoName', '', '仓库', 4, null, null, null),
  ('40141', 'Quantity', '', '数量合计', 5, 'Numeric', '{0:n0}', 'Sum'), ('40141', 'Amount', '', '金额合计', 6, 'Numeric', '{0:n2}', 'Sum'),
  ('25151', 'SendStorageName', '', '发出仓库', 3, null, null, null), ('25151', 'ReceiveStorageName', '', '接收仓库', 4, null, null, null),
  ('25151', 'Quantity', '', '数量合计', 5, 'Numeric', '{0:n0}', 'Sum'), ('25151', 'RetailAmount', '', '零售金额合计', 6, 'Numeric', '{0:n2}', 'Sum');
insert into BD_SheetFormList_AddParam (FormCode, ParamName, ShowOrder, ParamText, ControlDll, ControlType) values
  ('40121', '@RelCode', 1, '供应商', 'DevExpress.XtraEditors.v7.1.dll', 'DevExpress.XtraEditors.TextEdit'),
  ('40121', '@StoCode', 2, '仓库', 'DevExpress.XtraEditors.v7.1.dll', 'DevExpress.XtraEditors.TextEdit'),
  ('40141', '@RelCode', 1, '供应商', 'DevExpress.XtraEditors.v7.1.dll', 'DevExpress.XtraEditors.TextEdit'),
  ('25151', '@SendStoCode', 1, '发出仓库', 'DevExpress.XtraEditors.v7.1.dll', 'DevExpress.XtraEditors.TextEdit');

-- custom reports (M025): folders and one type row per report; by procedure, by SQL (ProcName empty), cross-tab and chart projects,
-- drill-through '_' columns, goods picture by ImgFieldName
insert into BD_CustomReport_Type (ReportTypeID, ParentID, ReportTypeCode, ReportTypeName, ShowPos) values
  (1, 0, 'CR01', '销售分析', 0), (2, 0, 'CR02', '库存分析', 0), (3, 0, 'CR03', '采购分析', 0),
  (11, 1, 'CR0101', '门店销售日报', 0), (12, 1, 'CR0102', '商品销售排行', 0), (21, 2, 'CR0201', '库存查询(图片)', 0), (31, 3, 'CR0301', '采购入库明细', 0);
insert into BD_CustomReport (ReportID, ReportTypeID, ReportCode, ReportName, ProcName, SearchSQLField, SearchSQLTable, SearchSQLWhere, SizeBandShowIndex, ImgFieldName) values
  (1, 11, '100025001', '门店销售日报', 'CustomReport_PosDaily', null, null, null, null, null),
  (2, 12, '100025002', '商品销售排行', '',
   'select row_number() over (order by sum(d.SaleAmount) desc, g.GoodsCode, g.Color) 序号, g.GoodsCode, g.GoodsName, g.Color, sum(d.Quantity) Quantity, sum(d.SaleAmount) SaleAmount',
   'from BRT_PosSheet s join BRT_PosSheetDetail d on d.SheetID = s.SheetID join FGT_Goods g on g.GoodsID = d.GoodsID',
   'where s.SheetDate >= ''{@BeginDate}'' and s.SheetDate < cast(''{@EndDate}'' as timestamp) + interval ''1 day'' and g.GoodsCode = ''{@GoodsCode}'' group by g.GoodsCode, g.GoodsName, g.Color', null, null),
  (3, 21, '100025003', '库存查询(图片)', 'CustomReport_Stock', null, null, null, null, 'GoodsName'),
  (4, 31, '100025004', '采购入库明细', 'CustomReport_BuyReceive', null, null, null, null, null);
insert into BD_CustomReport_Parameter (ReportID, ParaName, ParaText, ControlType, ControlDll, ControlWidth, DataSource, DataType, ShowOrder) values
  (1, 'BeginDate', '开始日期', 'DevExpress.XtraEditors.DateEdit', 'DevExpress.XtraEditors.v7.1.dll', 110, null, 'datetime', 1),
  (1, 'EndDate', '结束日期', 'DevExpress.XtraEditors.DateEdit', 'DevExpress.XtraEditors.v7.1.dll', 110, null, 'datetime', 2),
  (1, 'PosID', '门店', 'DevExpress.XtraEditors.LookUpEdit', 'DevExpress.XtraEditors.v7.1.dll', 120,
   'select PosID, PosName from FOT_Pos where IsDeleted = 0 order by PosCode', 'other', 3),
  (2, 'BeginDate', '开始日期', 'DevExpress.XtraEditors.DateEdit', 'DevExpress.XtraEditors.v7.1.dll', 110, null, 'datetime', 1),
  (2, 'EndDate', '结束日期', 'DevExpress.XtraEditors.DateEdit', 'DevExpress.XtraEditors.v7.1.dll', 110, null, 'datetime', 2),
  (2, 'GoodsCode', '款号', 'DevExpress.XtraEditors.TextEdit', 'DevExpress.XtraEditors.v7.1.dll', 100, null, 'other', 3),
  (3, 'StoID', '仓库', 'DevExpress.XtraEditors.LookUpEdit', 'DevExpress.XtraEditors.v7.1.dll', 120,
   'select StoID, StoName from FOT_Storage where IsDeleted = 0 order by StoCode', 'other', 1),
  (3, 'GoodsCode', '款号', 'DevExpress.XtraEditors.TextEdit', 'DevExpress.XtraEditors.v7.1.dll', 100, null, 'other', 2),
  (4, 'BeginDate', '开始日期', 'DevExpress.XtraEditors.DateEdit', 'DevExpress.XtraEditors.v7.1.dll', 110, null, 'datetime', 1),
  (4, 'EndDate', '结束日期', 'DevExpress.XtraEditors.DateEdit', 'DevExpress.XtraEditors.v7.1.dll', 110, null, 'datetime', 2);
insert into BD_CustomReport_Field (ReportID, FieldName, Caption, DataType, DisplayFormat, Width, IsVisible, ShowOrder, SummaryType, NoShowCol)
  select r, f, c, t, case t when 'decimal' then '{0:N2}' when 'int' then '{0:N0}' when 'datetime' then 'yyyy-MM-dd' end, w, f not like '\_%', o,
         case when t in ('decimal', 'int') and f not like '\_%' then 'Sum' end, false
  from (values (1, 'SheetDate', '日期', 'datetime', 90, 1), (1, 'PosCode', '门店代码', 'string', 70, 2), (1, 'PosName', '门店', 'string', 100, 3),
    (1, 'SheetCount', '单数', 'int', 60, 4), (1, 'Quantity', '数量', 'decimal', 70, 5), (1, 'Amount', '零售金额', 'decimal', 90, 6),
    (1, 'SaleAmount', '销售金额', 'decimal', 90, 7), (1, 'PayAmount', '收款金额', 'decimal', 90, 8),
    (2, '序号', '序号', 'int', 50, 1), (2, 'GoodsCode', '款号', 'string', 80, 2), (2, 'GoodsName', '品名', 'string', 120, 3), (2, 'Color', '颜色', 'string', 60, 4),
    (2, 'Quantity', '数量', 'decimal', 70, 5), (2, 'SaleAmount', '销售金额', 'decimal', 90, 6),
    (3, 'StoCode', '仓库代码', 'string', 70, 1), (3, 'StoName', '仓库', 'string', 100, 2), (3, 'GoodsCode', '款号', 'string', 80, 3),
    (3, 'GoodsName', '品名', 'string', 120, 4), (3, 'Color', '颜色', 'string', 60, 5), (3, 'SizeCode', '尺码', 'string', 50, 6),
    (3, 'Quantity', '库存数量', 'decimal', 70, 7), (3, 'RetailAmount', '零售金额', 'decimal', 90, 8),
    (4, 'SheetCode', '单据编号', 'string', 110, 1), (4, 'SheetDate', '日期', 'datetime', 90, 2), (4, 'RelName', '供应商', 'string', 120, 3),
    (4, 'StoName', '仓库', 'string', 100, 4), (4, 'Quantity', '数量', 'decimal', 70, 5), (4, 'Amount', '金额', 'decimal', 90, 6),
    (4, '_SheetTypeID', '单据类型', 'int', 0, 7), (4, '_SheetID', '单据ID', 'int', 0, 8)) as t (r, f, c, t, w, o);
insert into BD_CustomReport_Summary (ReportCode, FieldName, SummaryType) values ('100025001', 'SheetCount', 'Sum'), ('100025004', 'SheetCode', 'Count');
insert into BD_CustomReport_Project (ProjectID, ReportID, ProjectName, ProjectType, ViewType, MaxItem, ShowOrder) values
  (1, 1, '门店按日交叉', 1, 0, 0, 1), (2, 1, '门店销售柱状图', 2, 0, 10, 2), (3, 4, '供应商入库饼图', 2, 3, 10, 1);
insert into BD_CustomReport_Project_Field (FieldID, ProjectID, FieldName, FieldType, SummaryType, DisplayFormat, ShowOrder) values
  (1, 1, 'PosName', 1, '', null, 1), (2, 1, 'SheetDate', 2, '', null, 2), (3, 1, 'SaleAmount', 3, 'Sum', '{0:N2}', 3), (4, 1, 'Quantity', 3, 'Sum', '{0:N0}', 4),
  (5, 2, 'PosName', 1, '', null, 1), (6, 2, 'SaleAmount', 3, 'Sum', '{0:N2}', 2), (9, 2, 'SheetCount', 3, 'Sum', '{0:N0}', 3),
  (7, 3, 'RelName', 1, '', null, 1), (8, 3, 'Amount', 3, 'Sum', '{0:N2}', 2);
