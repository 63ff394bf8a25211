-- Stand-in for the app server's bill-list search procedures (BD_SheetFormList.SearchProcName, called by FormBillList.Search).

-- the header conditions every list shares: code contains @SheetID, @Status (-1 or empty: all), made between @StartDate and @EndDate, of @LocationID
create or replace function bill_flt(code text, status integer, sdate timestamp, loc integer, pcode text, pstatus text, pstart text, pend text, ploc text)
  returns boolean language sql stable as $$
  select (coalesce(pcode, '') = '' or code ilike '%' || pcode || '%') and (coalesce(pstatus, '') in ('', '-1') or status = pstatus::int)
    and (coalesce(pstart, '') = '' or sdate >= pstart::timestamp) and (coalesce(pend, '') = '' or sdate < pend::date + 1)
    and (coalesce(ploc, '') = '' or loc = ploc::int) $$;

-- a warehouse the user may see (a user without FOR_UserStorage rows sees all)
create or replace function bill_sto(sto integer, puser text) returns boolean language sql stable as $$
  select coalesce(puser, '') = '' or not exists (select 1 from FOR_UserStorage u where u.UserID = puser::int)
    or exists (select 1 from FOR_UserStorage u where u.UserID = puser::int and u.StoID = sto) $$;

-- 40121 采购入库单浏览 (+ goods group / colour of the details, supplier and warehouse codes)
create or replace function Search_40121(SheetID text default null, Status text default null, StartDate text default null, EndDate text default null,
    GoodsGroupID text default null, ColorID text default null, LocationID text default null, RelCode text default null, StoCode text default null,
    UserID text default null)
  returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select s.*, r.RelName, t.StoName from BBT_BuyReceiveSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID left join FOT_Storage t on t.StoID = s.StoID
    where bill_flt(s.SheetCode, s.StatusID, s.SheetDate, s.SheetLocID, $1, $2, $3, $4, $7) and bill_sto(s.StoID, $10)
      and (coalesce($8, '') = '' or r.RelCode ilike '%' || $8 || '%') and (coalesce($9, '') = '' or t.StoCode ilike '%' || $9 || '%')
      and (coalesce($5, '') || coalesce($6, '') = '' or exists (select 1 from BBT_BuyReceiveSheetDetail d join FGT_Goods g on g.GoodsID = d.GoodsID
        where d.SheetID = s.SheetID and (coalesce($5, '') = '' or g.GoodsGroupID = $5::int) and (coalesce($6, '') = '' or g.ColorID = $6::int)))
    order by s.SheetDate desc, s.SheetCode desc;
  return next c;
end $$;

-- 40141 采购退货单浏览 (+ supplier code)
create or replace function Search_40141(SheetID text default null, Status text default null, StartDate text default null, EndDate text default null,
    GoodsGroupID text default null, ColorID text default null, LocationID text default null, RelCode text default null, UserID text default null)
  returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select s.*, r.RelName, t.StoName from BBT_BuyReturnSheet s
    left join FOT_RelatedUnit r on r.RelID = s.RelID left join FOT_Storage t on t.StoID = s.StoID
    where bill_flt(s.SheetCode, s.StatusID, s.SheetDate, s.SheetLocID, $1, $2, $3, $4, $7) and bill_sto(s.StoID, $9)
      and (coalesce($8, '') = '' or r.RelCode ilike '%' || $8 || '%')
      and (coalesce($5, '') || coalesce($6, '') = '' or exists (select 1 from BBT_BuyReturnSheetDetail d join FGT_Goods g on g.GoodsID = d.GoodsID
        where d.SheetID = s.SheetID and (coalesce($5, '') = '' or g.GoodsGroupID = $5::int) and (coalesce($6, '') = '' or g.ColorID = $6::int)))
    order by s.SheetDate desc, s.SheetCode desc;
  return next c;
end $$;

