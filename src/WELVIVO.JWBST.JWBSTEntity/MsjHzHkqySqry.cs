/*
 * Holds one record as fifteen public virtual string properties with no logic, so unset properties
 * are null and values are text. It carries its own Sqid plus a Qyid with the same name as the
 * first property of MsjHzHkqy, and ends with the same eight properties, Cjsj through Movesign.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_HZ_HKQY_SQRY
    /// </summary>
    public class MsjHzHkqySqry
    {
        public virtual string Sqid { get; set; }
        public virtual string Qyid { get; set; }
        public virtual string Sqrxm { get; set; }
        public virtual string Sqrxb { get; set; }
        public virtual string Sqrcsrq { get; set; }
        public virtual string Sqrsfzh { get; set; }
        public virtual string Ysqrgx { get; set; }
        public virtual string Cjsj { get; set; }
        public virtual string Cjr { get; set; }
        public virtual string Cjrdw { get; set; }
        public virtual string Xgr { get; set; }
        public virtual string Xgrdw { get; set; }
        public virtual string Xgsj { get; set; }
        public virtual string Enabled { get; set; }
        public virtual string Movesign { get; set; }
    }
}
