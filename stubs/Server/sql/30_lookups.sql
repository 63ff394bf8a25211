-- Stand-in database: the views the client's lookups and forms name, and the procedures of the seeded custom reports.

create view View_RecAcc as
  select LocID as SheetLocID, RelID, sum(RecAmount - WithdrawAmount)::numeric(18,4) as Amount from BVT_RecCurtAccDetail group by LocID, RelID;

create view View_JF as select CardID, Point from FCT_Card;

-- price and stock facts per warehouse and goods (style + colour)
create view View_GoodsColorInfo as
  select s.StoID, g.GoodsGroupID, g.ColorID, g.GoodsID, g.CostPrice as BalPrice,
    coalesce(k.Quantity, 0)::numeric(18,2) as BalQuantity, coalesce(k.Quantity - k.LockQuantity, 0)::numeric(18,2) as AdjBalQuantity,
    g.BuyPrice, round(g.BuyPrice / nullif(g.Price, 0), 4)::numeric(18,4) as BuyDiscount, g.Price,
    round(g.Price * 0.95, 2)::numeric(18,4) as PresetPrice1, round(g.Price * 0.9, 2)::numeric(18,4) as PresetPrice2,
    round(g.Price * 0.85, 2)::numeric(18,4) as PresetPrice3, round(g.Price * 0.8, 2)::numeric(18,4) as PresetPrice4,
    round(g.Price * 0.7, 2)::numeric(18,4) as PresetPrice5, round(g.Price * 0.9, 2)::numeric(18,4) as VIPPrice,
    round(g.Price * 0.8, 2)::numeric(18,4) as SpecialPrice,
    b.FristBuyDate, b.FristBuyQuantity, b.FristBuyPrice, b.LastBuyDate, b.LastBuyQuantity, b.LastBuyPrice, coalesce(b.BuyCount, 0) as BuyCount,
    o.OldStoID, o.OldStoName, o.OldPrice
  from FOT_Storage s cross join FGT_Goods g
  left join (select StoID, GoodsID, sum(Quantity) Quantity, sum(LockQuantity) LockQuantity from BP_Stock group by StoID, GoodsID) k
    on k.StoID = s.StoID and k.GoodsID = g.GoodsID
  left join (select r.StoID, d.GoodsID, min(r.AccDate) as FristBuyDate, max(r.AccDate) as LastBuyDate, count(distinct r.SheetID)::integer as BuyCount,
      (array_agg(d.Quantity order by r.AccDate, r.SheetID))[1] as FristBuyQuantity, (array_agg(d.DiscPrice order by r.AccDate, r.SheetID))[1] as FristBuyPrice,
      (array_agg(d.Quantity order by r.AccDate desc, r.SheetID desc))[1] as LastBuyQuantity,
      (array_agg(d.DiscPrice order by r.AccDate desc, r.SheetID desc))[1] as LastBuyPrice
    from BBT_BuyReceiveSheet r join BBT_BuyReceiveSheetDetail d on d.SheetID = r.SheetID where r.StatusID = 1 group by r.StoID, d.GoodsID) b
    on b.StoID = s.StoID and b.GoodsID = g.GoodsID
  left join (select distinct on (m.ReceiveStorageID, d.GoodsID) m.ReceiveStorageID, d.GoodsID, m.SendStorageID as OldStoID, t.StoName as OldStoName, d.Price as OldPrice
    from BMT_MoveReceiveSheet m join BMT_MoveReceiveSheetDetail d on d.SheetID = m.SheetID join FOT_Storage t on t.StoID = m.SendStorageID
    order by m.ReceiveStorageID, d.GoodsID, m.AccDate desc) o on o.ReceiveStorageID = s.StoID and o.GoodsID = g.GoodsID
  where not s.IsDeleted and not g.IsDeleted;

-- last retail price per warehouse and goods
create view View_GoodsLastPrice as
  select distinct on (p.StoID, g.GoodsID) p.StoID, g.GoodsGroupID, g.ColorID, d.BalPrice, d.DiscPrice as SalePrice
  from BRT_PosSheet p join BRT_PosSheetDetail d on d.SheetID = p.SheetID join FGT_Goods g on g.GoodsID = d.GoodsID
  where d.Quantity > 0 order by p.StoID, g.GoodsID, p.SheetDate desc;

