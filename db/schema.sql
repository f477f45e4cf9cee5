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

-- JWBST application tables (TbBst*)

create table TB_BST_ADVISE (
  ID varchar primary key,
  NAME varchar,
  PHONE varchar,
  ADDRESS varchar,
  CONTENT varchar,
  EMAIL varchar,
  CREATEDATE varchar,
  MODIFYDATE varchar,
  DELTAG numeric,
  DELTIME timestamp,
  MOVESIGN varchar,
  PSD varchar,
  REPLYCONTENT varchar,
  MODIFYDATESTR varchar
);

create table TB_BST_APPEAL (
  LSH varchar,
  ID varchar primary key,
  NAME varchar,
  ADDRESS varchar,
  PHONE varchar,
  EMAIL varchar,
  POLICE varchar,
  ORGNA varchar,
  CREATEDATE timestamp,
  MODIFYDATE varchar,
  CONTENT varchar,
  DELTIME timestamp,
  DELTAG numeric,
  SOURCE varchar,
  SOURCENAME varchar,
  MOVESIGN varchar,
  PSD varchar,
  REPLYCONTENT varchar,
  REPLYSIGN varchar,
  FIRMPHONE varchar,
  ISVIEW varchar,
  VIEWTIME timestamp,
  TABLETYPE varchar,
  IP varchar
);

create table TB_BST_BREAK_ROLE_REC (
  CAR_PKID varchar primary key,
  DRIVER_CODE varchar,
  CAR_NO varchar,
  CAR_TYPE varchar,
  BREAK_DATE timestamp,
  BREAK_ADDRESS varchar,
  BREAK_TYPE varchar,
  BREAK_SCORE varchar,
  BREAK_STATUS varchar,
  UPDATE_DATE timestamp,
  USER_ID varchar
);

create table TB_BST_BSZN (
  BSZNID varchar primary key,
  SWMC varchar,
  CJRQ varchar,
  YHZH varchar,
  LLR varchar,
  SHR varchar,
  SFSH varchar,
  LMBS varchar,
  ZTFLBM varchar,
  XGSJ varchar,
  ZTFL varchar,
  FWDXFL varchar,
  SXLB varchar,
  BSJG varchar,
  SBFW varchar,
  SBTJ varchar,
  BLYJ varchar,
  BLSXZJ varchar,
  TJCL varchar,
  BLLC varchar,
  BGXZ varchar,
  BLQX varchar,
  GZSJ varchar,
  BLDD varchar,
  ZXDH varchar,
  WSSQ varchar,
  WSZX varchar,
  WSCX varchar,
  SFBZ varchar,
  CJWT varchar,
  GKFS varchar,
  BGKLY varchar,
  GKSX varchar,
  GKFW varchar,
  SHCX varchar,
  ZRBM varchar,
  FWSJ varchar,
  SYH varchar,
  XXSXH varchar,
  ZTC varchar,
  TCFL varchar,
  ZY varchar,
  KSSJ varchar,
  JSSJ varchar,
  ZXLJDZ varchar,
  CID varchar,
  BSZNGXSJ timestamp,
  SFSC varchar,
  SFRD varchar
);

create table TB_BST_CAMERA_POSITION (
  CAMERA_PKID varchar primary key,
  CAMERA_ZONE varchar,
  CAMERA_ADDRESS varchar,
  CAMERA_GPS varchar,
  UPDATE_DATE varchar,
  DELTAG numeric,
  DELTIME timestamp
);

create table TB_BST_CAR (
  CAR_PKID varchar primary key,
  USER_ID varchar,
  CAR_TYPE varchar,
  CAR_CARLICENSE varchar,
  CAR_CARFRAME varchar,
  CAR_PLATE_COLOR varchar,
  UPDATE_DATE varchar,
  CAR_ENGINENO varchar,
  CAR_DISCERN varchar,
  ISAUDIT varchar,
  AUDITDATE varchar,
  MOVESIGN varchar,
  ISDEL varchar,
  ENTRYTIME varchar,
  CAR_FRAMENAME varchar
);

create table TB_BST_CASE_APPLY (
  ID varchar primary key,
  USERNAME varchar,
  PASSWORD varchar,
  NAME varchar,
  IDNUMBER varchar,
  TEL varchar,
  SERIALNUMBER varchar,
  CREATEDATE timestamp,
  ISAUDIT varchar,
  REASON varchar,
  AUDITDATE timestamp,
  MOVESIGN varchar,
  IPADDRESS varchar,
  CODE varchar
);

