-- Stand-in for the app server's report procedures: the seed tables seen in the shapes the Report_* functions (40-43) read.
create or replace view rpt_loc as
select l.LocID, o.OrgID, o.OrgCode::text as OrgCode, o.OrgName::text as OrgName, coalesce(r.ID, ar.ID) as RegionID, coalesce(r.Code, ar.Code)::text as RegionCode,
  coalesce(r.Name, ar.Name)::text as RegionName, a.ID as AreaID, a.Code::text as AreaCode, a.Name::text as AreaName, l.LocCode::text as LocCode, l.LocName::text as LocName
from FOT_Location l left join FOT_Organization o on o.OrgID = l.OrgID left join FOD_Area a on a.ID = l.AreaID
  left join FOD_Region r on r.ID = l.RegionID left join FOD_Region ar on ar.ID = a.RegionID;

create or replace view rpt_goods as
select g.GoodsID, g.GoodsCode::text as GoodsCode, g.GoodsName::text as GoodsName, g.Color::text as Color, g.Price, g.CostPrice, coalesce(g.RelID, gg.RelID) as RelID,
  g.BrandID, b.Code::text as BrandCode, b.Name::text as BrandName, dv.Code::text as DivisionCode, dv.Name::text as DivisionName,
  g.BBTypeID, bb.Code::text as BBTypeCode, bb.Name::text as BBTypeName, bm.Code::text as BMTypeCode, bm.Name::text as BMTypeName,
  g.BSTypeID, bs.Code::text as BSTypeCode, bs.Name::text as BSTypeName, g.SeriesID, se.Code::text as SeriesCode, se.Name::text as SeriesName,
  g.PostSeasonID, ps.Code::text as PostSeasonCode, ps.Name::text as PostSeasonName, g.DecadeID, de.Code::text as DecadeCode, de.Name::text as DecadeName,
  sn.Code::text as SeasonCode, sn.Name::text as SeasonName, ge.Code::text as GenderCode, ge.Name::text as GenderName,
  coalesce(g.OnLineDate, gg.OnLineDate) as OnLineDate, coalesce(g.Unit, gg.Unit)::text as Unit, g.FabricID, f.Code::text as FabricCode, f.Name::text as FabricName,
  sy.Code::text as StoryCode, sy.Name::text as StoryName, sg.Code::text as GSizeGCode, p1.Name::text as GoodsProperty1, p2.Name::text as GoodsProperty2, p3.Name::text as GoodsProperty3
from FGT_Goods g left join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID left join FGD_Brand b on b.ID = g.BrandID
  left join FGD_DivisionType dv on dv.ID = g.DivisionID left join FGD_BrandBigType bb on bb.ID = g.BBTypeID left join FGD_BrandMidType bm on bm.ID = g.BMTypeID
  left join FGD_BrandSmallType bs on bs.ID = g.BSTypeID left join FGD_SeriesType se on se.ID = g.SeriesID left join FGD_PostSeasonType ps on ps.ID = g.PostSeasonID
  left join FGD_DecadeType de on de.ID = g.DecadeID left join FGD_SeasonType sn on sn.ID = g.SeasonID left join FGD_GenderType ge on ge.ID = g.GenderID
  left join FGT_Fabric f on f.ID = g.FabricID left join FGD_StoryType sy on sy.ID = g.StoryID left join FGD_GoodsSizeGroup sg on sg.ID = gg.GSizeGID
  left join FGD_GoodsProperty1 p1 on p1.ID = g.GoodsProperty1 left join FGD_GoodsProperty2 p2 on p2.ID = g.GoodsProperty2 left join FGD_GoodsProperty3 p3 on p3.ID = g.GoodsProperty3;

-- one row per goods item and size: bar code, size code and the size's place in its size group
create or replace view rpt_sku as
select g.GoodsID, z.ID as SizeID, c.GCodeID, coalesce(c.GCodeCode, g.GoodsCode || z.Code)::text as GCodeCode, coalesce(gs.SizeCode, z.Code)::text as SizeCode,
  coalesce(gs.ShowOrder, z.ID) as ShowOrder, c.GCodeID is not null or gs.GroupID is not null as InGroup
from FGT_Goods g cross join FGD_GoodsSize z left join FGT_GoodsCode c on c.GoodsID = g.GoodsID and c.SizeID = z.ID
  left join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID left join FGR_GoodsGroupSize gs on gs.GroupID = gg.GSizeGID and gs.SizeID = z.ID;


