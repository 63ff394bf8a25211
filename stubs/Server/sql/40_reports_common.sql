-- Stand-in for the app server's report procedures: shared views and helpers of the Report_* functions (41-43).
create or replace view rpt_line as
select h.*, d.GoodsID, d.SizeID, d.Quantity, d.Price, d.Discount, d.DiscPrice, d.BalPrice, d.SalePrice, d.LockQuantity, d.NewQuantity, d.Remark as DRemark,
  d.Quantity * case when h.AccDate is null then 0 when h.Kind in ('BuyReceive','SaleReturn','MoveReceive','OtherIn','Inventory') then 1
    when h.Kind in ('BuyReturn','SaleSend','MoveSend','OtherOut','Pos') then -1 else 0 end as SQty
from rpt_sheet h join rpt_detail d on d.Kind = h.Kind and d.SheetID = h.SheetID;

-- stock by warehouse and item, as of a moment (null: now)
create or replace function rpt_stock(upto timestamp default null)
returns table(LocID int, StoID int, GoodsID int, SizeID int, BalQuantity numeric, AccDate timestamp, InStoDate timestamp) language sql stable as $$
  select l.LocID, l.StoID, l.GoodsID, l.SizeID, sum(l.SQty), max(l.AccDate), min(l.AccDate) filter (where l.SQty > 0)
  from rpt_line l where l.SQty <> 0 and (upto is null or l.AccDate < upto) group by 1, 2, 3, 4 $$;

-- goods in transit: sent by a transfer that no receipt refers to yet, counted at the receiving side
create or replace view rpt_transit as
select l.RecvLocID as LocID, l.RecvStoID as StoID, l.GoodsID, l.SizeID, sum(l.Quantity) as ZTQuantity, max(l.AccDate) as AccDate
from rpt_line l where l.Kind = 'MoveSend' and l.AccDate is not null
  and not exists (select 1 from rpt_sheet r where r.Kind = 'MoveReceive' and r.RefSheetID = l.SheetID)
group by 1, 2, 3, 4;

-- stock now beside the goods in transit to the same warehouse and item
create or replace view rpt_stock_transit as
select coalesce(a.LocID, t.LocID) as LocID, coalesce(a.StoID, t.StoID) as StoID, coalesce(a.GoodsID, t.GoodsID) as GoodsID, coalesce(a.SizeID, t.SizeID) as SizeID,
  coalesce(a.BalQuantity, 0) as BalQuantity, coalesce(t.ZTQuantity, 0) as ZTQuantity, greatest(a.AccDate, t.AccDate) as AccDate
from rpt_stock(null) a full join rpt_transit t on t.StoID = a.StoID and t.GoodsID = a.GoodsID and t.SizeID = a.SizeID;

-- a receivable or payable ledger under its table's name, from the period start ($1 of the caller's query): one opening row
-- (ID 0, 期初) per location and unit, then the period's rows, amounts as pl (plus) and mi (minus)
create or replace function rpt_ledger(tbl text, plus text, minus text) returns text language sql immutable as $$ select
  '(select d.ID, d.LocID, d.RelID, d.AccDate, d.SheetType::text as SheetType, d.SheetCode::text as SheetCode, d.' || plus || ' as pl, d.' || minus
  || ' as mi from ' || tbl || ' d where $1 is null or d.AccDate >= $1 union all select 0, d.LocID, d.RelID, $1, ''期初'', null, sum(d.' || plus
  || ' - d.' || minus || '), 0 from ' || tbl || ' d where d.AccDate < $1 group by d.LocID, d.RelID) ' || tbl $$;

-- the client's condition text, made PostgreSQL-valid and led by "and"
create or replace function rpt_cond(c text) returns text language sql immutable as $$
  select case when coalesce(btrim(c), '') = '' then ''
    when c ~* '^\s*and\M' then ' ' || x else ' and ' || x end
  from (select regexp_replace(c, 'convert\s*\(\s*varchar\s*\(\s*10\s*\)\s*,\s*([\w.]+)\s*,\s*120\s*\)', 'to_char(\1,''yyyy-mm-dd'')', 'gi') as x) t $$;

create or replace function rpt_int(v text) returns int language sql immutable as $$
  select case when btrim(coalesce(v, '')) ~ '^-?\d+$' then btrim(v)::int end $$;
create or replace function rpt_bool(v text) returns boolean language sql immutable as $$
  select case when v is null or btrim(v) = '' then null else lower(btrim(v)) in ('1', 'true', 't', 'yes') end $$;
create or replace function rpt_date(v text) returns timestamp language sql immutable as $$
  select case when btrim(coalesce(v, '')) = '' then null else btrim(v)::timestamp end $$;

-- the joins every goods report offers its condition text: location, organisation, region, area, warehouse, unit, goods and their attributes
create or replace function rpt_j_org(loc text default 's.LocID') returns text language sql immutable as $$ select
  ' left join FOT_Location on FOT_Location.LocID = ' || loc || ' left join FOT_Organization on FOT_Organization.OrgID = FOT_Location.OrgID'
  ' left join rpt_loc la on la.LocID = ' || loc || ' left join FOD_Region on FOD_Region.ID = la.RegionID left join FOD_Area on FOD_Area.ID = la.AreaID' $$;
create or replace function rpt_j() returns text language sql immutable as $$ select rpt_j_org() ||
  ' left join FOT_Storage on FOT_Storage.StoID = s.StoID left join FOT_RelatedUnit on FOT_RelatedUnit.RelID = s.RelID'
  ' join FGT_Goods on FGT_Goods.GoodsID = s.GoodsID left join rpt_goods g on g.GoodsID = s.GoodsID'
  ' left join rpt_sku k on k.GoodsID = s.GoodsID and k.SizeID = s.SizeID left join FGT_GoodsCode on FGT_GoodsCode.GCodeID = k.GCodeID'
  ' left join FGD_Brand on FGD_Brand.ID = g.BrandID left join FGD_BrandBigType on FGD_BrandBigType.ID = g.BBTypeID'
  ' left join FGD_BrandSmallType on FGD_BrandSmallType.ID = g.BSTypeID left join FGD_SeriesType on FGD_SeriesType.ID = g.SeriesID'
  ' left join FGD_PostSeasonType on FGD_PostSeasonType.ID = g.PostSeasonID left join FGD_DecadeType on FGD_DecadeType.ID = g.DecadeID'
  ' left join FGT_Fabric on FGT_Fabric.ID = g.FabricID' $$;
-- @UserID $1, @LocID $2, @StoID $3, @IsSys $4: a user who is not IsSys sees only the warehouses granted to him
create or replace function rpt_flt() returns text language sql immutable as $$ select
  ' ($2 is null or s.LocID = $2) and ($3 is null or s.StoID = $3) and (coalesce($4, true) or $1 is null or s.StoID in (select us.StoID from FOR_UserStorage us where us.UserID = $1))'::text $$;

-- sale orders not yet sent: stock they hold back
create or replace view rpt_reserved as
select o.LocID, o.StoID, o.GoodsID, o.SizeID, greatest(o.Quantity - coalesce((select sum(l.Quantity) from rpt_line l
  where l.Kind = 'SaleSend' and l.RefSheetID = o.SheetID and l.GoodsID = o.GoodsID and l.SizeID = o.SizeID), 0), 0) as Quantity
from rpt_line o where o.Kind = 'SaleOrder' and o.StatusID > 0;
