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

-- Authorization framework (WELVIVO.Framework.AuthEntity): the tables of the entities mapped in
-- 002_AuthDAL/src/WELVIVO.Framework.AuthEntity, columns from their Const classes in 003; ADMIN_SFZH,
-- ADMIN_JH and USER_SFZH are queried by AdminUserDAL.LoadAdmin and AppOrganizatiOnUserDAL's logins,
-- which page the view V_APP_ORGANIZATION_USER.

create table ADMIN_DATARULE (
  RULE_ID varchar primary key,
  ENABLED varchar,
  OPRATETIME varchar,
  RULE_CODE varchar,
  RULE_DATATYPE varchar,
  RULE_DATAVALUE varchar,
  RULE_DESC varchar,
  RULE_NAME varchar
);

create table ADMIN_RESOURCE (
  RES_ID varchar primary key,
  RES_NAME varchar,
  RES_DESC varchar,
  RES_CODE varchar,
  RES_TYPE varchar,
  RES_PVALUE varchar,
  RES_ORDER varchar,
  RES_PID varchar,
  ENABLED varchar,
  OPRATETIME varchar
);

create table ADMIN_USER (
  ADMIN_ID varchar primary key,
  ADMIN_DESC varchar,
  ADMIN_LOGINNAME varchar,
  ADMIN_NAME varchar,
  ADMIN_PASSWORD varchar,
  ADMIN_VALIDITY_END varchar,
  ADMIN_VALIDITY_START varchar,
  AREA_ID varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  ADMIN_SFZH varchar,
  ADMIN_JH varchar
);

create table ADMIN_USER_RESOURCE (
  ID varchar primary key,
  ADMIN_ID varchar,
  RES_ID varchar,
  OPRATETIME varchar
);

create table ADMIN_USER_RESOURCE_DATARULE (
  ID varchar primary key,
  ADMIN_ID varchar,
  RULE_ID varchar,
  RULE_VALUE varchar,
  RES_ID varchar,
  OPRATETIME varchar
);

create table ADMIN_USER_RESOURCE_WIDGETRULE (
  ID varchar primary key,
  ADMIN_ID varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  RES_ID varchar,
  RULE_ID varchar,
  RULE_VALUE varchar
);

create table ADMIN_WIDGETRULE (
  RULE_ID varchar primary key,
  RES_ID varchar,
  RULE_NAME varchar,
  RULE_CODE varchar,
  RULE_DEFVALUE varchar,
  RULE_VALUES varchar,
  RULE_DESC varchar,
  ENABLED varchar,
  OPRATETIME varchar
);

create table APP_AREA (
  AREA_ID varchar primary key,
  AREA_NAME varchar,
  AREA_DOMAIN varchar,
  AREA_CODE varchar,
  AREA_MODE varchar,
  ENABLED varchar,
  OPRATETIME varchar
);

create table APP_DATARULE (
  RULE_ID varchar primary key,
  AREA_ID varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  RULE_CODE varchar,
  RULE_DATATYPE varchar,
  RULE_DATAVALUE varchar,
  RULE_DESC varchar,
  RULE_NAME varchar
);

create table APP_DESKTOP_ICON (
  ID varchar primary key
);

create table APP_DICTIONARY (
  DICT_ID varchar primary key,
  DICT_CODE varchar,
  DICT_JC varchar,
  DICT_MC varchar,
  DICT_ORDER varchar,
  DICT_SM varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  TYPE_CODE varchar,
  TYPE_ID varchar
);

create table APP_DICTIONARY_TYPE (
  TYPE_ID varchar primary key,
  TYPE_CODE varchar,
  TYPE_MC varchar,
  TYPE_SM varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  TYPE_ORDER varchar
);

create table APP_EXTEND_DEFINITION (
  ID varchar primary key,
  AREA_ID varchar,
  EXTEND_FIELD_NAME varchar,
  FIELD_FROM varchar,
  SHOW_NAME varchar,
  SHOW_TYPE varchar,
  SHOW_VALUE varchar
);

create table APP_IMAGE (
  IMAGE_ID varchar primary key,
  IMAGE_LB varchar,
  IMAGE_DM varchar,
  IMAGE_MC varchar,
  IMAGE_VALUE varchar,
  BZ varchar,
  AREA_ID varchar
);

create table APP_KJFS (
  KJFSID varchar primary key,
  KJFSMC varchar,
  KJFSTP varchar,
  RYID varchar,
  RES_ID varchar,
  SX varchar,
  ZS varchar,
  SFYX varchar,
  AREA_ID varchar
);

create table APP_LOCALROLE (
  LOCALROLE_ID varchar primary key,
  AREA_ID varchar,
  ENABLED varchar,
  LOCALROLE_CODE varchar,
  LOCALROLE_DESC varchar,
  LOCALROLE_NAME varchar,
  OPRATETIME varchar,
  ORGNA_ID varchar
);

create table APP_LOCALROLE_ROLE (
  ID varchar primary key,
  LOCALROLE_ID varchar,
  ROLE_ID varchar,
  AREA_ID varchar,
  OPRATETIME varchar
);

create table APP_LOCALROLE_USER (
  ID varchar primary key,
  APPUSER_ID varchar,
  LOCALROLE_ID varchar,
  USER_ID varchar,
  AREA_ID varchar,
  OPRATETIME varchar
);