-- 25151 调拨接收单浏览: transfers received at @LocationID (+ sending warehouse code)
create or replace function Search_25151(SheetID text default null, Status text default null, StartDate text default null, EndDate text default null,
    GoodsGroupID text default null, ColorID text default null, LocationID text default null, SendStoCode text default null, UserID text default null)
  returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select s.*, f.StoName as SendStorageName, t.StoName as ReceiveStorageName from BMT_MoveReceiveSheet s
    left join FOT_Storage f on f.StoID = s.SendStorageID left join FOT_Storage t on t.StoID = s.ReceiveStorageID
    where bill_flt(s.SheetCode, s.StatusID, s.SheetDate, s.ReceiveLocID, $1, $2, $3, $4, $7) and bill_sto(s.ReceiveStorageID, $9)
      and (coalesce($8, '') = '' or f.StoCode ilike '%' || $8 || '%')
      and (coalesce($5, '') || coalesce($6, '') = '' or exists (select 1 from BMT_MoveReceiveSheetDetail d join FGT_Goods g on g.GoodsID = d.GoodsID
        where d.SheetID = s.SheetID and (coalesce($5, '') = '' or g.GoodsGroupID = $5::int) and (coalesce($6, '') = '' or g.ColorID = $6::int)))
    order by s.SheetDate desc, s.SheetCode desc;
  return next c;
end $$;

insert into sys_proc_result(proc_name, table_names) values ('Search_40121', 'BBT_BuyReceiveSheet'), ('Search_40141', 'BBT_BuyReturnSheet'),
  ('Search_25151', 'BMT_MoveReceiveSheet') on conflict do nothing;

-- posting (FormBillSheetEdit): the server takes 4 (过帐发出) to 1 (已过账) with its accounting date, 5 (撤消过帐发出) back to 0
create or replace function bill_post() returns trigger language plpgsql as $$
begin
  if new.StatusID = 4 then new.StatusID := 1; new.AccDate := coalesce(new.AccDate, localtimestamp);
  elsif new.StatusID = 5 then new.StatusID := 0; new.AccDate := null; end if;
  return new;
end $$;
-- posting books the sheet's ledger lines (jxc_lines) into BP_JXC and BP_Stock as the seed does; undoing it takes them out again
create or replace function bill_stock() returns trigger language plpgsql as $$
begin
  if new.StatusID = 1 and old.StatusID <> 1 then
    with j as (insert into BP_JXC (LocID, StoID, GoodsID, SizeID, AccDate, SheetTypeID, SheetID, SheetCode, Quantity, Price, Amount, DiscAmount, BalPrice, BalAmount)
        select LocID, StoID, GoodsID, SizeID, AccDate, SheetTypeID, SheetID, SheetCode, q, Price, q * Price, q * DiscPrice, BalPrice, q * BalPrice from jxc_lines
        where SheetTable = TG_TABLE_NAME and SheetID = new.SheetID returning StoID, GoodsID, SizeID, Quantity, BalAmount)
    insert into BP_Stock (StoID, GoodsID, SizeID, Quantity, BalPrice, BalAmount)
      select j.StoID, j.GoodsID, j.SizeID, sum(j.Quantity), g.CostPrice, sum(j.BalAmount) from j join FGT_Goods g on g.GoodsID = j.GoodsID
      group by j.StoID, j.GoodsID, j.SizeID, g.CostPrice
      on conflict (StoID, GoodsID, SizeID) do update set Quantity = BP_Stock.Quantity + excluded.Quantity, BalAmount = BP_Stock.BalAmount + excluded.BalAmount;
  elsif old.StatusID = 1 and new.StatusID <> 1 then
    with j as (delete from BP_JXC where SheetID = old.SheetID and SheetCode = old.SheetCode returning StoID, GoodsID, SizeID, Quantity, BalAmount)
    update BP_Stock s set Quantity = s.Quantity - t.q, BalAmount = s.BalAmount - t.a
      from (select StoID, GoodsID, SizeID, sum(Quantity) q, sum(BalAmount) a from j group by StoID, GoodsID, SizeID) t
      where s.StoID = t.StoID and s.GoodsID = t.GoodsID and s.SizeID = t.SizeID;
  end if;
  return null;
end $$;
do $$
declare t text;
begin
  for t in select c.table_name from information_schema.columns c where c.table_schema = 'public' and c.column_name in ('statusid', 'accdate', 'sheetcode')
      and exists (select 1 from information_schema.tables x where x.table_name = c.table_name and x.table_type = 'BASE TABLE')
      group by c.table_name having count(*) = 3 loop
    execute format('create trigger bill_post before update of StatusID on %I for each row execute function bill_post()', t);
    execute format('create trigger bill_stock after update of StatusID on %I for each row execute function bill_stock()', t);
  end loop;
end $$;

