/*
 * Maps column keys of the form TABLE.COLUMN, plus one bare key R, to Chinese display captions, and
 * falls back to the key itself when no usable caption exists. A private constructor fills a
 * case-insensitive StringDictionary with a fixed table of entries. A second private constructor
 * adopts a dictionary supplied by the caller instead. Two static Instance overloads each create
 * one object on first use and cache it in its own static field, so the built-in table and a
 * caller's table never mix. Callers get an instance first and then call GetText, which returns
 * either a stored caption with visible characters or the key it was given.
 */
using System;
using System.Collections.Specialized;


namespace WELVIVO.Framework.AuthTranslate
{
    /// <summary>
    /// Holds exactly one lookup table, and which table depends on the constructor that built the
    /// instance. Both constructors are private, so the two Instance overloads are the only way to
    /// get an object, and each overload returns the same object on every call after its first.
    /// </summary>
    public class FieldToChinese
    {
        /// <summary>
        /// Cached instance over the fixed table, created by the first call to Instance() and reused
        /// afterwards. It is kept apart from oFieldToChineseEx, so calling the other overload never
        /// changes what Instance() returns.
        /// </summary>
        private static FieldToChinese oFieldToChinese;
        /// <summary>
        /// Cached instance over a caller-supplied dictionary, set only by the first call to
        /// Instance(StringDictionary). That first argument therefore decides its contents for as
        /// long as this static field holds the object.
        /// </summary>
        private static FieldToChinese oFieldToChineseEx;

        /// <summary>
        /// Caption table keyed by TABLE.COLUMN strings. StringDictionary stores keys in lower case,
        /// so lookups ignore case: app_role.role_name and APP_ROLE.ROLE_NAME reach the same entry.
        /// This initializer runs before either constructor body, so the parameterized constructor
        /// throws this new dictionary away by replacing the reference.
        /// </summary>
        private StringDictionary oFieldText = new StringDictionary();

