/*
 * Holds seven public virtual auto-properties with no logic. They match TbBstDic without
 * Parentnode, and each shared name has the same type in both classes.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_DIC_COLLECT
    /// </summary>
    public class TbBstDicCollect
    {
        public virtual string Id { get; set; }
        public virtual string Code { get; set; }
        public virtual string Description { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
        public virtual string Createdate { get; set; }
        public virtual string Remark { get; set; }
    }
}