-- every sheet of the seed in one shape (Kind names the sheet table; LocID/StoID: the side whose stock the sheet moves)
create or replace view rpt_sheet as
select 'BuyOrder'::text as Kind, 40110::int as SheetTypeID, '采购订单'::text as SheetTypeName, h.SheetID::int as SheetID, h.SheetCode::text as SheetCode,
  h.SheetDate::timestamp as SheetDate, h.AccDate::timestamp as AccDate, h.PeriodDate::timestamp as PeriodDate, h.StatusID::int as StatusID,
  h.SheetLocID::int as LocID, h.StoID::int as StoID, h.RelID::int as RelID, null::int as PosID, h.RefSheetID::int as RefSheetID, null::int as SendLocID,
  null::int as SendStoID, null::int as RecvLocID, null::int as RecvStoID, h.Remark::text as Remark, h.MakerName::text as MakerName,
  h.AuditorName::text as AuditorName, h.Address::text as Address, h.YourRef::text as YourRef, h.MyRef::text as MyRef, sp.Name::text as SheetPropertyName,
  null::text as ReasonName, null::text as MoveTypeName, st.Name::text as SaleTypeName, cm.MonthName::text as MonthName,
  h.ContactPerson::text as ContactPerson, h.SAPSheetCode::text as SAPSheetCode, h.LogisticsStatusID::int as LogisticsStatusID,
  h.ConfirmRemark::text as ConfirmRemark, null::boolean as IsConfirm, null::boolean as IsTransfer, null::boolean as IsGroupBuy, null::boolean as IsMany,
  null::timestamp as LockDate, null::text as Remark1, null::text as Remark2, null::text as Remark3, null::text as BillCode, null::timestamp as OkDate,
  null::int as SaleMode, null::text as BusiType, null::text as Description, null::text as PromotionName, null::text as TeamName, null::text as GuideCode,
  null::text as GuideName, null::text as UserCode, null::text as UserName, null::text as VipType, null::text as VipCode, null::text as VipName,
  null::text as WeatherName
from BBT_BuyOrderSizeSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BD_SaleType st on st.ID = h.SaleTypeID left join BCT_ContractMonth cm on cm.MonthID = h.MonthID
union all select 'BuyReceive'::text, 40120::int, '采购入库单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp,
  h.PeriodDate::timestamp, h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, h.RefSheetID::int, null::int, null::int, null::int,
  null::int, h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text, h.YourRef::text, h.MyRef::text, sp.Name::text, null::text,
  null::text, st.Name::text, cm.MonthName::text, h.ContactPerson::text, h.SAPSheetCode::text, h.LogisticsStatusID::int, h.ConfirmRemark::text,
  null::boolean, null::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp,
  null::int, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text,
  null::text
from BBT_BuyReceiveSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BD_SaleType st on st.ID = h.SaleTypeID left join BCT_ContractMonth cm on cm.MonthID = h.MonthID
union all select 'BuyReturn'::text, 40140::int, '采购退货单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, h.PeriodDate::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, h.RefSheetID::int, null::int, null::int, null::int, null::int,
  h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text, h.YourRef::text, h.MyRef::text, sp.Name::text, null::text, null::text,
  st.Name::text, cm.MonthName::text, h.ContactPerson::text, h.SAPSheetCode::text, h.LogisticsStatusID::int, h.ConfirmRemark::text, null::boolean,
  null::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp, null::int, null::text,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text
from BBT_BuyReturnSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BD_SaleType st on st.ID = h.SaleTypeID left join BCT_ContractMonth cm on cm.MonthID = h.MonthID
union all select 'SaleOrder'::text, 35110::int, '销售订单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, h.PeriodDate::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, h.RefSheetID::int, null::int, null::int, null::int, null::int,
  h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text, h.YourRef::text, h.MyRef::text, sp.Name::text, null::text, null::text,
  st.Name::text, cm.MonthName::text, h.ContactPerson::text, h.SAPSheetCode::text, h.LogisticsStatusID::int, h.ConfirmRemark::text, h.IsConfirm::boolean,
  null::boolean, h.IsGroupBuy::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp, null::int,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text