        /// <summary>
        /// Builds the fixed table with one Add per column. Each key must differ from all others
        /// even when case is ignored, because StringDictionary.Add throws ArgumentException on a
        /// duplicate. Such a throw would escape from the first Instance() call and leave
        /// oFieldToChinese null, so the next call would run this constructor again and fail the
        /// same way.
        /// </summary>
        private FieldToChinese()
        {
            #region 注释

            // Bare key with no table prefix. GetText matches whole keys only, so this caption, the
            // data rule ID text, is returned only when a caller passes exactly R, in either case.
            oFieldText.Add("R", "数据规则ID");
            // The one V_YWK_MODLETYPE entry that sits ahead of the YWK_DATAENTERY group. Lookup
            // does not depend on the order of Add calls, so entries can be grouped and placed
            // freely.
            oFieldText.Add("V_YWK_MODLETYPE.MXLBMC_P", "父模型名称");




            // Each group below covers one table or view. The text before the dot is the table or
            // view name and the text after it is the column, and callers must build this same
            // string to look up a caption.
            oFieldText.Add("YWK_DATAENTERY.STID", "实体ID");
            oFieldText.Add("YWK_DATAENTERY.MXID", "模型ID");
            oFieldText.Add("YWK_DATAENTERY.STMC", "实体名称");
            oFieldText.Add("YWK_DATAENTERY.STDM", "实体代码");
            oFieldText.Add("YWK_DATAENTERY.STJC", "简称");
            // Some values are not plain captions but also spell out allowed codes, here T, V, S
            // and Y with their meanings. GetText returns the whole text, so whatever displays it
            // shows the code list too.
            oFieldText.Add("YWK_DATAENTERY.STLB", "表T、视图V、存储过程S,业务模型Y");
            oFieldText.Add("YWK_DATAENTERY.PXM", "排序码");
            oFieldText.Add("YWK_DATAENTERY.YXBZ", "是否有效");
            oFieldText.Add("YWK_DATAENTERY.CZSJ", "操作时间");
            oFieldText.Add("YWK_DATAENTERY.BZ", "备注");


            // YWK_DATASOURCE shares suffixes such as PXM, CZSJ and BZ with most YWK_ groups. The
            // caption for each suffix is repeated for every table because lookup is always on the
            // full key.
            oFieldText.Add("YWK_DATASOURCE.LJID", "连接ID");
            oFieldText.Add("YWK_DATASOURCE.MC", "名称");
            // This value is a list of database kinds rather than a Chinese caption. It is stored
            // and returned as is, like any other value.
            oFieldText.Add("YWK_DATASOURCE.SJKLX", "ORACLE,SQLSERVER,ACCESS,OTHERS");
            oFieldText.Add("YWK_DATASOURCE.YHM", "用户名");
            // Only the column caption is stored for this column and for the connection-string
            // column below. The fixed table holds captions, never column values.
            oFieldText.Add("YWK_DATASOURCE.MM", "密码");
            oFieldText.Add("YWK_DATASOURCE.SJKMC", "数据库名称");
            oFieldText.Add("YWK_DATASOURCE.QDLX", "驱动类型(专用驱动custom,oledb,odbc)");
            oFieldText.Add("YWK_DATASOURCE.SJKLJC", "数据库连接串");
            oFieldText.Add("YWK_DATASOURCE.PXM", "排序码");
            oFieldText.Add("YWK_DATASOURCE.CZSJ", "操作时间");
            oFieldText.Add("YWK_DATASOURCE.BZ", "备注");


            // YWK_KHFA and YWK_KHFA_KHZB share column names such as FAID. The table prefix keeps
            // those keys apart, so each one needs its own Add even when the caption is identical.
            oFieldText.Add("YWK_KHFA.FAID", "方案ID");
            oFieldText.Add("YWK_KHFA.FAMC", "方案名称");
            oFieldText.Add("YWK_KHFA.FAJB", "方案级别");
            oFieldText.Add("YWK_KHFA.FALX", "方案类型");
            // The caption records the code convention for LB, 1 for public and 2 for private. The
            // same wording is used again for YWK_KHZB.LB, but each key is stored and looked up on
            // its own.
            oFieldText.Add("YWK_KHFA.LB", "类别(公共1,私有2)");
            oFieldText.Add("YWK_KHFA.DWID", "单位ID");
            oFieldText.Add("YWK_KHFA.KHSJ", "考核时间");
            oFieldText.Add("YWK_KHFA.JJ", "简介");
            oFieldText.Add("YWK_KHFA.FBBZ", "发布标志");
            oFieldText.Add("YWK_KHFA.FBR", "发布人");
            oFieldText.Add("YWK_KHFA.FBSJ", "发布时间");
            oFieldText.Add("YWK_KHFA.CJRQ", "创建日期");
            oFieldText.Add("YWK_KHFA.CJR", "创建人");
            oFieldText.Add("YWK_KHFA.BZ", "备注");



            // This group has no BZ entry, so GetText("YWK_KHFA_KHZB.BZ") finds nothing and returns
            // that key string rather than the remark caption that other groups use.
            oFieldText.Add("YWK_KHFA_KHZB.FAID", "方案ID");
            oFieldText.Add("YWK_KHFA_KHZB.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHFA_KHZB.ZBID", "指标ID");
            oFieldText.Add("YWK_KHFA_KHZB.ZBMC", "指标名称");
            oFieldText.Add("YWK_KHFA_KHZB.CZSJ", "操作时间");

            // JGID also appears under the YWK_KHJGCS, YWK_KHJGGS and YWK_KHJGMX prefixes below
            // with the same caption, and each of those is a separate key.
            oFieldText.Add("YWK_KHJG.JGID", "结果ID");
            oFieldText.Add("YWK_KHJG.FAID", "方案ID");
            oFieldText.Add("YWK_KHJG.MJID", "民警ID");
            // Notes in parentheses are part of the returned caption. A caller that wants only the
            // short caption has to strip the note itself.
            oFieldText.Add("YWK_KHJG.DWID", "单位ID(如果为私有则存储单位ID)");
            oFieldText.Add("YWK_KHJG.KHSJ", "考核时间");
            oFieldText.Add("YWK_KHJG.FBBZ", "发布标志");
            oFieldText.Add("YWK_KHJG.FBR", "发布人");
            oFieldText.Add("YWK_KHJG.FBSJ", "发布时间");
            oFieldText.Add("YWK_KHJG.CJRQ", "创建日期");
            oFieldText.Add("YWK_KHJG.CJR", "创建人");
            oFieldText.Add("YWK_KHJG.BZ", "备注");

            oFieldText.Add("YWK_KHJGCS.JGCSID", "结果参数ID");
            oFieldText.Add("YWK_KHJGCS.JGID", "结果ID");
            oFieldText.Add("YWK_KHJGCS.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHJGCS.CSID", "指标ID");
            oFieldText.Add("YWK_KHJGCS.CSBM", "指标编码");
            oFieldText.Add("YWK_KHJGCS.LM", "列名");
            oFieldText.Add("YWK_KHJGCS.LB", "类别(固定G/可变V)");
            oFieldText.Add("YWK_KHJGCS.SJZ", "数据值");
            oFieldText.Add("YWK_KHJGCS.PXM", "排序码");
            oFieldText.Add("YWK_KHJGCS.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHJGCS.BZ", "备注");

            oFieldText.Add("YWK_KHJGGS.JGGSID", "结果公式ID");
            oFieldText.Add("YWK_KHJGGS.JGID", "结果ID");
            oFieldText.Add("YWK_KHJGGS.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHJGGS.GSID", "公式ID");
            oFieldText.Add("YWK_KHJGGS.GSMC", "公式名称");
            oFieldText.Add("YWK_KHJGGS.LM", "列名");
            // The caption includes the sample formula A+B after two spaces. GetText uses Trim only
            // to test for blankness and returns the stored text untouched, so the inner spacing is
            // kept.
            oFieldText.Add("YWK_KHJGGS.GS", "公式(引用指标代码等数据)  A+B");
            oFieldText.Add("YWK_KHJGGS.SJZ", "数据值");
            oFieldText.Add("YWK_KHJGGS.JSGC", "计算过程");
            oFieldText.Add("YWK_KHJGGS.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHJGGS.BZ", "备注");


            oFieldText.Add("YWK_KHJGMX.JGID", "结果ID");
            oFieldText.Add("YWK_KHJGMX.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHJGMX.ZBID", "指标ID");
            oFieldText.Add("YWK_KHJGMX.ZBMC", "指标名称");
            oFieldText.Add("YWK_KHJGMX.ZBLBID", "指标类别ID");
            oFieldText.Add("YWK_KHJGMX.KHJG", "考核结果");
            oFieldText.Add("YWK_KHJGMX.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHJGMX.BZ", "备注");

            // YWK_KHZB.DWID carries the same note in parentheses as YWK_KHJG.DWID. The two are
            // separate string literals, so editing one leaves the other as it is.
            oFieldText.Add("YWK_KHZB.ZBID", "指标ID");
            oFieldText.Add("YWK_KHZB.ZBLBID", "指标类别ID");
            oFieldText.Add("YWK_KHZB.ZBMC", "指标名称");
            oFieldText.Add("YWK_KHZB.YXBZ", "是否有效");
            oFieldText.Add("YWK_KHZB.LB", "类别(公共1,私有2)");
            oFieldText.Add("YWK_KHZB.DWID", "单位ID(如果为私有则存储单位ID)");
            oFieldText.Add("YWK_KHZB.ZRDW", "责任单位");
            oFieldText.Add("YWK_KHZB.PXM", "排序码");
            oFieldText.Add("YWK_KHZB.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHZB.BZ", "备注");


            // ZBBBID appears under seven prefixes: YWK_KHFA_KHZB, YWK_KHJGCS, YWK_KHJGGS,
            // YWK_KHJGMX, this group, YWK_KHZBCS and YWK_KHZBGS. Each is its own key, so a caption
            // change has to be made in every group that should show it.
            oFieldText.Add("YWK_KHZBBB.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHZBBB.ZBID", "指标ID");
            oFieldText.Add("YWK_KHZBBB.BBH", "版本号");
            oFieldText.Add("YWK_KHZBBB.ZBMC", "指标名称");
            oFieldText.Add("YWK_KHZBBB.JCF", "基础分");
            oFieldText.Add("YWK_KHZBBB.ZGF", "最高分");
            oFieldText.Add("YWK_KHZBBB.SM", "说明");
            oFieldText.Add("YWK_KHZBBB.ZXBS", "最新标识");
            oFieldText.Add("YWK_KHZBBB.YXBZ", "是否有效");
            oFieldText.Add("YWK_KHZBBB.PXM", "排序码(取规则定义的排序码)");
            oFieldText.Add("YWK_KHZBBB.CJSJ", "创建时间");
            oFieldText.Add("YWK_KHZBBB.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHZBBB.MXID", "业务模型ID");
            oFieldText.Add("YWK_KHZBBB.BZ", "备注");

            oFieldText.Add("YWK_KHZBCS.CSID", "指标ID");
            oFieldText.Add("YWK_KHZBCS.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHZBCS.CSBM", "指标编码");
            oFieldText.Add("YWK_KHZBCS.CSMC", "指标名称");
            oFieldText.Add("YWK_KHZBCS.CSJC", "简称");
            oFieldText.Add("YWK_KHZBCS.LM", "列名");
            // YWK_KHJGCS.LB lists two codes, G and V, while this caption adds a third, W. The
            // captions are independent strings and nothing here checks them against each other or
            // against stored data.
            oFieldText.Add("YWK_KHZBCS.LB", "类别(固定G/可变V/检索参数W)");
            oFieldText.Add("YWK_KHZBCS.SJLX", "数据类型");
            oFieldText.Add("YWK_KHZBCS.YXBZ", "有效标志");
            oFieldText.Add("YWK_KHZBCS.PXM", "排序码");
            oFieldText.Add("YWK_KHZBCS.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHZBCS.BZ", "备注");


            // YWK_KHZBGS repeats the formula columns of YWK_KHJGGS with the same A+B caption, and
            // also has SJLX, YXBZ and PXM entries, which that group lacks.
            oFieldText.Add("YWK_KHZBGS.GSID", "公式ID");
            oFieldText.Add("YWK_KHZBGS.ZBBBID", "考核指标版本ID");
            oFieldText.Add("YWK_KHZBGS.GSMC", "公式名称");
            oFieldText.Add("YWK_KHZBGS.LM", "列名");
            oFieldText.Add("YWK_KHZBGS.GS", "公式(引用指标代码等数据)  A+B");
            oFieldText.Add("YWK_KHZBGS.SJLX", "数据类型");
            oFieldText.Add("YWK_KHZBGS.YXBZ", "是否有效");
            oFieldText.Add("YWK_KHZBGS.PXM", "排序码");
            oFieldText.Add("YWK_KHZBGS.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHZBGS.BZ", "备注");

            // PZBLBID is captioned as the parent category ID. The table holds captions only, so
            // nothing here walks or checks that hierarchy.
            oFieldText.Add("YWK_KHZBLB.ZBLBID", "指标类别ID");
            oFieldText.Add("YWK_KHZBLB.ZBLBMC", "指标类别名称");
            oFieldText.Add("YWK_KHZBLB.PZBLBID", "上级指标类别ID");
            oFieldText.Add("YWK_KHZBLB.YXBZ", "是否有效");
            oFieldText.Add("YWK_KHZBLB.QYSJ", "启用时间");
            oFieldText.Add("YWK_KHZBLB.SXSJ", "失效时间");
            oFieldText.Add("YWK_KHZBLB.PXM", "排序码");
            oFieldText.Add("YWK_KHZBLB.CZSJ", "操作时间");
            oFieldText.Add("YWK_KHZBLB.BZ", "备注");


            // YWK_MODLE and V_YWK_MODLE further down have the same twelve columns with identical
            // captions. A caption change meant for both must be made twice.
            oFieldText.Add("YWK_MODLE.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE.MXLBID", "类别ID");
            oFieldText.Add("YWK_MODLE.LJID", "连接ID");
            oFieldText.Add("YWK_MODLE.MXDM", "模型代码");
            oFieldText.Add("YWK_MODLE.MXMC", "模型名称");
            oFieldText.Add("YWK_MODLE.MXJC", "模型简称");
            oFieldText.Add("YWK_MODLE.SQLYJ", "SQL语句");
            oFieldText.Add("YWK_MODLE.TXNR", "图形内容(预留)");
            oFieldText.Add("YWK_MODLE.YXBZ", "是否有效");
            oFieldText.Add("YWK_MODLE.PXM", "排序码");
            oFieldText.Add("YWK_MODLE.BZ", "备注");
            oFieldText.Add("YWK_MODLE.CZSJ", "操作时间");


            oFieldText.Add("YWK_MODLE_COLUMN.LID", "列ID");
            oFieldText.Add("YWK_MODLE_COLUMN.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE_COLUMN.STID", "实体ID");
            oFieldText.Add("YWK_MODLE_COLUMN.LDM", "列代码");
            oFieldText.Add("YWK_MODLE_COLUMN.LMC", "列名称");
            oFieldText.Add("YWK_MODLE_COLUMN.LQC", "列全称");
            // The column type codes N and C are described inside the caption. Nothing in this
            // class checks stored column values against them.
            oFieldText.Add("YWK_MODLE_COLUMN.LX", "列类型(普通列N,计算列C)");
            oFieldText.Add("YWK_MODLE_COLUMN.PXM", "排序码");
            oFieldText.Add("YWK_MODLE_COLUMN.SJLX", "数据类型");
            oFieldText.Add("YWK_MODLE_COLUMN.SFYX", "是否有效");
            oFieldText.Add("YWK_MODLE_COLUMN.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLE_COLUMN.BZ", "备注");

            oFieldText.Add("YWK_MODLE_CONNECTION.CSID", "参数ID");
            oFieldText.Add("YWK_MODLE_CONNECTION.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE_CONNECTION.GLLX", "关联类型");
            oFieldText.Add("YWK_MODLE_CONNECTION.GLLM1", "关联列名1");
            oFieldText.Add("YWK_MODLE_CONNECTION.GLLM2", "关联列名2");
            oFieldText.Add("YWK_MODLE_CONNECTION.GLMC", "关联名称(完整的关联信息)");
            oFieldText.Add("YWK_MODLE_CONNECTION.PXM", "排序码");
            oFieldText.Add("YWK_MODLE_CONNECTION.YXBZ", "是否有效");
            oFieldText.Add("YWK_MODLE_CONNECTION.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLE_CONNECTION.BZ", "备注");

            // YWK_MODLE_GROUPBY uses PXID as its ID column, the same column name as
            // YWK_MODLE_SORT.PXID, but with a group ID caption instead of a sort ID caption. The
            // prefix keeps the two keys apart.
            oFieldText.Add("YWK_MODLE_GROUPBY.PXID", "分组ID");
            oFieldText.Add("YWK_MODLE_GROUPBY.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE_GROUPBY.FZLM", "分组列");
            oFieldText.Add("YWK_MODLE_GROUPBY.PXM", "排序码");
            oFieldText.Add("YWK_MODLE_GROUPBY.YXBZ", "是否有效");
            oFieldText.Add("YWK_MODLE_GROUPBY.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLE_GROUPBY.BZ", "备注");

            oFieldText.Add("YWK_MODLE_PARAMETER.CSID", "参数ID");
            oFieldText.Add("YWK_MODLE_PARAMETER.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE_PARAMETER.CSDM", "参数代码");
            oFieldText.Add("YWK_MODLE_PARAMETER.CSMC", "参数名称");
            oFieldText.Add("YWK_MODLE_PARAMETER.CSSJLX", "参数数据类型");
            oFieldText.Add("YWK_MODLE_PARAMETER.CSMRZ", "参数默认值");
            oFieldText.Add("YWK_MODLE_PARAMETER.PXM", "排序码");
            oFieldText.Add("YWK_MODLE_PARAMETER.YXBZ", "是否有效");
            oFieldText.Add("YWK_MODLE_PARAMETER.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLE_PARAMETER.BZ", "备注");

            oFieldText.Add("YWK_MODLE_SORT.PXID", "排序ID");
            oFieldText.Add("YWK_MODLE_SORT.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE_SORT.PXLM", "排序列");
            oFieldText.Add("YWK_MODLE_SORT.PXLX", "排序类型");
            oFieldText.Add("YWK_MODLE_SORT.PXM", "排序码");
            oFieldText.Add("YWK_MODLE_SORT.YXBZ", "是否有效");
            oFieldText.Add("YWK_MODLE_SORT.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLE_SORT.BZ", "备注");

            oFieldText.Add("YWK_MODLE_WHERE.SXID", "筛选ID");
            oFieldText.Add("YWK_MODLE_WHERE.MXID", "模型ID");
            oFieldText.Add("YWK_MODLE_WHERE.LM", "列名");
            oFieldText.Add("YWK_MODLE_WHERE.CZF", "操作符");
            oFieldText.Add("YWK_MODLE_WHERE.SJZ", "数据值");
            oFieldText.Add("YWK_MODLE_WHERE.LJGX", "逻辑关系");
            oFieldText.Add("YWK_MODLE_WHERE.PXM", "排序码");
            oFieldText.Add("YWK_MODLE_WHERE.YXBZ", "是否有效");
            // The caption spells out 1 for yes and 0 for no. The class only returns this string
            // and never reads or converts the 0 and 1 values.
            oFieldText.Add("YWK_MODLE_WHERE.SFFZ", "是否分组(1是,0否)");
            oFieldText.Add("YWK_MODLE_WHERE.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLE_WHERE.BZ", "备注");

            // Same column set and captions as V_YWK_MODLETYPE below. That view group also has the
            // MXLBMC_P entry added at the top of the table.
            oFieldText.Add("YWK_MODLETYPE.MXLBID", "类别ID");
            oFieldText.Add("YWK_MODLETYPE.MXLBMC", "类别名称");
            oFieldText.Add("YWK_MODLETYPE.PMXLBID", "上级类别ID");
            oFieldText.Add("YWK_MODLETYPE.YXBZ", "是否有效");
            oFieldText.Add("YWK_MODLETYPE.PXM", "排序码");
            oFieldText.Add("YWK_MODLETYPE.CZSJ", "操作时间");
            oFieldText.Add("YWK_MODLETYPE.BZ", "备注");


            // View entries repeat the captions of their base table under the V_ prefix. GetText
            // does not fall back from V_X.COL to X.COL, so a view column without its own Add
            // returns its key unchanged.
            oFieldText.Add("V_YWK_MODLE.MXID", "模型ID");
            oFieldText.Add("V_YWK_MODLE.MXLBID", "类别ID");
            oFieldText.Add("V_YWK_MODLE.LJID", "连接ID");
            oFieldText.Add("V_YWK_MODLE.MXDM", "模型代码");
            oFieldText.Add("V_YWK_MODLE.MXMC", "模型名称");
            oFieldText.Add("V_YWK_MODLE.MXJC", "模型简称");
            oFieldText.Add("V_YWK_MODLE.SQLYJ", "SQL语句");
            oFieldText.Add("V_YWK_MODLE.TXNR", "图形内容(预留)");
            oFieldText.Add("V_YWK_MODLE.YXBZ", "是否有效");
            oFieldText.Add("V_YWK_MODLE.PXM", "排序码");
            oFieldText.Add("V_YWK_MODLE.BZ", "备注");
            oFieldText.Add("V_YWK_MODLE.CZSJ", "操作时间");

            oFieldText.Add("V_YWK_MODLETYPE.MXLBID", "类别ID");
            oFieldText.Add("V_YWK_MODLETYPE.MXLBMC", "类别名称");
            oFieldText.Add("V_YWK_MODLETYPE.PMXLBID", "上级类别ID");
            oFieldText.Add("V_YWK_MODLETYPE.YXBZ", "是否有效");
            oFieldText.Add("V_YWK_MODLETYPE.PXM", "排序码");
            oFieldText.Add("V_YWK_MODLETYPE.CZSJ", "操作时间");
            oFieldText.Add("V_YWK_MODLETYPE.BZ", "备注");


            // The ADMIN_, APP_ and ENT_ groups use full English column names rather than the short
            // codes of the YWK_ groups. GetText treats both styles the same way.
            oFieldText.Add("ADMIN_DATARULE.RULE_ID", "数据规则ID");
            oFieldText.Add("ADMIN_DATARULE.RULE_NAME", "数据规则名称");
            oFieldText.Add("ADMIN_DATARULE.RULE_DATATYPE", "数据值类型");
            oFieldText.Add("ADMIN_DATARULE.RULE_DATAVALUE", "数据值");
            oFieldText.Add("ADMIN_DATARULE.RULE_DESC", "数据规则描述");
            // ENABLED captions state the meaning of 0 and 1 in the text itself, and the wording
            // varies by table; ADMIN_USER.ENABLED below, for example, lists 1 first. The class
            // only returns the string and never interprets it.
            oFieldText.Add("ADMIN_DATARULE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("ADMIN_DATARULE.OPRATETIME", "操作时间");
            oFieldText.Add("ADMIN_DATARULE.RULE_CODE", "数据规则编号");



            oFieldText.Add("ADMIN_RESOURCE.RES_ID", "功能ID");
            oFieldText.Add("ADMIN_RESOURCE.RES_NAME", "功能名称");
            oFieldText.Add("ADMIN_RESOURCE.RES_DESC", "功能描述");
            oFieldText.Add("ADMIN_RESOURCE.RES_CODE", "功能编号");
            oFieldText.Add("ADMIN_RESOURCE.RES_TYPE", "功能类型");
            oFieldText.Add("ADMIN_RESOURCE.RES_PVALUE", "功能路径");
            oFieldText.Add("ADMIN_RESOURCE.RES_ORDER", "资源序号");
            oFieldText.Add("ADMIN_RESOURCE.RES_PID", "父功能ID");
            oFieldText.Add("ADMIN_RESOURCE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("ADMIN_RESOURCE.OPRATETIME", "操作时间");



            oFieldText.Add("ADMIN_USER.ADMIN_ID", "管理员ID");
            oFieldText.Add("ADMIN_USER.ADMIN_LOGINNAME", "管理员登录账号");
            oFieldText.Add("ADMIN_USER.ADMIN_NAME", "管理员名称");
            // Only a caption is stored for the password column. No credential value passes through
            // the fixed table.
            oFieldText.Add("ADMIN_USER.ADMIN_PASSWORD", "登录密码");
            oFieldText.Add("ADMIN_USER.ADMIN_DESC", "描述");
            oFieldText.Add("ADMIN_USER.ADMIN_VALIDITY_START", "用户有效时间");
            oFieldText.Add("ADMIN_USER.ADMIN_VALIDITY_END", "用户失效时间");
            oFieldText.Add("ADMIN_USER.AREA_ID", "领域ID");
            oFieldText.Add("ADMIN_USER.ENABLED", "有效标识：1为有效；0为无效；");
            oFieldText.Add("ADMIN_USER.OPRATETIME", "操作时间");


            oFieldText.Add("ADMIN_USER_RESOURCE.ID", "ID");
            oFieldText.Add("ADMIN_USER_RESOURCE.ADMIN_ID", "管理员ID");
            oFieldText.Add("ADMIN_USER_RESOURCE.RES_ID", "功能ID");
            oFieldText.Add("ADMIN_USER_RESOURCE.OPRATETIME", "操作时间");



            oFieldText.Add("ADMIN_USER_RESOURCE_DATARULE.ID", "ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_DATARULE.ADMIN_ID", "管理员ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_DATARULE.RULE_ID", "数据规则ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_DATARULE.RULE_VALUE", "数据规则值");
            oFieldText.Add("ADMIN_USER_RESOURCE_DATARULE.RES_ID", "功能ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_DATARULE.OPRATETIME", "操作时间");



            // This caption is a single space. GetText trims it to length zero and returns the key
            // instead, so GetText("ADMIN_USER_RESOURCE_WIDGETRULE.ID") returns that same key
            // string rather than the space.
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.ID", " ");
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.ADMIN_ID", "管理员ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.RULE_ID", "控件规则ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.RULE_VALUE", "应用数据值");
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.RES_ID", "功能ID");
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("ADMIN_USER_RESOURCE_WIDGETRULE.OPRATETIME", "操作时间");



            oFieldText.Add("ADMIN_WIDGETRULE.RULE_ID", "控件规则ID");
            oFieldText.Add("ADMIN_WIDGETRULE.RES_ID", "功能ID");
            oFieldText.Add("ADMIN_WIDGETRULE.RULE_NAME", "控件规则名称");
            oFieldText.Add("ADMIN_WIDGETRULE.RULE_CODE", "应用控件规则编号");
            // Captions may contain hyphens and nested parentheses. They are stored and returned as
            // plain text with no parsing.
            oFieldText.Add("ADMIN_WIDGETRULE.RULE_DEFVALUE", "控件默认值-(当没有设置关系时默认的值是什么)");
            oFieldText.Add("ADMIN_WIDGETRULE.RULE_VALUES", "应用控件值-（来源于数据字典表-RES_WIDGET_RULEVALUE）");
            oFieldText.Add("ADMIN_WIDGETRULE.RULE_DESC", "控件规则描述");
            oFieldText.Add("ADMIN_WIDGETRULE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("ADMIN_WIDGETRULE.OPRATETIME", "操作时间");




            oFieldText.Add("APP_AREA.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_AREA.AREA_NAME", "应用领域名称");
            oFieldText.Add("APP_AREA.AREA_DOMAIN", "应用领域系统域名");
            oFieldText.Add("APP_AREA.AREA_CODE", "应用领域编号");
            // The AREA_MODE caption documents only the value 0 in its own text. Other values are
            // not described anywhere in this table.
            oFieldText.Add("APP_AREA.AREA_MODE", "授权方式，0：功能授权");
            oFieldText.Add("APP_AREA.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_AREA.OPRATETIME", "操作时间");



            oFieldText.Add("APP_DATARULE.RULE_ID", "应用数据规则ID");
            oFieldText.Add("APP_DATARULE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_DATARULE.RULE_NAME", "应用数据规则名称");
            oFieldText.Add("APP_DATARULE.RULE_DATATYPE", "应用数据值类型");
            oFieldText.Add("APP_DATARULE.RULE_DATAVALUE", "应用数据值");
            oFieldText.Add("APP_DATARULE.RULE_DESC", "应用数据规则描述");
            oFieldText.Add("APP_DATARULE.RULE_CODE", "应用数据规则编号");
            oFieldText.Add("APP_DATARULE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_DATARULE.OPRATETIME", "操作时间");


            oFieldText.Add("APP_DICTIONARY.DICT_ID", "ID");
            oFieldText.Add("APP_DICTIONARY.TYPE_ID", "类型ID");
            oFieldText.Add("APP_DICTIONARY.TYPE_CODE", "类型编号");
            oFieldText.Add("APP_DICTIONARY.DICT_CODE", "编号");
            oFieldText.Add("APP_DICTIONARY.DICT_MC", "名称");
            oFieldText.Add("APP_DICTIONARY.DICT_JC", "简称");
            oFieldText.Add("APP_DICTIONARY.DICT_SM", "说明");
            oFieldText.Add("APP_DICTIONARY.ENABLED", "有效标识：1为有效；0为无效；");
            oFieldText.Add("APP_DICTIONARY.OPRATETIME", "操作时间");
            oFieldText.Add("APP_DICTIONARY.DICT_ORDER", "排列序号");




            oFieldText.Add("APP_DICTIONARY_TYPE.TYPE_ID", "类型ID");
            oFieldText.Add("APP_DICTIONARY_TYPE.TYPE_CODE", "类型编号");
            oFieldText.Add("APP_DICTIONARY_TYPE.TYPE_MC", "类别名称");
            oFieldText.Add("APP_DICTIONARY_TYPE.TYPE_SM", "说明");
            oFieldText.Add("APP_DICTIONARY_TYPE.ENABLED", "有效标识：1为有效；0为无效；");
            oFieldText.Add("APP_DICTIONARY_TYPE.OPRATETIME", "操作时间");
            oFieldText.Add("APP_DICTIONARY_TYPE.TYPE_ORDER", "排列序号");




            oFieldText.Add("APP_EXTEND_DEFINITION.ID", "定义ID");
            oFieldText.Add("APP_EXTEND_DEFINITION.AREA_ID", "领域ID");
            // The FIELD_FROM caption names ORG and USER as sources. Keys and values are both plain
            // strings to this class, so those names mean nothing to it.
            oFieldText.Add("APP_EXTEND_DEFINITION.FIELD_FROM", "扩展字段来源ORG,USER");
            oFieldText.Add("APP_EXTEND_DEFINITION.EXTEND_FIELD_NAME", "扩展字段字段名称");
            oFieldText.Add("APP_EXTEND_DEFINITION.SHOW_NAME", "扩展字段页面显示名称");
            oFieldText.Add("APP_EXTEND_DEFINITION.SHOW_TYPE", "扩展字段显示样式INPUT、SELECT");
            oFieldText.Add("APP_EXTEND_DEFINITION.SHOW_VALUE", "显示类型为SELECT时的显示值");



            oFieldText.Add("APP_LOCALROLE.LOCALROLE_ID", "本地角色ID");
            oFieldText.Add("APP_LOCALROLE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_LOCALROLE.LOCALROLE_CODE", "本地角色编号");
            oFieldText.Add("APP_LOCALROLE.LOCALROLE_NAME", "本地角色名称");
            oFieldText.Add("APP_LOCALROLE.LOCALROLE_DESC", "本地角色描述");
            oFieldText.Add("APP_LOCALROLE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_LOCALROLE.OPRATETIME", "操作时间");
            oFieldText.Add("APP_LOCALROLE.ORGNA_ID", "应用组织机构ID");




            oFieldText.Add("APP_LOCALROLE_ROLE.ID", "ID");
            oFieldText.Add("APP_LOCALROLE_ROLE.LOCALROLE_ID", "本地角色ID");
            oFieldText.Add("APP_LOCALROLE_ROLE.ROLE_ID", "角色ID");
            oFieldText.Add("APP_LOCALROLE_ROLE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_LOCALROLE_ROLE.OPRATETIME", "操作时间");



            // APPUSER_ID is captioned with its own column name.
            // GetText("APP_LOCALROLE_USER.APPUSER_ID") therefore returns APPUSER_ID, whereas a
            // column with no entry would return the full key, table prefix included.
            oFieldText.Add("APP_LOCALROLE_USER.ID", "ID");
            oFieldText.Add("APP_LOCALROLE_USER.APPUSER_ID", "APPUSER_ID");
            oFieldText.Add("APP_LOCALROLE_USER.LOCALROLE_ID", "本地角色ID");
            oFieldText.Add("APP_LOCALROLE_USER.USER_ID", "用户ID");
            oFieldText.Add("APP_LOCALROLE_USER.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_LOCALROLE_USER.OPRATETIME", "操作时间");



            oFieldText.Add("APP_LOG.ID", "ID");
            oFieldText.Add("APP_LOG.USER_ID", "用户ID");
            oFieldText.Add("APP_LOG.USER_LOGINNAME", "用户登录账号");
            oFieldText.Add("APP_LOG.USER_NAME", "用户姓名");
            oFieldText.Add("APP_LOG.ORGNA_ID", "组织机构ID");
            oFieldText.Add("APP_LOG.LOG_TYPE", "日志类型");
            oFieldText.Add("APP_LOG.OPRATETIME", "操作时间");
            oFieldText.Add("APP_LOG.LOG_OBJECT", "操作对象");
            oFieldText.Add("APP_LOG.LOG_CONTENT", "日志内容");
            oFieldText.Add("APP_LOG.AREA_CODE", "领域ID");



            oFieldText.Add("APP_LOG_LOGIN.ID", "ID");
            oFieldText.Add("APP_LOG_LOGIN.USER_ID", "用户ID");
            oFieldText.Add("APP_LOG_LOGIN.USER_NAME", "用户姓名");
            oFieldText.Add("APP_LOG_LOGIN.ORGNA_ID", "组织机构ID");
            oFieldText.Add("APP_LOG_LOGIN.LOGINTIME", "登录时间");
            oFieldText.Add("APP_LOG_LOGIN.LOGOUTTIME", "下线时间");
            oFieldText.Add("APP_LOG_LOGIN.LOGINTYPE", "登录方式");
            oFieldText.Add("APP_LOG_LOGIN.IP", "登录IP");
            oFieldText.Add("APP_LOG_LOGIN.LOGINCLIENT", "终端类型");
            oFieldText.Add("APP_LOG_LOGIN.MEMO", "备注");
            // The caption records the user type codes 0 and 1 in its text. Display code that needs
            // a readable type has to map the codes itself.
            oFieldText.Add("APP_LOG_LOGIN.USER_TYPE", "用户类型 0是管理员账号 1是企业用户");




            oFieldText.Add("APP_ORGANIZATION.ORGNA_ID", "应用组织机构ID");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_NAME", "应用组织机构名称");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_TYPE", "应用组织机构类型");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_LEVEL", "应用组织机构级别");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_ADDRESS", "应用组织机构地址");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_ZIPCODE", "应用组织机构邮编");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_TEL", "应用组织机构电话");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_FAX", "应用组织机构传真");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_EMAIL", "应用组织机构email");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_CODE", "应用组织机构编号");
            oFieldText.Add("APP_ORGANIZATION.PORGNA_ID", "父组织机构ID");
            oFieldText.Add("APP_ORGANIZATION.ENTORGNA_ID", "企业组织机构ID");
            oFieldText.Add("APP_ORGANIZATION.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ORGANIZATION.ENABLED", "有效标识：1为有效；0为无效；");
            oFieldText.Add("APP_ORGANIZATION.OPRATETIME", "操作时间");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_ORDER", "排列序号");
            oFieldText.Add("APP_ORGANIZATION.ORGNA_JC", "应用组织机构简称");
            // BZ0 to BZ7 each need their own entry because lookup does no pattern matching. A BZ8
            // column in this table would get its key back from GetText.
            oFieldText.Add("APP_ORGANIZATION.BZ0", "备注0");
            oFieldText.Add("APP_ORGANIZATION.BZ1", "备注1");
            oFieldText.Add("APP_ORGANIZATION.BZ2", "备注2");
            oFieldText.Add("APP_ORGANIZATION.BZ3", "备注3");
            oFieldText.Add("APP_ORGANIZATION.BZ4", "备注4");
            oFieldText.Add("APP_ORGANIZATION.BZ5", "备注5");
            oFieldText.Add("APP_ORGANIZATION.BZ6", "备注6");
            oFieldText.Add("APP_ORGANIZATION.BZ7", "备注7");




