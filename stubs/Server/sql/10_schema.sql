-- Stand-in for the app server's SQL Server database: tables and keys (PostgreSQL 15, unquoted names; needs citext from 00_compat.sql).
-- Sheet type codes (SheetTypeID in BP_JXC and the ledgers): 40110 采购订单, 40120 采购入库, 40140 采购退货, 35110 销售订单, 35120 销售发货,
-- 35140 销售退货, 25110 调拨请求, 25130 调拨发出, 25150 调拨接收, 25010 其他出库, 25020 其他入库, 30110 盘点 (30120 盘点调整 in BP_JXC),
-- 50110 零售 (50120 零售退货 in BP_JXC), 60110 收款单, 60120 付款单. StatusID: 0 活动 (draft), 1 过账 (posted; AccDate is the posting time), 3 非活动.
-- Location: LocTypeID 1 head office (总部), 2 branch (分公司). FOT_RelatedUnit.CSTypeID 1 customer, 2 supplier, 3 both.
create table FOD_OrganizationType (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOD_LocationType (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOD_Region (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOD_Area (
  ID integer primary key, Code citext not null, Name citext not null, RegionID integer references FOD_Region(ID),
  IsDeleted boolean not null default false
);
create table FOD_Company (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOT_Organization (
  OrgID integer primary key, OrgCode citext not null unique, OrgName citext not null,
  OrgTypeID integer references FOD_OrganizationType(ID), IsDeleted boolean not null default false
);
create table FOT_Location (
  LocID integer primary key, LocCode citext not null unique, LocName citext not null, ShortName citext,
  OrgID integer not null references FOT_Organization(OrgID), LocTypeID integer references FOD_LocationType(ID),
  RegionID integer references FOD_Region(ID), AreaID integer references FOD_Area(ID),
  IsDeleted boolean not null default false
);
create table FOD_StorageType (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOT_Storage (
  StoID integer primary key, StoCode citext not null unique, StoName citext not null,
  StoTypeID integer references FOD_StorageType(ID), LocID integer not null references FOT_Location(LocID),
  GradeName citext, IsClosed boolean not null default false, IsLocked boolean not null default false,
  IsIn boolean not null default false, IsDeleted boolean not null default false
);
create table FOR_LocationStorage (
  LocID integer references FOT_Location(LocID), StoID integer references FOT_Storage(StoID), primary key (LocID, StoID)
);
create table FOD_Warehouse (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  StoID integer not null references FOT_Storage(StoID), IsDeleted boolean not null default false
);
create table FOT_Domain (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext, Remark citext,
  StoID integer references FOT_Storage(StoID), ParentID integer, GradeID integer,
  IsDeleted boolean not null default false
);
create table FOT_Depart (
  DepartID integer primary key, DepartCode citext not null unique, DepartName citext not null,
  IsDeleted boolean not null default false
);
create table FOT_User (
  UserID integer primary key, UserCode citext not null unique, UserName citext not null,
  LocID integer references FOT_Location(LocID), DepartID integer references FOT_Depart(DepartID),
  IsSys boolean not null default false, IsDeleted boolean not null default false
);
create table FOT_Role (
  RoleID integer primary key, RoleCode citext not null unique, RoleName citext not null,
  IsDeleted boolean not null default false
);
create table FOR_UserRole (
  UserID integer references FOT_User(UserID), RoleID integer references FOT_Role(RoleID), primary key (UserID, RoleID)
);
create table FOR_RoleFunction (
  RoleID integer references FOT_Role(RoleID), FuncID varchar(30), primary key (RoleID, FuncID)
);
create table FOR_UserFunction (
  UserID integer references FOT_User(UserID), FuncID varchar(30), primary key (UserID, FuncID)
);
create table BD_SysOption (
  OptionCode varchar(20) primary key, OptionName citext, OptionValue varchar(100) not null
);
create table FOR_UserStorage (
  UserID integer references FOT_User(UserID), StoID integer references FOT_Storage(StoID), primary key (UserID, StoID)
);
create table FOR_LocationUser (
  LocID integer references FOT_Location(LocID), UserID integer references FOT_User(UserID), primary key (LocID, UserID)
);
create table FGD_Brand (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_BrandBigType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_SeriesType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_PostSeasonType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_DecadeType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_SeasonType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_GenderType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_DivisionType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_ChannelType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_StoryType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGT_Fabric (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_GoodsProperty1 (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_GoodsProperty2 (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_GoodsProperty3 (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_GoodsColor (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGD_BrandMidType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  BBTypeID integer references FGD_BrandBigType(ID), IsDeleted boolean not null default false
);
create table FGD_BrandSmallType (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  BMTypeID integer references FGD_BrandMidType(ID), IsDeleted boolean not null default false
);
create table FOR_UserBrand (
  UserID integer references FOT_User(UserID), BraID integer references FGD_Brand(ID), primary key (UserID, BraID)
);
create table FGD_GoodsColorGroupMap (
  ColorGroupID integer, ColorID integer references FGD_GoodsColor(ID), primary key (ColorGroupID, ColorID)
);
create table FGD_GoodsSize (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FGD_GoodsSizeGroup (
  ID integer primary key, Code citext not null, Name citext not null, HelpCode citext,
  IsDeleted boolean not null default false
);
create table FGR_GoodsGroupSize (
  GroupID integer references FGD_GoodsSizeGroup(ID), SizeID integer references FGD_GoodsSize(ID),
  SizeCode citext not null, SizeName citext not null, Code citext, ShowOrder integer not null default 0,
  IsDeleted boolean not null default false, primary key (GroupID, SizeID)
);
create table FOD_UnitType (
  ID integer primary key, Code citext not null, Name citext not null, CSTypeID integer, UnitTypeID integer,
  IsDeleted boolean not null default false
);
create table FOT_RelatedUnit (
  RelID integer primary key, RelCode citext not null unique, RelName citext not null, HelpCode citext,
  LocID integer references FOT_Location(LocID), CSTypeID integer not null, UnitTypeID integer, UnitSubTypeID integer,
  RelTypeID integer references FOD_UnitType(ID), AreaName citext, IsShare boolean not null default false,
  IsLocked boolean not null default false, IsDeleted boolean not null default false, OperateType integer,
  RebatesPercen numeric(18,4)
);
create table FOT_RelatedUnitContact (
  ContactID integer primary key, RelID integer not null references FOT_RelatedUnit(RelID), ContactCode citext,
  ContactName citext, IsDefault boolean not null default false
);
create table FOT_RelatedUnitAddress (
  AddressID integer primary key, RelID integer not null references FOT_RelatedUnit(RelID), AddressCode citext,
  AddressName citext, IsDefault boolean not null default false
);
create table FOR_UserRelatedUnit (
  UserID integer references FOT_User(UserID), RelID integer references FOT_RelatedUnit(RelID),
  primary key (UserID, RelID)
);
create table FOT_RelatedUnitCredit (
  LocID integer references FOT_Location(LocID), RelID integer references FOT_RelatedUnit(RelID),
  CreditAmount numeric(18,4) not null default 0, primary key (LocID, RelID)
);
create table FAT_RelAccountType (
  ID integer primary key, Name citext not null, HelpCode citext, RelTypeID integer references FOD_UnitType(ID),
  IsPayment boolean not null default false
);
create table FAD_AccountingCourse (
  ID integer primary key, Code citext not null, Name citext not null, LocID integer references FOT_Location(LocID),
  IsDeleted boolean not null default false
);
create table FAT_BankAccount (
  BankAccID integer primary key, BankAccCode citext not null, BankAccName citext not null, HelpCode citext,
  LocID integer references FOT_Location(LocID), IsEnable boolean not null default true
);
create table BD_Dict (
  ID integer primary key, TypeID integer, TypeCode varchar(20) not null, Code citext, Name citext, HelpCode citext,
  Tag citext, IsDeleted boolean not null default false
);
create table BD_SaleType (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table BD_SheetProperty (
  ID integer primary key, Code citext not null, Name citext not null, IsDefault boolean not null default false,
  IsDeleted boolean not null default false
);
create table BMD_MoveReason (
  ID integer primary key, Code citext not null, Name citext not null, FromStoType integer, ToStoType integer,
  IsMoveRequestSheet boolean not null default false, IsDeleted boolean not null default false
);
create table BMD_MoveType (
  ID integer primary key, Code citext not null, Name citext not null, IsInOut integer,
  IsDeleted boolean not null default false
);
create table BCT_ContractMonth (
  MonthID integer primary key, MonthCode citext not null, MonthName citext not null,
  IsDeleted boolean not null default false
);
create table BD_Rang (
  RangeID integer primary key, RangeCode citext not null, RangeName citext not null, RangeSql text,
  IsDeleted boolean not null default false
);
create table RW_WarningType (
  WarningTypeID integer primary key, WarningTypeCode citext not null, WarningTypeName citext not null,
  WarningTypeHelpCode citext, ReportID integer
);
create table FGT_GoodsGroup (
  GoodsGroupID integer primary key, GoodsGroupCode citext not null unique, GoodsGroupName citext not null,
  ColorGroupID integer, GSizeGID integer references FGD_GoodsSizeGroup(ID), Unit citext, HelpCode citext,
  RelID integer references FOT_RelatedUnit(RelID), BrandID integer references FGD_Brand(ID),
  GoodsStatusID integer not null default 0, OnLineDate timestamp, OperateType integer,
  IsDeleted boolean not null default false
);
create table FGT_Goods (
  GoodsID integer primary key, GoodsCode citext not null, GoodsName citext not null,
  GoodsGroupID integer not null references FGT_GoodsGroup(GoodsGroupID),
  ColorID integer not null references FGD_GoodsColor(ID), Color citext, Unit citext, HelpCode citext,
  Price numeric(18,4) not null default 0, CostPrice numeric(18,4) not null default 0,
  BuyPrice numeric(18,4) not null default 0, RelID integer references FOT_RelatedUnit(RelID),
  BrandID integer references FGD_Brand(ID), BBTypeID integer references FGD_BrandBigType(ID),
  BMTypeID integer references FGD_BrandMidType(ID), BSTypeID integer references FGD_BrandSmallType(ID),
  SeriesID integer references FGD_SeriesType(ID), PostSeasonID integer references FGD_PostSeasonType(ID),
  DecadeID integer references FGD_DecadeType(ID), SeasonID integer references FGD_SeasonType(ID),
  GenderID integer references FGD_GenderType(ID), DivisionID integer references FGD_DivisionType(ID),
  ChannelID integer references FGD_ChannelType(ID), StoryID integer references FGD_StoryType(ID),
  FabricID integer references FGT_Fabric(ID), GoodsProperty1 integer references FGD_GoodsProperty1(ID),
  GoodsProperty2 integer references FGD_GoodsProperty2(ID), GoodsProperty3 integer references FGD_GoodsProperty3(ID),
  OnLineDate timestamp, IsDeleted boolean not null default false, unique (GoodsGroupID, ColorID)
);
create table FGT_GoodsCode (
  GCodeID integer primary key, GCodeCode citext not null unique, GoodsID integer not null references FGT_Goods(GoodsID),
  SizeID integer not null references FGD_GoodsSize(ID), unique (GoodsID, SizeID)
);
create table FOT_GoodsDomain (
  GoodsGroupID integer references FGT_GoodsGroup(GoodsGroupID), StoID integer references FOT_Storage(StoID),
  DomainID integer references FOT_Domain(ID), primary key (GoodsGroupID, StoID)
);
create table WarehouseGoodsGroup (
  GoodsGroupID integer references FGT_GoodsGroup(GoodsGroupID), StoID integer references FOT_Storage(StoID),
  WarehouseID integer references FOD_Warehouse(ID), primary key (GoodsGroupID, StoID)
);
create table FOD_PosType (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOD_PosType2 (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOD_PosType3 (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table BRD_Weather (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table BRD_Payment (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FOT_Pos (
  PosID integer primary key, PosCode citext not null unique, PosName citext not null,
  LocID integer not null references FOT_Location(LocID), StoID integer references FOT_Storage(StoID),
  PosTypeID integer references FOD_PosType(ID), PosType2ID integer references FOD_PosType2(ID),
  PosType3ID integer references FOD_PosType3(ID), PosSaleType citext, OpenDate timestamp, Areas numeric(18,2),
  IsInnShop boolean not null default false, IsClosed boolean not null default false,
  IsDeleted boolean not null default false
);
create table FOR_PosUser (
  PosID integer references FOT_Pos(PosID), UserID integer references FOT_User(UserID), primary key (PosID, UserID)
);
create table FOT_PosTeam (
  TeamID integer primary key, PosID integer references FOT_Pos(PosID), TeamCode citext not null,
  TeamName citext not null, IsDeleted boolean not null default false
);
create table FOT_PosGuide (
  ID integer primary key, Code citext not null, Name citext not null, PosID integer references FOT_Pos(PosID),
  IsDeleted boolean not null default false
);
create table FOT_PosSalePlan (
  PosID integer references FOT_Pos(PosID), PlanMonth timestamp, PlanAmount numeric(18,4) not null default 0,
  primary key (PosID, PlanMonth)
);
create table FOT_PosGatherProject (
  ProjectID integer primary key, PosID integer references FOT_Pos(PosID), ProjectCode citext not null,
  ProjectName citext not null
);
create table FOT_PosGatherInfo (
  ID integer primary key, PosID integer not null references FOT_Pos(PosID),
  ProjectID integer not null references FOT_PosGatherProject(ProjectID), GatherDate timestamp not null,
  ProjectContent citext, Remark citext
);
create table FCD_CardType (
  ID integer primary key, Code citext not null, Name citext not null, IsDeleted boolean not null default false
);
create table FCT_VIP (
  VIPID integer primary key, VIPCode citext not null unique, VIPName citext not null,
  OrgID integer references FOT_Organization(OrgID), Mobile citext, Status integer not null default 1,
  IsDeleted boolean not null default false
);
create table FCT_Card (
  CardID integer primary key, CardCode citext not null unique, VIPID integer references FCT_VIP(VIPID),
  CardTypeID integer references FCD_CardType(ID), CardStatusID integer not null default 1,
  Point numeric(18,2) not null default 0, IsDeleted boolean not null default false
);
create table VC_ValueCard (
  VCID integer primary key, VCCode citext not null, CardNum citext, SerialNum citext, ClientName citext,
  ClientMobile citext, ClientBirthday timestamp, ClientCardNo citext
);
create table VC_Coupons (
  CouponsID integer primary key, CouponsCode citext not null, CouponsName citext not null,
  CouponsType integer not null default 0, ReducePrice numeric(18,4), TimeRange integer not null default 0,
  DayNum integer, BeginDate timestamp, EndDate timestamp, StatusID integer not null default 1,
  TotalNum integer not null default -1, Received integer not null default 0
);
create table BRR_PosCoupons (
  PosID integer references FOT_Pos(PosID), CouponsID integer references VC_Coupons(CouponsID),
  primary key (PosID, CouponsID)
);
-- 40110 采购订单
create table BBT_BuyOrderSizeSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer references FOT_Storage(StoID), RelID integer references FOT_RelatedUnit(RelID),
  SaleTypeID integer references BD_SaleType(ID), MonthID integer references BCT_ContractMonth(MonthID),
  PeriodDate timestamp, Address citext, ContactPerson citext, YourRef citext, MyRef citext, SAPSheetCode citext,
  LogisticsStatusID integer not null default 0, ConfirmRemark citext, Remark1 citext, Remark2 citext, Remark3 citext,
  RefSheetID integer, Quantity numeric(18,2) not null default 0, Amount numeric(18,4) not null default 0,
  RetailAmount numeric(18,4) not null default 0
);
create table BBT_BuyOrderSizeSheetDetail (
  DetailID integer primary key, SheetID integer not null references BBT_BuyOrderSizeSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 40120 采购入库单
create table BBT_BuyReceiveSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer references FOT_Storage(StoID), RelID integer references FOT_RelatedUnit(RelID),
  SaleTypeID integer references BD_SaleType(ID), MonthID integer references BCT_ContractMonth(MonthID),
  PeriodDate timestamp, Address citext, ContactPerson citext, YourRef citext, MyRef citext, SAPSheetCode citext,
  LogisticsStatusID integer not null default 0, ConfirmRemark citext, Remark1 citext, Remark2 citext, Remark3 citext,
  RefSheetID integer, Quantity numeric(18,2) not null default 0, Amount numeric(18,4) not null default 0,
  RetailAmount numeric(18,4) not null default 0
);
create table BBT_BuyReceiveSheetDetail (
  DetailID integer primary key, SheetID integer not null references BBT_BuyReceiveSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 40140 采购退货单
create table BBT_BuyReturnSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer references FOT_Storage(StoID), RelID integer references FOT_RelatedUnit(RelID),
  SaleTypeID integer references BD_SaleType(ID), MonthID integer references BCT_ContractMonth(MonthID),
  PeriodDate timestamp, Address citext, ContactPerson citext, YourRef citext, MyRef citext, SAPSheetCode citext,
  LogisticsStatusID integer not null default 0, ConfirmRemark citext, Remark1 citext, Remark2 citext, Remark3 citext,
  RefSheetID integer, Quantity numeric(18,2) not null default 0, Amount numeric(18,4) not null default 0,
  RetailAmount numeric(18,4) not null default 0
);
create table BBT_BuyReturnSheetDetail (
  DetailID integer primary key, SheetID integer not null references BBT_BuyReturnSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 35110 销售订单 (IsGroupBuy: 团购订单)
create table BDT_SaleOrderSizeSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer references FOT_Storage(StoID), RelID integer references FOT_RelatedUnit(RelID),
  SaleTypeID integer references BD_SaleType(ID), MonthID integer references BCT_ContractMonth(MonthID),
  PeriodDate timestamp, Address citext, ContactPerson citext, YourRef citext, MyRef citext, SAPSheetCode citext,
  LogisticsStatusID integer not null default 0, ConfirmRemark citext, Remark1 citext, Remark2 citext, Remark3 citext,
  RefSheetID integer, IsGroupBuy boolean not null default false, IsConfirm boolean not null default false,
  Quantity numeric(18,2) not null default 0, Amount numeric(18,4) not null default 0,
  RetailAmount numeric(18,4) not null default 0
);
create table BDT_SaleOrderSizeSheetDetail (
  DetailID integer primary key, SheetID integer not null references BDT_SaleOrderSizeSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 35120 销售发货单
create table BDT_SaleSendSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer references FOT_Storage(StoID), RelID integer references FOT_RelatedUnit(RelID),
  SaleTypeID integer references BD_SaleType(ID), MonthID integer references BCT_ContractMonth(MonthID),
  PeriodDate timestamp, Address citext, ContactPerson citext, YourRef citext, MyRef citext, SAPSheetCode citext,
  LogisticsStatusID integer not null default 0, ConfirmRemark citext, Remark1 citext, Remark2 citext, Remark3 citext,
  RefSheetID integer, IsConfirm boolean not null default false, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BDT_SaleSendSheetDetail (
  DetailID integer primary key, SheetID integer not null references BDT_SaleSendSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 35140 销售退货单
create table BDT_SaleReturnSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer references FOT_Storage(StoID), RelID integer references FOT_RelatedUnit(RelID),
  SaleTypeID integer references BD_SaleType(ID), MonthID integer references BCT_ContractMonth(MonthID),
  PeriodDate timestamp, Address citext, ContactPerson citext, YourRef citext, MyRef citext, SAPSheetCode citext,
  LogisticsStatusID integer not null default 0, ConfirmRemark citext, Remark1 citext, Remark2 citext, Remark3 citext,
  RefSheetID integer, IsConfirm boolean not null default false, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BDT_SaleReturnSheetDetail (
  DetailID integer primary key, SheetID integer not null references BDT_SaleReturnSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 25110 调拨请求单
create table BMT_MoveRequestSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  ReasonID integer references BMD_MoveReason(ID), SendLocID integer references FOT_Location(LocID),
  SendStorageID integer references FOT_Storage(StoID), ReceiveLocID integer references FOT_Location(LocID),
  ReceiveStorageID integer references FOT_Storage(StoID), IsTransfer boolean not null default false, Address citext,
  YourRef citext, MyRef citext, RefSheetID integer, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BMT_MoveRequestSheetDetail (
  DetailID integer primary key, SheetID integer not null references BMT_MoveRequestSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 25130 调拨发出单
create table BMT_MoveSendSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  ReasonID integer references BMD_MoveReason(ID), SendLocID integer references FOT_Location(LocID),
  SendStorageID integer references FOT_Storage(StoID), ReceiveLocID integer references FOT_Location(LocID),
  ReceiveStorageID integer references FOT_Storage(StoID), IsTransfer boolean not null default false, Address citext,
  YourRef citext, MyRef citext, RefSheetID integer, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BMT_MoveSendSheetDetail (
  DetailID integer primary key, SheetID integer not null references BMT_MoveSendSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 25150 调拨接收单 (RefSheetID = the send sheet)
create table BMT_MoveReceiveSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  ReasonID integer references BMD_MoveReason(ID), SendLocID integer references FOT_Location(LocID),
  SendStorageID integer references FOT_Storage(StoID), ReceiveLocID integer references FOT_Location(LocID),
  ReceiveStorageID integer references FOT_Storage(StoID), IsTransfer boolean not null default false, Address citext,
  YourRef citext, MyRef citext, RefSheetID integer, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BMT_MoveReceiveSheetDetail (
  DetailID integer primary key, SheetID integer not null references BMT_MoveReceiveSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 25010 其他出库单
create table BMT_OtherOutSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer not null references FOT_Storage(StoID), MoveTypeID integer references BMD_MoveType(ID),
  RelID integer references FOT_RelatedUnit(RelID), LogisticsStatusID integer not null default 0, ConfirmRemark citext,
  Remark1 citext, Remark2 citext, Remark3 citext, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BMT_OtherOutSheetDetail (
  DetailID integer primary key, SheetID integer not null references BMT_OtherOutSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 25020 其他入库单
create table BMT_OtherInSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer not null references FOT_Storage(StoID), MoveTypeID integer references BMD_MoveType(ID),
  RelID integer references FOT_RelatedUnit(RelID), LogisticsStatusID integer not null default 0, ConfirmRemark citext,
  Remark1 citext, Remark2 citext, Remark3 citext, Quantity numeric(18,2) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0
);
create table BMT_OtherInSheetDetail (
  DetailID integer primary key, SheetID integer not null references BMT_OtherInSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  Discount numeric(18,4) not null default 1, DiscPrice numeric(18,4) not null default 0,
  Amount numeric(18,4) not null default 0, RetailAmount numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, RefSheetID integer, RefDetailID integer, Remark citext
);
-- 30110 库存盘点单: detail LockQuantity = book stock at LockDate, NewQuantity = counted, DiffQuantity = New - Lock (posted to BP_JXC as 30120)
create table BST_InventorySheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  StoID integer not null references FOT_Storage(StoID), LockDate timestamp, IsMany boolean not null default false,
  Quantity numeric(18,2) not null default 0, Amount numeric(18,4) not null default 0,
  RetailAmount numeric(18,4) not null default 0
);
create table BST_InventorySheetDetail (
  DetailID integer primary key, SheetID integer not null references BST_InventorySheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  LockQuantity numeric(18,2) not null default 0, NewQuantity numeric(18,2) not null default 0,
  DiffQuantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  BalPrice numeric(18,4) not null default 0, Remark citext
);
-- 50110 POS sale (零售单). SaleMode 1 sale / 2 return; detail Quantity is negative on a return line. SheetDate is the sale's day.
create table BRT_PosSheet (
  SheetID integer primary key, SheetCode citext not null unique, BillCode citext,
  PosID integer not null references FOT_Pos(PosID), SheetLocID integer not null references FOT_Location(LocID),
  StoID integer not null references FOT_Storage(StoID), SheetDate date not null, AccDate timestamp,
  OkDate timestamp, TeamID integer references FOT_PosTeam(TeamID), GuideID integer references FOT_PosGuide(ID),
  UserID integer references FOT_User(UserID), VIPID integer references FCT_VIP(VIPID),
  CardID integer references FCT_Card(CardID), WeatherID integer references BRD_Weather(ID),
  SaleMode integer not null default 1, BusiType citext, PromotionName citext, StatusID integer not null default 1,
  Quantity numeric(18,2) not null default 0, Amount numeric(18,4) not null default 0,
  SaleAmount numeric(18,4) not null default 0, Remark citext, Description citext
);
create table BRT_PosSheetDetail (
  DetailID integer primary key, SheetID integer not null references BRT_PosSheet(SheetID) on delete cascade,
  GoodsID integer not null references FGT_Goods(GoodsID), SizeID integer not null references FGD_GoodsSize(ID),
  Quantity numeric(18,2) not null default 0, Price numeric(18,4) not null default 0,
  SalePrice numeric(18,4) not null default 0, Discount numeric(18,4) not null default 1,
  DiscPrice numeric(18,4) not null default 0, Amount numeric(18,4) not null default 0,
  SaleAmount numeric(18,4) not null default 0, BalPrice numeric(18,4) not null default 0, Remark citext
);
create table BRT_PosSheetPay (
  PayID integer primary key, SheetID integer not null references BRT_PosSheet(SheetID) on delete cascade,
  PaymentID integer not null references BRD_Payment(ID), Amount numeric(18,4) not null default 0
);
create table BRT_PosDayEnd (
  ID integer primary key, PosID integer not null references FOT_Pos(PosID), PosDate timestamp not null,
  IsAuto boolean not null default false, PosTime timestamp, unique (PosID, PosDate)
);
-- stock ledger: one row per posted detail line; Quantity signed (+ in, - out); Amount at retail price, BalAmount at cost
create table BP_JXC (
  JXCID serial primary key, LocID integer not null references FOT_Location(LocID),
  StoID integer not null references FOT_Storage(StoID), GoodsID integer not null references FGT_Goods(GoodsID),
  SizeID integer not null references FGD_GoodsSize(ID), AccDate timestamp not null, SheetTypeID integer not null,
  SheetID integer not null, SheetCode citext, Quantity numeric(18,2) not null default 0,
  Price numeric(18,4) not null default 0, Amount numeric(18,4) not null default 0,
  DiscAmount numeric(18,4) not null default 0, BalPrice numeric(18,4) not null default 0,
  BalAmount numeric(18,4) not null default 0
);
-- current stock per warehouse/goods(colour)/size = sum of BP_JXC; LockQuantity is held by unposted orders
create table BP_Stock (
  StoID integer references FOT_Storage(StoID), GoodsID integer references FGT_Goods(GoodsID),
  SizeID integer references FGD_GoodsSize(ID), Quantity numeric(18,2) not null default 0,
  LockQuantity numeric(18,2) not null default 0, BalPrice numeric(18,4) not null default 0,
  BalAmount numeric(18,4) not null default 0, primary key (StoID, GoodsID, SizeID)
);
-- receivables: 60110 收款单, ledger BVT_RecCurtAccDetail (RecAmount from 35120/35140, WithdrawAmount from 60110), cancellations
create table BVT_RecSheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  RelID integer not null references FOT_RelatedUnit(RelID), RelAccTypeID integer references FAT_RelAccountType(ID),
  BankAccID integer references FAT_BankAccount(BankAccID), Amount numeric(18,4) not null default 0
);
create table BVT_RecCurtAccDetail (
  ID integer primary key, LocID integer not null references FOT_Location(LocID),
  RelID integer not null references FOT_RelatedUnit(RelID), AccDate timestamp not null, SheetTypeID integer not null,
  SheetType citext, SheetID integer not null, SheetCode citext, RecAmount numeric(18,4) not null default 0,
  WithdrawAmount numeric(18,4) not null default 0, Remark citext
);
create table BVT_RecCancel (
  ID integer primary key, LocID integer not null references FOT_Location(LocID),
  RelID integer not null references FOT_RelatedUnit(RelID), AccDate timestamp not null, ShipSheetTypeID integer not null,
  ShipSheetID integer not null, ShipSheetCode citext, RecSheetID integer not null references BVT_RecSheet(SheetID),
  CancelAmount numeric(18,4) not null default 0
);
-- payables: 60120 付款单, ledger BPT_PayCurtAccDetail (PayAmount from 40120/40140, ExpendAmount from 60120), cancellations
create table BPT_PaySheet (
  SheetID integer primary key, SheetCode citext not null unique, SheetDate timestamp not null, AccDate timestamp,
  SheetLocID integer not null references FOT_Location(LocID), StatusID integer not null default 0,
  SheetPropertyID integer references BD_SheetProperty(ID), MakerID integer, MakerName citext, AuditorID integer,
  AuditorName citext, AuditDate timestamp, PrintCount integer not null default 0, Remark citext,
  RelID integer not null references FOT_RelatedUnit(RelID), RelAccTypeID integer references FAT_RelAccountType(ID),
  BankAccID integer references FAT_BankAccount(BankAccID), Amount numeric(18,4) not null default 0
);
create table BPT_PayCurtAccDetail (
  ID integer primary key, LocID integer not null references FOT_Location(LocID),
  RelID integer not null references FOT_RelatedUnit(RelID), AccDate timestamp not null, SheetTypeID integer not null,
  SheetType citext, SheetID integer not null, SheetCode citext, PayAmount numeric(18,4) not null default 0,
  ExpendAmount numeric(18,4) not null default 0, Remark citext
);
create table BPT_PayCancel (
  ID integer primary key, LocID integer not null references FOT_Location(LocID),
  RelID integer not null references FOT_RelatedUnit(RelID), AccDate timestamp not null,
  ReceiveSheetTypeID integer not null, ReceiveSheetID integer not null, ReceiveSheetCode citext,
  PaySheetID integer not null references BPT_PaySheet(SheetID), CancelAmount numeric(18,4) not null default 0
);
-- menu, report tree and start-page tables (read by the program's start and FormNav)
create table AppGroup (
  AppGroupID integer primary key, Caption citext not null, Visible boolean not null default true, Permission varchar(30),
  ShowOrder integer not null default 0
);
create table App (
  AppID integer primary key, AppGroupID integer not null references AppGroup(AppGroupID), Caption citext not null,
  SheetFullName varchar(100) not null, SheetDll varchar(50) not null, Parameter varchar(50) not null default '',
  AppType integer not null default 2, Visible boolean not null default true, Permission varchar(30),
  ShowOrder integer not null default 0
);
create table TreeList (
  TreeListID integer primary key, ParentID integer not null default 0, ReportName citext not null,
  TreeListCode varchar(30), MethodName varchar(30)
);
create table FOT_NavReport (
  ID integer primary key, NavName citext not null, ReportCode varchar(30) not null, ReportName citext not null,
  ShowOrder integer not null default 0
);
create table BD_SheetFormList (
  FormCode varchar(20) primary key, FormCaption citext not null, SheetTableName varchar(50) not null,
  DetailTableName varchar(50), SheetDataSet varchar(100), SheetDll varchar(50),
  IsVisibleGoodsCode boolean not null default false, SearchProcName varchar(50) not null, EditFormCode varchar(20)
);
create table BD_SheetFormList_AddColumn (
  FormCode varchar(20) references BD_SheetFormList(FormCode), FieldName varchar(50),
  FuncCode varchar(30) not null default '', Caption citext not null, VisibleIndex integer not null default 0,
  FormatType varchar(20), DisplayFormat varchar(50), SummaryType varchar(20), primary key (FormCode, FieldName)
);
create table BD_SheetFormList_AddParam (
  FormCode varchar(20) references BD_SheetFormList(FormCode), ParamName varchar(50),
  ShowOrder integer not null default 0, ParamText citext not null, ControlDll varchar(100), ControlType varchar(100),
  primary key (FormCode, ParamName)
);
create table BP_SheetEvent (
  EventID serial primary key, LocID integer, SheetTypeID varchar(20), SheetTypeName citext, SheetID integer,
  SheetCode citext, OperateDate timestamp not null default localtimestamp, OperatorID integer, ActionID integer,
  Remark citext
);
create table ImportMainTable (
  ImportID serial primary key, SheetID integer, SheetCode citext, ImportDate timestamp default localtimestamp,
  Remark citext
);
create table ImportTable (
  ImportDetailID serial primary key, ImportID integer, GoodsCode citext, Color citext, SizeCode citext, GCodeCode citext,
  Quantity numeric(18,2), Price numeric(18,4), Remark citext
);
create table SYS_LoginApp (
  UserID integer, HostName varchar(100), AppID varchar(30), AppText citext,
  LoginTime timestamp not null default localtimestamp, primary key (UserID, HostName)
);
-- custom reports (M025). Each report has its own BD_CustomReport_Type row (tree leaf, ParentID = its folder).
create table BD_CustomReport_Type (
  ReportTypeID integer primary key, ParentID integer not null default 0, ReportTypeCode varchar(30) not null,
  ReportTypeName citext not null, ShowPos integer not null default 0
);
create table BD_CustomReport (
  ReportID integer primary key, ReportTypeID integer not null references BD_CustomReport_Type(ReportTypeID),
  ReportCode varchar(30) not null unique, ReportName citext not null, ProcName varchar(50) not null default '',
  SearchSQLField text, SearchSQLTable text, SearchSQLWhere text, SizeBandShowIndex varchar(20), ImgFieldName varchar(50)
);
create table BD_CustomReport_Parameter (
  ReportID integer references BD_CustomReport(ReportID) on delete cascade, ParaName varchar(50),
  ParaText citext not null, ControlType varchar(100), ControlDll varchar(100), ControlWidth integer not null default 120,
  DataSource text, DataType varchar(20) not null default 'other', ShowOrder integer not null default 0,
  primary key (ReportID, ParaName)
);
create table BD_CustomReport_Field (
  ReportID integer references BD_CustomReport(ReportID) on delete cascade, FieldName varchar(50), Caption citext,
  DataType varchar(20) not null default 'string', DisplayFormat varchar(50), Width integer not null default 80,
  IsVisible boolean not null default true, ShowOrder integer not null default 0, SummaryType varchar(20),
  NoShowCol boolean not null default false, primary key (ReportID, FieldName)
);
create table BD_CustomReport_Summary (
  ReportCode varchar(30), FieldName varchar(50), SummaryType varchar(20), primary key (ReportCode, FieldName)
);
create table BD_CustomReport_Project (
  ProjectID integer primary key, ReportID integer not null references BD_CustomReport(ReportID) on delete cascade,
  ProjectName citext not null, ProjectType integer not null, ViewType integer not null default 0,
  MaxItem integer not null default 0, ShowOrder integer not null default 0
);
create table BD_CustomReport_Project_Field (
  FieldID integer primary key,
  ProjectID integer not null references BD_CustomReport_Project(ProjectID) on delete cascade, FieldName varchar(200),
  FieldType integer not null, SummaryType varchar(200), DisplayFormat varchar(50), ShowOrder integer not null default 0
);
