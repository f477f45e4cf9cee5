/*
 * Holds one record as seventeen public virtual string properties with no constructor, defaults or
 * checks, so an unset property is null and every value is kept as text. Being virtual, each
 * property can be overridden by a subclass or runtime proxy. Qyid has the same name as the first
 * property of MsjBaBafwqysl, and the closing eight, Cjsj through Movesign, match that class too.
 */
namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// MSJ_BA_BAFWQY_ZYGD
    /// </summary>
    public class MsjBaBafwqyZygd
    {
        public virtual string Gdid { get; set; }
        public virtual string Qyid { get; set; }
        public virtual string Dwhxm { get; set; }
        public virtual string Dwxzgrgj { get; set; }
        public virtual string Zjmc { get; set; }
        public virtual string Zjhm { get; set; }
        public virtual string Czje { get; set; }
        public virtual string Gfbl { get; set; }
        public virtual string Pxm { get; set; }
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
