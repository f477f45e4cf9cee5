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

-- JWBST permit applications (Msj*)

create table MSJ_BA_BAFWQY_ZYGD (
  GDID varchar primary key,
  QYID varchar,
  DWHXM varchar,
  DWXZGRGJ varchar,
  ZJMC varchar,
  ZJHM varchar,
  CZJE varchar,
  GFBL varchar,
  PXM varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_BA_BAFWQYSL (
  QYID varchar primary key,
  QYMC varchar,
  ZCD varchar,
  ZSXZ varchar,
  YB varchar,
  FWFW varchar,
  LXRXM varchar,
  GDDH varchar,
  SJ varchar,
  JJLX varchar,
  ZCZB varchar,
  GDSL varchar,
  FRXM varchar,
  FRXB varchar,
  FRGSZW varchar,
  FRZJMC varchar,
  FRZJHM varchar,
  FRZZ varchar,
  FRBASZBH varchar,
  FRGDDH varchar,
  FRSJ varchar,
  GLRYXM varchar,
  GLRYZW varchar,
  GLRYZJMC varchar,
  GLRYZJHM varchar,
  GLRYBASBH varchar,
  GLREXM varchar,
  GLREZW varchar,
  GLREZJMC varchar,
  GLREZJHM varchar,
  GLREBASBH varchar,
  GLRSXM varchar,
  GLRSZW varchar,
  GLRSZJMC varchar,
  GLRSZJHM varchar,
  GLRSBASBH varchar,
  FRQM varchar,
  QMRQ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_BA_DWZXZPBAYBA (
  SQID varchar primary key,
  DWMC varchar,
  GSXZ varchar,
  YZBM varchar,
  FDDBR varchar,
  FRDH varchar,
  FRSJ varchar,
  FGFZR varchar,
  FGFZRDH varchar,
  FGFZRSJ varchar,
  LXR varchar,
  LXRDH varchar,
  LXRSJ varchar,
  BAYRS varchar,
  DWLX varchar,
  PYWYGAYDWMC varchar,
  PYWYBAYGSXZ varchar,
  PYYZBM varchar,
  PYWYBAYFGFZR varchar,
  PYFZRDH varchar,
  PYFZRSJ varchar,
  PYWYBAYLXR varchar,
  PYLXRDH varchar,
  PYLXRSJ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_BA_SQSLBAPXDW (
  SQID varchar primary key,
  SQRXM varchar,
  SQRDZ varchar,
  SQLXR varchar,
  MC varchar,
  DZ varchar,
  XZYZ varchar,
  XZLXDH varchar,
  FDDBR varchar,
  FDDBRLXDH varchar,
  SZRS varchar,
  ZZSZRS varchar,
  PXLX varchar,
  PYGM varchar,
  XYMJ varchar,
  XSMJ varchar,
  ZCZJ varchar,
  TZLX varchar,
  SHIJGAJGYJ varchar,
  SHIJSPR varchar,
  SHIJSPSJ varchar,
  SJGAJGYJ varchar,
  SJSPR varchar,
  SJSPSJ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_BA_SQBLBAYZ (
  SQID varchar primary key,
  XM varchar,
  XB varchar,
  ZZMM varchar,
  CYM varchar,
  MZ varchar,
  HYZK varchar,
  WHCD varchar,
  XX varchar,
  BYZK varchar,
  CSRQ varchar,
  SG varchar,
  JKZK varchar,
  SFZH varchar,
  DH varchar,
  SJ varchar,
  JG varchar,
  HJDXZ varchar,
  HJDXQ varchar,
  XZDXZ varchar,
  XZDXQ varchar,
  GAJGSH varchar,
  KSCJ varchar,
  GZBM varchar,
  BAYGW varchar,
  RZSJ varchar,
  LZRQ varchar,
  LZYY varchar,
  JZZZH varchar,
  SFQDLDHT varchar,
  SFCJSB varchar,
  BAYBH varchar,
  FZJG varchar,
  FZRQ varchar,
  BAYZYDJ varchar,
  ZYDJFZJG varchar,
  ZYDJFZRQ varchar,
  JSZH varchar,
  ZJCX varchar,
  JSZFZRQ varchar,
  CQZBH varchar,
  CQZQX varchar,
  CQZFZRQ varchar,
  CQZYXQX varchar,
  CQZFZJG varchar,
  ZWBH varchar,
  BAYBH2 varchar,
  RYLX varchar,
  GSBH varchar,
  GSMC varchar,
  SLRQM varchar,
  QMRQ varchar,
  ZP varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_FZ_GJPCSQ (
  SQID varchar primary key,
  SQR varchar,
  XB varchar,
  MZ varchar,
  FR varchar,
  ZZ varchar,
  SFZH varchar,
  YZBM varchar,
  DH varchar,
  PCYWJG varchar,
  PCYQ varchar,
  SSHLY varchar,
  QM varchar,
  SQRQ varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_FZ_XZFYSQ (
  SQID varchar primary key,
  SQR varchar,
  XB varchar,
  MZ varchar,
  FR varchar,
  ZZ varchar,
  SFZH varchar,
  YZBM varchar,
  DH varchar,
  BSQR varchar,
  FYYQ varchar,
  SSHLY varchar,
  QM varchar,
  SQRQ varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_FYTWZYJRLH (
  SQID varchar primary key,
  SQRXM varchar,
  SQRXB varchar,
  SQRMZ varchar,
  SQRCSRQ varchar,
  SQRWHCD varchar,
  ZYSJ varchar,
  AZSJ varchar,
  JRGMSFZH varchar,
  YJ varchar,
  GZDW varchar,
  LXDH varchar,
  YFYDW varchar,
  SQQRD varchar,
  QRLY varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_GBGRDDLH (
  DDID varchar primary key,
  SQRXM varchar,
  SQRXB varchar,
  SQRCSRQ varchar,
  SQRMZ varchar,
  SQRSFZH varchar,
  LXDH varchar,
  YSZDW varchar,
  QRDW varchar,
  HKSZD varchar,
  SQQRD varchar,
  QRLY varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_HKQY (
  QYID varchar primary key,
  SQRXM varchar,
  SQRXB varchar,
  SQRNL varchar,
  SQRMZ varchar,
  SQRWHCD varchar,
  SQRSFZH varchar,
  SQRDW varchar,
  SQRLXDH varchar,
  HKSZD varchar,
  SQQRD varchar,
  QRLY varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_HKQY_SQRY (
  SQID varchar primary key,
  QYID varchar,
  SQRXM varchar,
  SQRXB varchar,
  SQRCSRQ varchar,
  SQRSFZH varchar,
  YSQRGX varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_HKZMBGGZ (
  SQID varchar primary key,
  SQRXM varchar,
  SQRXB varchar,
  SQRCSRQ varchar,
  SQRMZ varchar,
  WHCD varchar,
  SQRSFZH varchar,
  GZDW varchar,
  LXDH varchar,
  HKSZD varchar,
  YDJXM varchar,
  YQBGGZHXM varchar,
  SQBGGZLY varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_HKZX (
  SQID varchar primary key,
  SQRXM varchar,
  XB varchar,
  CSRQ varchar,
  MZ varchar,
  SFZH varchar,
  ZXYY varchar,
  SWDD varchar,
  SWSJ varchar,
  HKSZD varchar,
  DBRXM varchar,
  DBRSFZH varchar,
  DBRHKSZDHXZZ varchar,
  DBRLXDH varchar,
  SLJG varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_LHPSB (
  SQID varchar primary key,
  KFSMC varchar,
  NJXQMC varchar,
  NJXQDZ varchar,
  SZFJPCS varchar,
  LXR varchar,
  LXFS varchar,
  TGXGZL varchar,
  GAJGFKQK varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_MHPSB (
  SQID varchar primary key,
  DWMC varchar,
  DZ varchar,
  SZFJPCS varchar,
  LXR varchar,
  LXFS varchar,
  TGXGZL varchar,
  GAJGFKQK varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_SLDEDSFZ (
  SLID varchar primary key,
  CZDSSPCS varchar,
  XM varchar,
  XB varchar,
  MZ varchar,
  SFZH varchar,
  CSRQ varchar,
  SLRGDDH varchar,
  CZHKDJDZ varchar,
  YWLB varchar,
  SJJZDZ varchar,
  SZDSSPCS varchar,
  SLYY varchar,
  DW varchar,
  ZP varchar,
  ZJYDSZSHENG varchar,
  ZJYDSZSHI varchar,
  ZJYDXXDZ varchar,
  YB varchar,
  JTCYYXM varchar,
  JTCYYYHZGX varchar,
  JTCYYSFZH varchar,
  JTCYYCZHKDJDZ varchar,
  JTCYEXM varchar,
  JTCYEYHZGX varchar,
  JTCYESFZH varchar,
  JTCYECZHKDJDZ varchar,
  JTCYSXM varchar,
  JTCYSYHZGX varchar,
  JTCYSSFZH varchar,
  JTCYSCZHKDJDZ varchar,
  DBRXM varchar,
  DBRXB varchar,
  DBRMZ varchar,
  DBRSFZH varchar,
  DBRLXSJ varchar,
  DBRDZ varchar,
  YZM varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_HZ_SYZNLH (
  SYID varchar primary key,
  FQXM varchar,
  FQXB varchar,
  FQNL varchar,
  FQMZ varchar,
  FQWHCD varchar,
  FQSFZH varchar,
  FQJKZK varchar,
  FQHYZK varchar,
  FQZY varchar,
  FQGZDW varchar,
  FQLXDH varchar,
  FQJTZZ varchar,
  MQXM varchar,
  MQXB varchar,
  MQNL varchar,
  MQMZ varchar,
  MQWHCD varchar,
  MQSFZH varchar,
  MQJKZK varchar,
  MQHYZK varchar,
  MQZY varchar,
  MQGZDW varchar,
  MQLXDH varchar,
  MQJTZZ varchar,
  JTNSR varchar,
  XYZNQK varchar,
  XM varchar,
  XB varchar,
  NL varchar,
  MZ varchar,
  JKZK varchar,
  SFZH varchar,
  XHKSZD varchar,
  SYZBLDW varchar,
  SLJG varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_JD_YZDHXPGMSQ (
  SQID varchar primary key,
  XM varchar,
  ZZ varchar,
  FDDBR varchar,
  FRDH varchar,
  JBR varchar,
  JBRDH varchar,
  XSDWMC varchar,
  XSDWZS varchar,
  XSFDDBR varchar,
  XSFDDBRDH varchar,
  PZ varchar,
  SL varchar,
  YT varchar,
  NXQL varchar,
  SCYJ varchar,
  SCRQM varchar,
  SCRQ varchar,
  SPYJ varchar,
  SPRQM varchar,
  SPRQ varchar,
  SQRQM varchar,
  SQRQ varchar,
  SLJG varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_JD_YZDHXPYSSQ (
  SQID varchar primary key,
  MCXM varchar,
  ZZ varchar,
  FDDBR varchar,
  FRDH varchar,
  JBR varchar,
  JBRDH varchar,
  YSDWMC varchar,
  YSDWZS varchar,
  PZ varchar,
  SL varchar,
  YSFS varchar,
  HC varchar,
  YSLX varchar,
  GMXKZBAZM varchar,
  CKXKZH varchar,
  SCYJ varchar,
  SCRQM varchar,
  SCRQ varchar,
  SPYJ varchar,
  SPRQM varchar,
  SPRQ varchar,
  SQRQM varchar,
  SQRQ varchar,
  SLJG varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_JWB_AQJSFFGC_ZYSJRY (
  RYID varchar primary key,
  GCID varchar,
  XM varchar,
  ZW varchar,
  JSZC varchar,
  SFZH varchar,
  PXM varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_JWB_AQJSFFGCSJFA (
  GCID varchar primary key,
  DWMC varchar,
  DZ varchar,
  FXDJ varchar,
  YSJE varchar,
  JSDW_MC varchar,
  JSDW_XMFZR varchar,
  JSDW_DZ varchar,
  JSDW_LXDH varchar,
  JSDW_SHSJ varchar,
  JSDW_SHYJ varchar,
  SGDW_MC varchar,
  SGDW_XMFZR varchar,
  SGDW_DZ varchar,
  SGDW_LXDH varchar,
  GAJG_SPYJ varchar,
  GAJG_SHSJ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_WJ_WSBA (
  DWID varchar primary key,
  DWBH varchar,
  DWMC varchar,
  DWDZ varchar,
  SJZGBM varchar,
  JYXZ varchar,
  SFZH varchar,
  FRXM varchar,
  LXDH varchar,
  ZAFZR varchar,
  YYZZZCHM varchar,
  GAJGDJSJ varchar,
  GAJGJSR varchar,
  QYJBR varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_XJ_CJYWFZJLZMSQ (
  SQID varchar primary key,
  XM varchar,
  XB varchar,
  CSRQ varchar,
  CYM varchar,
  XZZ varchar,
  HJD varchar,
  GZDW varchar,
  SSPCS varchar,
  SFZH varchar,
  FSDWLXDH varchar,
  GRJL varchar,
  BLYY varchar,
  SLR varchar,
  SLSJ varchar,
  WTRQZ varchar,
  JDJG varchar,
  LDPS varchar,
  ZSSZZW varchar,
  YSSZZW varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar,
  FSDW varchar
);

create table MSJ_XJ_JDCBDQZM (
  SQID varchar primary key,
  XM varchar,
  SFZH varchar,
  LXDH varchar,
  ZZ varchar,
  CPHM varchar,
  CLPPXH varchar,
  CLSBHM varchar,
  FDJHM varchar,
  CLJYQK varchar,
  BDH varchar,
  BXGSMC varchar,
  BASJ varchar,
  BAQK varchar,
  BAFS varchar,
  AJSLDW varchar,
  QXSGAJ varchar,
  QXSGAJ2 varchar,
  SLR varchar,
  SQRQZ varchar,
  QZRQ varchar,
  SLJG varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_AQJSFFCPSC (
  JYID varchar primary key,
  DWMC varchar,
  FRDB varchar,
  DZ varchar,
  JJXZ varchar,
  DH varchar,
  CZ varchar,
  YZBM varchar,
  CPMC varchar,
  XH varchar,
  CPZXBZMC varchar,
  BZBH varchar,
  CPSL varchar,
  CFDD varchar,
  QYSBSJ varchar,
  SDGAJGQSSJ varchar,
  SGATSQSJ varchar,
  SGATSLSJ varchar,
  CYCBDW varchar,
  WTJYJGMC varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_AQJSFFGC_ZYSJRY (
  RYID varchar primary key,
  GCID varchar,
  XM varchar,
  ZW varchar,
  JSZC varchar,
  SFZH varchar,
  PXM varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_AQJSFFGCSJFA (
  GCID varchar primary key,
  DWMC varchar,
  DZ varchar,
  FXDJ varchar,
  YSJE varchar,
  JSDW_MC varchar,
  JSDW_XMFZR varchar,
  JSDW_DZ varchar,
  JSDW_LXDH varchar,
  JSDW_SHSJ varchar,
  JSDW_SHYJ varchar,
  SGDW_MC varchar,
  SGDW_XMFZR varchar,
  SGDW_DZ varchar,
  SGDW_LXDH varchar,
  GAJG_SPYJ varchar,
  GAJG_SHSJ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_JDHXPGMPZ (
  GMID varchar primary key,
  QYMC varchar,
  QYDZ varchar,
  DZ varchar,
  LXDH varchar,
  JBRXM varchar,
  SFZH varchar,
  BWFZR varchar,
  BGRY varchar,
  CCTJ varchar,
  JDHXPYT varchar,
  GMDW_FZRSHYJ varchar,
  GMDW_QM varchar,
  GMDW_SHSJ varchar,
  GAJGZABM_SHYJ varchar,
  GAJGZABM_QM varchar,
  GAJGZABM_SHSJ varchar,
  GAJGFZR_SHYJ varchar,
  GAJGFZR_QM varchar,
  GAJGFZR_SHSJ varchar,
  BZ varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_KSYBA (
  QYID varchar primary key,
  QYBH varchar,
  QYMC varchar,
  QYDZ varchar,
  FDDBRID varchar,
  GSBMZCSJ varchar,
  YYZZZCHM varchar,
  GAJGDJSJ varchar,
  GAJGJSR varchar,
  QYJBR varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_KSYBACYRY (
  CYRYID varchar primary key,
  QYID varchar,
  LB varchar,
  XM varchar,
  SFZH varchar,
  LXDH varchar,
  HJD varchar,
  ZYZGZSBH varchar,
  PXM varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_YLCSBA (
  DWID varchar primary key,
  HYLB varchar,
  DWBH varchar,
  DWMC varchar,
  DWDZ varchar,
  SJZGBM varchar,
  JYXZ varchar,
  SFZH varchar,
  FRXM varchar,
  LXDH varchar,
  ZAFZR varchar,
  YYZZZCHM varchar,
  GAJGDJSJ varchar,
  GAJGJSR varchar,
  QYJBR varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
);

create table MSJ_ZA_YQBZ (
  RYID varchar primary key,
  XM varchar,
  ZW varchar,
  SFZH varchar,
  EMAIL varchar,
  YQRZZ varchar,
  SJDWID varchar,
  PCSID varchar,
  QZ varchar,
  MS varchar,
  JG varchar,
  TC varchar,
  XB varchar,
  QM varchar,
  ZP varchar,
  CJSJ varchar,
  CJR varchar,
  CJRDW varchar,
  XGR varchar,
  XGRDW varchar,
  XGSJ varchar,
  ENABLED varchar,
  MOVESIGN varchar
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
  R_IMAGE bytea,
  R_DATE varchar,
  R_SOUND bytea,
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

-- Authorization framework (WELVIVO.Framework.AuthEntity): the tables of the entities mapped in
-- src/WELVIVO.Framework.AuthEntity, columns from their Const classes (AuthSPConst); ADMIN_SFZH,
-- ADMIN_JH and USER_SFZH are queried by AdminUserDAL.LoadAdmin and AppOrganizationUserDAL's logins,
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

-- The resources an app user holds through the roles, with their images (LB: the image's category; a
-- resource without image has none), which the menu pages through (Authorize.SelectUserResImagePermission).
create view V_APP_RESOURCE_IMAGE as
select distinct r.*, ri.IMAGE_ID, ri.LB, i.IMAGE_MC, i.IMAGE_VALUE, ru.APPUSER_ID
from APP_RESOURCE r
join APP_ROLE_RESOURCE rr on rr.RES_ID = r.RES_ID
join APP_ROLE_USER ru on ru.ROLE_ID = rr.ROLE_ID
left join APP_RESOURCE_IMAGE ri on ri.RES_ID = r.RES_ID
left join APP_IMAGE i on i.IMAGE_ID = ri.IMAGE_ID;
