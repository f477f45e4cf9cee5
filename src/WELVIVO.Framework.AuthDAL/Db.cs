/*
 * Central NHibernate access layer. It builds one session factory per application domain from the
 * mapping file named by the nhibernate.config app setting, and hands out one session per HTTP
 * request. Save, Update, Delete and HQL bulk deletes are wrapped in transactions on that request
 * session. The Trans* methods and DeleteArr begin, commit, and on any exception roll back and
 * rethrow. The methods taking an ITransaction, and those named NoTran, leave the commit to a
 * caller. TransOP runs a list of coded operations in one transaction and uses DeleteArrNoTran for
 * its bulk deletes. Every member depends on HttpContext, so a live request is required.
 */
using System;
using System.Web;
using System.Configuration;
using System.Collections.Generic;
using NHibernate;
using NHibernate.Cfg;
using WELVIVO.Framework.AuthEntity;
using System.Collections;
using WELVIVO.Framework.AuthUtility;
namespace WELVIVO.Framework.AuthDAL
{
    public sealed class Db
    {
        /// <summary>
        /// Key of the per-request session in HttpContext.Items. AuthDAL2.Db uses the same string,
        /// so within one request both classes read and write the same slot.
        /// </summary>
        private const string sessionKey = "NHibernate.Db";
        private static readonly NHibernate.Cfg.Configuration configuration;
        private static readonly ISessionFactory sessionFactory;

        private Db() { }

        /// <summary>
        /// Runs once, on first use of Db. MapPath resolves the configured path through the current
        /// request, so that first use must happen while HttpContext.Current is set. A static
        /// constructor that throws leaves the type unusable for the rest of the application domain.
        /// </summary>
        static Db()
        {
            configuration = new NHibernate.Cfg.Configuration();
            sessionFactory = configuration.Configure(HttpContext.Current.Request.MapPath(ConfigurationManager.AppSettings["nhibernate.config"])).BuildSessionFactory();
        }

        public static ISession Session
        {
            // Lazily opens one session per request and caches it. All calls in the same request
            // therefore share its first-level cache and its current transaction. The session stays
            // open until CloseSession is called.
            get
            {

                if (HttpContext.Current.Items.Contains(sessionKey))
                {
                    return (ISession)HttpContext.Current.Items[sessionKey];
                }
                else
                {
                    ISession session = sessionFactory.OpenSession();
                    HttpContext.Current.Items[sessionKey] = session;
                    return session;
                }

            }
        }
        public static ISessionFactory SessionFactory
        {
            get { return sessionFactory; }
        }

        /// <summary>
        /// Does nothing when no session was opened in this request. After it runs, the next Session
        /// access opens a fresh session.
        /// </summary>
        public static void CloseSession()
        {
            if (HttpContext.Current.Items.Contains(sessionKey))
            {
                ISession session = (ISession)HttpContext.Current.Items[sessionKey];
                session.Close();
                HttpContext.Current.Items.Remove(sessionKey);
            }
        }


