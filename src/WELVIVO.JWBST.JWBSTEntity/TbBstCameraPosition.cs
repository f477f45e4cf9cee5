/*
 * Holds seven public virtual auto-properties with no logic. CameraGps is a single string, so any
 * splitting or parsing of it falls to callers.
 */
using System;

namespace WELVIVO.JWBST.JWBSTEntity
{
    /// <summary>
    /// TB_BST_CAMERA_POSITION
    /// </summary>
    public class TbBstCameraPosition
    {
        public virtual string CameraPkid { get; set; }
        public virtual string CameraZone { get; set; }
        public virtual string CameraAddress { get; set; }
        public virtual string CameraGps { get; set; }
        /// <summary>
        /// UpdateDate is text while Deltime is a DateTime?, so the two use different types.
        /// </summary>
        public virtual string UpdateDate { get; set; }
        public virtual decimal? Deltag { get; set; }
        public virtual DateTime? Deltime { get; set; }
    }
}