create table APP_ORGANIZATION (
  ORGNA_ID varchar primary key,
  ORGNA_NAME varchar,
  ORGNA_TYPE varchar,
  ORGNA_LEVEL varchar,
  ORGNA_ADDRESS varchar,
  ORGNA_ZIPCODE varchar,
  ORGNA_TEL varchar,
  ORGNA_FAX varchar,
  ORGNA_EMAIL varchar,
  ORGNA_CODE varchar,
  PORGNA_ID varchar,
  ENTORGNA_ID varchar,
  AREA_ID varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  ORGNA_ORDER varchar,
  ORGNA_JC varchar,
  BZ0 varchar,
  BZ1 varchar,
  BZ2 varchar,
  BZ3 varchar,
  BZ4 varchar,
  BZ5 varchar,
  BZ6 varchar,
  BZ7 varchar
);

create table APP_ORGANIZATION_USER (
  APPUSER_ID varchar primary key,
  AREA_ID varchar,
  BZ0 varchar,
  BZ1 varchar,
  BZ2 varchar,
  BZ3 varchar,
  BZ4 varchar,
  BZ5 varchar,
  BZ6 varchar,
  BZ7 varchar,
  ENABLED varchar,
  ORGNA_ID varchar,
  OPRATETIME varchar,
  USER_DESC varchar,
  USER_ID varchar,
  USER_IP varchar,
  USER_LOGINNAME varchar,
  USER_NAME varchar,
  USER_PASSWORD varchar,
  USER_SEX varchar,
  USER_VALIDITY_END varchar,
  USER_VALIDITY_START varchar,
  USER_SFZH varchar
);

create table APP_RESOURCE (
  RES_ID varchar primary key,
  AREA_ID varchar,
  RES_NAME varchar,
  RES_DESC varchar,
  RES_TYPE varchar,
  RES_PATHTYPE varchar,
  RES_PVALUE varchar,
  RES_ORDER varchar,
  RES_CODE varchar,
  RES_PID varchar,
  ENABLED varchar,
  OPRATETIME varchar
);

create table APP_RESOURCE_IMAGE (
  RES_ID varchar,
  IMAGE_ID varchar,
  LB varchar,
  AREA_ID varchar,
  primary key (RES_ID, IMAGE_ID, LB)
);

create table APP_ROLE (
  ROLE_ID varchar primary key,
  AREA_ID varchar,
  ROLE_NAME varchar,
  ROLE_DESC varchar,
  ROLE_CODE varchar,
  ENABLED varchar,
  OPRATETIME varchar
);

create table APP_ROLE_RES_DRULE (
  ID varchar primary key,
  AREA_ID varchar,
  RES_ID varchar,
  LOCALROLE_ID varchar,
  OPRATETIME varchar,
  ROLE_ID varchar,
  RULE_ID varchar,
  RULE_VALUE varchar
);

create table APP_ROLE_RES_WRULE (
  ID varchar primary key,
  RULE_ID varchar,
  RULE_VALUE varchar,
  ROLE_ID varchar,
  AREA_ID varchar,
  LOCALROLE_ID varchar,
  RES_ID varchar,
  OPRATETIME varchar
);

create table APP_ROLE_RESOURCE (
  ID varchar primary key,
  ROLE_ID varchar,
  RES_ID varchar,
  AREA_ID varchar,
  OPRATETIME varchar
);

create table APP_ROLE_USER (
  ID varchar primary key,
  APPUSER_ID varchar,
  ROLE_ID varchar,
  USER_ID varchar,
  AREA_ID varchar,
  OPRATETIME varchar
);

create table APP_WIDGETRULE (
  RULE_ID varchar primary key,
  RES_ID varchar,
  AREA_ID varchar,
  RULE_NAME varchar,
  RULE_DEFVALUE varchar,
  RULE_VALUES varchar,
  RULE_DESC varchar,
  RULE_CODE varchar,
  ENABLED varchar,
  OPRATETIME varchar
);

create table ENT_ORGANIZATION (
  ORGNA_ID varchar primary key,
  ORGNA_CODE varchar,
  ORGNA_NAME varchar,
  ORGNA_JC varchar,
  ORGNA_TYPE varchar,
  ORGNA_LEVEL varchar,
  ORGNA_ADDRESS varchar,
  ORGNA_ZIPCODE varchar,
  ORGNA_TEL varchar,
  ORGNA_FAX varchar,
  ORGNA_EMAIL varchar,
  PORGNA_ID varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  ORGNA_ORDER varchar,
  BZ0 varchar,
  BZ1 varchar,
  BZ2 varchar,
  BZ3 varchar,
  BZ4 varchar,
  BZ5 varchar,
  BZ6 varchar,
  BZ7 varchar
);

create table ENT_STATION (
  STATION_ID varchar primary key,
  ENABLED varchar,
  OPRATETIME varchar,
  ORGNA_ID varchar,
  STATION_CODE varchar,
  STATION_DESC varchar,
  STATION_NAME varchar
);

create table ENT_USER (
  USER_ID varchar primary key,
  USER_LOGINNAME varchar,
  USER_NAME varchar,
  USER_PASSWORD varchar,
  USER_DESC varchar,
  USER_VALIDITY_START varchar,
  USER_VALIDITY_END varchar,
  USER_CODE varchar,
  USER_IP varchar,
  USER_EMAIL varchar,
  USER_MOBILE varchar,
  USER_SEX varchar,
  USER_SFZH varchar,
  USER_AD varchar,
  USER_LDAP varchar,
  ORGNA_ID varchar,
  ENABLED varchar,
  OPRATETIME varchar,
  BZ0 varchar,
  BZ1 varchar,
  BZ2 varchar,
  BZ3 varchar,
  BZ4 varchar,
  BZ5 varchar,
  BZ6 varchar,
  BZ7 varchar
);

create table ENT_USER_STATION (
  ID varchar primary key,
  USER_ID varchar,
  STATION_ID varchar,
  OPRATETIME varchar
);

create view V_APP_ORGANIZATION_USER as select * from APP_ORGANIZATION_USER;
