-- Stand-in for the app server's report procedures: purchase, wholesale and stock reports, computed from the seed tables.
create or replace function Report_OrderReport(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "SearchDate" timestamp, "MonthCode" text, "StoCode" text, "StoName" text, "RelCode" text, "RelName" text, "GoodsCode" text, "GCodeCode" text,
  "GoodsName" text, "Color" text, "SizeCode" text, "SizeShowOrder" int, "Price" numeric, "ReceiveQuantity" numeric, "ReceiveDiscPrice" numeric,
  "ReceiveRetailPrice" numeric, "ReturnQuantity" numeric, "ReturnDiscPrice" numeric, "ReturnRetailPrice" numeric, "_ReturnQuantity" numeric,
  "_ReturnDiscPrice" numeric, "_ReturnPrice" numeric, "SumQuantity" numeric, "SumDiscPrice" numeric, "SumRetailPrice" numeric, "BrandCode" text,
  "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text,
  "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text,
  "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (current_date)::timestamp, (s.MonthCode)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text,
    (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text, (g.Color)::text,
    (k.SizeCode)::text, (k.ShowOrder)::int, (s.Price)::numeric, (sum(case when s.Kind in ('BuyReceive') then s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive') then s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive') then s.Quantity*s.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then s.Quantity*s.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then -s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then -s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then -s.Quantity*s.Price else 0 end))::numeric, (sum(s.SQty))::numeric, (sum(s.SQty*s.DiscPrice))::numeric,
    (sum(s.SQty*s.Price))::numeric, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text,
    (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text,
    (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp,
    (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, l.AccDate as AccDate, o.MonthName as MonthCode from rpt_line l left join rpt_sheet o on o.Kind = 'BuyOrder' and o.SheetID = l.RefSheetID where l.Kind in ('BuyReceive','BuyReturn') and l.AccDate is not null) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,21,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_OrderReport', 'OrderReport') on conflict do nothing;

-- contract flow: purchase orders and the receipts and returns made against them (spot purchases are left out)
create or replace function Report_OrderReportContractFlow(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "SearchDate" timestamp, "StoCode" text, "StoName" text, "RelCode" text, "RelName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text,
  "Color" text, "SizeCode" text, "SizeShowOrder" int, "Price" numeric, "ReceiveQuantity" numeric, "ReceiveDiscPrice" numeric,
  "ReceiveRetailPrice" numeric, "ReturnQuantity" numeric, "ReturnDiscPrice" numeric, "ReturnRetailPrice" numeric, "_ReturnQuantity" numeric,
  "_ReturnDiscPrice" numeric, "_ReturnPrice" numeric, "SumQuantity" numeric, "SumDiscPrice" numeric, "SumRetailPrice" numeric, "MonthName" text,
  "MonthQuantity" numeric, "MonthAmount" numeric, "NoMonthQuantity" numeric, "NoMonthAmount" numeric, "MonthRate" numeric, "BrandCode" text,
  "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text,
  "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text,
  "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (current_date)::timestamp, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (FOT_RelatedUnit.RelCode)::text,
    (FOT_RelatedUnit.RelName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text, (g.Color)::text, (k.SizeCode)::text,
    (k.ShowOrder)::int, (s.Price)::numeric, (sum(case when s.Kind in ('BuyReceive') then s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive') then s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReceive') then s.Quantity*s.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then s.Quantity*s.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then -s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then -s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyReturn') then -s.Quantity*s.Price else 0 end))::numeric, (sum(s.SQty))::numeric, (sum(s.SQty*s.DiscPrice))::numeric,
    (sum(s.SQty*s.Price))::numeric, (s.MonthCode)::text, (sum(case when s.Kind in ('BuyOrder') then s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyOrder') then s.Quantity*s.DiscPrice else 0 end))::numeric,
    (sum(case when s.Kind in ('BuyOrder') then s.Quantity else 0 end)-sum(s.SQty))::numeric,
    (sum(case when s.Kind in ('BuyOrder') then s.Quantity*s.DiscPrice else 0 end)-sum(s.SQty*s.DiscPrice))::numeric,
    (round(100*sum(s.SQty)/nullif(sum(case when s.Kind in ('BuyOrder') then s.Quantity else 0 end),0),2))::numeric, (g.BrandCode)::text,
    (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text,
    (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text,
    (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text,
    (g.FabricName)::text
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, coalesce(l.AccDate, l.SheetDate) as AccDate, coalesce(o.MonthName, l.MonthName) as MonthCode from rpt_line l left join rpt_sheet o on o.Kind = 'BuyOrder' and o.SheetID = l.RefSheetID where l.Kind = 'BuyOrder' or (l.Kind in ('BuyReceive','BuyReturn') and l.AccDate is not null and o.SheetID is not null)) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,33,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53,54,55,56,57,58' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_OrderReportContractFlow', 'OrderReportContractFlow') on conflict do nothing;

create or replace function Report_SaleReport(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "MonthCode" text, "SheetCode" text, "SheetDate" timestamp, "Address" text, "SheetType" text, "AccDate" timestamp, "StoCode" text, "StoName" text,
  "BusinessType" text, "SaleTypeName" text, "RelCode" text, "RelName" text, "RelAreaName" text, "GoodsCode" text, "GoodsName" text, "Color" text,
  "Quantity" numeric, "Discount" numeric, "Amount" numeric, "GoodsCodePrice" numeric, "GoodsCodeDiscPrice" numeric, "ContractQuantity" numeric,
  "ContractPrice" numeric, "Zhou" int, "Month" int, "Ji" int, "Year" int, "OrderSheetCode" text, "RefSheetTypeName" text, "Remark" text,
  "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text,
  "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text,
  "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "BalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.MonthCode)::text, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.Address)::text, (s.SheetTypeName)::text,
    (s.AccDate)::timestamp, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (case s.Kind when 'SaleSend' then '发货' else '退货' end)::text,
    (s.SaleTypeName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (null)::text, (g.GoodsCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (sum(-s.SQty))::numeric, (s.Discount)::numeric, (sum(-s.SQty*s.DiscPrice))::numeric, (s.Price)::numeric,
    (sum(-s.SQty*s.Price))::numeric, (sum(s.CQty))::numeric, (sum(s.CAmt))::numeric, (extract(week from s.AccDate))::int,
    (extract(month from s.AccDate))::int, (extract(quarter from s.AccDate))::int, (extract(year from s.AccDate))::int, (s.OrderSheetCode)::text,
    (s.RefSheetTypeName)::text, (s.Remark)::text, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text,
    (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text,
    (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text,
    (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (sum(-s.SQty*s.BalPrice))::numeric
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, l.AccDate as AccDate, o.MonthName as MonthCode, o.SheetCode as OrderSheetCode, o.SheetTypeName as RefSheetTypeName, l.Address, l.Remark, l.SaleTypeName, (select sum(od.Quantity) from rpt_detail od where od.Kind = 'SaleOrder' and od.SheetID = l.RefSheetID and od.GoodsID = l.GoodsID and od.SizeID = l.SizeID) as CQty, (select sum(od.Quantity*od.DiscPrice) from rpt_detail od where od.Kind = 'SaleOrder' and od.SheetID = l.RefSheetID and od.GoodsID = l.GoodsID and od.SizeID = l.SizeID) as CAmt from rpt_line l left join rpt_sheet o on o.Kind = 'SaleOrder' and o.SheetID = l.RefSheetID where l.Kind in ('SaleSend','SaleReturn') and l.AccDate is not null) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,22,23,24,26,28,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53,54,55,56,57,58' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_SaleReport', 'SaleReport') on conflict do nothing;

create or replace function Report_SaleReportDetail(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "MonthCode" text, "SheetCode" text, "SheetDate" timestamp, "Address" text, "SheetType" text, "AccDate" timestamp, "StoCode" text, "StoName" text,
  "BusinessType" text, "SaleTypeName" text, "RelCode" text, "RelName" text, "RelAreaName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text,
  "SizeCode" text, "SizeShowOrder" int, "Color" text, "Quantity" numeric, "Discount" numeric, "Price" numeric, "Amount" numeric,
  "GoodsCodePrice" numeric, "GoodsCodeDiscPrice" numeric, "ContractQuantity" numeric, "ContractPrice" numeric, "Zhou" int, "Month" int, "Ji" int,
  "Year" int, "OrderSheetCode" text, "RefSheetTypeName" text, "Remark" text, "BrandCode" text, "BrandName" text, "DivisionCode" text,
  "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text,
  "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp,
  "Unit" text, "FabricCode" text, "FabricName" text, "BalPrice" numeric, "BalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.MonthCode)::text, (s.SheetCode)::text, (s.SheetDate)::timestamp, (s.Address)::text, (s.SheetTypeName)::text,
    (s.AccDate)::timestamp, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (case s.Kind when 'SaleSend' then '发货' else '退货' end)::text,
    (s.SaleTypeName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (null)::text, (g.GoodsCode)::text, (k.GCodeCode)::text,
    (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (g.Color)::text, (sum(-s.SQty))::numeric, (s.Discount)::numeric, (s.DiscPrice)::numeric,
    (sum(-s.SQty*s.DiscPrice))::numeric, (s.Price)::numeric, (sum(-s.SQty*s.Price))::numeric, (sum(s.CQty))::numeric, (sum(s.CAmt))::numeric,
    (extract(week from s.AccDate))::int, (extract(month from s.AccDate))::int, (extract(quarter from s.AccDate))::int, (extract(year from s.AccDate))::int,
    (s.OrderSheetCode)::text, (s.RefSheetTypeName)::text, (s.Remark)::text, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text,
    (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text,
    (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text,
    (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (s.BalPrice)::numeric,
    (sum(-s.SQty*s.BalPrice))::numeric
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, l.AccDate as AccDate, o.MonthName as MonthCode, o.SheetCode as OrderSheetCode, o.SheetTypeName as RefSheetTypeName, l.Address, l.Remark, l.SaleTypeName, (select sum(od.Quantity) from rpt_detail od where od.Kind = 'SaleOrder' and od.SheetID = l.RefSheetID and od.GoodsID = l.GoodsID and od.SizeID = l.SizeID) as CQty, (select sum(od.Quantity*od.DiscPrice) from rpt_detail od where od.Kind = 'SaleOrder' and od.SheetID = l.RefSheetID and od.GoodsID = l.GoodsID and od.SizeID = l.SizeID) as CAmt from rpt_line l left join rpt_sheet o on o.Kind = 'SaleOrder' and o.SheetID = l.RefSheetID where l.Kind in ('SaleSend','SaleReturn') and l.AccDate is not null) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,17,18,19,20,22,23,24,25,26,27,29,30,32,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51,52,53,54,55,56,57,58,59,60,61,62,63' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_SaleReportDetail', 'SaleReportDetail') on conflict do nothing;

-- contract flow: a sale order's lines and those of the sheets sent against it (no others), in the order's week, month, quarter and year
create or replace function Report_SaleReportContractFlow(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text,
  "MonthCode" text, "SaleTypeName" text, "RelCode" text, "RelName" text, "RelAreaName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text,
  "SizeCode" text, "SizeShowOrder" int, "Color" text, "Quantity" numeric, "Amount" numeric, "DiscPrice" numeric, "Zhou" int, "Month" int, "Ji" int,
  "Year" int, "MonthQuantity" numeric, "MonthAmount" numeric, "NoMonthQuantity" numeric, "NoMonthAmount" numeric, "MonthRate" numeric, "BrandCode" text,
  "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text,
  "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text,
  "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (s.MonthCode)::text, (s.SaleTypeName)::text, (FOT_RelatedUnit.RelCode)::text, (FOT_RelatedUnit.RelName)::text, (null)::text,
    (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (g.Color)::text, (sum(-s.SQty))::numeric,
    (sum(-s.SQty*s.Price))::numeric, (sum(-s.SQty*s.DiscPrice))::numeric, (extract(week from s.CDate))::int, (extract(month from s.CDate))::int,
    (extract(quarter from s.CDate))::int, (extract(year from s.CDate))::int,
    (sum(case when s.Kind in ('SaleOrder') then s.Quantity else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleOrder') then s.Quantity*s.Price else 0 end))::numeric,
    (sum(case when s.Kind in ('SaleOrder') then s.Quantity else 0 end)+sum(s.SQty))::numeric,
    (sum(case when s.Kind in ('SaleOrder') then s.Quantity*s.Price else 0 end)+sum(s.SQty*s.Price))::numeric,
    (round(-100*sum(s.SQty)/nullif(sum(case when s.Kind in ('SaleOrder') then s.Quantity else 0 end),0),2))::numeric, (g.BrandCode)::text,
    (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text,
    (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text,
    (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text,
    (g.FabricName)::text
    from $q$ || $q$(select l.Kind, l.SheetTypeID, l.SheetTypeName, l.SheetID, l.SheetCode, l.SheetDate, l.StatusID, l.LocID, l.StoID, l.RelID, l.PosID, l.RefSheetID, l.GoodsID, l.SizeID, l.Quantity, l.SQty, l.Price, l.DiscPrice, l.Discount, l.BalPrice, l.AccDate as AccDate, o.MonthName as MonthCode, l.SaleTypeName, coalesce(o.SheetDate, l.SheetDate) as CDate from rpt_line l left join rpt_sheet o on o.Kind = 'SaleOrder' and o.SheetID = case when l.Kind = 'SaleOrder' then l.SheetID else l.RefSheetID end where l.Kind = 'SaleOrder' or (l.Kind in ('SaleSend','SaleReturn') and l.AccDate is not null and o.SheetID is not null)) s$q$ || ' cross join lateral (select s.SheetDate) BDT_SaleSendSheet(SheetDate)' || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,14,15,16,17,18,19,23,24,25,26,32,33,34,35,36,37,38,39,40,41,42,43,44,45,46,47,48,49,50,51' using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_SaleReportContractFlow', 'SaleReportContractFlow') on conflict do nothing;

create or replace function Report_StockReport_1(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "ShowOrder" int, "BalQuantity" numeric,
  "Price" numeric, "Amount" numeric, "AccDate" timestamp, "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text,
  "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text,
  "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text,
  "FabricName" text, "BalPrice" numeric, "BalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.BalQuantity)::numeric, (g.Price)::numeric, (s.BalQuantity*g.Price)::numeric,
    (s.AccDate)::timestamp, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text,
    (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text,
    (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp,
    (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (g.CostPrice)::numeric, (s.BalQuantity*g.CostPrice)::numeric
    from $q$ || $q$(select st.*, g0.RelID from rpt_stock(null) st left join rpt_goods g0 on g0.GoodsID = st.GoodsID) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_StockReport_1', 'StockReport_1') on conflict do nothing;

create or replace function Report_StockReport_2(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null, historydate text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "StockDate" timestamp, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "ShowOrder" int,
  "BalQuantity" numeric, "Price" numeric, "Amount" numeric, "AccDate" timestamp, "BrandCode" text, "BrandName" text, "DivisionCode" text,
  "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text,
  "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp,
  "Unit" text, "FabricCode" text, "FabricName" text, "BalPrice" numeric, "BalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, ($5)::timestamp, (g.GoodsCode)::text, (k.GCodeCode)::text,
    (g.GoodsName)::text, (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.BalQuantity)::numeric, (g.Price)::numeric,
    (s.BalQuantity*g.Price)::numeric, (s.AccDate)::timestamp, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text, (g.DivisionName)::text,
    (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text, (g.BSTypeName)::text,
    (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text, (g.GenderCode)::text,
    (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (g.CostPrice)::numeric, (s.BalQuantity*g.CostPrice)::numeric
    from $q$ || $q$(select st.*, g0.RelID from rpt_stock($5 + interval '1 day') st left join rpt_goods g0 on g0.GoodsID = st.GoodsID) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys), coalesce(date_trunc('day', rpt_date(historydate)), current_date);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_StockReport_2', 'StockReport_2') on conflict do nothing;

create or replace function Report_DoStockReport_3(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "ShowOrder" int, "AccDate" timestamp,
  "BalQuantity" numeric, "Amount" numeric, "DoQuantity" numeric, "DoAmount" numeric, "Price" numeric, "BrandCode" text, "BrandName" text,
  "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text,
  "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text,
  "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "CostPrice" numeric, "BalPrice" numeric, "DoPrice" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.AccDate)::timestamp, (s.BalQuantity)::numeric, (s.BalQuantity*g.Price)::numeric,
    (s.BalQuantity-s.DoQty)::numeric, ((s.BalQuantity-s.DoQty)*g.Price)::numeric, (g.Price)::numeric, (g.BrandCode)::text, (g.BrandName)::text,
    (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text,
    (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text,
    (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text,
    (g.CostPrice)::numeric, (s.BalQuantity*g.CostPrice)::numeric, ((s.BalQuantity-s.DoQty)*g.CostPrice)::numeric
    from $q$ || $q$(select st.*, g0.RelID, coalesce((select sum(r.Quantity) from rpt_reserved r where r.StoID = st.StoID and r.GoodsID = st.GoodsID and r.SizeID = st.SizeID), 0) as DoQty from rpt_stock(null) st left join rpt_goods g0 on g0.GoodsID = st.GoodsID) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_DoStockReport_3', 'DoStockReport_3') on conflict do nothing;

create or replace function Report_PassageReport_4(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "ShowOrder" int, "AccDate" timestamp,
  "BalQuantity" numeric, "Amount" numeric, "ZTQuantity" numeric, "ZTAmount" numeric, "Price" numeric, "BrandCode" text, "BrandName" text,
  "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text,
  "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text,
  "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "CostPrice" numeric, "BalPrice" numeric, "ZTPrice" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.AccDate)::timestamp, (s.BalQuantity)::numeric, (s.BalQuantity*g.Price)::numeric,
    (s.ZTQuantity)::numeric, (s.ZTQuantity*g.Price)::numeric, (g.Price)::numeric, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text,
    (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text,
    (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text,
    (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (g.CostPrice)::numeric,
    (s.BalQuantity*g.CostPrice)::numeric, (s.ZTQuantity*g.CostPrice)::numeric
    from $q$ || $q$(select st.*, g0.RelID from rpt_stock_transit st left join rpt_goods g0 on g0.GoodsID = st.GoodsID) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_PassageReport_4', 'PassageReport_4') on conflict do nothing;

create or replace function Report_StockReport_ZT(query text default null, userid text default null, locid text default null, stoid text default null, issys text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "ShowOrder" int, "BalQuantity" numeric,
  "Price" numeric, "Amount" numeric, "ZTQuantity" numeric, "ZTAmount" numeric, "AccDate" timestamp, "BrandCode" text, "BrandName" text,
  "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text, "BMTypeName" text, "BSTypeCode" text,
  "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text, "SeasonCode" text, "GenderCode" text,
  "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "BalPrice" numeric, "BalAmount" numeric, "ZTBalPrice" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (s.BalQuantity)::numeric, (g.Price)::numeric, (s.BalQuantity*g.Price)::numeric,
    (s.ZTQuantity)::numeric, (s.ZTQuantity*g.Price)::numeric, (s.AccDate)::timestamp, (g.BrandCode)::text, (g.BrandName)::text, (g.DivisionCode)::text,
    (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text, (g.BSTypeCode)::text,
    (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text, (g.SeasonCode)::text,
    (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text, (g.CostPrice)::numeric,
    (s.BalQuantity*g.CostPrice)::numeric, (s.ZTQuantity*g.CostPrice)::numeric
    from $q$ || $q$(select st.*, g0.RelID from rpt_stock_transit st left join rpt_goods g0 on g0.GoodsID = st.GoodsID) s$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(query) using rpt_int(userid), rpt_int(locid), rpt_int(stoid), rpt_bool(issys);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_StockReport_ZT', 'StockReport_ZT') on conflict do nothing;

create or replace function Report_StorageSale(querycond text default null, begindate text default null, enddate text default null)
returns table("OrgCode" text, "OrgName" text, "RegionCode" text, "RegionName" text, "AreaCode" text, "AreaName" text, "LocCode" text, "LocName" text, "StoCode" text,
  "StoName" text, "GoodsCode" text, "GCodeCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "ShowOrder" int, "BalQuantity" numeric,
  "Price" numeric, "Amount" numeric, "BeginDate" timestamp, "EndDate" timestamp, "SumSaleQuantity" numeric, "SaleDiscPrice" numeric, "AccDate" timestamp,
  "BrandCode" text, "BrandName" text, "DivisionCode" text, "DivisionName" text, "BBTypeCode" text, "BBTypeName" text, "BMTypeCode" text,
  "BMTypeName" text, "BSTypeCode" text, "BSTypeName" text, "SeriesCode" text, "SeriesName" text, "PostSeasonCode" text, "DecadeCode" text,
  "SeasonCode" text, "GenderCode" text, "OnLineDate" timestamp, "Unit" text, "FabricCode" text, "FabricName" text, "BalPrice" numeric,
  "BalAmount" numeric)
language plpgsql as $f$
begin
  return query execute $q$select (la.OrgCode)::text, (la.OrgName)::text, (la.RegionCode)::text, (la.RegionName)::text, (la.AreaCode)::text, (la.AreaName)::text, (la.LocCode)::text,
    (la.LocName)::text, (FOT_Storage.StoCode)::text, (FOT_Storage.StoName)::text, (g.GoodsCode)::text, (k.GCodeCode)::text, (g.GoodsName)::text,
    (g.Color)::text, (k.SizeCode)::text, (k.ShowOrder)::int, (sum(s.BalQuantity))::numeric, (g.Price)::numeric, (sum(s.BalQuantity*g.Price))::numeric,
    ($5)::timestamp, ($6)::timestamp, (sum(s.SQ))::numeric, (sum(s.SA))::numeric, (max(s.AccDate))::timestamp, (g.BrandCode)::text, (g.BrandName)::text,
    (g.DivisionCode)::text, (g.DivisionName)::text, (g.BBTypeCode)::text, (g.BBTypeName)::text, (g.BMTypeCode)::text, (g.BMTypeName)::text,
    (g.BSTypeCode)::text, (g.BSTypeName)::text, (g.SeriesCode)::text, (g.SeriesName)::text, (g.PostSeasonCode)::text, (g.DecadeCode)::text,
    (g.SeasonCode)::text, (g.GenderCode)::text, (g.OnLineDate)::timestamp, (g.Unit)::text, (g.FabricCode)::text, (g.FabricName)::text,
    (g.CostPrice)::numeric, (sum(s.BalQuantity*g.CostPrice))::numeric
    from $q$ || $q$(select st.LocID, st.StoID, st.GoodsID, st.SizeID, st.BalQuantity, 0 as SQ, 0 as SA, st.AccDate, coalesce($5, st.AccDate) as SheetDate, g0.RelID from rpt_stock(null) st left join rpt_goods g0 on g0.GoodsID = st.GoodsID union all select l.LocID, l.StoID, l.GoodsID, l.SizeID, 0, -l.SQty, -l.SQty*l.DiscPrice, null, l.SheetDate, null from rpt_line l where l.Kind = 'Pos' and l.AccDate is not null) s cross join lateral (select s.SheetDate) BRT_PosSheet(SheetDate)$q$ || rpt_j() || ' where ' || rpt_flt() || rpt_cond(querycond) || ' group by 1,2,3,4,5,6,7,8,9,10,11,12,13,14,15,16,18,20,21,25,26,27,28,29,30,31,32,33,34,35,36,37,38,39,40,41,42,43,44,45' using null::int, null::int, null::int, null::boolean, rpt_date(begindate), rpt_date(enddate);
end $f$;
insert into sys_proc_result(proc_name, table_names) values ('Report_StorageSale', 'StorageSale') on conflict do nothing;