-- stock per size position (S1 = the first size of the goods' size group by ShowOrder)
create view View_JXC_Goods as
  select k.StoID, g.GoodsGroupID, g.ColorID,
    sum(case when z.ShowOrder = 1 then k.Quantity else 0 end) as S1, sum(case when z.ShowOrder = 2 then k.Quantity else 0 end) as S2,
    sum(case when z.ShowOrder = 3 then k.Quantity else 0 end) as S3, sum(case when z.ShowOrder = 4 then k.Quantity else 0 end) as S4,
    sum(case when z.ShowOrder = 5 then k.Quantity else 0 end) as S5, sum(case when z.ShowOrder = 6 then k.Quantity else 0 end) as S6,
    sum(case when z.ShowOrder = 7 then k.Quantity else 0 end) as S7, sum(case when z.ShowOrder = 8 then k.Quantity else 0 end) as S8,
    sum(case when z.ShowOrder = 9 then k.Quantity else 0 end) as S9, sum(case when z.ShowOrder = 10 then k.Quantity else 0 end) as S10,
    sum(case when z.ShowOrder = 11 then k.Quantity else 0 end) as S11, sum(case when z.ShowOrder = 12 then k.Quantity else 0 end) as S12,
    sum(case when z.ShowOrder = 13 then k.Quantity else 0 end) as S13, sum(case when z.ShowOrder = 14 then k.Quantity else 0 end) as S14,
    sum(case when z.ShowOrder = 15 then k.Quantity else 0 end) as S15, sum(case when z.ShowOrder = 16 then k.Quantity else 0 end) as S16,
    sum(case when z.ShowOrder = 17 then k.Quantity else 0 end) as S17, sum(case when z.ShowOrder = 18 then k.Quantity else 0 end) as S18,
    sum(case when z.ShowOrder = 19 then k.Quantity else 0 end) as S19, sum(case when z.ShowOrder = 20 then k.Quantity else 0 end) as S20
  from BP_Stock k join FGT_Goods g on g.GoodsID = k.GoodsID join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID
  join FGR_GoodsGroupSize z on z.GroupID = gg.GSizeGID and z.SizeID = k.SizeID
  group by k.StoID, g.GoodsGroupID, g.ColorID;

-- one row per barcode with its goods and style
create view View_GoodsCode as
  select c.GCodeID, c.GCodeCode, g.GoodsID, g.GoodsCode, g.GoodsName, g.Color, g.ColorID, c.SizeID, gg.GoodsGroupID, gg.GoodsGroupCode, gg.GoodsGroupName
  from FGT_GoodsCode c join FGT_Goods g on g.GoodsID = c.GoodsID join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID;

create view View_ArchiveGoods as
  select g.GoodsID, g.GoodsGroupID, g.GoodsCode, g.BrandID, g.BBTypeID, g.BMTypeID, g.BSTypeID, g.SeriesID, g.PostSeasonID, g.DecadeID, g.SeasonID,
    g.GenderID, g.FabricID, g.RelID
  from FGT_Goods g where not g.IsDeleted;

-- custom report 100025001 门店销售日报: POS sales per day and store (all locations for a system user, else the user's location)
create function CustomReport_PosDaily(BeginDate timestamp default null, EndDate timestamp default null, PosID integer default null,
    UserID integer default null, LocID integer default null, IsSys boolean default null, ProjectID text default null)
  returns table ("SheetDate" timestamp, "PosCode" text, "PosName" text, "SheetCount" integer, "Quantity" numeric, "Amount" numeric,
    "SaleAmount" numeric, "PayAmount" numeric)
  language sql stable as $$
  select date_trunc('day', s.SheetDate), p.PosCode::text, p.PosName::text, count(*)::integer, sum(s.Quantity), sum(s.Amount), sum(s.SaleAmount),
    sum((select sum(y.Amount) from BRT_PosSheetPay y where y.SheetID = s.SheetID))
  from BRT_PosSheet s join FOT_Pos p on p.PosID = s.PosID
  where ($1 is null or s.SheetDate >= $1) and ($2 is null or s.SheetDate < $2 + interval '1 day') and ($3 is null or s.PosID = $3)
    and (coalesce($6, false) or $5 is null or s.SheetLocID = $5)
  group by date_trunc('day', s.SheetDate), p.PosCode, p.PosName order by 1, 2 $$;

-- custom report 100025003 库存查询(图片): current stock per warehouse, goods and size
create function CustomReport_Stock(StoID integer default null, GoodsCode text default null,
    UserID integer default null, LocID integer default null, IsSys boolean default null, ProjectID text default null)
  returns table ("StoCode" text, "StoName" text, "GoodsCode" text, "GoodsName" text, "Color" text, "SizeCode" text, "Quantity" numeric, "RetailAmount" numeric)
  language sql stable as $$
  select t.StoCode::text, t.StoName::text, g.GoodsCode::text, g.GoodsName::text, g.Color::text, z.Code::text, k.Quantity, k.Quantity * g.Price
  from BP_Stock k join FOT_Storage t on t.StoID = k.StoID join FGT_Goods g on g.GoodsID = k.GoodsID join FGD_GoodsSize z on z.ID = k.SizeID
  where ($1 is null or k.StoID = $1) and (coalesce($2, '') = '' or g.GoodsCode ilike '%' || $2 || '%')
    and (coalesce($5, false) or $4 is null or t.LocID = $4)
  order by t.StoCode, g.GoodsCode, g.Color, z.ID $$;

-- custom report 100025004 采购入库明细: posted purchase receipts, with the hidden drill-through columns _SheetTypeID and _SheetID
create function CustomReport_BuyReceive(BeginDate timestamp default null, EndDate timestamp default null,
    UserID integer default null, LocID integer default null, IsSys boolean default null, ProjectID text default null)
  returns table ("SheetCode" text, "SheetDate" timestamp, "RelName" text, "StoName" text, "Quantity" numeric, "Amount" numeric,
    "_SheetTypeID" integer, "_SheetID" integer)
  language sql stable as $$
  select s.SheetCode::text, s.SheetDate, r.RelName::text, t.StoName::text, s.Quantity, s.Amount, 40120, s.SheetID
  from BBT_BuyReceiveSheet s join FOT_RelatedUnit r on r.RelID = s.RelID join FOT_Storage t on t.StoID = s.StoID
  where s.StatusID = 1 and ($1 is null or s.SheetDate >= $1) and ($2 is null or s.SheetDate < $2 + interval '1 day')
    and (coalesce($5, false) or $4 is null or s.SheetLocID = $4)
  order by s.SheetDate, s.SheetCode $$;
