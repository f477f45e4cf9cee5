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