-- print templates Print_40120 (采购入库单), Print_40140 (采购退货单), Print_25150 (调拨接收单), DevReport standard layout "_H":
-- the sheet's header and its detail lines (print_lines)
create or replace function print_lines(detail text, SheetID text) returns refcursor language plpgsql as $$
declare d refcursor;
begin
  open d for execute format('select g.GoodsCode, g.GoodsName, g.Color, z.Code as SizeCode, d.Quantity, d.DiscPrice, d.Amount from %s d'
    ' join FGT_Goods g on g.GoodsID = d.GoodsID join FGD_GoodsSize z on z.ID = d.SizeID where d.SheetID = $1 order by d.DetailID', detail) using SheetID::int;
  return d;
end $$;
create or replace function print_buy(main text, SheetID text) returns setof refcursor language plpgsql as $$
declare h refcursor;
begin
  open h for execute format('select s.SheetCode, s.SheetDate, r.RelName, t.StoName, s.Quantity, s.Amount, s.MakerName, s.AuditorName, s.Remark from %s s'
    ' left join FOT_RelatedUnit r on r.RelID = s.RelID left join FOT_Storage t on t.StoID = s.StoID where s.SheetID = $1', main) using SheetID::int;
  return next h;
  return next print_lines(main || 'Detail', SheetID);
end $$;
create or replace function Print_40120_H(SheetID text default null) returns setof refcursor language sql as $$ select print_buy('BBT_BuyReceiveSheet', $1) $$;
create or replace function Print_40140_H(SheetID text default null) returns setof refcursor language sql as $$ select print_buy('BBT_BuyReturnSheet', $1) $$;
create or replace function Print_25150_H(SheetID text default null) returns setof refcursor language plpgsql as $$
declare h refcursor;
begin
  open h for select s.SheetCode, s.SheetDate, f.StoName as SendStorageName, t.StoName as ReceiveStorageName, s.Quantity, s.Amount,
      s.MakerName, s.AuditorName, s.Remark
    from BMT_MoveReceiveSheet s left join FOT_Storage f on f.StoID = s.SendStorageID left join FOT_Storage t on t.StoID = s.ReceiveStorageID
    where s.SheetID = $1::int;
  return next h;
  return next print_lines('BMT_MoveReceiveSheetDetail', $1);
end $$;
insert into sys_proc_result(proc_name, table_names) values ('Print_40120_H', 'BBT_BuyReceiveSheet,BBT_BuyReceiveSheetDetail'),
  ('Print_40140_H', 'BBT_BuyReturnSheet,BBT_BuyReturnSheetDetail'), ('Print_25150_H', 'BMT_MoveReceiveSheet,BMT_MoveReceiveSheetDetail') on conflict do nothing;

-- 单据追踪 of a 采购入库单 (P001.M150.F001): its order, the sheet, the returns made from it and the payments settled against it
create or replace function Track_BuyReceive(SheetID text default null) returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select t.SheetTypeName, t.SheetCode, t.SheetDate, (array['活动', '已过账', '已取消', '非活动'])[t.StatusID + 1] as StatusName, t.Quantity, t.Amount
    from (select 1 k, '采购订单' SheetTypeName, o.SheetCode, o.SheetDate, o.StatusID, o.Quantity, o.Amount from BBT_BuyOrderSizeSheet o
        join BBT_BuyReceiveSheet s on s.RefSheetID = o.SheetID where s.SheetID = $1::int
      union all select 2, '采购入库单', s.SheetCode, s.SheetDate, s.StatusID, s.Quantity, s.Amount from BBT_BuyReceiveSheet s where s.SheetID = $1::int
      union all select 3, '采购退货单', r.SheetCode, r.SheetDate, r.StatusID, r.Quantity, r.Amount from BBT_BuyReturnSheet r where r.RefSheetID = $1::int
      union all select 4, '付款单', p.SheetCode, p.SheetDate, p.StatusID, null, p.Amount from BPT_PaySheet p
        where p.SheetID in (select c.PaySheetID from BPT_PayCancel c where c.ReceiveSheetTypeID = 40120 and c.ReceiveSheetID = $1::int)) t
    order by t.k, t.SheetDate, t.SheetCode;
  return next c;
end $$;

-- 事件查看器 (P001.M050.F001): the events FormBase.AddEvent wrote for one sheet, with the operator's name
create or replace function Search_SheetEvent(SheetTypeID text default null, SheetID text default null) returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for select e.OperateDate, u.UserName, e.ActionID, e.Remark from BP_SheetEvent e left join FOT_User u on u.UserID = e.OperatorID
    where e.SheetTypeID = $1 and e.SheetID = $2::int order by e.OperateDate, e.EventID;
  return next c;
end $$;