create table TB_BST_CASE_LOG (
  ID varchar primary key,
  APPLYID varchar,
  OP_TYPE varchar,
  OP_DATE varchar,
  IPADDRESS varchar
);

create table TB_BST_CASE_RETURN (
  ID varchar primary key,
  APPLYID varchar,
  CASETYPE varchar,
  FILE_NAME varchar,
  FILE_TYPE varchar,
  FILE_COMPANY varchar,
  FILE_POLICE varchar,
  FILE_DATE varchar,
  BAIL_NAME varchar,
  BAIL_DATE varchar,
  MONITOR_NAME varchar,
  MONITOR_DATE varchar,
  DETENTION_NAME varchar,
  DETENTION_DATE varchar,
  DETENTION_PLACE varchar,
  ARREST_NAME varchar,
  ARREST_DATE varchar,
  ARREST_PLACE varchar,
  SUE_NAME varchar,
  SUE_DATE varchar,
  SUE_PROCURATORATE varchar,
  AD_ACCEPT_NAME varchar,
  AD_ACCEPT_TYPE varchar,
  AD_ACCEPT_COMPANY varchar,
  AD_ACCEPT_POLICE varchar,
  AD_ACCEPT_DATE varchar,
  AD_PENALTY_NAME varchar,
  AD_PENALTY_RESULT varchar,
  MOVESIGN varchar,
  NOTFILED_NAME varchar,
  NOTFILED_COMPANY varchar,
  NOTFILED_TEL varchar,
  NOTFILED_POLICE varchar,
  NOTFILED_DATE varchar,
  AD_ACCEPT_TEL varchar,
  FILE_TEL varchar
);

create table TB_BST_CASE_TODO (
  ID varchar primary key,
  APPLYID varchar,
  STATUS varchar,
  MOVESIGN varchar,
  LASTSEARCHDATE varchar
);

create table TB_BST_COMPLAIN (
  COMPLAIN_PKID varchar primary key,
  COMPLAIN_TYPE varchar,
  COMPLAIN_TITLE varchar,
  COMPLAIN_CONTENT varchar,
  USER_ID varchar,
  PHONE_NO varchar,
  COMPLAI_DATE varchar,
  REPLY_CONTENT varchar,
  REPLY_DATE varchar,
  REPLY_SCORE varchar
);

create table TB_BST_COMPLAINT_POLICE (
  ID varchar primary key,
  NAME varchar,
  TEL varchar,
  EMAIL varchar,
  ADDRESS varchar,
  CONTENT varchar,
  CREATEDATE timestamp,
  IPADDRESS varchar,
  MOVESIGN varchar,
  STATUS varchar
);

create table TB_BST_CRIMECLUES (
  ID varchar primary key,
  NAME varchar,
  TEL varchar,
  EMAIL varchar,
  ADDRESS varchar,
  CONTENT varchar,
  CREATEDATE varchar,
  IPADDRESS varchar,
  MOVESIGN varchar,
  STATUS varchar
);

create table TB_BST_DIC (
  ID varchar primary key,
  CODE varchar,
  DESCRIPTION varchar,
  PARENTNODE varchar,
  DELTAG numeric,
  DELTIME timestamp,
  CREATEDATE varchar,
  REMARK varchar
);

create table TB_BST_DIC_COLLECT (
  ID varchar primary key,
  CODE varchar,
  DESCRIPTION varchar,
  DELTAG numeric,
  DELTIME timestamp,
  CREATEDATE varchar,
  REMARK varchar
);

create table TB_BST_DIRECTOR_LETTER (
  LSH varchar,
  ID varchar primary key,
  NAME varchar,
  PHONE varchar,
  EMAIL varchar,
  ADDRESS varchar,
  CONTENT varchar,
  CREATEDATE varchar,
  MODIFYDATE varchar,
  MODIFYDATESTR varchar,
  DELTAG numeric,
  DELTIME timestamp,
  MOVESIGN varchar,
  PSD varchar,
  REPLYCONTENT varchar,
  REPLYSIGN varchar,
  ISVIEW varchar,
  VIEWTIME timestamp,
  TABLETYPE varchar,
  IP varchar
);

create table TB_BST_DRIVER (
  DRIVER_PKID varchar primary key,
  USER_ID varchar,
  DRIVER_NAME varchar,
  DRIVER_CODE varchar,
  DRIVER_ADDRESS varchar,
  DRIVER_SCORE varchar,
  UPDATE_DATE varchar,
  DRIVER_PHONE varchar,
  DRIVER_IDCARD varchar,
  REGISTEREDDATE varchar,
  MOVESIGN varchar,
  ISDEL varchar
);

