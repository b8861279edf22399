-- Part of the SQL Server stand-in (stands in for Microsoft SQL Server): the PostgreSQL side of
-- the T-SQL that the translator leaves as it is. Schema tsql (on every session's search_path,
-- before pg_catalog) holds SQL Server's built-in functions, '+' between strings, bit compared
-- with integers, SUM/AVG of int giving int; schema sys holds the catalog views (sys.columns,
-- sysobjects, INFORMATION_SCHEMA ...). Run by stubs/start.sh as the PostgreSQL superuser in the
-- stand-in's database; every statement may run again.

create schema if not exists tsql;
create schema if not exists sys;
create extension if not exists citext schema tsql;
grant usage on schema tsql, sys to public;

-- Spellings of names (see Sql/Names.cs).
create table if not exists tsql.names (lower_name text primary key, name text not null);
grant select, insert, update on tsql.names to public;

-- bit columns are boolean; SQL Server lets 1 and 0 stand for them in INSERT and UPDATE.
update pg_cast set castcontext = 'a' where castsource = 'integer'::regtype and casttarget = 'boolean'::regtype;
update pg_cast set castcontext = 'a' where castsource = 'boolean'::regtype and casttarget = 'integer'::regtype;

-- ---------------------------------------------------------------- operators
create or replace function tsql.bool_eq_int(boolean, integer) returns boolean language sql immutable as 'select $1::integer = $2';
create or replace function tsql.bool_ne_int(boolean, integer) returns boolean language sql immutable as 'select $1::integer <> $2';
create or replace function tsql.int_eq_bool(integer, boolean) returns boolean language sql immutable as 'select $1 = $2::integer';
create or replace function tsql.int_ne_bool(integer, boolean) returns boolean language sql immutable as 'select $1 <> $2::integer';
create or replace function tsql.ts_plus_days(timestamp, integer) returns timestamp language sql immutable as 'select $1 + make_interval(days => $2)';
create or replace function tsql.ts_minus_days(timestamp, integer) returns timestamp language sql immutable as 'select $1 - make_interval(days => $2)';

do $$
begin
  begin create operator tsql.+ (leftarg = text, rightarg = text, function = pg_catalog.textcat);
  exception when duplicate_function or duplicate_object then null; end;
  begin create operator tsql.= (leftarg = boolean, rightarg = integer, function = tsql.bool_eq_int, commutator = =);
  exception when duplicate_function or duplicate_object then null; end;
  begin create operator tsql.<> (leftarg = boolean, rightarg = integer, function = tsql.bool_ne_int, commutator = <>);
  exception when duplicate_function or duplicate_object then null; end;
  begin create operator tsql.= (leftarg = integer, rightarg = boolean, function = tsql.int_eq_bool, commutator = =);
  exception when duplicate_function or duplicate_object then null; end;
  begin create operator tsql.<> (leftarg = integer, rightarg = boolean, function = tsql.int_ne_bool, commutator = <>);
  exception when duplicate_function or duplicate_object then null; end;
  begin create operator tsql.+ (leftarg = timestamp, rightarg = integer, function = tsql.ts_plus_days);
  exception when duplicate_function or duplicate_object then null; end;
  begin create operator tsql.- (leftarg = timestamp, rightarg = integer, function = tsql.ts_minus_days);
  exception when duplicate_function or duplicate_object then null; end;
end $$;

-- ---------------------------------------------------------------- aggregates of int give int
create or replace function tsql.int_avg_final(bigint[]) returns integer language sql immutable
  as 'select case when $1[1] = 0 then null else ($1[2] / $1[1])::integer end';
do $$
begin
  begin create aggregate tsql.sum(integer) (sfunc = int4pl, stype = integer);
  exception when duplicate_function or duplicate_object then null; end;
  begin create aggregate tsql.sum(bigint) (sfunc = int8pl, stype = bigint);
  exception when duplicate_function or duplicate_object then null; end;
  begin create aggregate tsql.avg(integer) (sfunc = int4_avg_accum, stype = bigint[], finalfunc = tsql.int_avg_final, initcond = '{0,0}');
  exception when duplicate_function or duplicate_object then null; end;
end $$;

