-- Stand-in for the app server's report procedures: POS, stock-flow and goods reports, computed from the seed tables.
create or replace function Report_TerminalReport(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "PosCode" text,
  "PosName" text, "SheetCode" text, "BillCode" text, "SheetDate" timestamp, "TeamName" text, "AccDate" timestamp, "SaleMode" text, "BusiType" text,
  "GoodsCode" text, "GCodeCode" text, "GCodeCode2" text, "GoodsName" text, "Color" text, "SizeCode" text, "SizeShowOrder" int, "Quantity" numeric,
  "Price" numeric, "Amount" numeric, "SalePrice" numeric, "DiscPrice" numeric, "Discount" numeric, "SaleAmount" numeric, "MLAmount" numeric,
  "MLrate" numeric, "Remark" text, "Description" text, "OkDate" timestamp, "GuideCode" text, "GuideName" text, "UserCode" text, "UserName" text,
  "VipType" text, "VipCode" text, "VipName" text, "PromotionName" text, "DiscBookPrice" numeric, "OpenDate" timestamp, "Areas" numeric,
  "PosTypeName" text, "PosSaleType" text, "Month" int, "Ji" int, "Year" int, "Zhou" int, "Weather" text, "BrandCode" text, "BrandName" text,
  "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text,
  "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text,
  "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "BalPrice" numeric, "SaleBal" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Pos.PosCode)::text, (FOT_Pos.PosName)::text, (s.SheetCode)::text, (s.BillCode)::text, (s.SheetDate)::timestamp,
    (s.TeamName)::text, (s.AccDate)::timestamp, (case s.SaleModeID when 2 then '退货' else '销售' end)::text, (s.BusiType)::text, (g.GoodsCode)::text,
    (k.GCodeCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text, (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.Quantity)::numeric,
    (s.Price)::numeric, (s.Quantity*s.Price)::numeric, (s.SalePrice)::numeric, (s.DiscPrice)::numeric, (s.Discount)::numeric,
    (s.Quantity*s.DiscPrice)::numeric, (s.Quantity*(s.DiscPrice-s.BalPrice))::numeric,
    (round((s.DiscPrice-s.BalPrice)/nullif(s.DiscPrice,0),4))::numeric, (s.Remark)::text, (s.Description)::text, (s.OkDate)::timestamp,
    (s.GuideCode)::text, (s.GuideName)::text, (s.UserCode)::text, (s.UserName)::text, (s.VipType)::text, (s.VipCode)::text, (s.VipName)::text,
    (s.PromotionName)::text, (s.DiscPrice)::numeric, (FOT_Pos.OpenDate)::timestamp, (FOT_Pos.Areas)::numeric, (pt.Name)::text, (FOT_Pos.PosSaleType)::text,
    (extract(month from s.SheetDate))::int, (extract(quarter from s.SheetDate))::int, (extract(year from s.SheetDate))::int,
    (extract(week from s.SheetDate))::int, (s.WeatherName)::text, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text,
    (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text,
    (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text,
    (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (s.BalPrice)::numeric, (s.Quantity*s.BalPrice)::numeric
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, l.AccDate as AccDate, l.BillCode, l.TeamName, l.SaleMode as SaleModeID, l.BusiType, l.Remark, l.Description, l.OkDate, l.GuideCode, l.GuideName, l.UserCode, l.UserName, l.VipType, l.VipCode, l.VipName, l.PromotionName, l.WeatherName, l.SalePrice from rpt_line l where l.Kind = 'Pos') s$q$ || rpt_j() || ' left join FOT_Pos on FOT_Pos.PosID = s.PosID left join FOD_PosType pt on pt.ID = FOT_Pos.PosTypeID cross join lateral (select s.SheetDate, s.PosID) BRT_PosSheet(SheetDate, PosID)' || ' where ' || rpt_flt() || rpt_cond(query) || ' order by s.SheetDate, s.SheetCode' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_TerminalReport', 'TerminalReport') on conflict do nothing;

create or replace function Report_SalesGroup(query text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "PosCode" text,
  "PosName" text, "SheetDate" timestamp, "SheetNumber" numeric, "quantity" numeric, "KDJ" numeric, "SheetAmount" numeric, "UnitAmount" numeric,
  "MLAmount" numeric, "MLRate" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Pos.PosCode)::text, (FOT_Pos.PosName)::text, (date_trunc('day', s.SheetDate))::timestamp,
    (count(distinct s.SheetID))::numeric, (sum(s.Quantity))::numeric, (round(sum(s.Quantity*s.DiscPrice)/nullif(count(distinct s.SheetID),0),2))::numeric,
    (sum(s.Quantity*s.DiscPrice))::numeric, (sum(s.Quantity*s.BalPrice))::numeric, (sum(s.Quantity*(s.DiscPrice-s.BalPrice)))::numeric,
    (round(sum(s.Quantity*(s.DiscPrice-s.BalPrice))/nullif(sum(s.Quantity*s.DiscPrice),0),4))::numeric
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, l.AccDate as AccDate from rpt_line l where l.Kind = 'Pos') s$q$ || rpt_j_org() || ' join FOR_LocationUser on FOR_LocationUser.LocID = s.LocID' || ' left join FOT_Pos on FOT_Pos.PosID = s.PosID left join FOD_PosType pt on pt.ID = FOT_Pos.PosTypeID cross join lateral (select s.SheetDate, s.PosID) BRT_PosSheet(SheetDate, PosID)' || ' where true' || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11' || ' order by 1,2,3,4,5,6,7,8,9,10,11';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_SalesGroup', 'SalesGroup') on conflict do nothing;

create or replace function Report_PosPay(querycond text default null)
returns table("PosCode" text, "PosName" text, "TeamName" text, "AccDate" timestamp, "PaymentName" text, "Amount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (FOT_Pos.PosCode)::text, (FOT_Pos.PosName)::text, (tm.TeamName)::text,
    (date_trunc('day', coalesce(BRT_PosSheet.AccDate, BRT_PosSheet.SheetDate)))::timestamp, (pm.Name)::text, (sum(pp.Amount))::numeric
    from $q$ || $q$BRT_PosSheet join BRT_PosSheetPay pp on pp.SheetID = BRT_PosSheet.SheetID join FOT_Pos on FOT_Pos.PosID = BRT_PosSheet.PosID left join FOT_PosTeam tm on tm.TeamID = BRT_PosSheet.TeamID left join BRD_Payment pm on pm.ID = pp.PaymentID$q$ || ' where true' || rpt_cond(querycond) || ' group by 1,2,3,4,5' || ' order by 1,3,4,5';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PosPay', 'PosPay') on conflict do nothing;

create or replace function Report_PosNegative(querycond text default null)
returns table("PosCode" text, "PosName" text, "SheetCode" text, "GoodsCode" text, "GCodeCode" text, "Quantity" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (FOT_Pos.PosCode)::text, (FOT_Pos.PosName)::text, (s.SheetCode)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (s.RunQty)::numeric
    from $q$ || $q$(select * from (select l.*, sum(l.SQty) over (partition by l.StoID, l.GoodsID, l.SizeID order by coalesce(l.AccDate, l.SheetDate), l.SheetDate, l.Kind, l.SheetID rows unbounded preceding) as RunQty from rpt_line l where l.SQty <> 0) r where r.Kind = 'Pos' and r.RunQty < 0) s$q$ || ' join FOT_Pos on FOT_Pos.PosID = s.PosID join rpt_goods g on g.GoodsID = s.GoodsID left join rpt_sku k on k.GoodsID = s.GoodsID and k.SizeID = s.SizeID cross join lateral (select s.SheetDate, s.PosID) BRT_PosSheet(SheetDate, PosID)' || ' where true' || rpt_cond(querycond) || ' order by 1,3,4,5';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PosNegative', 'Report_PosNegative') on conflict do nothing;

create or replace function Report_PosGatherInfo(querycond text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "PosCode" text,
  "PosName" text, "GatherDate" timestamp, "ProjectCode" text, "ProjectName" text, "ProjectContent" text, "Remark" text)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (p.PosCode)::text, (p.PosName)::text, (FOT_PosGatherInfo.GatherDate)::timestamp, (FOT_PosGatherProject.ProjectCode)::text,
    (FOT_PosGatherProject.ProjectName)::text, (FOT_PosGatherInfo.ProjectContent)::text, (FOT_PosGatherInfo.Remark)::text
    from $q$ || $q$FOT_PosGatherInfo join FOT_PosGatherProject on FOT_PosGatherProject.ProjectID = FOT_PosGatherInfo.ProjectID join FOT_Pos p on p.PosID = FOT_PosGatherInfo.PosID$q$ || rpt_j_org('p.LocID') || ' where true' || rpt_cond(querycond) || ' order by 9,11';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PosGatherInfo', 'Report_PosGatherInfo') on conflict do nothing;

create or replace function Report_PosDayEnd(querycond text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "PosCode" text,
  "PosName" text, "PosDate" timestamp, "PosTime" text, "IsAuto" boolean)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (p.PosCode)::text, (p.PosName)::text, (BRT_PosDayEnd.PosDate)::timestamp, (to_char(BRT_PosDayEnd.PosTime, 'hh24:mi:ss'))::text,
    (BRT_PosDayEnd.IsAuto)::boolean
    from $q$ || $q$BRT_PosDayEnd join FOT_Pos p on p.PosID = BRT_PosDayEnd.PosID$q$ || rpt_j_org('p.LocID') || ' where true' || rpt_cond(querycond) || ' order by 9,11';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PosDayEnd', 'Report_PosDayEnd') on conflict do nothing;

create or replace function Report_JXCReport(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GoodsName" text, "Color" text, "Price" numeric, "BeginQuantity" numeric, "BeginRetailAmount" numeric,
  "InQuantity" numeric, "InRetailAmount" numeric, "OutQuantity" numeric, "OutAmount" numeric, "OutRetailAmount" numeric, "SaleQuantity" numeric,
  "SaleRetailAmount" numeric, "DiscPrice" numeric, "EndQuantity" numeric, "EndRetailAmount" numeric, "InStoDate" timestamp, "StoryName" text,
  "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text,
  "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text,
  "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "BeginAmount" numeric,
  "InAmount" numeric, "SaleAmount" numeric, "BalPrice" numeric, "EndAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (g.GoodsName)::text, (g.Color)::text,
    (g.Price)::numeric, (sum(case when s.Kind in ('Begin') then s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('Begin') then s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive','MoveReceive','OtherIn') then s.SQty else 0 end)+sum(case when s.Kind = 'Inventory' and s.SQty > 0 then s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive','MoveReceive','OtherIn') then s.SQty*g.Price else 0 end)+sum(case when s.Kind = 'Inventory' and s.SQty > 0 then s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn','MoveSend','OtherOut') then -s.SQty else 0 end)+sum(case when s.Kind = 'Inventory' and -s.SQty > 0 then -s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn','MoveSend','OtherOut') then -s.SQty*g.CostPrice else 0 end)+sum(case when s.Kind = 'Inventory' and -s.SQty > 0 then -s.SQty*g.CostPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn','MoveSend','OtherOut') then -s.SQty*g.Price else 0 end)+sum(case when s.Kind = 'Inventory' and -s.SQty > 0 then -s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty*(s.Price-s.DiscPrice) else 0 end))::numeric, (sum(s.SQty))::numeric,
    (sum(s.SQty*g.Price))::numeric, (min(case when s.SQty > 0 and s.Kind <> 'Begin' then s.AccDate end))::timestamp, (g.StoryName)::text,
    (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text,
    (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text,
    (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text,
    (g.FabricCode)::text, (g.FabricName)::text, (sum(case when s.Kind in ('Begin') then s.SQty*g.CostPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive','MoveReceive','OtherIn') then s.SQty*g.CostPrice else 0 end)+sum(case when s.Kind = 'Inventory' and s.SQty > 0 then s.SQty*g.CostPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty*g.CostPrice else 0 end))::numeric, (g.CostPrice)::numeric,
    (sum(s.SQty*g.CostPrice))::numeric
    from $q$ || $q$(select l.LocID, l.StoID, l.GoodsID, l.SizeID, l.Kind, l.SQty, l.AccDate, l.Price, l.DiscPrice, g0.RelID from rpt_line l left join rpt_goods g0 on g0.GoodsID = l.GoodsID where l.SQty <> 0 and ($5 is null or l.AccDate >= $5) union all select st.LocID, st.StoID, st.GoodsID, st.SizeID, 'Begin', st.BalQuantity, $5, 0, 0, g0.RelID from rpt_stock($5) st left join rpt_goods g0 on g0.GoodsID = st.GoodsID where $5 is not null) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,52' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys), rpt_date(substring(query from '(?i)AccDate\s*>=\s*''([^'']+)'''));
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_JXCReport', 'JXCReport') on conflict do nothing;

create or replace function Report_JXCReportDetail(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "Price" numeric, "SizeCode" text, "ShowOrder" int,
  "BeginQuantity" numeric, "BeginAmount" numeric, "BeginRetailAmount" numeric, "InQuantity" numeric, "InRetailAmount" numeric, "OutQuantity" numeric,
  "OutRetailAmount" numeric, "SaleQuantity" numeric, "SaleRetailAmount" numeric, "DiscPrice" numeric, "EndQuantity" numeric, "EndRetailAmount" numeric,
  "InStoDate" timestamp, "StoryName" text, "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text,
  "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text,
  "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text,
  "FabricName" text, "InAmount" numeric, "OutAmount" numeric, "SaleAmount" numeric, "BalPrice" numeric, "EndAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (g.Price)::numeric, (k.SizeCode)::text, (k.ShowOrder)::int, (sum(case when s.Kind in ('Begin') then s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('Begin') then s.SQty*g.CostPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('Begin') then s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive','MoveReceive','OtherIn') then s.SQty else 0 end)+sum(case when s.Kind = 'Inventory' and s.SQty > 0 then s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive','MoveReceive','OtherIn') then s.SQty*g.Price else 0 end)+sum(case when s.Kind = 'Inventory' and s.SQty > 0 then s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn','MoveSend','OtherOut') then -s.SQty else 0 end)+sum(case when s.Kind = 'Inventory' and -s.SQty > 0 then -s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn','MoveSend','OtherOut') then -s.SQty*g.Price else 0 end)+sum(case when s.Kind = 'Inventory' and -s.SQty > 0 then -s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty*g.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty*(s.Price-s.DiscPrice) else 0 end))::numeric, (sum(s.SQty))::numeric,
    (sum(s.SQty*g.Price))::numeric, (min(case when s.SQty > 0 and s.Kind <> 'Begin' then s.AccDate end))::timestamp, (g.StoryName)::text,
    (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text,
    (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text,
    (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text,
    (g.FabricCode)::text, (g.FabricName)::text,
    (sum(case when s.Kind in ('BuyReceive','MoveReceive','OtherIn') then s.SQty*g.CostPrice else 0 end)+sum(case when s.Kind = 'Inventory' and s.SQty > 0 then s.SQty*g.CostPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn','MoveSend','OtherOut') then -s.SQty*g.CostPrice else 0 end)+sum(case when s.Kind = 'Inventory' and -s.SQty > 0 then -s.SQty*g.CostPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleSend','SaleReturn','Pos') then -s.SQty*g.CostPrice else 0 end))::numeric, (g.CostPrice)::numeric,
    (sum(s.SQty*g.CostPrice))::numeric
    from $q$ || $q$(select l.LocID, l.StoID, l.GoodsID, l.SizeID, l.Kind, l.SQty, l.AccDate, l.Price, l.DiscPrice, g0.RelID from rpt_line l left join rpt_goods g0 on g0.GoodsID = l.GoodsID where l.SQty <> 0 and ($5 is null or l.AccDate >= $5) union all select st.LocID, st.StoID, st.GoodsID, st.SizeID, 'Begin', st.BalQuantity, $5, 0, 0, g0.RelID from rpt_stock($5) st left join rpt_goods g0 on g0.GoodsID = st.GoodsID where $5 is not null) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,55' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys), rpt_date(substring(query from '(?i)AccDate\s*>=\s*''([^'']+)'''));
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_JXCReportDetail', 'JXCReportDetail') on conflict do nothing;

create or replace function Report_OtherReport(query text default null, condition text default null)
returns table("GCodeCode" text, "GoodsCode" text, "SizeCode" text, "GoodsName" text, "DivisionCode" text, "DivisionName" text, "Color" text, "GSizeGCode" text,
  "Price" numeric, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "DecadeCode" text,
  "GenderName" text, "PostSeasonCode" text, "SeasonName" text, "BrandName" text, "SeriesCode" text, "SeriesName" text, "OnLineDate" timestamp,
  "StoryCode" text, "StoryName" text, "FabricCode" text, "FabricName" text)
language plpgsql as $f$
begin
  return query execute $q$select (k.GCodeCode)::text, (g.GoodsCode)::text, (k.SizeCode)::text, (g.GoodsName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.Color)::text,
    (g.GSizeGCode)::text, (g.Price)::numeric, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text,
    (g.BSTypeName)::text, (g.DecadeCode)::text, (g.GenderName)::text, (g.PostSeasonCode)::text, (g.SeasonName)::text, (g.BrandName)::text,
    (g.SeriesCode)::text, (g.SeriesName)::text, (g.OnLineDate)::timestamp, (g.StoryCode)::text, (g.StoryName)::text, (g.FabricCode)::text,
    (g.FabricName)::text
    from $q$ || $q$(select k0.GoodsID, k0.SizeID, null::int as LocID, null::int as StoID, g0.RelID, g0.OnLineDate as AccDate from rpt_sku k0 join rpt_goods g0 on g0.GoodsID = k0.GoodsID where k0.InGroup) s$q$ || rpt_j() || ' where true' || rpt_cond(query) || ' order by 2,7,1';
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_OtherReport', 'OtherReport') on conflict do nothing;

create or replace function Report_PosSaleStat(querycond text default null, begindate text default null, enddate text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "BeginDate" timestamp, "EndDate" timestamp, "PosCode" text, "PosName" text, "PosTypeName" text, "PosTypeName2" text, "PosTypeName3" text,
  "Quantity" numeric, "Amount" numeric, "DiscAmount" numeric, "PayAmount" numeric, "BalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, ($1)::timestamp, ($2)::timestamp, (FOT_Pos.PosCode)::text, (FOT_Pos.PosName)::text, (pt.Name)::text, (pt2.Name)::text,
    (pt3.Name)::text, (sum(s.Quantity))::numeric, (sum(s.Quantity*s.Price))::numeric, (sum(s.Quantity*s.DiscPrice))::numeric, (sum(s.Pay))::numeric,
    (sum(s.Quantity*s.BalPrice))::numeric
    from $q$ || $q$(select l.*, case when row_number() over (partition by l.SheetID order by l.GoodsID, l.SizeID) = 1 then (select sum(pp.Amount) from BRT_PosSheetPay pp where pp.SheetID = l.SheetID) else 0 end as Pay from rpt_line l where l.Kind = 'Pos') s$q$ || rpt_j_org() || ' join FOT_Pos on FOT_Pos.PosID = s.PosID left join FOD_PosType pt on pt.ID = FOT_Pos.PosTypeID left join FOD_PosType2 pt2 on pt2.ID = FOT_Pos.PosType2ID left join FOD_PosType3 pt3 on pt3.ID = FOT_Pos.PosType3ID cross join lateral (select s.LocID) BP_JXC(LocID) cross join lateral (select s.SheetDate, s.PosID) BRT_PosSheet(SheetDate, PosID)' || ' where true' || rpt_cond(querycond) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15' || ' order by 7,8,11' using rpt_date(begindate), rpt_date(enddate);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PosSaleStat', 'Report_PosSaleStat') on conflict do nothing;

create or replace function Report_JXCFinance(querycond text default null, begindate text default null, enddate text default null, querycond2 text default null, querycond3 text default null)
returns table("OrgCode" text, "OrgName" text, "AreaCode" text, "AreaName" text, "RegionCode" text, "RegionName" text, "LocCode" text, "LocName" text,
  "BeginDate" timestamp, "EndDate" timestamp, "StoCode" text, "StoName" text, "BeginQuantity" numeric, "BeginAmount" numeric, "BeginBalAmount" numeric,
  "BuyReceiveQuantity" numeric, "BuyReceiveAmount" numeric, "BuyReceiveBalAmount" numeric, "BuyReturnQuantity" numeric, "BuyReturnAmount" numeric,
  "BuyReturnBalAmount" numeric, "MoveReceiveQuantity" numeric, "MoveReceiveAmount" numeric, "MoveReceiveBalAmount" numeric,
  "BMT_MoveSendQuantity" numeric, "BMT_MoveSendAmount" numeric, "BMT_MoveSendBalAmount" numeric, "BST_InventoryAdjustQuantity" numeric,
  "BST_InventoryAdjustAmount" numeric, "BST_InventoryAdjustBalAmount" numeric, "BRT_PosSheetQuantity" numeric, "BRT_PosSheetAmount" numeric,
  "BRT_PosSheetBalAmount" numeric, "BRT_PosSheetReturnQuantity" numeric, "BRT_PosSheetReturnAmount" numeric, "BRT_PosSheetReturnBalAmount" numeric,
  "BDT_SaleSendQuantity" numeric, "BDT_SaleSendAmount" numeric, "BDT_SaleSendBalAmount" numeric, "BDT_SaleReturnQuantity" numeric,
  "BDT_SaleReturnAmount" numeric, "BDT_SaleReturnBalAmount" numeric, "BMT_OtherOutQuantity" numeric, "BMT_OtherOutAmount" numeric,
  "BMT_OtherOutBalAmount" numeric, "BMT_OtherInQuantity" numeric, "BMT_OtherInAmount" numeric, "BMT_OtherInBalAmount" numeric, "EndQuantity" numeric,
  "EndAmount" numeric, "EndBalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.LocCode)::text,
    (la.LocName)::text, ($1)::timestamp, ($2)::timestamp, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text,
    (sum(case when s.grp = 'Begin' then s.qty else 0 end))::numeric, (sum(case when s.grp = 'Begin' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'Begin' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'BuyReceive' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'BuyReceive' then s.amt else 0 end))::numeric, (sum(case when s.grp = 'BuyReceive' then s.bamt else 0 end))::numeric,
    (sum(case when s.grp = 'BuyReturn' then s.qty else 0 end))::numeric, (sum(case when s.grp = 'BuyReturn' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'BuyReturn' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'MoveReceive' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'MoveReceive' then s.amt else 0 end))::numeric, (sum(case when s.grp = 'MoveReceive' then s.bamt else 0 end))::numeric,
    (sum(case when s.grp = 'BMT_MoveSend' then s.qty else 0 end))::numeric, (sum(case when s.grp = 'BMT_MoveSend' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'BMT_MoveSend' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'BST_InventoryAdjust' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'BST_InventoryAdjust' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'BST_InventoryAdjust' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'BRT_PosSheet' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'BRT_PosSheet' then s.amt else 0 end))::numeric, (sum(case when s.grp = 'BRT_PosSheet' then s.bamt else 0 end))::numeric,
    (sum(case when s.grp = 'BRT_PosSheetReturn' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'BRT_PosSheetReturn' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'BRT_PosSheetReturn' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'BDT_SaleSend' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'BDT_SaleSend' then s.amt else 0 end))::numeric, (sum(case when s.grp = 'BDT_SaleSend' then s.bamt else 0 end))::numeric,
    (sum(case when s.grp = 'BDT_SaleReturn' then s.qty else 0 end))::numeric, (sum(case when s.grp = 'BDT_SaleReturn' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'BDT_SaleReturn' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'BMT_OtherOut' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'BMT_OtherOut' then s.amt else 0 end))::numeric, (sum(case when s.grp = 'BMT_OtherOut' then s.bamt else 0 end))::numeric,
    (sum(case when s.grp = 'BMT_OtherIn' then s.qty else 0 end))::numeric, (sum(case when s.grp = 'BMT_OtherIn' then s.amt else 0 end))::numeric,
    (sum(case when s.grp = 'BMT_OtherIn' then s.bamt else 0 end))::numeric, (sum(case when s.grp = 'End' then s.qty else 0 end))::numeric,
    (sum(case when s.grp = 'End' then s.amt else 0 end))::numeric, (sum(case when s.grp = 'End' then s.bamt else 0 end))::numeric from (select b.LocID, b.StoID, b.grp, b.qty, b.amt, b.bamt from (select l.LocID, l.StoID, l.SheetDate, l.AccDate, case l.Kind when 'Pos' then case when l.Quantity < 0 then 'BRT_PosSheetReturn' else 'BRT_PosSheet' end when 'MoveSend' then 'BMT_MoveSend' when 'Inventory' then 'BST_InventoryAdjust' when 'SaleSend' then 'BDT_SaleSend' when 'SaleReturn' then 'BDT_SaleReturn' when 'OtherOut' then 'BMT_OtherOut' when 'OtherIn' then 'BMT_OtherIn' else l.Kind end as grp, case when l.Kind = 'Inventory' then l.SQty else abs(l.SQty) end as qty, case when l.Kind = 'Inventory' then l.SQty else abs(l.SQty) end*l.Price as amt, case when l.Kind = 'Inventory' then l.SQty else abs(l.SQty) end*l.BalPrice as bamt from rpt_line l where l.SQty <> 0) b join FOT_Storage fot_storage on fot_storage.StoID = b.StoID where true $q$ || rpt_cond(querycond)
    || $q$ union all select b.LocID, b.StoID, b.grp, b.qty, b.amt, b.bamt from (select st.LocID, st.StoID, null::timestamp as SheetDate, $1 as AccDate, 'Begin'::text as grp, st.BalQuantity as qty, st.BalQuantity*g.Price as amt, st.BalQuantity*g.CostPrice as bamt from rpt_stock($1) st join rpt_goods g on g.GoodsID = st.GoodsID where $1 is not null) b join FOT_Storage fot_storage on fot_storage.StoID = b.StoID where true $q$ || rpt_cond(querycond2)
    || $q$ union all select b.LocID, b.StoID, b.grp, b.qty, b.amt, b.bamt from (select st.LocID, st.StoID, null::timestamp as SheetDate, coalesce($2, current_date) as AccDate, 'End'::text as grp, st.BalQuantity as qty, st.BalQuantity*g.Price as amt, st.BalQuantity*g.CostPrice as bamt from rpt_stock($2 + interval '1 day') st join rpt_goods g on g.GoodsID = st.GoodsID where true is not null) b join FOT_Storage fot_storage on fot_storage.StoID = b.StoID where true $q$ || rpt_cond(querycond3)
    || $q$) s$q$ || rpt_j_org() || $q$ left join FOT_Storage on FOT_Storage.StoID = s.StoID group by 1,2,3,4,5,6,7,8,9,10,11,12 order by 7, 11$q$
  using rpt_date(begindate), rpt_date(enddate);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_JXCFinance', 'Report_JXCFinance') on conflict do nothing;
