-- Stand-in for SQL Server behaviour the client's SQL text relies on, plus the server stand-in's own tables.
create extension if not exists citext;

create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create function getdate() returns timestamp language sql stable as 'select localtimestamp';
create function len(text) returns integer language sql immutable as 'select length(rtrim($1))';
create function charindex(text, text, integer default 1) returns integer language sql immutable
  as 'select case when position($1 in substr($2, $3)) = 0 then 0 else position($1 in substr($2, $3)) + $3 - 1 end';
create function year(timestamp) returns integer language sql immutable as 'select extract(year from $1)::int';
create function month(timestamp) returns integer language sql immutable as 'select extract(month from $1)::int';
create function day(timestamp) returns integer language sql immutable as 'select extract(day from $1)::int';

-- Date units as SQL Server names them (the server quotes the unit word: DateAdd(Month,...) becomes dateadd('Month',...)).
create function sys_dateunit(text) returns text language sql immutable as $$
  select case lower($1) when 'yy' then 'year' when 'yyyy' then 'year' when 'qq' then 'quarter' when 'q' then 'quarter'
    when 'mm' then 'month' when 'm' then 'month' when 'dd' then 'day' when 'd' then 'day' when 'dy' then 'doy' when 'y' then 'doy'
    when 'dayofyear' then 'doy' when 'wk' then 'week' when 'ww' then 'week' when 'dw' then 'dow' when 'weekday' then 'dow'
    when 'hh' then 'hour' when 'mi' then 'minute' when 'n' then 'minute' when 'ss' then 'second' when 's' then 'second'
    when 'ms' then 'millisecond' else lower($1) end $$;
create function dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $$
  select case sys_dateunit($1) when 'quarter' then $3 + make_interval(months => 3 * $2::int)
    when 'week' then $3 + make_interval(weeks => $2::int) when 'doy' then $3 + make_interval(days => $2::int)
    when 'dow' then $3 + make_interval(days => $2::int) when 'millisecond' then $3 + $2 * interval '1 millisecond'
    else $3 + $2::int * ('1 ' || sys_dateunit($1))::interval end $$;
create function datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
  select case sys_dateunit($1)
    when 'year' then extract(year from $3)::int - extract(year from $2)::int
    when 'quarter' then (extract(year from $3)::int * 4 + extract(quarter from $3)::int) - (extract(year from $2)::int * 4 + extract(quarter from $2)::int)
    when 'month' then (extract(year from $3)::int * 12 + extract(month from $3)::int) - (extract(year from $2)::int * 12 + extract(month from $2)::int)
    when 'week' then ((date_trunc('day', $3)::date - extract(dow from $3)::int) - (date_trunc('day', $2)::date - extract(dow from $2)::int)) / 7
    when 'hour' then (extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)::int
    when 'minute' then (extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)::int
    when 'second' then extract(epoch from date_trunc('second', $3) - date_trunc('second', $2))::int
    else $3::date - $2::date end $$;
create function datepart(text, timestamp) returns integer language sql immutable as $$
  select case sys_dateunit($1) when 'dow' then extract(dow from $2)::int + 1 else date_part(sys_dateunit($1), $2)::int end $$;

-- bit columns are boolean; the client compares them with 0 and 1.
create function sys_booleq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create function sys_boolne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create function sys_intbooleq(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) = $2';
create function sys_intboolne(integer, boolean) returns boolean language sql immutable as 'select ($1 <> 0) <> $2';
create operator = (leftarg = boolean, rightarg = integer, function = sys_booleq, commutator = =, negator = <>);
create operator <> (leftarg = boolean, rightarg = integer, function = sys_boolne, commutator = <>, negator = =);
create operator = (leftarg = integer, rightarg = boolean, function = sys_intbooleq, commutator = =, negator = <>);
create operator <> (leftarg = integer, rightarg = boolean, function = sys_intboolne, commutator = <>, negator = =);

-- + between strings concatenates (NULL yields NULL, as in SQL Server).
create function sys_concat(text, text) returns text language sql immutable as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = sys_concat);

-- Result-table names of each procedure (comma-separated, in result order); without a row the table takes the procedure's name.
create table sys_proc_result (proc_name citext primary key, table_names text not null);

-- Key counters of GetTableID and GetSerialNumber.
create table sys_table_id (table_name text primary key, last_id bigint not null);

-- SetLoginApp writes SYS_LoginApp (UserID, HostName, AppID, AppText, LoginTime; key UserID, HostName), created in 10_schema.sql.

-- Start-page notices: NoticeType 0 = carousel picture (Title = picture file name), 1 = notice (Title shown in the list).
create table SYS_Notice (NoticeID integer primary key, NoticeType integer not null, Title varchar(200) not null, Content text,
  PublishDate timestamp default localtimestamp, ShowOrder integer default 0, IsDeleted boolean default false);
insert into SYS_Notice (NoticeID, NoticeType, Title, Content, ShowOrder) values
  (1, 0, 'lunbo1.png', '欢迎使用零售管理系统。', 1),
  (2, 0, 'lunbo2.png', '', 2),
  (3, 1, '系统升级通知', '本周六晚 22:00 至 24:00 系统升级，期间请勿录入单据。', 1),
  (4, 1, '月末盘点安排', '请各门店于月末最后一天完成盘点单的录入和审核。', 2),
  (5, 1, '新品上市', '春季新品已到仓，请各门店及时提交调拨请求。', 3);