create table TB_BST_FASTPROCESS (
  FAST_ID varchar primary key,
  FAST_LSH varchar,
  FAST_ADDRESS varchar,
  FAST_LPNA varchar,
  FAST_LPNB varchar,
  FAST_PHONEA varchar,
  FAST_PHONEB varchar,
  FAST_GPS_JD varchar,
  FAST_GPS_WD varchar,
  FAST_UPTIME timestamp,
  FAST_AUDITRESULT varchar,
  FAST_AUDITTIME timestamp,
  FAST_AUDITID varchar,
  FAST_AUDITSTATUS varchar,
  FAST_SOUND varchar,
  FAST_DEL varchar,
  FAST_ISPOLICE varchar,
  FAST_COMPLETE varchar,
  FAST_TOKEN varchar,
  FAST_MARK varchar
);

create table TB_BST_FASTPROCESS_FILE (
  FILEID varchar primary key,
  FASTLSH varchar,
  FILEPICNUM varchar,
  UPFILE varchar
);

create table TB_BST_FLFG (
  FLFGID varchar primary key,
  SYH varchar,
  CJRQ varchar,
  YHZH varchar,
  LLR varchar,
  SHR varchar,
  SFSH varchar,
  LMBS varchar,
  ZTFLBM varchar,
  XGSJ varchar,
  ZTFL varchar,
  FWDXFL varchar,
  XXSXH varchar,
  XXMC varchar,
  FWRQ varchar,
  WJBH varchar,
  ZY varchar,
  ZTC varchar,
  XXNR varchar,
  GKFS varchar,
  BGKLY varchar,
  GKSX varchar,
  GKFW varchar,
  SHCX varchar,
  ZRBM varchar,
  KSSJ varchar,
  JSSJ varchar,
  TCFL varchar,
  XGFJ varchar,
  ZXLJDZ varchar,
  CID varchar,
  FLFGXGSJ timestamp,
  SFSC varchar,
  SFRD varchar
);

create table TB_BST_FRAUD_COLLECT (
  ID varchar primary key,
  RECEIVEDATETIME varchar,
  TEL varchar,
  FRAUDTYPE varchar,
  OPERATORSNAME varchar,
  OPERATORSCODE varchar,
  TELATTRIBUTION varchar,
  MSGCONTENT varchar,
  INFORMERNAME varchar,
  INFORMERTEL varchar,
  INFORMERCOMPANY varchar,
  CREATEDATE varchar,
  MOVESIGN varchar,
  ISEXTRACTION varchar,
  FRAUDTYPECONTENT varchar,
  REMARK varchar,
  IP varchar,
  EXTRACTIONDATE varchar,
  DELETEDATE timestamp,
  SOURCE varchar
);

create table TB_BST_FRAUD_FEEDBACK (
  ID varchar primary key,
  RECEIVEDATETIME timestamp,
  TEL varchar,
  FRAUDTYPE varchar,
  OPERATORSNAME varchar,
  OPERATORSCODE varchar,
  TELATTRIBUTION varchar,
  MSGCONTENT varchar,
  INFORMERNAME varchar,
  INFORMERTEL varchar,
  INFORMERCOMPANY varchar,
  CREATEDATE timestamp,
  MOVESIGN varchar,
  FRAUDTYPECONTENT varchar,
  REMARK varchar,
  IP varchar,
  RESULT varchar,
  RESULTSTATUS numeric,
  INSIDEID varchar,
  RESULTDATE timestamp,
  YDRS varchar,
  LTRS varchar,
  DXRS varchar
);

create table TB_BST_FRAUD_FEEDBACK_STATUS (
  ID varchar primary key,
  RESULT varchar,
  RESULTSTATUS varchar,
  INSIDEID varchar,
  RESULTDATE varchar,
  FEEDBACKID varchar,
  OPERATORSCODE varchar,
  MOVESIGN varchar,
  OPERATORSID varchar
);

create table TB_BST_FRAUD_OPERATIONHISTORY (
  ID varchar primary key,
  CREATEDATE varchar,
  OPERATIONTYPE varchar,
  FILEPATH varchar,
  RECORDS varchar,
  USERNAME varchar,
  OPERATORSNAME varchar,
  OPERATORSCODE varchar,
  REMARK varchar
);

create table TB_BST_LOSTMAN (
  ID varchar primary key,
  NAME varchar,
  GENDER varchar,
  BIRTH varchar,
  BIRTHSTR varchar,
  IDCARD varchar,
  NOTE varchar,
  ISSUENAME varchar,
  ISSUENPHONE varchar,
  ISSUEIDCARD varchar,
  ISSUEADDRESS varchar,
  CREATEDATE varchar,
  MODIFYDATE varchar,
  MODIFYDATESTR varchar,
  DELTAG numeric,
  DELTIME timestamp,
  PIC varchar,
  TIME varchar
);