-- ---------------------------------------------------------------- functions
create or replace function tsql.getdate() returns timestamp language sql stable as 'select localtimestamp(3)';
create or replace function tsql.getutcdate() returns timestamp language sql stable as $$select (now() at time zone 'utc')::timestamp(3)$$;
create or replace function tsql.sysdatetime() returns timestamp language sql stable as 'select localtimestamp';
create or replace function tsql.db_name() returns text language sql stable as 'select current_schema()::text';
create or replace function tsql.newid() returns uuid language sql volatile as 'select gen_random_uuid()';
create or replace function tsql.len(text) returns integer language sql immutable as $$select length(rtrim($1, ' '))$$;
create or replace function tsql.space(integer) returns text language sql immutable as $$select repeat(' ', $1)$$;
create or replace function tsql.replicate(text, integer) returns text language sql immutable as 'select repeat($1, $2)';
create or replace function tsql.charindex(text, text) returns integer language sql immutable
  as 'select strpos(lower($2), lower($1))';
create or replace function tsql.charindex(text, text, integer) returns integer language sql immutable
  as 'select case when $3 <= 1 then strpos(lower($2), lower($1))
                  when strpos(lower(substr($2, $3)), lower($1)) = 0 then 0
                  else strpos(lower(substr($2, $3)), lower($1)) + $3 - 1 end';
create or replace function tsql.isnumeric(text) returns integer language sql immutable
  as $$select case when $1 ~ '^\s*[-+]?([0-9]+\.?[0-9]*|\.[0-9]+)([eE][-+]?[0-9]+)?\s*$' then 1 else 0 end$$;
create or replace function tsql.year(timestamp) returns integer language sql immutable as 'select extract(year from $1)::integer';
create or replace function tsql.month(timestamp) returns integer language sql immutable as 'select extract(month from $1)::integer';
create or replace function tsql.day(timestamp) returns integer language sql immutable as 'select extract(day from $1)::integer';

-- datepart with SQL Server's unit names; weeks start on Monday (DATEFIRST 1, as for Polish).
create or replace function tsql.datepart(text, timestamp) returns integer language sql immutable as $$
  select case lower($1)
    when 'year' then extract(year from $2) when 'yy' then extract(year from $2) when 'yyyy' then extract(year from $2)
    when 'quarter' then extract(quarter from $2) when 'qq' then extract(quarter from $2) when 'q' then extract(quarter from $2)
    when 'month' then extract(month from $2) when 'mm' then extract(month from $2) when 'm' then extract(month from $2)
    when 'dayofyear' then extract(doy from $2) when 'dy' then extract(doy from $2) when 'y' then extract(doy from $2)
    when 'day' then extract(day from $2) when 'dd' then extract(day from $2) when 'd' then extract(day from $2)
    when 'week' then floor((extract(doy from $2) - 1 + extract(isodow from date_trunc('year', $2)) - 1) / 7) + 1
    when 'wk' then floor((extract(doy from $2) - 1 + extract(isodow from date_trunc('year', $2)) - 1) / 7) + 1
    when 'ww' then floor((extract(doy from $2) - 1 + extract(isodow from date_trunc('year', $2)) - 1) / 7) + 1
    when 'iso_week' then extract(week from $2) when 'isowk' then extract(week from $2) when 'isoww' then extract(week from $2)
    when 'weekday' then extract(isodow from $2) when 'dw' then extract(isodow from $2)
    when 'hour' then extract(hour from $2) when 'hh' then extract(hour from $2)
    when 'minute' then extract(minute from $2) when 'mi' then extract(minute from $2) when 'n' then extract(minute from $2)
    when 'second' then floor(extract(second from $2)) when 'ss' then floor(extract(second from $2)) when 's' then floor(extract(second from $2))
    when 'millisecond' then floor(extract(milliseconds from $2))::integer % 1000 when 'ms' then floor(extract(milliseconds from $2))::integer % 1000
  end::integer $$;

create or replace function tsql.datename(text, timestamp) returns text language sql immutable as $$
  select case lower($1)
    when 'month' then trim(to_char($2, 'Month')) when 'mm' then trim(to_char($2, 'Month')) when 'm' then trim(to_char($2, 'Month'))
    when 'weekday' then trim(to_char($2, 'Day')) when 'dw' then trim(to_char($2, 'Day'))
    else tsql.datepart($1, $2)::text end $$;