from BDT_SaleOrderSizeSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BD_SaleType st on st.ID = h.SaleTypeID left join BCT_ContractMonth cm on cm.MonthID = h.MonthID
union all select 'SaleSend'::text, 35120::int, '销售发货单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, h.PeriodDate::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, h.RefSheetID::int, null::int, null::int, null::int, null::int,
  h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text, h.YourRef::text, h.MyRef::text, sp.Name::text, null::text, null::text,
  st.Name::text, cm.MonthName::text, h.ContactPerson::text, h.SAPSheetCode::text, h.LogisticsStatusID::int, h.ConfirmRemark::text, h.IsConfirm::boolean,
  null::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp, null::int, null::text,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text
from BDT_SaleSendSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BD_SaleType st on st.ID = h.SaleTypeID left join BCT_ContractMonth cm on cm.MonthID = h.MonthID
union all select 'SaleReturn'::text, 35140::int, '销售退货单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp,
  h.PeriodDate::timestamp, h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, h.RefSheetID::int, null::int, null::int, null::int,
  null::int, h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text, h.YourRef::text, h.MyRef::text, sp.Name::text, null::text,
  null::text, st.Name::text, cm.MonthName::text, h.ContactPerson::text, h.SAPSheetCode::text, h.LogisticsStatusID::int, h.ConfirmRemark::text,
  h.IsConfirm::boolean, null::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp,
  null::int, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text,
  null::text
from BDT_SaleReturnSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BD_SaleType st on st.ID = h.SaleTypeID left join BCT_ContractMonth cm on cm.MonthID = h.MonthID
union all select 'MoveRequest'::text, 25110::int, '调拨请求单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.SendStorageID::int, null::int, null::int, h.RefSheetID::int, h.SendLocID::int, h.SendStorageID::int,
  h.ReceiveLocID::int, h.ReceiveStorageID::int, h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text, h.YourRef::text, h.MyRef::text,
  sp.Name::text, mr.Name::text, null::text, null::text, null::text, null::text, null::text, null::int, null::text, null::boolean, h.IsTransfer::boolean,
  null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp, null::int, null::text, null::text,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text
from BMT_MoveRequestSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BMD_MoveReason mr on mr.ID = h.ReasonID
union all select 'MoveSend'::text, 25130::int, '调拨发出单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, coalesce(h.SendLocID, h.SheetLocID)::int, h.SendStorageID::int, null::int, null::int, h.RefSheetID::int, h.SendLocID::int,
  h.SendStorageID::int, h.ReceiveLocID::int, h.ReceiveStorageID::int, h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text,
  h.YourRef::text, h.MyRef::text, sp.Name::text, mr.Name::text, null::text, null::text, null::text, null::text, null::text, null::int, null::text,
  null::boolean, h.IsTransfer::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp,
  null::int, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text,
  null::text
from BMT_MoveSendSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BMD_MoveReason mr on mr.ID = h.ReasonID
union all select 'MoveReceive'::text, 25150::int, '调拨接收单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, coalesce(h.ReceiveLocID, h.SheetLocID)::int, h.ReceiveStorageID::int, null::int, null::int, h.RefSheetID::int, h.SendLocID::int,
  h.SendStorageID::int, h.ReceiveLocID::int, h.ReceiveStorageID::int, h.Remark::text, h.MakerName::text, h.AuditorName::text, h.Address::text,
  h.YourRef::text, h.MyRef::text, sp.Name::text, mr.Name::text, null::text, null::text, null::text, null::text, null::text, null::int, null::text,
  null::boolean, h.IsTransfer::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text, null::text, null::timestamp,
  null::int, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text,
  null::text
from BMT_MoveReceiveSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BMD_MoveReason mr on mr.ID = h.ReasonID
union all select 'OtherOut'::text, 25010::int, '其他出库单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, null::int, null::int, null::int, null::int, null::int, h.Remark::text,
  h.MakerName::text, h.AuditorName::text, null::text, null::text, null::text, sp.Name::text, null::text, mt.Name::text, null::text, null::text,
  null::text, null::text, h.LogisticsStatusID::int, h.ConfirmRemark::text, null::boolean, null::boolean, null::boolean, null::boolean, null::timestamp,
  h.Remark1::text, h.Remark2::text, h.Remark3::text, null::text, null::timestamp, null::int, null::text, null::text, null::text, null::text, null::text,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text