create table TB_BST_LOSTMAN_WIRE (
  ID varchar primary key,
  LOSTNAME varchar,
  NAME varchar,
  PHONE varchar,
  EMAIL varchar,
  ADDRESS varchar,
  CONTENT varchar,
  DELTAG numeric,
  DELTIME timestamp,
  CREATEDATE varchar,
  MODIFYDATE varchar,
  MODIFYDATESTR varchar,
  MODIFYUSER varchar
);

create table TB_BST_NOTICE (
  ID varchar primary key,
  TITLE varchar,
  CONTENT varchar,
  CREATEUSER varchar,
  CREATEDATE varchar,
  DELTAG numeric,
  DELTIME timestamp,
  MODIFYDATE varchar,
  AUDITSIGN numeric,
  ISTOP varchar
);

create table TB_BST_ONEKEY_ALARM (
  ONEKEY_ALARM_PKID varchar primary key,
  USER_ID varchar,
  PHONE_NO varchar,
  GPSX varchar,
  GPSY varchar,
  ALARM_DATE varchar,
  PROCESS_RESULT varchar,
  PROCESS_DATE varchar,
  PROCESS_STATUS varchar,
  DELTAG numeric,
  DELTIME timestamp
);

create table TB_BST_ONLINE_ALARM (
  ONLINE_ALARM_PKID varchar primary key,
  USER_ID varchar,
  PHONE_NO varchar,
  GPS_X varchar,
  ALARM_TYPE varchar,
  ALARM_MESSAGE varchar,
  ALARM_DATE varchar,
  PROCESS_RESULT varchar,
  PROCESS_DATE varchar,
  GPS_Y varchar
);

create table TB_BST_ONLINE_ALARM_FILE (
  ALARM_FILE_PKID varchar primary key,
  ONLINE_ALARM_PKID varchar,
  FILETYPE varchar,
  UPLOAD_DATE varchar,
  UPFILE varchar
);

create table TB_BST_ONLINE_ASK (
  ID varchar primary key,
  CONTENT varchar,
  NAME varchar,
  PHONE varchar,
  EMAIL varchar,
  CREATEDATE timestamp,
  REPLYDATE timestamp,
  REPLYDATESTR varchar,
  REPLYNAME varchar,
  REPLYUNIT varchar,
  REPLYUNITCODE varchar,
  REPLYCONTENT varchar,
  DELTAG numeric,
  DELTIME timestamp,
  AUDITSIGN numeric,
  REPLYSIGN numeric,
  AUDITSIGNSTR varchar,
  REPLYSIGNSTR varchar,
  CATEGORY varchar,
  PSD varchar,
  MOVESIGN varchar,
  ISPUBLIC numeric,
  LSH varchar
);

create table TB_BST_ONLINE_LETTER (
  LSH varchar,
  ID varchar primary key,
  NAME varchar,
  PHONE varchar,
  EMAIL varchar,
  ADDRESS varchar,
  CONTENT varchar,
  CREATEDATE varchar,
  MODIFYDATE varchar,
  MODIFYDATESTR varchar,
  DELTAG numeric,
  DELTIME timestamp,
  MOVESIGN varchar,
  PSD varchar,
  REPLYCONTENT varchar,
  REPLYSIGN varchar,
  ISVIEW varchar,
  VIEWTIME timestamp,
  TABLETYPE varchar,
  IP varchar
);

create table TB_BST_ONLINEREPORT (
  REPORTID varchar primary key,
  R_CONTENT varchar,
  R_IMAGE varchar,
  R_DATE varchar,
  R_SOUND varchar,
  R_PHONE varchar,
  MOVESIGN varchar,
  R_GPS_X varchar,
  R_GPS_Y varchar,
  R_TSIGN varchar
);

create table TB_BST_POLICE (
  POLICE_PKID varchar primary key,
  POLICE_TYPE varchar,
  POLICE_NAME varchar,
  POLICE_ADDRESS varchar,
  POLICE_RECOMMEND varchar,
  POLICE_GPS varchar,
  POLICE_IMAGE varchar,
  UPDATE_DATE varchar,
  POLICE_CODE varchar,
  POLICE_GPS_X varchar,
  POLICE_GPS_Y varchar,
  POLICE_GPS_X_BJ varchar,
  POLICE_GPS_Y_BJ varchar,
  POLICE_GPS_X_BD numeric,
  POLICE_GPS_Y_BD numeric,
  POLICE_DEL varchar
);

