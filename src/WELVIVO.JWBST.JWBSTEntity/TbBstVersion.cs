/*
 * Entity for TB_BST_VERSION as public virtual properties. VersionNum is a nullable int and
 * VersionData a nullable DateTime, while the other columns, Isenforce included, are strings.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_VERSION
    /// </summary>
    public class TbBstVersion
    {
        public virtual string VersionId { get; set; }
        public virtual int? VersionNum { get; set; }
        public virtual DateTime? VersionData { get; set; }
        public virtual string VersionUrl { get; set; }
        public virtual string Isenforce { get; set; }
        public virtual string Postedby { get; set; }
        public virtual string VersionRemark { get; set; }
    }
}
