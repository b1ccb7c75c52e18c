-- The ApiServer stand-in's T-SQL compatibility layer: functions and operators of T-SQL that PostgreSQL lacks.

-- dd/MM/yyyy date strings (SET DATEFORMAT dmy).
do $$ begin execute format('alter database %I set datestyle = ''ISO, DMY''', current_database()); end $$;

-- A bit column takes 1/0 in INSERT and UPDATE, and compares with 1/0 (the client writes the column first).
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;
create function tsql_booleq(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create function tsql_boolne(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create operator = (leftarg = boolean, rightarg = integer, function = tsql_booleq, negator = <>);
create operator <> (leftarg = boolean, rightarg = integer, function = tsql_boolne, negator = =);

-- + on strings (NULL + 'x' is NULL, as in T-SQL).
create function tsql_concat(text, text) returns text language sql immutable as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = tsql_concat);

create function isnull(anycompatible, anycompatible) returns anycompatible language sql immutable as 'select coalesce($1, $2)';
create function isnull(boolean, integer) returns boolean language sql immutable as 'select coalesce($1, $2 <> 0)';

-- CHARINDEX is case-insensitive under the client's collation; 1-based, 0 when absent.
create function charindex(text, text) returns integer language sql immutable as 'select strpos(lower($2), lower($1))';
create function charindex(text, text, integer) returns integer language sql immutable
    as 'select case when coalesce($3, 1) <= 1 then strpos(lower($2), lower($1)) else coalesce(nullif(strpos(lower(substr($2, $3)), lower($1)), 0) + $3 - 1, 0) end';

-- TRY_CONVERT(int, x): NULL when x does not convert.
create function try_convert_int(text) returns integer language sql immutable
    as $$ select case when trim($1) ~ '^[+-]?\d{1,9}$' then trim($1)::integer end $$;