            oFieldText.Add("APP_ORGANIZATION_USER.APPUSER_ID", "APPUSER_ID");
            oFieldText.Add("APP_ORGANIZATION_USER.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ORGANIZATION_USER.ORGNA_ID", "应用组织机构ID");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_ID", "用户ID");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_LOGINNAME", "用户登录账号");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_NAME", "用户姓名");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_SEX", "性别");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_PASSWORD", "登录密码");
            // USER_DESC here carries an administrator-flag caption, while ENT_USER.USER_DESC
            // carries a plain description caption. Captions belong to the full key, so the same
            // column name can read differently in different tables.
            oFieldText.Add("APP_ORGANIZATION_USER.USER_DESC", "管理员标识：1（管理员）");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_VALIDITY_START", "用户有效时间");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_VALIDITY_END", "用户失效时间");
            oFieldText.Add("APP_ORGANIZATION_USER.USER_IP", "用户IP");
            oFieldText.Add("APP_ORGANIZATION_USER.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_ORGANIZATION_USER.OPRATETIME", "操作时间");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ0", "备注0");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ1", "备注1");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ2", "备注2");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ3", "备注3");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ4", "备注4");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ5", "备注5");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ6", "备注6");
            oFieldText.Add("APP_ORGANIZATION_USER.BZ7", "备注7");




            oFieldText.Add("APP_RESOURCE.RES_ID", "应用资源ID");
            oFieldText.Add("APP_RESOURCE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_RESOURCE.RES_NAME", "资源名称");
            oFieldText.Add("APP_RESOURCE.RES_DESC", "资源描述");
            oFieldText.Add("APP_RESOURCE.RES_TYPE", "资源类型(选择)");
            oFieldText.Add("APP_RESOURCE.RES_PATHTYPE", "资源路径类型");
            oFieldText.Add("APP_RESOURCE.RES_PVALUE", "资源路径（真实的URL）");
            oFieldText.Add("APP_RESOURCE.RES_ORDER", "资源序号");
            oFieldText.Add("APP_RESOURCE.RES_CODE", "应用资源编号");
            oFieldText.Add("APP_RESOURCE.RES_PID", "父资源ID");
            oFieldText.Add("APP_RESOURCE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_RESOURCE.OPRATETIME", "操作时间");




            oFieldText.Add("APP_ROLE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ROLE.ROLE_ID", "应用角色ID");
            oFieldText.Add("APP_ROLE.ROLE_NAME", "角色名称");
            oFieldText.Add("APP_ROLE.ROLE_DESC", "角色描述");
            oFieldText.Add("APP_ROLE.ROLE_CODE", "应用角色编号");
            oFieldText.Add("APP_ROLE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_ROLE.OPRATETIME", "操作时间");



            oFieldText.Add("APP_ROLE_RES_DRULE.ID", "ID");
            oFieldText.Add("APP_ROLE_RES_DRULE.RULE_ID", "应用数据规则ID");
            oFieldText.Add("APP_ROLE_RES_DRULE.RULE_VALUE", "应用数据规则值");
            oFieldText.Add("APP_ROLE_RES_DRULE.ROLE_ID", "应用角色ID");
            oFieldText.Add("APP_ROLE_RES_DRULE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ROLE_RES_DRULE.RES_ID", "应用资源ID");
            oFieldText.Add("APP_ROLE_RES_DRULE.LOCALROLE_ID", "本地角色ID");
            oFieldText.Add("APP_ROLE_RES_DRULE.OPRATETIME", "操作时间");



            oFieldText.Add("APP_ROLE_RES_WRULE.ID", "ID");
            oFieldText.Add("APP_ROLE_RES_WRULE.RULE_ID", "应用数据规则ID");
            oFieldText.Add("APP_ROLE_RES_WRULE.RULE_VALUE", "应用数据规则值");
            oFieldText.Add("APP_ROLE_RES_WRULE.ROLE_ID", "应用角色ID");
            oFieldText.Add("APP_ROLE_RES_WRULE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ROLE_RES_WRULE.LOCALROLE_ID", "本地角色ID");
            oFieldText.Add("APP_ROLE_RES_WRULE.RES_ID", "应用资源ID");
            oFieldText.Add("APP_ROLE_RES_WRULE.OPRATETIME", "操作时间");


            oFieldText.Add("APP_ROLE_RESOURCE.ID", "ID");
            oFieldText.Add("APP_ROLE_RESOURCE.ROLE_ID", "应用角色ID");
            oFieldText.Add("APP_ROLE_RESOURCE.RES_ID", "应用资源ID");
            oFieldText.Add("APP_ROLE_RESOURCE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ROLE_RESOURCE.OPRATETIME", "操作时间");


            oFieldText.Add("APP_ROLE_USER.ID", "ID");
            oFieldText.Add("APP_ROLE_USER.APPUSER_ID", "APPUSER_ID");
            oFieldText.Add("APP_ROLE_USER.ROLE_ID", "应用角色ID");
            oFieldText.Add("APP_ROLE_USER.USER_ID", "用户ID");
            oFieldText.Add("APP_ROLE_USER.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_ROLE_USER.OPRATETIME", "操作时间");


            oFieldText.Add("APP_WIDGETRULE.RULE_ID", "应用控件规则ID");
            oFieldText.Add("APP_WIDGETRULE.RES_ID", "应用资源ID");
            oFieldText.Add("APP_WIDGETRULE.AREA_ID", "应用领域ID");
            oFieldText.Add("APP_WIDGETRULE.RULE_NAME", "应用控件规则名称");
            oFieldText.Add("APP_WIDGETRULE.RULE_DEFVALUE", "应用控件默认值-(当没有设置关系时默认的值是什么)");
            oFieldText.Add("APP_WIDGETRULE.RULE_VALUES", "应用控件值（来源于数据字典表-RES_WIDGET_RULEVALUE）");
            oFieldText.Add("APP_WIDGETRULE.RULE_DESC", "应用控件规则描述");
            oFieldText.Add("APP_WIDGETRULE.RULE_CODE", "应用控件规则编号");
            oFieldText.Add("APP_WIDGETRULE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("APP_WIDGETRULE.OPRATETIME", "操作时间");




            oFieldText.Add("ENT_ORGANIZATION.ORGNA_ID", "企业组织机构");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_CODE", "企业组织机构编号");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_NAME", "企业组织机构名称");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_JC", "企业组织机构简称");
            // The caption names the dictionary table and type code that supply ORGNA_TYPE values.
            // This class never reads that dictionary and returns the caption only.
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_TYPE", "企业组织机构类型-字典表APP_DICTIONARY类别=ORGNA_TYPE");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_LEVEL", "企业组织机构级别-字典表APP_DICTIONARY类别=ORGNA_LEVEL");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_ADDRESS", "企业组织机构地址");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_ZIPCODE", "企业组织机构邮编");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_TEL", "企业组织机构电话");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_FAX", "企业组织机构传真");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_EMAIL", "企业组织机构email");
            oFieldText.Add("ENT_ORGANIZATION.PORGNA_ID", "父组织机构ID");
            oFieldText.Add("ENT_ORGANIZATION.ENABLED", "有效标识：1为有效；0为无效；");
            oFieldText.Add("ENT_ORGANIZATION.OPRATETIME", "操作时间");
            oFieldText.Add("ENT_ORGANIZATION.ORGNA_ORDER", "排列序号");
            oFieldText.Add("ENT_ORGANIZATION.BZ0", "备注0");
            oFieldText.Add("ENT_ORGANIZATION.BZ1", "备注1");
            oFieldText.Add("ENT_ORGANIZATION.BZ2", "备注2");
            oFieldText.Add("ENT_ORGANIZATION.BZ3", "备注3");
            oFieldText.Add("ENT_ORGANIZATION.BZ4", "备注4");
            oFieldText.Add("ENT_ORGANIZATION.BZ5", "备注5");
            oFieldText.Add("ENT_ORGANIZATION.BZ6", "备注6");
            oFieldText.Add("ENT_ORGANIZATION.BZ7", "备注7");




            oFieldText.Add("ENT_STATION.STATION_ID", "岗位ID");
            oFieldText.Add("ENT_STATION.STATION_NAME", "岗位名称");
            oFieldText.Add("ENT_STATION.STATION_DESC", "岗位描述");
            oFieldText.Add("ENT_STATION.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("ENT_STATION.ORGNA_ID", "企业组织机构ID");
            oFieldText.Add("ENT_STATION.STATION_CODE", "岗位编号");
            oFieldText.Add("ENT_STATION.OPRATETIME", "操作时间");




            // ENT_USER includes personal-data columns such as ID card number, mobile phone and
            // photo. Only their captions are stored here.
            oFieldText.Add("ENT_USER.USER_ID", "用户ID");
            oFieldText.Add("ENT_USER.USER_LOGINNAME", "用户登录号");
            oFieldText.Add("ENT_USER.USER_NAME", "用户姓名");
            oFieldText.Add("ENT_USER.USER_PASSWORD", "登录密码");
            oFieldText.Add("ENT_USER.USER_DESC", "描述");
            oFieldText.Add("ENT_USER.USER_VALIDITY_START", "用户有效时间");
            oFieldText.Add("ENT_USER.USER_VALIDITY_END", "用户失效时间");
            oFieldText.Add("ENT_USER.USER_CODE", "用户编号");
            oFieldText.Add("ENT_USER.USER_IP", "用户IP");
            oFieldText.Add("ENT_USER.USER_EMAIL", "邮箱");
            oFieldText.Add("ENT_USER.USER_MOBILE", "移动电话");
            oFieldText.Add("ENT_USER.USER_SEX", "性别");
            oFieldText.Add("ENT_USER.USER_SFZH", "身份证");
            oFieldText.Add("ENT_USER.USER_AD", "AD域账号");
            oFieldText.Add("ENT_USER.USER_LDAP", "Ldap账号");
            oFieldText.Add("ENT_USER.ORGNA_ID", "所属企业组织机构");
            oFieldText.Add("ENT_USER.ENABLED", "该用户有效还是无效：0为有效；1为无效");
            oFieldText.Add("ENT_USER.OPRATETIME", "操作时间");
            oFieldText.Add("ENT_USER.BZ0", "备注0");
            oFieldText.Add("ENT_USER.BZ1", "备注1");
            oFieldText.Add("ENT_USER.BZ2", "备注2");
            oFieldText.Add("ENT_USER.BZ3", "备注3");
            oFieldText.Add("ENT_USER.BZ4", "备注4");
            oFieldText.Add("ENT_USER.BZ5", "备注5");
            oFieldText.Add("ENT_USER.BZ6", "备注6");
            oFieldText.Add("ENT_USER.BZ7", "备注7");
            oFieldText.Add("ENT_USER.USER_PHOTO", "照片");




            oFieldText.Add("ENT_USER_STATION.ID", "ID");
            oFieldText.Add("ENT_USER_STATION.USER_ID", "用户编号");
            oFieldText.Add("ENT_USER_STATION.STATION_ID", "岗位编号");
            oFieldText.Add("ENT_USER_STATION.OPRATETIME", "操作时间");




            // V_ADMIN_RESOURCE mirrors ADMIN_RESOURCE entry for entry. Changing a caption in one
            // group does not update the other.
            oFieldText.Add("V_ADMIN_RESOURCE.RES_ID", "功能ID");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_NAME", "功能名称");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_DESC", "功能描述");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_CODE", "功能编号");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_TYPE", "功能类型");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_PVALUE", "功能路径");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_ORDER", "资源序号");
            oFieldText.Add("V_ADMIN_RESOURCE.RES_PID", "父功能ID");
            oFieldText.Add("V_ADMIN_RESOURCE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("V_ADMIN_RESOURCE.OPRATETIME", "操作时间");




            // Same four columns and captions as ADMIN_USER_RESOURCE. The group below likewise
            // mirrors ADMIN_USER_RESOURCE_DATARULE.
            oFieldText.Add("V_ADMIN_USER_RESOURCE.ID", "ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE.ADMIN_ID", "管理员ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE.RES_ID", "功能ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE.OPRATETIME", "操作时间");


            oFieldText.Add("V_ADMIN_USER_RESOURCE_DATARULE.ID", "ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE_DATARULE.ADMIN_ID", "管理员ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE_DATARULE.RULE_ID", "数据规则ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE_DATARULE.RULE_VALUE", "数据规则值");
            oFieldText.Add("V_ADMIN_USER_RESOURCE_DATARULE.RES_ID", "功能ID");
            oFieldText.Add("V_ADMIN_USER_RESOURCE_DATARULE.OPRATETIME", "操作时间");



            // Mirrors APP_DATARULE one to one under the V_ prefix, so both groups have to be
            // edited together to keep their captions matching.
            oFieldText.Add("V_APP_DATARULE.RULE_ID", "应用数据规则ID");
            oFieldText.Add("V_APP_DATARULE.AREA_ID", "应用领域ID");
            oFieldText.Add("V_APP_DATARULE.RULE_NAME", "应用数据规则名称");
            oFieldText.Add("V_APP_DATARULE.RULE_DATATYPE", "应用数据值类型");
            oFieldText.Add("V_APP_DATARULE.RULE_DATAVALUE", "应用数据值");
            oFieldText.Add("V_APP_DATARULE.RULE_DESC", "应用数据规则描述");
            oFieldText.Add("V_APP_DATARULE.RULE_CODE", "应用数据规则编号");
            oFieldText.Add("V_APP_DATARULE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("V_APP_DATARULE.OPRATETIME", "操作时间");



            // V_APP_LOG lists its columns in a different order from APP_LOG and has no AREA_CODE
            // entry. GetText("V_APP_LOG.AREA_CODE") therefore returns the key while
            // GetText("APP_LOG.AREA_CODE") returns a caption.
            oFieldText.Add("V_APP_LOG.ORGNA_ID", "组织机构ID");
            oFieldText.Add("V_APP_LOG.LOG_TYPE", "日志类型");
            oFieldText.Add("V_APP_LOG.OPRATETIME", "操作时间");
            oFieldText.Add("V_APP_LOG.LOG_OBJECT", "操作对象");
            oFieldText.Add("V_APP_LOG.LOG_CONTENT", "日志内容");
            oFieldText.Add("V_APP_LOG.ID", "ID");
            oFieldText.Add("V_APP_LOG.USER_ID", "用户ID");
            oFieldText.Add("V_APP_LOG.USER_LOGINNAME", "用户登录账号");
            oFieldText.Add("V_APP_LOG.USER_NAME", "用户姓名");




            // Mirrors APP_ORGANIZATION, including ENTORGNA_ID and all eight BZ columns, under the
            // V_ prefix.
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_ID", "应用组织机构ID");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_NAME", "应用组织机构名称");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_TYPE", "应用组织机构类型");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_LEVEL", "应用组织机构级别");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_ADDRESS", "应用组织机构地址");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_ZIPCODE", "应用组织机构邮编");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_TEL", "应用组织机构电话");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_FAX", "应用组织机构传真");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_EMAIL", "应用组织机构email");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_CODE", "应用组织机构编号");
            oFieldText.Add("V_APP_ORGANIZATION.PORGNA_ID", "父组织机构ID");
            oFieldText.Add("V_APP_ORGANIZATION.ENTORGNA_ID", "企业组织机构ID");
            oFieldText.Add("V_APP_ORGANIZATION.AREA_ID", "应用领域ID");
            oFieldText.Add("V_APP_ORGANIZATION.ENABLED", "有效标识：1为有效；0为无效；");
            oFieldText.Add("V_APP_ORGANIZATION.OPRATETIME", "操作时间");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_ORDER", "排列序号");
            oFieldText.Add("V_APP_ORGANIZATION.ORGNA_JC", "应用组织机构简称");
            oFieldText.Add("V_APP_ORGANIZATION.BZ0", "备注0");
            oFieldText.Add("V_APP_ORGANIZATION.BZ1", "备注1");
            oFieldText.Add("V_APP_ORGANIZATION.BZ2", "备注2");
            oFieldText.Add("V_APP_ORGANIZATION.BZ3", "备注3");
            oFieldText.Add("V_APP_ORGANIZATION.BZ4", "备注4");
            oFieldText.Add("V_APP_ORGANIZATION.BZ5", "备注5");
            oFieldText.Add("V_APP_ORGANIZATION.BZ6", "备注6");
            oFieldText.Add("V_APP_ORGANIZATION.BZ7", "备注7");



            // Mirrors APP_RESOURCE column for column, including the URL note on RES_PVALUE.
            oFieldText.Add("V_APP_RESOURCE.RES_ID", "应用资源ID");
            oFieldText.Add("V_APP_RESOURCE.AREA_ID", "应用领域ID");
            oFieldText.Add("V_APP_RESOURCE.RES_NAME", "资源名称");
            oFieldText.Add("V_APP_RESOURCE.RES_DESC", "资源描述");
            oFieldText.Add("V_APP_RESOURCE.RES_TYPE", "资源类型(选择)");
            oFieldText.Add("V_APP_RESOURCE.RES_PATHTYPE", "资源路径类型");
            oFieldText.Add("V_APP_RESOURCE.RES_PVALUE", "资源路径（真实的URL）");
            oFieldText.Add("V_APP_RESOURCE.RES_ORDER", "资源序号");
            oFieldText.Add("V_APP_RESOURCE.RES_CODE", "应用资源编号");
            oFieldText.Add("V_APP_RESOURCE.RES_PID", "父资源ID");
            oFieldText.Add("V_APP_RESOURCE.ENABLED", "有效标识：0为无效；1为有效；");
            oFieldText.Add("V_APP_RESOURCE.OPRATETIME", "操作时间");


            // Mirrors APP_ROLE_RESOURCE. The V_APP_WIDGETRULE group below likewise mirrors
            // APP_WIDGETRULE.
            oFieldText.Add("V_APP_ROLE_RESOURCE.ID", "ID");
            oFieldText.Add("V_APP_ROLE_RESOURCE.ROLE_ID", "应用角色ID");
            oFieldText.Add("V_APP_ROLE_RESOURCE.RES_ID", "应用资源ID");
            oFieldText.Add("V_APP_ROLE_RESOURCE.AREA_ID", "应用领域ID");
            oFieldText.Add("V_APP_ROLE_RESOURCE.OPRATETIME", "操作时间");


            oFieldText.Add("V_APP_WIDGETRULE.RULE_ID", "应用控件规则ID");
            oFieldText.Add("V_APP_WIDGETRULE.RES_ID", "应用资源ID");
            oFieldText.Add("V_APP_WIDGETRULE.AREA_ID", "应用领域ID");
            oFieldText.Add("V_APP_WIDGETRULE.RULE_NAME", "应用控件规则名称");
            oFieldText.Add("V_APP_WIDGETRULE.RULE_DEFVALUE", "应用控件默认值-(当没有设置关系时默认的值是什么)");
            oFieldText.Add("V_APP_WIDGETRULE.RULE_VALUES", "应用控件值（来源于数据字典表-RES_WIDGET_RULEVALUE）");
            oFieldText.Add("V_APP_WIDGETRULE.RULE_DESC", "应用控件规则描述");
            oFieldText.Add("V_APP_WIDGETRULE.RULE_CODE", "应用控件规则编号");
            oFieldText.Add("V_APP_WIDGETRULE.ENABLED", "有效标识：0为无效；1为有效；");
            // Last entry of the fixed table. Groups added after it follow the same rules: a key
            // unique when case is ignored, the TABLE.COLUMN form, and a value with at least one
            // non-blank character if the caption should ever be shown.
            oFieldText.Add("V_APP_WIDGETRULE.OPRATETIME", "操作时间");

          
            #endregion
        }

        /// <summary>
        /// Wraps a caller's dictionary instead of building the fixed table. Only
        /// Instance(StringDictionary) calls this constructor.
        /// </summary>
        private FieldToChinese(StringDictionary oChineseColumn)
        {

            // Keeps the caller's reference rather than copying entries, so later Add or Remove
            // calls on that dictionary show up in GetText results. A null argument is stored as
            // is, and GetText would then throw NullReferenceException on its first lookup.
            oFieldText = oChineseColumn;

        }

        /// <summary>
        /// Returns the shared instance over the fixed table and builds it on first use. The Add
        /// calls run only once, and later calls just read the cached field.
        /// </summary>
        public static FieldToChinese Instance()
        {
            // Construction runs whenever the field is still null. That includes the case where an
            // earlier constructor call threw before the assignment.
            if (oFieldToChinese == null)
            {
                oFieldToChinese = new FieldToChinese();
            }
            return oFieldToChinese;
        }

        /// <summary>
        /// Returns the shared instance over a caller's dictionary. Only the first call's argument
        /// is used: if the first call passes dictionary A and a later call passes B, both calls
        /// return the instance over A and B is ignored.
        /// </summary>
        public static FieldToChinese Instance(StringDictionary oChineseColumn)
        {
            if (oFieldToChineseEx == null)
            {
                oFieldToChineseEx = new FieldToChinese(oChineseColumn);
            }
            return oFieldToChineseEx;
        }

        /// <summary>
        /// Returns the caption for key, or key itself when the caption is absent, empty or
        /// whitespace only. GetText("APP_ROLE.ROLE_NAME") returns the role name caption.
        /// GetText("APP_ROLE.NOPE") finds nothing, so that key comes back unchanged. A null key
        /// throws ArgumentNullException from the StringDictionary indexer.
        /// </summary>
        public String GetText(string key)
        {
         
            // The empty starting value is overwritten on the next line, so the result comes only
            // from the indexer.
            string strFieldText = string.Empty;
            // StringDictionary returns null rather than throwing when it does not hold the key,
            // and the next condition handles that case.
            strFieldText = oFieldText[key];
            // The null test comes before Trim, and || stops at the first true operand, so Trim is
            // never called on null. A stored value of three spaces is neither empty nor null, but
            // Trim gives a string of length 0, so the key is returned.
            if (strFieldText == string.Empty || strFieldText == null || strFieldText.Trim().Length == 0)
            {
                // Falling back to the key means a non-null key always yields some display text,
                // and an unlabelled column shows its raw TABLE.COLUMN name.
                return key;
            }
            else
            {
                // Returned untrimmed, so any leading or trailing spaces in a stored caption reach
                // the caller unchanged.
                return strFieldText;
            }
           
        }

    }
}
