  /*
   * Finds other letters filed under the same phone and psd through a raw Oracle query on the
   * V_LETTER view.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using NHibernate;
  using WELVIVO.Framework.MSException;
  using System.Data.OracleClient;
  using WELVIVO.JWBST.JWBSTEntity;
  using System.Data;
  
  namespace WELVIVO.JWBST.JWBSTDAL
  {
      public class LetterDAL
      {
          /// <summary>
          /// Returns id, type, content, dates and handling result for V_LETTER rows matching phone
          /// and psd, excluding the row with the given id. A null or empty psd switches the query
          /// to psd is null, because psd = :psd bound to null would match no row; each branch adds
          /// only the parameters its query names.
          /// </summary>
          public static DataTable GetLikeInfo(string phone, string psd, string id)
          {
              #region  sql
              string sql = "select id,tabletype,content,createdate,zb_bljg,zb_blrq from V_LETTER t where phone = :phone and psd = :psd and id != :id";

              List<OracleParameter> list = new List<OracleParameter>();

              if (String.IsNullOrEmpty(psd))
              {
                  sql = "select id,tabletype,content,createdate,zb_bljg,zb_blrq from V_LETTER t where phone = :phone and psd is null and id != :id";
                  list.Add(new OracleParameter(":phone", phone));
                  list.Add(new OracleParameter(":id", id));
              }
              else
              {
                  list.Add(new OracleParameter(":phone", phone));
                  list.Add(new OracleParameter(":psd", psd));
                  list.Add(new OracleParameter(":id", id));
              }
              #endregion
              return OrclHelper.GetDT(sql, list.ToArray());
          }
      }
  }
