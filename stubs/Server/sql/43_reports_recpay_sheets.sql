-- Stand-in for the app server's report procedures: receivable/payable and sheet reports, Search_100020, computed from the seed tables.
create or replace function Report_ReceivableBalance(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "RelCode" text,
  "RelName" text, "BeginAmount" numeric, "PeriodReceivable" numeric, "PeriodWithdraw" numeric, "Balance" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text,
    (sum(case when BVT_RecCurtAccDetail.ID = 0 then BVT_RecCurtAccDetail.pl else 0 end))::numeric,
    (sum(case when BVT_RecCurtAccDetail.ID <> 0 then BVT_RecCurtAccDetail.pl else 0 end))::numeric, (sum(BVT_RecCurtAccDetail.mi))::numeric,
    (sum(BVT_RecCurtAccDetail.pl - BVT_RecCurtAccDetail.mi))::numeric
    from $q$ || rpt_ledger('BVT_RecCurtAccDetail', 'RecAmount', 'WithdrawAmount') || rpt_j_org('BVT_RecCurtAccDetail.LocID') || ' left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BVT_RecCurtAccDetail.RelID' || ' where true' || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10' || ' order by 9,7' using rpt_date(substring(query from '(?i)AccDate\s*>=\s*''([^'']+)'''));
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_ReceivableBalance', 'ReceivableBalance') on conflict do nothing;

create or replace function Report_ReceivableReconciliation(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "DateTime" timestamp, "RelCode" text, "RelName" text, "SheetType" text, "SheetCode" text, "CurrentReceivable" numeric, "CurrentWithdraw" numeric,
  "Balance" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (BVT_RecCurtAccDetail.AccDate)::timestamp, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text,
    (BVT_RecCurtAccDetail.SheetType)::text, (BVT_RecCurtAccDetail.SheetCode)::text, (BVT_RecCurtAccDetail.pl)::numeric, (BVT_RecCurtAccDetail.mi)::numeric,
    (sum(BVT_RecCurtAccDetail.pl - BVT_RecCurtAccDetail.mi) over (partition by BVT_RecCurtAccDetail.LocID, BVT_RecCurtAccDetail.RelID order by BVT_RecCurtAccDetail.AccDate, BVT_RecCurtAccDetail.ID))::numeric
    from $q$ || rpt_ledger('BVT_RecCurtAccDetail', 'RecAmount', 'WithdrawAmount') || rpt_j_org('BVT_RecCurtAccDetail.LocID') || ' left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BVT_RecCurtAccDetail.RelID' || ' where true' || rpt_cond(query) || ' order by 7,9,10,BVT_RecCurtAccDetail.ID' using rpt_date(substring(query from '(?i)AccDate\s*>=\s*''([^'']+)'''));
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_ReceivableReconciliation', 'ReceivableReconciliation') on conflict do nothing;

create or replace function Report_PayableBalance(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "RelCode" text,
  "RelName" text, "BeginAmount" numeric, "PeriodPayable" numeric, "PeriodExpend" numeric, "Balance" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text,
    (sum(case when BPT_PayCurtAccDetail.ID = 0 then BPT_PayCurtAccDetail.pl else 0 end))::numeric,
    (sum(case when BPT_PayCurtAccDetail.ID <> 0 then BPT_PayCurtAccDetail.pl else 0 end))::numeric, (sum(BPT_PayCurtAccDetail.mi))::numeric,
    (sum(BPT_PayCurtAccDetail.pl - BPT_PayCurtAccDetail.mi))::numeric
    from $q$ || rpt_ledger('BPT_PayCurtAccDetail', 'PayAmount', 'ExpendAmount') || rpt_j_org('BPT_PayCurtAccDetail.LocID') || ' left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BPT_PayCurtAccDetail.RelID' || ' where true' || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10' || ' order by 9,7' using rpt_date(substring(query from '(?i)AccDate\s*>=\s*''([^'']+)'''));
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PayableBalance', 'PayableBalance') on conflict do nothing;

create or replace function Report_PayableReconciliation(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "DateTime" timestamp, "RelCode" text, "RelName" text, "SheetType" text, "SheetCode" text, "CurrentPayable" numeric, "CurrentPayment" numeric,
  "Balance" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (BPT_PayCurtAccDetail.AccDate)::timestamp, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text,
    (BPT_PayCurtAccDetail.SheetType)::text, (BPT_PayCurtAccDetail.SheetCode)::text, (BPT_PayCurtAccDetail.pl)::numeric, (BPT_PayCurtAccDetail.mi)::numeric,
    (sum(BPT_PayCurtAccDetail.pl - BPT_PayCurtAccDetail.mi) over (partition by BPT_PayCurtAccDetail.LocID, BPT_PayCurtAccDetail.RelID order by BPT_PayCurtAccDetail.AccDate, BPT_PayCurtAccDetail.ID))::numeric
    from $q$ || rpt_ledger('BPT_PayCurtAccDetail', 'PayAmount', 'ExpendAmount') || rpt_j_org('BPT_PayCurtAccDetail.LocID') || ' left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = BPT_PayCurtAccDetail.RelID' || ' where true' || rpt_cond(query) || ' order by 7,9,10,BPT_PayCurtAccDetail.ID' using rpt_date(substring(query from '(?i)AccDate\s*>=\s*''([^'']+)'''));
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PayableReconciliation', 'PayableReconciliation') on conflict do nothing;

