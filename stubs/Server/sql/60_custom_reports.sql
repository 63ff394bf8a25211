-- Stand-in for the app server's custom report procedures (P100.M025): CustomReport_SqlExe and the reports added here.

-- runs the SELECT the client builds for a report defined by SQL (already rewritten to PostgreSQL by the server); Customer is not used
create or replace function CustomReport_SqlExe(SelectSql text default null, Customer text default null)
  returns setof refcursor language plpgsql as $$
declare c refcursor;
begin
  open c for execute SelectSql;
  return next c;
end $$;
insert into sys_proc_result(proc_name, table_names) values ('CustomReport_SqlExe', 'CustomReport_SqlExe') on conflict do nothing;

-- 100025051 库存汇总(按款): stock per warehouse and style; the hidden _GoodsGroupID, _StoID and _SizeShow columns offer 库存二维显示 (100055006)
create or replace function CustomReport_StockByStyle(StoID text default null, GoodsGroupID text default null,
    UserID text default null, LocID text default null, IsSys text default null, ProjectID text default null)
  returns table ("StoName" text, "GoodsGroupCode" text, "GoodsGroupName" text, "Quantity" numeric, "RetailAmount" numeric,
    "_GoodsGroupID" integer, "_StoID" integer, "_SizeShow" integer)
  language sql stable as $$
  select t.StoName::text, gg.GoodsGroupCode::text, gg.GoodsGroupName::text, sum(k.Quantity), round(sum(k.Quantity * g.Price), 2), gg.GoodsGroupID, t.StoID, 1
  from BP_Stock k join FOT_Storage t on t.StoID = k.StoID join FGT_Goods g on g.GoodsID = k.GoodsID join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID
  where (coalesce($1, '') = '' or k.StoID = $1::int) and (coalesce($2, '') = '' or gg.GoodsGroupID = $2::int)
    and (coalesce($5, '') in ('', 'true', 'True') or coalesce($4, '') = '' or t.LocID = $4::int)
  group by t.StoID, t.StoCode, t.StoName, gg.GoodsGroupID, gg.GoodsGroupCode, gg.GoodsGroupName order by t.StoCode, gg.GoodsGroupCode $$;

-- 100055006 库存二维显示: one style's stock per colour and size (its cross-tab puts the sizes in columns)
create or replace function CustomReport_StockSize(GoodsGroupID text default null, StoID text default null,
    UserID text default null, LocID text default null, IsSys text default null, ProjectID text default null)
  returns table ("StoName" text, "GoodsGroupCode" text, "Color" text, "SizeCode" text, "Quantity" numeric)
  language sql stable as $$
  select t.StoName::text, gg.GoodsGroupCode::text, g.Color::text, z.Code::text, k.Quantity
  from BP_Stock k join FOT_Storage t on t.StoID = k.StoID join FGT_Goods g on g.GoodsID = k.GoodsID
  join FGT_GoodsGroup gg on gg.GoodsGroupID = g.GoodsGroupID join FGD_GoodsSize z on z.ID = k.SizeID
  where (coalesce($1, '') = '' or gg.GoodsGroupID = $1::int) and (coalesce($2, '') = '' or k.StoID = $2::int)
    and (coalesce($5, '') in ('', 'true', 'True') or coalesce($4, '') = '' or t.LocID = $4::int)
  order by t.StoCode, g.Color, z.ID $$;

insert into BD_CustomReport_Type (ReportTypeID, ParentID, ReportTypeCode, ReportTypeName, ShowPos) values
  (251, 2, 'CR0251', '库存汇总(按款)', 0), (252, 2, 'CR0252', '库存二维显示', 0) on conflict do nothing;
insert into BD_CustomReport (ReportID, ReportTypeID, ReportCode, ReportName, ProcName) values
  (51, 251, '100025051', '库存汇总(按款)', 'CustomReport_StockByStyle'), (52, 252, '100055006', '库存二维显示', 'CustomReport_StockSize')
  on conflict do nothing;
insert into BD_CustomReport_Parameter (ReportID, ParaName, ParaText, ControlType, ControlDll, ControlWidth, DataType, ShowOrder) values
  (51, 'StoID', '仓库', '仓库', 'SelectEdit', 110, 'other', 1), (51, 'GoodsGroupID', '款号', '商品组', 'SelectEdit', 110, 'other', 2),
  (52, 'GoodsGroupID', '款号', '商品组', 'SelectEdit', 110, 'other', 1), (52, 'StoID', '仓库', '仓库', 'SelectEdit', 110, 'other', 2)
  on conflict do nothing;
insert into BD_CustomReport_Field (ReportID, FieldName, Caption, DataType, DisplayFormat, Width, IsVisible, ShowOrder, SummaryType) values
  (51, 'StoName', '仓库', 'string', null, 100, true, 1, null), (51, 'GoodsGroupCode', '款号', 'string', null, 80, true, 2, null),
  (51, 'GoodsGroupName', '品名', 'string', null, 120, true, 3, null), (51, 'Quantity', '库存数量', 'decimal', '{0:N0}', 70, true, 4, 'Sum'),
  (51, 'RetailAmount', '零售金额', 'decimal', '{0:N2}', 90, true, 5, 'Sum'), (51, '_GoodsGroupID', '商品组ID', 'int', null, 0, false, 6, null),
  (51, '_StoID', '仓库ID', 'int', null, 0, false, 7, null), (51, '_SizeShow', '尺码显示', 'int', null, 0, false, 8, null),
  (52, 'StoName', '仓库', 'string', null, 100, true, 1, null), (52, 'GoodsGroupCode', '款号', 'string', null, 80, true, 2, null),
  (52, 'Color', '颜色', 'string', null, 60, true, 3, null), (52, 'SizeCode', '尺码', 'string', null, 50, true, 4, null),
  (52, 'Quantity', '库存数量', 'decimal', '{0:N0}', 70, true, 5, 'Sum')
  on conflict do nothing;
insert into BD_CustomReport_Project (ProjectID, ReportID, ProjectName, ProjectType, ViewType, MaxItem, ShowOrder) values
  (51, 52, '颜色尺码交叉', 1, 0, 0, 1), (52, 51, '款号库存柱状图', 2, 0, 10, 1) on conflict do nothing;
insert into BD_CustomReport_Project_Field (FieldID, ProjectID, FieldName, FieldType, SummaryType, DisplayFormat, ShowOrder) values
  (51, 51, 'Color', 1, '', null, 1), (52, 51, 'SizeCode', 2, '', null, 2), (53, 51, 'Quantity', 3, 'Sum', '{0:N0}', 3),
  (54, 51, 'StoName', 5, '', null, 4), (55, 52, 'GoodsGroupCode', 1, '', null, 1), (56, 52, 'Quantity', 3, 'Sum', '{0:N0}', 2)
  on conflict do nothing;
