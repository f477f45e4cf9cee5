-- The schema on PostgreSQL 15, standing in for the Oracle schema: the tables the mappings and the
-- raw SQL use, the views the code queries and the paging procedure. Names unquoted (folded to lower case).

create table APP_LOG (
  ID varchar primary key,
  AREA_CODE varchar,
  LOG_CONTENT varchar,
  LOG_OBJECT varchar,
  LOG_TYPE varchar,
  ORGNA_ID varchar,
  OPRATETIME varchar,
  USER_ID varchar,
  USER_LOGINNAME varchar,
  USER_NAME varchar
);

create table APP_LOG_LOGIN (
  ID varchar primary key,
  IP varchar,
  LOGINTIME varchar,
  LOGINCLIENT varchar,
  LOGOUTTIME varchar,
  LOGINTYPE varchar,
  MEMO varchar,
  ORGNA_ID varchar,
  USER_ID varchar,
  USER_NAME varchar,
  USER_TYPE varchar
);

-- JWBST tables only raw SQL uses (through OrclHelper): the download counter (one row, TbBstDownLoad)
-- and the serial-number state per table (TbBstFastprocessDAL.GetLSH: date yyyyMMdd, max id as "0002").
create table TB_BST_DOWNLOAD (
  DOWNLOADTRAFFICSTATISTICS integer
);

create table TB_BST_LSH (
  TABLENAME varchar,
  LSHDATE varchar,
  LSHMAXID varchar
);

-- The paging procedure (SPConst.SP.QueryByPage): the rows of page p_curPage (1-based) of p_pageSize rows
-- (0: all rows) from a table or view, filtered by p_strWhere (no WHERE) and sorted by p_orderColumn
-- p_orderStyle (by default the key); OUT the row and page totals and a cursor of the page's rows.
create schema WELVIVO_SYSTEM;
create function WELVIVO_SYSTEM.GETRECORDBYPAGE(
  p_tableName varchar, p_FieldKey varchar, p_curPage integer, p_pageSize integer, p_fields varchar,
  p_orderColumn varchar, p_strWhere varchar, p_orderStyle varchar,
  out p_totalRecords integer, out p_totalPages integer, out v_cur refcursor)
language plpgsql as $$
declare
  v_from varchar := ' from ' || p_tableName
    || case when coalesce(p_strWhere, '') = '' then '' else ' where ' || p_strWhere end;
begin
  execute 'select count(*)' || v_from into p_totalRecords;
  p_totalPages := case when coalesce(p_pageSize, 0) = 0 then 1 else ceil(p_totalRecords::numeric / p_pageSize) end;
  open v_cur for execute 'select ' || coalesce(nullif(p_fields, ''), '*') || v_from
    || ' order by ' || coalesce(nullif(p_orderColumn, ''), p_FieldKey) || ' ' || coalesce(p_orderStyle, '')
    || case when coalesce(p_pageSize, 0) = 0 then ''
       else ' limit ' || p_pageSize || ' offset ' || (greatest(p_curPage, 1) - 1) * p_pageSize end;
end $$;