        /// <summary>
        /// 根据ID取得单个实体
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public static T GetModel<T>(object key) where T : class, new()
        {
            try
            {
                // Get reads from the session cache or the database and returns null when no row
                // has this key.
                return Session.Get<T>(key);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 根据ID取得单个实体
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public static object GetModel(string Entity, object key)
        {
            try
            {
                // Load by entity name may return an uninitialized proxy without querying. A
                // missing row then surfaces as an exception only when the proxy is first used.
                return Session.Load(Entity, key);
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// 根据条件取得单个实体集
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="where"></param>
        /// <returns></returns>
        public static IList<T> GetModel<T>(string where) where T : class, new()
        {
            try
            {
                // where must be a complete HQL query, not just a condition, e.g. from AdminUser u
                // where u.Enabled = '1'.
                IQuery query = Session.CreateQuery(where);
                return query.List<T>();
            }
            catch
            {
                throw;
            }
        }
       

        /// <summary>
        /// 多事务处理
        /// OPEnum：1:Save,2:Update,3:Delete,4:DeleteArr  U u：实体列表，实体集
        /// </summary>
        public static void TransOP<U>(ref bool IsSucceed, U u)
          where U : IList<OpClass<object, int>>
        {
            // IsSucceed starts true and is set false only in the catch, just before the exception
            // is rethrown, so it shows the outcome only to callers that catch.
            IsSucceed = true;
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                // Each entry holds an operation code in t and its object in o: 1 save, 2 update, 3
                // delete, 4 bulk delete of a DeleteBulkModel. Any other code is skipped. All
                // operations run on the request session and commit together after the loop.
                for (int i = 0; i < u.Count; i++)
                {
                    switch (Convert.ToInt32(u[i].t))
                    {
                        case 1:
                            Session.Save(u[i].o);
                            break;
                        case 3:
                            Session.Delete(u[i].o);
                            break;
                        case 2:
                            Session.Update(u[i].o);
                            break;
                        case 4:
                            DeleteBulkModel deletebulkmodel = new DeleteBulkModel();
                            deletebulkmodel = (DeleteBulkModel)u[i].o;
                            List<string> idarr = deletebulkmodel.IDArray;
                            string  Idarr = "";
                            // Builds a quoted HQL list: each id is wrapped in single quotes, inner
                            // quotes are doubled and null is treated as empty. For example, a and
                            // b'c become 'a','b''c' once the trailing comma is trimmed.
                            for (int n = 0; n < idarr.Count; n++)
                            {
                                Idarr += "'" + (idarr[n] ?? "").Replace("'", "''") + "',";
                            }
                            Idarr = Idarr.TrimEnd(',');
                            // DeleteArrNoTran does not commit. Its delete runs on the same session
                            // and is kept or discarded by this method's Commit or Rollback.
                            DeleteArrNoTran(deletebulkmodel.TableNameMapping, deletebulkmodel.ColumnNameMapping, Idarr, deletebulkmodel.where, false, null);
                            break;
                        default:
                            break;
                    }
                }
                transaction.Commit();
            }
            catch
            {
                // Rollback undoes every operation in the list, including ones that already
                // succeeded, before the exception propagates.
                transaction.Rollback();
                IsSucceed = false;
                throw;
            }
        }


        /// <summary>
        /// Same dispatch as the OpClass overload, but codes and objects come from two parallel
        /// lists. OPEnum[i] applies to oplist[i], and the loop runs OPEnum.Count times, so oplist
        /// needs at least that many entries.
        /// </summary>
        public static void TransOP<T, O>(IList<object> oplist, IList<int> OPEnum)
            where T : class, new()
            where O : class, new()
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                for (int i = 0; i < OPEnum.Count; i++)
                {
                    switch (Convert.ToInt32(OPEnum[i]))
                    {
                        case 1:
                            Session.Save(oplist[i]);
                            break;
                        case 3:
                            Session.Delete(oplist[i]);
                            break;
                        case 2:
                            Session.Update(oplist[i]);
                            break;
                        case 4:
                            DeleteBulkModel deletebulkmodel = new DeleteBulkModel();
                            deletebulkmodel = (DeleteBulkModel)oplist[i];
                            List<string> idarr = deletebulkmodel.IDArray;
                            string Idarr = "";
                            for (int n = 0; n < idarr.Count; n++)
                            {
                                Idarr += "'" + (idarr[n] ?? "").Replace("'", "''") + "',";
                            }
                            Idarr = Idarr.TrimEnd(',');
                            DeleteArrNoTran(deletebulkmodel.TableNameMapping, deletebulkmodel.ColumnNameMapping, Idarr, deletebulkmodel.where,false, null);
                            break;
                        default:
                            break;
                    }
                }
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// 多事务处理
        /// OPEnum：1:Save,2:Update,3:Delete,4:DeleteArr
        /// </summary>
        /// <param name="oplist">做操作的列表</param>
        /// <param name="OPEnum">操作标识</param>
        public static void TransOP<T, O>(ref bool IsSucceed, IList<object> oplist, IList<int> OPEnum)
            where T : class, new()
            where O : class, new()
        {
            // Same as the overload above, plus IsSucceed, which ends false only when an exception
            // is rethrown.
            IsSucceed = true;
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                for (int i = 0; i < OPEnum.Count; i++)
                {
                    switch (Convert.ToInt32(OPEnum[i]))
                    {
                        case 1:
                            Session.Save(oplist[i]);
                            break;
                        case 3:
                            Session.Delete(oplist[i]);
                            break;
                        case 2:
                            Session.Update(oplist[i]);
                            break;
                        case 4:
                            DeleteBulkModel deletebulkmodel = new DeleteBulkModel();
                            deletebulkmodel = (DeleteBulkModel)oplist[i];
                            List<string> idarr = deletebulkmodel.IDArray;
                            string Idarr = "";
                            for (int n = 0; n < idarr.Count; n++)
                            {
                                Idarr += "'" + (idarr[n] ?? "").Replace("'", "''") + "',";
                            }
                            Idarr = Idarr.TrimEnd(',');
                            DeleteArrNoTran(deletebulkmodel.TableNameMapping, deletebulkmodel.ColumnNameMapping, Idarr, deletebulkmodel.where, false, null);
                            break;
                        default:
                            break;
                    }
                }
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                IsSucceed = false;
                throw;
            }
        }



        /// <summary>
        /// 删除，批量删除
        /// </summary>
        /// <param name="columnMapping">字段映射名称</param>
        /// <param name="idArr">标识ID数组，用","分割字符串</param>
        public static void DeleteArrNoTran(string tableNameMapping,string columnMapping, string idArr,bool isLog,object log)
        {
            // Builds an HQL delete over mapped names. For example, AdminUser, AdminId and '1','2'
            // give delete from AdminUser where AdminId in ('1','2'). idArr is inserted as given,
            // so it must arrive already quoted, as TransOP builds it. Nothing is committed here;
            // on failure the session's transaction is rolled back before rethrowing.
            ITransaction transaction = null;
            string delete = "delete from  " + tableNameMapping + "  where " + columnMapping + " in (" + idArr + ")";
            try
            {
                transaction = Session.BeginTransaction();
                IQuery query = Session.CreateQuery(delete);
                query.ExecuteUpdate();
                // The log, when requested, is saved into the same uncommitted unit of work as the
                // delete.
                if (isLog)
                    Session.Save(log);
            }
            catch (System.Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw ex;
            }
        }

        /// <summary>
        /// 删除，批量删除
        /// </summary>
        /// <param name="tableNameMapping">表名</param>
        /// <param name="columnMapping"></param>
        /// <param name="idArr"></param>
        /// <param name="where"></param>
        /// <param name="isLog"></param>
        /// <param name="log"></param>
        public static void DeleteArrNoTran(string tableNameMapping, string columnMapping, string idArr, string @where, bool isLog, object log)
        {
            ITransaction transaction = null;
            // The where text follows the in-list directly, so it must begin with a connector. For
            // example, and Enabled='1' yields ... in ('1','2') and Enabled='1'; an empty string
            // adds nothing. This overload rethrows without rolling back, leaving that to the
            // caller.
            string delete = "delete from  " + tableNameMapping + "  where " + columnMapping + " in (" + idArr + ") "+@where;

            try
            {
                transaction = Session.BeginTransaction();
                IQuery query = Session.CreateQuery(delete);
                query.ExecuteUpdate();
                if (isLog)
                    Session.Save(log);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Committing form of the bulk delete: it removes the listed ids and, when isLog is set,
        /// saves the log row. Both are committed together or rolled back together. idArr uses the
        /// same pre-quoted format as DeleteArrNoTran.
        /// </summary>
        public static void DeleteArr(string tableNameMapping, string columnMapping, string idArr, bool isLog, object log)
        {
            ITransaction transaction = null;
            string delete = "delete from  " + tableNameMapping + "  where " + columnMapping + " in (" + idArr + ")";
            try
            {
                transaction = Session.BeginTransaction();
                IQuery query = Session.CreateQuery(delete);
                query.ExecuteUpdate();
                if (isLog)
                    Session.Save(log);

                transaction.Commit();

            }
            catch (System.Exception ex)
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                }
                throw ex;
            }
        }
       



        /// <summary>
        /// Saves into a transaction the caller already began on Session. The caller commits, but on
        /// failure this method rolls back that transaction itself before rethrowing.
        /// </summary>
        public static void Insert(ITransaction transaction, Object item)
        {
            try
            {
                Session.Save(item);
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }




        public static object TransInsert(Object item)
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                // Save returns the entity's identifier, which is passed back once the commit
                // succeeds.
                object obj = Session.Save(item);
                transaction.Commit();
                return obj;

            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Saves each item and, if isLog is set, the log, all in one transaction. An empty list
        /// with isLog still writes the log on its own.
        /// </summary>
        public static void TransInsert<T, L>(IList<T> itemlist, bool isLog, L log)
            where T : class, new()
            where L : class, new()
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                if (itemlist.Count > 0)
                {
                    for (int i = 0; i < itemlist.Count; i++)
                    {
                        Session.Save(itemlist[i]);
                    }
                }
                if (isLog)
                    Session.Save(log);

                transaction.Commit();
            }
            catch (System.Exception ex)
            {
                transaction.Rollback();
                throw ex;
            }
        }

        public static object TransInsert<T>(T item) where T : class, new()
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                object obj = Session.Save(item);

                transaction.Commit();
                return obj;
            }
            catch (System.Exception ex)
            {
                transaction.Rollback();
                throw ex;
            }
        }