create or replace function Report_ReceivableCancel(query text default null, begindate text default null, enddate text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "RelCode" text,
  "RelName" text, "RelType" text, "ShipmentsSheetDate" timestamp, "ShipmentsSheetCode" text, "ShipmentsAmount" numeric, "CancelAmount" numeric,
  "NotCancelShipmentsSheetBalance" numeric, "CollectionAmount" numeric, "NotCancelCollectionSheetBalance" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (rt.Name)::text, (d.AccDate)::timestamp, (d.SheetCode)::text,
    (d.RecAmount)::numeric, (coalesce(x.CancelAmount, 0))::numeric, (d.RecAmount - coalesce(x.CancelAmount, 0))::numeric,
    (coalesce(x.PayAmount, 0))::numeric, (coalesce(x.PayOpen, 0))::numeric
    from $q$ || $q$BVT_RecCurtAccDetail d join FOT_RelatedUnit on FOT_RelatedUnit.RelID = d.RelID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join lateral (select sum(c.CancelAmount) as CancelAmount, string_agg(distinct ps.SheetCode, ',') as PayCodes, sum(ps.Amount) as PayAmount, sum(ps.Amount) - coalesce((select sum(c2.CancelAmount) from BVT_RecCancel c2 where c2.RecSheetID in (select c3.RecSheetID from BVT_RecCancel c3 where c3.ShipSheetTypeID = d.SheetTypeID and c3.ShipSheetID = d.SheetID)), 0) as PayOpen from (select c.RecSheetID, sum(c.CancelAmount) as CancelAmount from BVT_RecCancel c where c.ShipSheetTypeID = d.SheetTypeID and c.ShipSheetID = d.SheetID group by 1) c join BVT_RecSheet ps on ps.SheetID = c.RecSheetID) x on true$q$ || rpt_j_org('d.LocID') || ' where d.RecAmount <> 0 and ($1 is null or d.AccDate >= $1) and ($2 is null or d.AccDate < $2 + interval ''1 day'')' || rpt_cond(query) || ' order by 9,12' using rpt_date(begindate), rpt_date(enddate);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_ReceivableCancel', 'ReceivableCancel') on conflict do nothing;

create or replace function Report_PayableCancel(query text default null, begindate text default null, enddate text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "RelCode" text,
  "RelName" text, "ReceivingSheetDate" timestamp, "ReceivingSheetCode" text, "ReceivingAmount" numeric, "PaymentSheetCode" text, "CancelAmount" numeric,
  "NotCancelReceivingSheetBalance" numeric, "CollectionAmount" numeric, "NotCancelPaymentSheetBalance" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (d.AccDate)::timestamp, (d.SheetCode)::text,
    (d.PayAmount)::numeric, (x.PayCodes)::text, (coalesce(x.CancelAmount, 0))::numeric, (d.PayAmount - coalesce(x.CancelAmount, 0))::numeric,
    (coalesce(x.PayAmount, 0))::numeric, (coalesce(x.PayOpen, 0))::numeric
    from $q$ || $q$BPT_PayCurtAccDetail d join FOT_RelatedUnit on FOT_RelatedUnit.RelID = d.RelID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join lateral (select sum(c.CancelAmount) as CancelAmount, string_agg(distinct ps.SheetCode, ',') as PayCodes, sum(ps.Amount) as PayAmount, sum(ps.Amount) - coalesce((select sum(c2.CancelAmount) from BPT_PayCancel c2 where c2.PaySheetID in (select c3.PaySheetID from BPT_PayCancel c3 where c3.ReceiveSheetTypeID = d.SheetTypeID and c3.ReceiveSheetID = d.SheetID)), 0) as PayOpen from (select c.PaySheetID, sum(c.CancelAmount) as CancelAmount from BPT_PayCancel c where c.ReceiveSheetTypeID = d.SheetTypeID and c.ReceiveSheetID = d.SheetID group by 1) c join BPT_PaySheet ps on ps.SheetID = c.PaySheetID) x on true$q$ || rpt_j_org('d.LocID') || ' where d.PayAmount <> 0 and ($1 is null or d.AccDate >= $1) and ($2 is null or d.AccDate < $2 + interval ''1 day'')' || rpt_cond(query) || ' order by 9,11' using rpt_date(begindate), rpt_date(enddate);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PayableCancel', 'PayableCancel') on conflict do nothing;

-- the balance owed at the end date: the start date of the client's condition does not cut it
create or replace function Report_ReceivableAvailable(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "RelCode" text,
  "RelName" text, "CreditAmount" numeric, "ReceivableCreditBalance" numeric, "CanShipmentsMaxAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (c.CreditAmount)::numeric, (coalesce(b.Bal, 0))::numeric,
    (c.CreditAmount - coalesce(b.Bal, 0))::numeric
    from $q$ || $q$FOT_RelatedUnitCredit c join FOT_RelatedUnit on FOT_RelatedUnit.RelID = c.RelID and FOT_RelatedUnit.CSTypeID in (1, 3) left join lateral (select sum(x.RecAmount - x.WithdrawAmount) as Bal from (select d.*, d.AccDate as SheetDate from BVT_RecCurtAccDetail d where d.LocID = c.LocID and d.RelID = c.RelID) x where true $q$ || rpt_cond(regexp_replace(query, '(?i)\s*and\s+SheetDate\s*>=\s*''[^'']*''', '')) || $q$) b on true$q$ || rpt_j_org('c.LocID') || '' || ' order by 7,9';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_ReceivableAvailable', 'ReceivableAvailable') on conflict do nothing;

create or replace function Report_PayableAvailable(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "RelID" int,
  "RelName" text, "CreditAmount" numeric, "PayableCreditBalance" numeric, "CanAbrufbildungMaxAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (c.RelID)::int, (FOT_RelatedUnit.RelName)::text, (c.CreditAmount)::numeric, (coalesce(b.Bal, 0))::numeric,
    (c.CreditAmount - coalesce(b.Bal, 0))::numeric
    from $q$ || $q$FOT_RelatedUnitCredit c join FOT_RelatedUnit on FOT_RelatedUnit.RelID = c.RelID and FOT_RelatedUnit.CSTypeID in (2, 3) left join lateral (select sum(x.PayAmount - x.ExpendAmount) as Bal from (select d.*, d.AccDate as SheetDate from BPT_PayCurtAccDetail d where d.LocID = c.LocID and d.RelID = c.RelID) x where true $q$ || rpt_cond(query) || $q$) b on true$q$ || rpt_j_org('c.LocID') || '' || ' order by 7,9';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PayableAvailable', 'PayableAvailable') on conflict do nothing;

create or replace function Report_InnInInnSale(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "PosCode" text,
  "PosName" text, "ActualSaleIncome" numeric, "PlanSaleIncome" numeric, "ActualPlanProportion" numeric, "Datetime" timestamp, "DiscountAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Pos.PosCode)::text, (FOT_Pos.PosName)::text, (coalesce(s.Actual, 0))::numeric, (coalesce(s.PlanAmount, 0))::numeric,
    (round(100*coalesce(s.Actual, 0)/nullif(s.PlanAmount, 0), 2))::numeric, (s.mi)::timestamp, (coalesce(s.Disc, 0))::numeric
    from $q$ || $q$(select coalesce(a.PosID, pl.PosID) as PosID, coalesce(a.mi, pl.PlanMonth) as mi, a.Actual, a.Disc, pl.PlanAmount from (select l.PosID, date_trunc('month', l.SheetDate) as mi, sum(l.Quantity*l.DiscPrice) as Actual, sum(l.Quantity*(l.Price - l.DiscPrice)) as Disc from rpt_line l where l.Kind = 'Pos' group by 1, 2) a full join FOT_PosSalePlan pl on pl.PosID = a.PosID and date_trunc('month', pl.PlanMonth) = a.mi) s join FOT_Pos on FOT_Pos.PosID = s.PosID and FOT_Pos.IsInnShop$q$ || rpt_j_org('FOT_Pos.LocID') || ' where true' || rpt_cond(query) || ' order by 9,14';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_InnInInnSale', 'InnInInnSale') on conflict do nothing;

create or replace function Report_MoveSheet(querycond text default null, sheettypeid text default null, sendlocid text default null, sheetcode text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "ReasonName" text, "SendLocName" text, "SendStorageName" text, "ReceiveLocName" text,
  "ReceiveStorageName" text, "IsTransfer" boolean, "Address" text, "YourRef" text, "MyRef" text, "Remark" text, "SheetPropertyName" text,
  "MakerName" text, "AuditorName" text, "StatusID" int, "GCodeCode" text, "GoodsCode" text, "GoodsName" text, "SizeCode" text, "ShowOrder" int,
  "Quantity" numeric, "Price" numeric, "Amount" numeric, "Discount" numeric, "DiscPrice" numeric, "DiscAmount" numeric, "BrandCode" text,
  "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text,
  "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonName" text, "DecadeName" text, "SeasonName" text,
  "GenderName" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "BalCostPrice" numeric, "BalCostAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.ReasonName)::text, (sl.LocName)::text, (ss.StoName)::text,
    (rl.LocName)::text, (rs.StoName)::text, (s.IsTransfer)::boolean, (s.Address)::text, (s.YourRef)::text, (s.MyRef)::text, (s.Remark)::text,
    (s.SheetPropertyName)::text, (s.MakerName)::text, (s.AuditorName)::text, (s.StatusID)::int, (k.GCodeCode)::text, (g.GoodsCode)::text,
    (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.Quantity)::numeric, (s.Price)::numeric, (s.Quantity*s.Price)::numeric,
    (s.Discount)::numeric, (s.DiscPrice)::numeric, (s.Quantity*s.DiscPrice)::numeric, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text,
    (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text,
    (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonName)::text, (g.DecadeName)::text, (g.SeasonName)::text,
    (g.GenderName)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (s.BalPrice)::numeric,
    (s.Quantity*s.BalPrice)::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('MoveRequest','MoveSend','MoveReceive')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and ($5 = -1 or s.Kind = (array[''MoveRequest'',''MoveSend'',''MoveReceive''])[$5]) and ($6 = -1 or s.SendLocID = $6) and s.SheetCode ilike ''%%'' || $7 || ''%%''' || rpt_cond(querycond) || ' order by s.SheetDate, s.SheetCode, k.GCodeCode' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1), coalesce(rpt_int(sendlocid), -1), coalesce(sheetcode, '');
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_MoveSheet', 'Report_MoveSheet') on conflict do nothing;

create or replace function Report_MoveOutputSheet(querycond text default null, sheettypeid text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "AccDate" timestamp, "Remark" text, "SheetPropertyName" text, "MakerName" text,
  "AuditorName" text, "StatusID" int, "GCodeCode" text, "GoodsCode" text, "GoodsName" text, "SizeCode" text, "ShowOrder" int, "Quantity" numeric,
  "Price" numeric, "Amount" numeric, "DiscPrice" numeric, "DiscAmount" numeric, "BrandCode" text, "BrandName" text, "DivisionCode" text,
  "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text,
  "SeriesCode" text, "SeriesName" text, "PostSeasonName" text, "DecadeName" text, "SeasonName" text, "GenderName" text, "OnLineDate" timestamp,
  "Unit" text, "FabricCode" text, "FabricName" text, "LogisticsStatusID" int, "ConfirmRemark" text, "StoName" text, "StoCode" text,
  "GoodsProperty1" text, "GoodsProperty2" text, "GoodsProperty3" text, "Remark1" text, "Remark2" text, "Remark3" text, "MoveTypeName" text,
  "StoLocCode" text, "StoLocName" text, "BalCostPrice" numeric, "BalCostAmount" numeric, "Discount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.AccDate)::timestamp, (s.Remark)::text,
    (s.SheetPropertyName)::text, (s.MakerName)::text, (s.AuditorName)::text, (s.StatusID)::int, (k.GCodeCode)::text, (g.GoodsCode)::text,
    (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.Quantity)::numeric, (s.Price)::numeric, (s.Quantity*s.Price)::numeric,
    (s.DiscPrice)::numeric, (s.Quantity*s.DiscPrice)::numeric, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text,
    (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text,
    (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonName)::text, (g.DecadeName)::text, (g.SeasonName)::text, (g.GenderName)::text,
    (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (s.LogisticsStatusID)::int, (s.ConfirmRemark)::text,
    (FOT_Storage.StoName)::text, (FOT_Storage.StoCode)::text, (g.GoodsProperty1)::text, (g.GoodsProperty2)::text, (g.GoodsProperty3)::text,
    (s.Remark1)::text, (s.Remark2)::text, (s.Remark3)::text, (s.MoveTypeName)::text, (stl.LocCode)::text, (stl.LocName)::text, (s.BalPrice)::numeric,
    (s.Quantity*s.BalPrice)::numeric, (s.Discount)::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('OtherOut','OtherIn')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and ($5 = -1 or s.SheetTypeID = $5)' || rpt_cond(querycond) || ' order by s.SheetDate, s.SheetCode, k.GCodeCode' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_MoveOutputSheet', 'Report_MoveOutputSheet') on conflict do nothing;

create or replace function Report_MoveOutputStat(querycond text default null, sheettypeid text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "AccDate" timestamp, "Remark" text, "SheetPropertyName" text, "MakerName" text,
  "AuditorName" text, "StatusID" int, "Quantity" numeric, "Amount" numeric, "DiscAmount" numeric, "LogisticsStatusID" int, "ConfirmRemark" text,
  "StoName" text, "StoCode" text, "MoveTypeName" text, "StoLocCode" text, "StoLocName" text, "BalCostAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.AccDate)::timestamp, (s.Remark)::text,
    (s.SheetPropertyName)::text, (s.MakerName)::text, (s.AuditorName)::text, (s.StatusID)::int, (sum(s.Quantity))::numeric,
    (sum(s.Quantity*s.Price))::numeric, (sum(s.Quantity*s.DiscPrice))::numeric, (s.LogisticsStatusID)::int, (s.ConfirmRemark)::text,
    (FOT_Storage.StoName)::text, (FOT_Storage.StoCode)::text, (s.MoveTypeName)::text, (stl.LocCode)::text, (stl.LocName)::text,
    (sum(s.Quantity*s.BalPrice))::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('OtherOut','OtherIn')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and ($5 = -1 or s.SheetTypeID = $5)' || rpt_cond(querycond) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,21,22,23,24,25,26,27' || ' order by 11, 10' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_MoveOutputStat', 'Report_MoveOutputStat') on conflict do nothing;

create or replace function Report_BuySheet(querycond text default null, sheettypeid text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "PeriodDate" timestamp, "AccDate" timestamp, "Address" text, "YourRef" text, "MyRef" text,
  "Remark" text, "SheetPropertyName" text, "MakerName" text, "AuditorName" text, "StatusID" int, "GCodeCode" text, "GoodsCode" text, "GoodsName" text,
  "SizeCode" text, "ShowOrder" int, "Quantity" numeric, "Price" numeric, "Amount" numeric, "Discount" numeric, "DiscPrice" numeric, "DiscAmount" numeric,
  "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text,
  "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonName" text, "DecadeName" text,
  "SeasonName" text, "GenderName" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "RelName" text, "RelCode" text,
  "ContactPerson" text, "SaleTypeName" text, "MonthName" text, "SAPSheetCode" text, "LogisticsStatusID" int, "ConfirmRemark" text, "StoName" text,
  "StoCode" text, "GoodsProperty1" text, "GoodsProperty2" text, "GoodsProperty3" text, "Remark1" text, "Remark2" text, "Remark3" text,
  "BalCostPrice" numeric, "BalCostAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.PeriodDate)::timestamp, (s.AccDate)::timestamp,
    (s.Address)::text, (s.YourRef)::text, (s.MyRef)::text, (s.Remark)::text, (s.SheetPropertyName)::text, (s.MakerName)::text, (s.AuditorName)::text,
    (s.StatusID)::int, (k.GCodeCode)::text, (g.GoodsCode)::text, (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.Quantity)::numeric,
    (s.Price)::numeric, (s.Quantity*s.Price)::numeric, (s.Discount)::numeric, (s.DiscPrice)::numeric, (s.Quantity*s.DiscPrice)::numeric,
    (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text,
    (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text,
    (g.PostSeasonName)::text, (g.DecadeName)::text, (g.SeasonName)::text, (g.GenderName)::text, (g.OnLineDate)::timestamp, (g.Unit)::text,
    (g.FabricCode)::text, (g.FabricName)::text, (FOT_RelatedUnit.RelName)::text, (FOT_RelatedUnit.RelCode)::text, (s.ContactPerson)::text,
    (s.SaleTypeName)::text, (s.MonthName)::text, (s.SAPSheetCode)::text, (s.LogisticsStatusID)::int, (s.ConfirmRemark)::text, (FOT_Storage.StoName)::text,
    (FOT_Storage.StoCode)::text, (g.GoodsProperty1)::text, (g.GoodsProperty2)::text, (g.GoodsProperty3)::text, (s.Remark1)::text, (s.Remark2)::text,
    (s.Remark3)::text, (s.BalPrice)::numeric, (s.Quantity*s.BalPrice)::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('BuyOrder','BuyReceive','BuyReturn')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and ($5 = -1 or s.Kind = (array[''BuyReceive'',''BuyReturn'',''BuyOrder'',''BuyApply''])[$5])' || rpt_cond(querycond) || ' order by s.SheetDate, s.SheetCode, k.GCodeCode' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_BuySheet', 'Report_BuySheet') on conflict do nothing;

create or replace function Report_BuyStat(querycond text default null, sheettypeid text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "PeriodDate" timestamp, "AccDate" timestamp, "Address" text, "YourRef" text, "MyRef" text,
  "Remark" text, "SheetPropertyName" text, "MakerName" text, "RelName" text, "AuditorName" text, "StatusID" int, "Quantity" numeric, "Amount" numeric,
  "DiscPrice" numeric, "RelCode" text, "ContactPerson" text, "SaleTypeName" text, "MonthName" text, "SAPSheetCode" text, "LogisticsStatusID" int,
  "ConfirmRemark" text, "BalCostAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.PeriodDate)::timestamp, (s.AccDate)::timestamp,
    (s.Address)::text, (s.YourRef)::text, (s.MyRef)::text, (s.Remark)::text, (s.SheetPropertyName)::text, (s.MakerName)::text,
    (FOT_RelatedUnit.RelName)::text, (s.AuditorName)::text, (s.StatusID)::int, (sum(s.Quantity))::numeric, (sum(s.Quantity*s.Price))::numeric,
    (sum(s.Quantity*s.DiscPrice))::numeric, (FOT_RelatedUnit.RelCode)::text, (s.ContactPerson)::text, (s.SaleTypeName)::text, (s.MonthName)::text,
    (s.SAPSheetCode)::text, (s.LogisticsStatusID)::int, (s.ConfirmRemark)::text, (sum(s.Quantity*s.BalPrice))::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('BuyOrder','BuyReceive','BuyReturn')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and ($5 = -1 or s.Kind = (array[''BuyReceive'',''BuyReturn'',''BuyOrder'',''BuyApply''])[$5])' || rpt_cond(querycond) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,26,27,28,29,30,31,32' || ' order by 11, 10' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_BuyStat', 'Report_BuyStat') on conflict do nothing;

create or replace function Report_SaleSheet(querycond text default null, sheettypeid text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "PeriodDate" timestamp, "AccDate" timestamp, "Address" text, "YourRef" text, "MyRef" text,
  "Remark" text, "SheetPropertyName" text, "MakerName" text, "AuditorName" text, "StatusID" int, "GCodeCode" text, "GoodsCode" text, "GoodsName" text,
  "SizeCode" text, "ShowOrder" int, "Quantity" numeric, "Price" numeric, "Amount" numeric, "Discount" numeric, "DiscPrice" numeric, "DiscAmount" numeric,
  "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text,
  "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonName" text, "DecadeName" text,
  "SeasonName" text, "GenderName" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "RelName" text, "RelCode" text,
  "ContactPerson" text, "RelType" text, "SaleTypeName" text, "MonthName" text, "SAPSheetCode" text, "LogisticsStatusID" int, "ConfirmRemark" text,
  "IsConfirm" boolean, "StoName" text, "StoCode" text, "GoodsProperty1" text, "GoodsProperty2" text, "GoodsProperty3" text, "Remark1" text,
  "Remark2" text, "Remark3" text, "BalCostPrice" numeric, "BalCostAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.PeriodDate)::timestamp, (s.AccDate)::timestamp,
    (s.Address)::text, (s.YourRef)::text, (s.MyRef)::text, (s.Remark)::text, (s.SheetPropertyName)::text, (s.MakerName)::text, (s.AuditorName)::text,
    (s.StatusID)::int, (k.GCodeCode)::text, (g.GoodsCode)::text, (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.Quantity)::numeric,
    (s.Price)::numeric, (s.Quantity*s.Price)::numeric, (s.Discount)::numeric, (s.DiscPrice)::numeric, (s.Quantity*s.DiscPrice)::numeric,
    (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text,
    (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text,
    (g.PostSeasonName)::text, (g.DecadeName)::text, (g.SeasonName)::text, (g.GenderName)::text, (g.OnLineDate)::timestamp, (g.Unit)::text,
    (g.FabricCode)::text, (g.FabricName)::text, (FOT_RelatedUnit.RelName)::text, (FOT_RelatedUnit.RelCode)::text, (s.ContactPerson)::text, (rt.Name)::text,
    (s.SaleTypeName)::text, (s.MonthName)::text, (s.SAPSheetCode)::text, (s.LogisticsStatusID)::int, (s.ConfirmRemark)::text, (s.IsConfirm)::boolean,
    (FOT_Storage.StoName)::text, (FOT_Storage.StoCode)::text, (g.GoodsProperty1)::text, (g.GoodsProperty2)::text, (g.GoodsProperty3)::text,
    (s.Remark1)::text, (s.Remark2)::text, (s.Remark3)::text, (s.BalPrice)::numeric, (s.Quantity*s.BalPrice)::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('SaleOrder','SaleSend','SaleReturn')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and case $5 when -1 then true when 1 then s.Kind = ''SaleSend'' when 2 then s.Kind = ''SaleReturn'' when 3 then s.Kind = ''SaleOrder'' and not coalesce(s.IsGroupBuy, false) when 4 then s.Kind = ''SaleOrder'' and s.IsGroupBuy else false end' || rpt_cond(querycond) || ' order by s.SheetDate, s.SheetCode, k.GCodeCode' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_SaleSheet', 'Report_SaleSheet') on conflict do nothing;

create or replace function Report_SaleStat(querycond text default null, sheettypeid text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "PeriodDate" timestamp, "AccDate" timestamp, "Address" text, "YourRef" text, "MyRef" text,
  "Remark" text, "SheetPropertyName" text, "MakerName" text, "AuditorName" text, "StatusID" int, "RelName" text, "RelCode" text, "ContactPerson" text,
  "RelType" text, "SaleTypeName" text, "MonthName" text, "SAPSheetCode" text, "LogisticsStatusID" int, "ConfirmRemark" text, "IsConfirm" boolean,
  "Quantity" numeric, "Amount" numeric, "DiscPrice" numeric, "BalCostAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.PeriodDate)::timestamp, (s.AccDate)::timestamp,
    (s.Address)::text, (s.YourRef)::text, (s.MyRef)::text, (s.Remark)::text, (s.SheetPropertyName)::text, (s.MakerName)::text, (s.AuditorName)::text,
    (s.StatusID)::int, (FOT_RelatedUnit.RelName)::text, (FOT_RelatedUnit.RelCode)::text, (s.ContactPerson)::text, (rt.Name)::text, (s.SaleTypeName)::text,
    (s.MonthName)::text, (s.SAPSheetCode)::text, (s.LogisticsStatusID)::int, (s.ConfirmRemark)::text, (s.IsConfirm)::boolean, (sum(s.Quantity))::numeric,
    (sum(s.Quantity*s.Price))::numeric, (sum(s.Quantity*s.DiscPrice))::numeric, (sum(s.Quantity*s.BalPrice))::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('SaleOrder','SaleSend','SaleReturn')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where ' || rpt_flt() || ' and case $5 when -1 then true when 1 then s.Kind = ''SaleSend'' when 2 then s.Kind = ''SaleReturn'' when 3 then s.Kind = ''SaleOrder'' and not coalesce(s.IsGroupBuy, false) when 4 then s.Kind = ''SaleOrder'' and s.IsGroupBuy else false end' || rpt_cond(querycond) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,22,23,24,25,26,27,28,29,30,31' || ' order by 11, 10' using null::int, null::int, null::int, null::boolean, coalesce(rpt_int(sheettypeid), -1);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_SaleStat', 'Report_SaleStat') on conflict do nothing;

create or replace function Report_InventorySheet(querycond text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "SheetTypeID" int, "SheetCode" text, "SheetDate" timestamp, "AccDate" timestamp, "Remark" text, "MakerName" text, "AuditorName" text, "StatusID" int,
  "GCodeCode" text, "StoCode" text, "StoName" text, "GoodsCode" text, "GoodsName" text, "SizeCode" text, "ShowOrder" int, "LockQuantity" numeric,
  "NewQuantity" numeric, "DiffQuantity" numeric, "Price" numeric, "NewAmount" numeric, "DiffAmount" numeric, "IsMany" boolean, "LockDate" timestamp,
  "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text,
  "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonName" text, "DecadeName" text,
  "SeasonName" text, "GenderName" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "GoodsProperty1" text,
  "GoodsProperty2" text, "GoodsProperty3" text, "Remark1" text, "Remark2" text, "Remark3" text, "BalPrice" numeric, "NewBalAmount" numeric,
  "DiffBalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.SheetTypeID)::int, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.AccDate)::timestamp, (s.Remark)::text, (s.MakerName)::text,
    (s.AuditorName)::text, (s.StatusID)::int, (k.GCodeCode)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text,
    (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.LockQuantity)::numeric, (s.NewQuantity)::numeric, (s.Quantity)::numeric,
    (s.Price)::numeric, (s.NewQuantity*s.Price)::numeric, (s.Quantity*s.Price)::numeric, (s.IsMany)::boolean, (s.LockDate)::timestamp, (g.BrandCode)::text,
    (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text,
    (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonName)::text,
    (g.DecadeName)::text, (g.SeasonName)::text, (g.GenderName)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text,
    (g.FabricName)::text, (g.GoodsProperty1)::text, (g.GoodsProperty2)::text, (g.GoodsProperty3)::text, (s.Remark1)::text, (s.Remark2)::text,
    (s.Remark3)::text, (s.BalPrice)::numeric, (s.NewQuantity*s.BalPrice)::numeric, (s.Quantity*s.BalPrice)::numeric
    from $q$ || $q$(select l.*, l.LocID as SheetLocID, l.SendStoID as SendStorageID, l.RecvLocID as ReceiveLocID, l.RecvStoID as ReceiveStorageID from rpt_line l where l.Kind in ('Inventory')) s$q$ || rpt_j() || ' left join FOT_Location stl on stl.LocID = FOT_Storage.LocID left join FOD_UnitType rt on rt.ID = FOT_RelatedUnit.RelTypeID left join FOT_Location sl on sl.LocID = s.SendLocID left join FOT_Storage ss on ss.StoID = s.SendStoID left join FOT_Location rl on rl.LocID = s.RecvLocID left join FOT_Storage rs on rs.StoID = s.RecvStoID cross join lateral (select s.LocID) BP_JXC(LocID)' || ' where true' || rpt_cond(querycond) || ' order by s.SheetDate, s.SheetCode, k.GCodeCode';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_InventorySheet', 'Report_InventorySheet') on conflict do nothing;

create or replace function Search_100020(locationid text default null, goodscode text default null, gcodecode text default null, stoid text default null,
  startdate text default null, enddate text default null)
returns table("LocName" text, "StoCode" text, "StoName" text, "AccDate" timestamp, "StatusID" int, "SheetTypeName" text, "SheetCode" text, "GoodsCode" text,
  "SizeCode" text, "Quantity" numeric, "Price" numeric, "Amount" numeric, "BalPrice" numeric)
language sql stable as $f$
  select lo.LocName::text, st.StoCode::text, st.StoName::text, l.AccDate, l.StatusID, l.SheetTypeName, l.SheetCode, g.GoodsCode, k.SizeCode, l.SQty, l.Price, l.SQty * l.Price, l.BalPrice
  from rpt_line l join FOT_Location lo on lo.LocID = l.LocID join FOT_Storage st on st.StoID = l.StoID join rpt_goods g on g.GoodsID = l.GoodsID
    left join rpt_sku k on k.GoodsID = l.GoodsID and k.SizeID = l.SizeID
  where l.SQty <> 0 and (rpt_int($1) is null or l.LocID = rpt_int($1))
    and (coalesce($2, '') = '' or g.GoodsCode ilike $2 || '%') and (coalesce($3, '') = '' or k.GCodeCode ilike $3 || '%')
    and (rpt_int($4) is null or l.StoID = rpt_int($4)) and (rpt_date($5) is null or l.AccDate >= rpt_date($5))
    and (rpt_date($6) is null or l.AccDate < rpt_date($6))
  order by l.AccDate, l.SheetCode, g.GoodsCode, k.ShowOrder $f$;
insert into sys_proc_result(proc_name, table_names) values ('Search_100020', 'jxc') on conflict do nothing;