create table TB_BST_QUERYLOG (
  QUERY_LOGID varchar primary key,
  QUERY_PHONE varchar,
  QUERY_OPERATING varchar,
  QUERY_GPS_JD varchar,
  QUERY_GPS_WD varchar,
  QUERY_TIME varchar,
  DELTAG numeric
);

create table TB_BST_REPORT_WIRE (
  ID varchar primary key,
  NAME varchar,
  ADDRESS varchar,
  PHONE varchar,
  EMAIL varchar,
  CONTENT varchar,
  CREATEDATE varchar,
  MODIFYDATE varchar,
  MODIFYDATESTR varchar,
  DELTAG numeric,
  DELTIME timestamp,
  MOVESIGN varchar,
  PSD varchar,
  REPLYCONTENT varchar
);

create table TB_BST_SMS_SEND (
  PKGUID varchar primary key,
  RECEIVER varchar,
  CONTENT varchar,
  SENDTYPE varchar,
  ADDDATE varchar,
  SENDDATE varchar,
  SENDSTATUS varchar,
  SENDTAG varchar,
  MOVESIGN varchar,
  VERIFICATION varchar,
  APPLYID varchar
);

create table TB_BST_USER (
  USER_ID varchar primary key,
  PHONE_NO varchar,
  IS_ACTIVE varchar,
  PASS_WORD varchar,
  REG_DATE varchar,
  ACTIVE_DATE varchar,
  LAST_LOGIN_DATE varchar,
  DELTAG numeric,
  DELTIME timestamp
);

create table TB_BST_USER_IMEI (
  IMEI_PKID varchar primary key,
  USER_ID varchar,
  IMEI varchar,
  REG_DATE varchar
);

create table TB_BST_VERSION (
  VERSION_ID varchar primary key,
  VERSION_NUM integer,
  VERSION_DATA timestamp,
  VERSION_URL varchar,
  ISENFORCE varchar,
  POSTEDBY varchar,
  VERSION_REMARK varchar
);

create table TB_BST_VISITS (
  ID varchar primary key,
  PHONE varchar,
  MODULENAME varchar,
  TIME timestamp,
  USERID numeric,
  OPTIONNAME varchar,
  OTHER varchar
);

create table TB_BST_WANTED_WIRE (
  ID varchar primary key,
  WANTEDNAME varchar,
  NAME varchar,
  PHONE varchar,
  EMAIL varchar,
  ADDRESS varchar,
  CONTENT varchar,
  DELTAG numeric,
  DELTIME timestamp,
  CREATEDATE timestamp,
  MODIFYDATE timestamp,
  MODIFYDATESTR varchar,
  MODIFYUSER varchar
);

create table TB_MSJW_SQJG (
  ID varchar,
  JB_TSXS varchar,
  ZB_BLJG varchar,
  ZB_BLRQ varchar,
  ZB_BLRXM varchar,
  ZB_BLRLXFS varchar,
  GDID varchar primary key,
  MOVESIGN varchar,
  PKID varchar
);

-- JWBST views only raw SQL reads: V_LETTER (LetterDAL.GetLikeInfo: a writer's appeals and letters,
-- TABLETYPE telling which, with the handling result TB_MSJW_SQJG holds for each under its ID) and
-- V_TB_BST_APPEALMANAGEMENT (TbBstAppealVistDAL: the letters counted beside the appeals, by kind).
create view V_LETTER as
select x.ID, x.TABLETYPE, x.CONTENT, x.CREATEDATE, x.PHONE, x.PSD, s.ZB_BLJG, s.ZB_BLRQ from (
  select ID, TABLETYPE, CONTENT, to_char(CREATEDATE, 'yyyy-mm-dd hh24:mi:ss') CREATEDATE, PHONE, PSD from TB_BST_APPEAL
  union all select ID, TABLETYPE, CONTENT, CREATEDATE, PHONE, PSD from TB_BST_DIRECTOR_LETTER
  union all select ID, TABLETYPE, CONTENT, CREATEDATE, PHONE, PSD from TB_BST_ONLINE_LETTER) x
left join TB_MSJW_SQJG s on s.ID = x.ID;

create view V_TB_BST_APPEALMANAGEMENT as
select ID, cast('局长信箱' as varchar) APPEALTYPE, cast(CREATEDATE as timestamp) CREATEDATE from TB_BST_DIRECTOR_LETTER
union all select ID, cast('网上信访' as varchar), cast(CREATEDATE as timestamp) from TB_BST_ONLINE_LETTER;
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