from BMT_OtherOutSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BMD_MoveType mt on mt.ID = h.MoveTypeID
union all select 'OtherIn'::text, 25020::int, '其他入库单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, h.RelID::int, null::int, null::int, null::int, null::int, null::int, null::int, h.Remark::text,
  h.MakerName::text, h.AuditorName::text, null::text, null::text, null::text, sp.Name::text, null::text, mt.Name::text, null::text, null::text,
  null::text, null::text, h.LogisticsStatusID::int, h.ConfirmRemark::text, null::boolean, null::boolean, null::boolean, null::boolean, null::timestamp,
  h.Remark1::text, h.Remark2::text, h.Remark3::text, null::text, null::timestamp, null::int, null::text, null::text, null::text, null::text, null::text,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text
from BMT_OtherInSheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID left join BMD_MoveType mt on mt.ID = h.MoveTypeID
union all select 'Inventory'::text, 30110::int, '库存盘点单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, null::int, null::int, null::int, null::int, null::int, null::int, null::int, h.Remark::text,
  h.MakerName::text, h.AuditorName::text, null::text, null::text, null::text, sp.Name::text, null::text, null::text, null::text, null::text, null::text,
  null::text, null::int, null::text, null::boolean, null::boolean, null::boolean, h.IsMany::boolean, h.LockDate::timestamp, null::text, null::text,
  null::text, null::text, null::timestamp, null::int, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text,
  null::text, null::text, null::text, null::text
from BST_InventorySheet h left join BD_SheetProperty sp on sp.ID = h.SheetPropertyID
union all select 'Pos'::text, 50110::int, '零售单'::text, h.SheetID::int, h.SheetCode::text, h.SheetDate::timestamp, h.AccDate::timestamp, null::timestamp,
  h.StatusID::int, h.SheetLocID::int, h.StoID::int, null::int, h.PosID::int, null::int, null::int, null::int, null::int, null::int, h.Remark::text,
  null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text, null::text,
  null::int, null::text, null::boolean, null::boolean, null::boolean, null::boolean, null::timestamp, null::text, null::text, null::text,
  h.BillCode::text, h.OkDate::timestamp, h.SaleMode::int, h.BusiType::text, h.Description::text, h.PromotionName::text, tm.TeamName::text, gd.Code::text,
  gd.Name::text, u.UserCode::text, u.UserName::text, ct.Name::text, v.VIPCode::text, v.VIPName::text, w.Name::text
from BRT_PosSheet h left join FOT_PosTeam tm on tm.TeamID = h.TeamID left join FOT_PosGuide gd on gd.ID = h.GuideID left join FOT_User u on u.UserID = h.UserID left join FCT_VIP v on v.VIPID = h.VIPID left join FCT_Card c on c.CardID = h.CardID left join FCD_CardType ct on ct.ID = c.CardTypeID left join BRD_Weather w on w.ID = h.WeatherID;

create or replace view rpt_detail as
select 'BuyOrder'::text as Kind, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric as SalePrice, null::numeric as LockQuantity, null::numeric as NewQuantity, Remark::text as Remark from BBT_BuyOrderSizeSheetDetail
union all select 'BuyReceive'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BBT_BuyReceiveSheetDetail
union all select 'BuyReturn'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BBT_BuyReturnSheetDetail
union all select 'SaleOrder'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BDT_SaleOrderSizeSheetDetail
union all select 'SaleSend'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BDT_SaleSendSheetDetail
union all select 'SaleReturn'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BDT_SaleReturnSheetDetail
union all select 'MoveRequest'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BMT_MoveRequestSheetDetail
union all select 'MoveSend'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BMT_MoveSendSheetDetail
union all select 'MoveReceive'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BMT_MoveReceiveSheetDetail
union all select 'OtherOut'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BMT_OtherOutSheetDetail
union all select 'OtherIn'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, null::numeric, null::numeric, null::numeric, Remark::text from BMT_OtherInSheetDetail
union all select 'Inventory'::text, SheetID, GoodsID, SizeID, DiffQuantity, Price, 1::numeric, Price, BalPrice, null::numeric, LockQuantity, NewQuantity, Remark::text from BST_InventorySheetDetail
union all select 'Pos'::text, SheetID, GoodsID, SizeID, Quantity, Price, Discount, DiscPrice, BalPrice, SalePrice, null::numeric, null::numeric, Remark::text from BRT_PosSheetDetail;