-- datediff counts the boundaries crossed, as SQL Server does.
create or replace function tsql.datediff(text, timestamp, timestamp) returns integer language sql immutable as $$
  select (case lower($1)
    when 'year' then extract(year from $3) - extract(year from $2)
    when 'yy' then extract(year from $3) - extract(year from $2)
    when 'yyyy' then extract(year from $3) - extract(year from $2)
    when 'quarter' then (extract(year from $3) * 4 + extract(quarter from $3)) - (extract(year from $2) * 4 + extract(quarter from $2))
    when 'qq' then (extract(year from $3) * 4 + extract(quarter from $3)) - (extract(year from $2) * 4 + extract(quarter from $2))
    when 'month' then (extract(year from $3) * 12 + extract(month from $3)) - (extract(year from $2) * 12 + extract(month from $2))
    when 'mm' then (extract(year from $3) * 12 + extract(month from $3)) - (extract(year from $2) * 12 + extract(month from $2))
    when 'm' then (extract(year from $3) * 12 + extract(month from $3)) - (extract(year from $2) * 12 + extract(month from $2))
    when 'week' then floor(($3::date - date '1900-01-07') / 7.0) - floor(($2::date - date '1900-01-07') / 7.0)
    when 'wk' then floor(($3::date - date '1900-01-07') / 7.0) - floor(($2::date - date '1900-01-07') / 7.0)
    when 'ww' then floor(($3::date - date '1900-01-07') / 7.0) - floor(($2::date - date '1900-01-07') / 7.0)
    when 'day' then $3::date - $2::date when 'dd' then $3::date - $2::date when 'd' then $3::date - $2::date
    when 'dayofyear' then $3::date - $2::date when 'dy' then $3::date - $2::date
    when 'hour' then floor(extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
    when 'hh' then floor(extract(epoch from date_trunc('hour', $3) - date_trunc('hour', $2)) / 3600)
    when 'minute' then floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    when 'mi' then floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    when 'n' then floor(extract(epoch from date_trunc('minute', $3) - date_trunc('minute', $2)) / 60)
    when 'second' then floor(extract(epoch from date_trunc('second', $3) - date_trunc('second', $2)))
    when 'ss' then floor(extract(epoch from date_trunc('second', $3) - date_trunc('second', $2)))
    when 's' then floor(extract(epoch from date_trunc('second', $3) - date_trunc('second', $2)))
  end)::integer $$;

create or replace function tsql.dateadd(text, numeric, timestamp) returns timestamp language sql immutable as $$
  select case lower($1)
    when 'year' then $3 + make_interval(years => trunc($2)::integer) when 'yy' then $3 + make_interval(years => trunc($2)::integer) when 'yyyy' then $3 + make_interval(years => trunc($2)::integer)
    when 'quarter' then $3 + make_interval(months => 3 * trunc($2)::integer) when 'qq' then $3 + make_interval(months => 3 * trunc($2)::integer)
    when 'month' then $3 + make_interval(months => trunc($2)::integer) when 'mm' then $3 + make_interval(months => trunc($2)::integer) when 'm' then $3 + make_interval(months => trunc($2)::integer)
    when 'week' then $3 + make_interval(weeks => trunc($2)::integer) when 'wk' then $3 + make_interval(weeks => trunc($2)::integer) when 'ww' then $3 + make_interval(weeks => trunc($2)::integer)
    when 'hour' then $3 + make_interval(hours => trunc($2)::integer) when 'hh' then $3 + make_interval(hours => trunc($2)::integer)
    when 'minute' then $3 + make_interval(mins => trunc($2)::integer) when 'mi' then $3 + make_interval(mins => trunc($2)::integer) when 'n' then $3 + make_interval(mins => trunc($2)::integer)
    when 'second' then $3 + make_interval(secs => trunc($2)) when 'ss' then $3 + make_interval(secs => trunc($2)) when 's' then $3 + make_interval(secs => trunc($2))
    when 'millisecond' then $3 + make_interval(secs => trunc($2) / 1000) when 'ms' then $3 + make_interval(secs => trunc($2) / 1000)
    else $3 + make_interval(days => trunc($2)::integer)
  end $$;

-- CONVERT(varchar, x, style): the text SQL Server gives for the usual styles.
create or replace function tsql.to_varchar(timestamp, integer) returns text language sql immutable as $$
  select case $2
    when 1 then to_char($1, 'MM/DD/YY') when 101 then to_char($1, 'MM/DD/YYYY')
    when 2 then to_char($1, 'YY.MM.DD') when 102 then to_char($1, 'YYYY.MM.DD')
    when 3 then to_char($1, 'DD/MM/YY') when 103 then to_char($1, 'DD/MM/YYYY')
    when 4 then to_char($1, 'DD.MM.YY') when 104 then to_char($1, 'DD.MM.YYYY')
    when 5 then to_char($1, 'DD-MM-YY') when 105 then to_char($1, 'DD-MM-YYYY')
    when 8 then to_char($1, 'HH24:MI:SS') when 108 then to_char($1, 'HH24:MI:SS')
    when 10 then to_char($1, 'MM-DD-YY') when 110 then to_char($1, 'MM-DD-YYYY')
    when 11 then to_char($1, 'YY/MM/DD') when 111 then to_char($1, 'YYYY/MM/DD')
    when 12 then to_char($1, 'YYMMDD') when 112 then to_char($1, 'YYYYMMDD')
    when 20 then to_char($1, 'YYYY-MM-DD HH24:MI:SS') when 120 then to_char($1, 'YYYY-MM-DD HH24:MI:SS')
    when 21 then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS') when 121 then to_char($1, 'YYYY-MM-DD HH24:MI:SS.MS')
    when 23 then to_char($1, 'YYYY-MM-DD')
    when 126 then to_char($1, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
    else to_char($1, 'Mon DD YYYY HH12:MIAM')
  end $$;
create or replace function tsql.to_varchar(date, integer) returns text language sql immutable as 'select tsql.to_varchar($1::timestamp, $2)';
create or replace function tsql.to_varchar(numeric, integer) returns text language sql immutable as 'select $1::text';
create or replace function tsql.to_varchar(double precision, integer) returns text language sql immutable as 'select $1::text';
create or replace function tsql.to_varchar(integer, integer) returns text language sql immutable as 'select $1::text';
create or replace function tsql.to_varchar(bigint, integer) returns text language sql immutable as 'select $1::text';
create or replace function tsql.to_varchar(boolean, integer) returns text language sql immutable as 'select $1::integer::text';
create or replace function tsql.to_varchar(text, integer) returns text language sql immutable as 'select $1';
create or replace function tsql.to_varchar(uuid, integer) returns text language sql immutable as 'select upper($1::text)';

-- CONVERT(datetime, text, style).
create or replace function tsql.to_datetime(text, integer) returns timestamp language sql stable as $$
  select case $2
    when 103 then to_timestamp(trim($1), 'DD/MM/YYYY HH24:MI:SS')::timestamp
    when 3 then to_timestamp(trim($1), 'DD/MM/YY')::timestamp
    when 104 then to_timestamp(trim($1), 'DD.MM.YYYY HH24:MI:SS')::timestamp
    when 4 then to_timestamp(trim($1), 'DD.MM.YY')::timestamp
    when 105 then to_timestamp(trim($1), 'DD-MM-YYYY HH24:MI:SS')::timestamp
    when 101 then to_timestamp(trim($1), 'MM/DD/YYYY HH24:MI:SS')::timestamp
    when 112 then to_timestamp(trim($1), 'YYYYMMDD')::timestamp
    else trim($1)::timestamp
  end $$;
create or replace function tsql.to_datetime(timestamp, integer) returns timestamp language sql immutable as 'select $1';
create or replace function tsql.to_datetime(date, integer) returns timestamp language sql immutable as 'select $1::timestamp';

-- SCOPE_IDENTITY(): the identity value last given in this session; NULL before any.
create or replace function tsql.scope_identity() returns numeric language plpgsql volatile as $$
begin
  return lastval();
exception when others then
  return null;
end $$;

-- SET IDENTITY_INSERT t OFF: the identity goes on after the largest value in the table, if
-- that is past the value it had reached.
create or replace function tsql.identity_sync(tbl text) returns void language plpgsql as $$
declare
  col text;
  seq text;
  top bigint;
  cur bigint;
  called boolean;
begin
  select a.attname into col from pg_attribute a
   where a.attrelid = tbl::regclass and a.attidentity <> '' and not a.attisdropped;
  if col is null then return; end if;
  seq := pg_get_serial_sequence(tbl, col);
  execute format('select max(%I) from %s', col, tbl::regclass) into top;
  execute format('select last_value, is_called from %s', seq) into cur, called;
  if not called then cur := cur - 1; end if;
  if top is not null and top > cur then perform setval(seq, top); end if;
end $$;

-- SELECT INTO from one table: as in SQL Server, the new table gets the source's identity
-- column, its next value after the rows copied.
create or replace function tsql.copy_identity(src regclass, dst regclass) returns void language plpgsql as $$
declare
  col name;
begin
  select a.attname into col from pg_attribute a
   where a.attrelid = src and a.attidentity <> '' and not a.attisdropped;
  if col is null or not exists (select 1 from pg_attribute a where a.attrelid = dst and a.attname = col
      and a.attidentity = '' and not a.attisdropped and a.atttypid in ('int2'::regtype, 'int4'::regtype, 'int8'::regtype)) then
    return;
  end if;
  execute format('alter table %s alter column %I set not null, alter column %I add generated by default as identity', dst, col, col);
  perform tsql.identity_sync(dst::text);
end $$;

-- DROP TABLE is DROP ... CASCADE here, which takes the views over the table with it; SQL Server
-- keeps them, and they answer again once a table of that name is made again. note_views keeps
-- their definitions before the drop, restore_views (after CREATE TABLE and SELECT INTO) makes
-- again each one whose tables are there. Both read and write definitions with only tsql on the
-- search path, so every other table in them stays named with its schema.
create table if not exists tsql.dropped_views (name text primary key, definition text not null);
grant select, insert, update, delete on tsql.dropped_views to public;

create or replace function tsql.note_views(tbl regclass) returns void language plpgsql
set search_path = tsql, pg_catalog as $$
begin
  insert into tsql.dropped_views
  select distinct n.nspname || '.' || v.relname, pg_get_viewdef(v.oid)
    from pg_depend d join pg_rewrite r on r.oid = d.objid
    join pg_class v on v.oid = r.ev_class join pg_namespace n on n.oid = v.relnamespace
   where d.refobjid = tbl and v.oid <> tbl
  on conflict (name) do update set definition = excluded.definition;
end $$;

create or replace function tsql.restore_views() returns void language plpgsql
set search_path = tsql, pg_catalog as $$
declare
  v record;
begin
  for v in select name, definition from tsql.dropped_views loop
    begin
      execute format('create view %I.%I as ', split_part(v.name, '.', 1), split_part(v.name, '.', 2)) || v.definition;
      delete from tsql.dropped_views where name = v.name;
    exception
      when duplicate_table then delete from tsql.dropped_views where name = v.name;
      when others then null;
    end;
  end loop;
end $$;

-- OBJECT_ID('name' [, 'type']): the oid of a table or view of the current database, or of
-- db.dbo.name; NULL when there is none.
create or replace function tsql.object_id(name text, kind text default null) returns integer language plpgsql stable as $$
declare
  parts text[];
  sch text;
  rel text;
  result integer;
begin
  parts := string_to_array(lower(replace(replace(replace(name, '[', ''), ']', ''), '"', '')), '.');
  rel := parts[array_length(parts, 1)];
  if array_length(parts, 1) >= 3 and parts[1] <> '' then sch := parts[1]; else sch := current_schema(); end if;
  select c.oid::integer into result
    from pg_class c join pg_namespace n on n.oid = c.relnamespace
   where n.nspname = sch and c.relname = rel
     and (kind is null
          or (upper(trim(kind)) = 'U' and c.relkind in ('r', 'p'))
          or (upper(trim(kind)) = 'V' and c.relkind = 'v')
          or (upper(trim(kind)) not in ('U', 'V') and c.relkind in ('r', 'p', 'v', 'i')))
     and c.relkind in ('r', 'p', 'v', 'm', 'i');
  return result;
end $$;

create or replace function tsql.object_name(id integer) returns text language sql stable
  as 'select relname::text from pg_class where oid = $1::oid';

-- ---------------------------------------------------------------- catalog views
create or replace view sys.objects as
  select coalesce(n.name, c.relname)::tsql.citext as name, c.oid::integer as object_id,
         (case c.relkind when 'v' then 'V' else 'U' end)::char(2) as type,
         (case c.relkind when 'v' then 'VIEW' else 'USER_TABLE' end)::text as type_desc,
         1 as schema_id
    from pg_class c
    left join tsql.names n on n.lower_name = c.relname::text
   where c.relnamespace = (select oid from pg_namespace where nspname = current_schema())
     and c.relkind in ('r', 'p', 'v');

create or replace view sys.tables as select name, object_id, type, type_desc, schema_id from sys.objects where type = 'U';
create or replace view sys.views as select name, object_id, type, type_desc, schema_id from sys.objects where type = 'V';

create or replace view sys.columns as
  select a.attrelid::integer as object_id, coalesce(s.name, n.name, a.attname)::tsql.citext as name, a.attnum::integer as column_id,
         not a.attnotnull as is_nullable, (a.attidentity <> '') as is_identity
    from pg_attribute a
    join pg_class c on c.oid = a.attrelid
    left join tsql.names s on s.lower_name = c.relname || '.' || a.attname
    left join tsql.names n on n.lower_name = a.attname::text
   where a.attnum > 0 and not a.attisdropped;

create or replace view sys.databases as
  select n.nspname::tsql.citext as name, n.oid::integer as database_id, now()::timestamp as create_date
    from pg_namespace n
   where n.nspname not like 'pg\_%' and n.nspname not in ('information_schema', 'public', 'tsql', 'sys');

create or replace view tsql.sysobjects as
  select name, object_id as id, type as xtype, type from sys.objects;

create or replace view sys.information_schema_tables as
  select current_schema()::text as table_catalog, 'dbo'::text as table_schema, name as table_name,
         (case type when 'V' then 'VIEW' else 'BASE TABLE' end)::text as table_type
    from sys.objects;

create or replace view sys.information_schema_columns as
  select current_schema()::text as table_catalog, 'dbo'::text as table_schema, coalesce(t.name, c.table_name)::tsql.citext as table_name,
         coalesce(s.name, n.name, c.column_name)::tsql.citext as column_name, c.ordinal_position::integer as ordinal_position,
         c.column_default::text as column_default, c.is_nullable::text as is_nullable,
         (case c.data_type when 'integer' then 'int' when 'boolean' then 'bit' when 'character varying' then 'varchar'
                           when 'timestamp without time zone' then 'datetime' when 'double precision' then 'float'
                           when 'bytea' then 'varbinary' when 'uuid' then 'uniqueidentifier' else c.data_type end)::text as data_type,
         c.character_maximum_length::integer as character_maximum_length,
         c.numeric_precision::integer as numeric_precision, c.numeric_scale::integer as numeric_scale
    from information_schema.columns c
    left join tsql.names s on s.lower_name = c.table_name || '.' || c.column_name
    left join tsql.names n on n.lower_name = c.column_name::text
    left join tsql.names t on t.lower_name = c.table_name::text
   where c.table_schema = current_schema();

create or replace view sys.information_schema_views as
  select table_catalog, table_schema, table_name from sys.information_schema_tables where table_type = 'VIEW';

-- master..sysdatabases, which SqlConnection.GetSchema("Databases") reads; dbid is a smallint there,
-- so the databases are numbered in order rather than by their schema's oid (which outgrows it).
create schema if not exists master;
grant usage on schema master to public;
create or replace view master.sysdatabases as
  select name::text as name, (row_number() over (order by database_id))::smallint as dbid, create_date as crdate from sys.databases;
grant select on master.sysdatabases to public;

grant select on all tables in schema sys to public;
grant select on tsql.sysobjects to public;

-- STUFF(text, start, length, insert), with FOR XML PATH('') the usual way to join strings.
create or replace function tsql.stuff(text, integer, integer, text) returns text language sql immutable
  as 'select overlay($1 placing $4 from $2 for $3)';