        /// <summary>
        /// The log is saved after the item in the same transaction, so neither is kept unless both
        /// succeed. The item's identifier is returned.
        /// </summary>
        public static object TransInsert<T, L>(T item, L log)
            where T : class, new()
            where L : class
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                object obj = Session.Save(item);
                Session.Save(log);

                transaction.Commit();
                return obj;
            }
            catch (System.Exception ex)
            {
                transaction.Rollback();
                throw ex;
            }
        }


        /// <summary>
        /// Caller-transaction form of update; on failure it rolls back that transaction before
        /// rethrowing.
        /// </summary>
        public static void Update(ITransaction transaction, Object item)
        {
            try
            {
                Session.Update(item);
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Update attaches the object to the session, and its state is written when the commit
        /// flushes.
        /// </summary>
        public static void TransUpdate(Object item)
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                Session.Update(item);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        public static void TransUpdate<T>(T item) where T : class, new()
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                Session.Update(item);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The update and the log insert commit together or are both rolled back.
        /// </summary>
        public static void TransUpdate<T, L>(T item, L log)
            where T : class, new()
            where L : class
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                Session.Update(item);
                Session.Save(log);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Caller-transaction form of delete; on failure it rolls back that transaction before
        /// rethrowing.
        /// </summary>
        public static void Delete(ITransaction transaction, Object item)
        {
            try
            {
                Session.Delete(item);
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// Deletes the given entity in its own transaction, which is committed before returning.
        /// </summary>
        public static void TransDelete(Object item)
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                Session.Delete(item);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        public static void TransDelete<T>(T item) where T : class, new()
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                Session.Delete(item);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }

        /// <summary>
        /// The delete and the log insert share one transaction, so the log exists only if the
        /// delete commits.
        /// </summary>
        public static void TransDelete<T, L>(T item, L log)
            where T : class,new()
            where L : class
        {
            ITransaction transaction = Session.BeginTransaction();
            try
            {
                Session.Delete(item);
                Session.Save(log);
                transaction.Commit();
            }
            catch
            {
                transaction.Rollback();
                throw;
            }
        }


    }
}
