/*
 * Forwards delete, load, list, insert and update for EntUser records to EntUserDAL and returns its
 * results unchanged, adding no checks or state.
 */
using System.Collections.Generic;
using WELVIVO.Framework.AuthEntity;
using WELVIVO.Framework.AuthDAL;
using WELVIVO.Framework.AuthUtility;

namespace WELVIVO.Framework.AuthBLL
{
    public class EntUserBLL
    {
        public static ResultModel Delete(object id, object userid, bool isLog)
        {
            return EntUserDAL.Delete(id, userid, isLog);
        }

        /// <summary>
        /// Here userid is the key of the record to load, whereas in the other methods the record is
        /// given by id or info and userid is a separate argument.
        /// </summary>
        public static EntUser Load(object userid)
        {
            return EntUserDAL.Load(userid);
        }

        public static IList<EntUser> SelectList()
        {
            return EntUserDAL.SelectList();
        }

        public static ResultModel Insert(EntUser info, object userid, bool isLog)
        {
            return EntUserDAL.Insert(info, userid, isLog);
        }

        public static ResultModel Update(EntUser info, object userid, bool isLog)
        {
            return EntUserDAL.Update(info, userid, isLog);
        }
    }
}
