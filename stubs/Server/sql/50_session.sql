-- The program's session load: the configured user's row with its location's organisation (value bound as a parameter).
create function Sys_SessionUser(usercode text default null)
returns table ("UserID" integer, "UserCode" text, "UserName" text, "LocID" integer, "OrgID" integer, "IsSys" boolean) language sql stable as $$
  select u.UserID, u.UserCode::text, u.UserName::text, u.LocID, l.OrgID, u.IsSys
  from FOT_User u left join FOT_Location l on l.LocID = u.LocID
  where u.UserCode = $1 and not u.IsDeleted $$;
insert into sys_proc_result (proc_name, table_names) values ('Sys_SessionUser', 'User') on conflict do nothing;
