-- Stand-in for the app server (not available here): the session load and permission procedures the program calls.
create function Sys_SessionUser(usercode text default null)
returns table ("UserID" integer, "UserCode" text, "UserName" text, "LocID" integer, "OrgID" integer, "IsSys" boolean) language sql stable as $$
  select u.UserID, u.UserCode::text, u.UserName::text, u.LocID, l.OrgID, u.IsSys
  from FOT_User u left join FOT_Location l on l.LocID = u.LocID
  where u.UserCode = $1 and not u.IsDeleted $$;
insert into sys_proc_result (proc_name, table_names) values ('Sys_SessionUser', 'User') on conflict do nothing;

-- The functions the user holds, directly and through roles (PermissionManage).
create function Sys_UserFunction(userid text default null)
returns table ("FuncID" text) language sql stable as $$
  select FuncID::text from FOR_UserFunction where UserID = $1::int
  union select FuncID::text from FOR_RoleFunction where RoleID in (select RoleID from FOR_UserRole where UserID = $1::int) $$;
insert into sys_proc_result (proc_name, table_names) values ('Sys_UserFunction', 'Permission') on conflict do nothing;
