  /*
   * Keeps one NHibernate session per HTTP request and offers static helpers that load entities,
   * run HQL, and save, update or delete objects. The session factory is built once from a config
   * file whose path comes from the appSettings key "nhibernate.config". Every helper reaches the
   * database through the Session property, so all calls in one request share the same ISession and
   * its cache. Helpers that take an ITransaction, and those named NoTran, leave the commit to the
   * caller; the Trans-prefixed ones begin and commit their own. CloseSession ends the request's
   * session, and the next read of Session opens a fresh one.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Web;
  using System.Configuration;
  using System.Collections;
  using NHibernate;
  using NHibernate.Linq;
  using NHibernate.Cfg;
  using System.Data.OracleClient;
  using WELVIVO.Framework.AuthUtility;
  
  namespace WELVIVO.JWBST.JWBSTDAL
  {
      /// <summary>
      /// NHibernate query helper
      /// </summary>
      public sealed class Db
      {
          /// <summary>
          /// Private constructor: every member is static, so no instance is needed.
          /// </summary>
          private Db() { }
  
          /// <summary>
          /// Key under which the current request's ISession is stored in HttpContext.Items.
          /// </summary>
          private const string sessionKey = "NHibernate.Db";
  
          /// <summary>
          /// Holds the parsed mapping configuration the factory was built from, for the life of the
          /// AppDomain.
          /// </summary>
          private static readonly NHibernate.Cfg.Configuration configuration;
          private static readonly ISessionFactory sessionFactory;
  
          /// <summary>
          /// Runs once, on first use of Db. It resolves the config path through
          /// HttpContext.Current.Request.MapPath, so that first use must happen while a request is
          /// being served. If this initializer throws, the type stays unusable for the rest of the
          /// AppDomain.
          /// </summary>
          static Db()
          {
              configuration = new NHibernate.Cfg.Configuration();
              sessionFactory = configuration.Configure(HttpContext.Current.Request.MapPath(ConfigurationManager.AppSettings["nhibernate.config"])).BuildSessionFactory();
          }
  
          /// <summary>
          /// Returns the request-scoped session. The first read in a request opens one and stores
          /// it in HttpContext.Items, and later reads in the same request return that same object
          /// until CloseSession removes it. A non-null HttpContext.Current is required.
          /// </summary>
          public static ISession Session
          {
              get
              {
                  ISession session;
  
                  if (HttpContext.Current.Items.Contains(sessionKey))
                  {
                      session = (ISession)HttpContext.Current.Items[sessionKey];
                  }
                  else
                  {
                      session = sessionFactory.OpenSession();
                      // Storing the session here lets all helpers and DAL classes share one
                      // session, so an entity loaded by one call can be updated or deleted by
                      // another in the same request.
                      HttpContext.Current.Items[sessionKey] = session;
                  }
                  return session;
              }
          }
  
          /// <summary>
          /// Exposes the shared factory for code that needs a session other than the per-request
          /// one.
          /// </summary>
          public static ISessionFactory SessionFactory
          {
              get
              {
                  return sessionFactory;
              }
          }
  
          /// <summary>
          /// Closes the request's session and forgets it; does nothing if no session was opened.
          /// </summary>
          public static void CloseSession()
          {
              if (HttpContext.Current.Items.Contains(sessionKey))
              {
                  ISession session = (ISession)HttpContext.Current.Items[sessionKey];
                  session.Close();
                  // The key must be removed so that a later Session read opens a new session
                  // instead of returning the closed one.
                  HttpContext.Current.Items.Remove(sessionKey);
              }
          }
          
          /// <summary>
          /// Loads one entity by primary key through ISession.Get, which returns null when no row
          /// has that key; the catch only rethrows.
          /// </summary>
          public static T GetModel<T>(object key) where T : class, new()
          {
              try
              {
                  return Session.Get<T>(key);
              }
              catch (Exception)
              {
                  throw;
              }
          }
  
          /// <summary>
          /// Despite the parameter name, the string is a whole HQL query, passed unchanged to
          /// CreateQuery, and its results are listed as T.
          /// </summary>
          public static IList<T> GetModel<T>(string where) where T : class, new()
          {
              try
              {
                  return Session.CreateQuery(where).List<T>();
              }
              catch
              {
                  throw;
              }
          }
          /// <summary>
          /// 多个表单个表操作，从T 都删除
          /// </summary>
          /// <param name="IsSucceed"></param>
          /// <param name="oplist">多个对象集合，都是对T表的操作</param>
          /// <param name="OPEnum">数据库相应操作的对象</param>
          public static void TransOP<T, O>(ref bool IsSucceed, IList<object> oplist, IList<int> OPEnum)
              where T : class,new()
              where O : class,new()
          {
              // Runs a batch of mixed operations in one transaction: oplist[i] is handled by the
              // code in OPEnum[i] (1 save, 2 update, 3 delete, 4 bulk delete described by a
              // DeleteBulkModel), and codes outside 1-4 are skipped. OPEnum drives the loop, so
              // oplist needs at least as many entries. IsSucceed starts true and is set false only
              // on failure, after the rollback and before the rethrow.
              IsSucceed = true;
              ITransaction transaction = Session.BeginTransaction();
              try
              {
                  for (int i = 0; i < OPEnum.Count; i++)
                  {
                      switch (Convert.ToInt32(OPEnum[i]))
                      {
                          case 1: Session.Save(oplist[i]); break; //insert
                          case 3: Session.Delete(oplist[i]); break; //delete
                          case 2: Session.Update(oplist[i]); break; // update
                          case 4:
                              DeleteBulkModel dm = new DeleteBulkModel();
                              // Code 4 expects oplist[i] to be a DeleteBulkModel; any other type
                              // makes the cast throw, which rolls back the whole batch.
                              dm = (DeleteBulkModel)oplist[i];
                              List<string> list = dm.IDArray;
                              string idarrstr = "";
                              for (int j = 0; j < list.Count; j++)
                              {
                                  // Each id is quoted, inner single quotes are doubled, and null
                                  // becomes empty: the ids 12, o'k and null build '12','o''k','',
                                  // and the next step trims the trailing comma.
                                  idarrstr = idarrstr + "'" + (list[j] ?? "").Replace("'", "''") + "',";
                              }
                              idarrstr = idarrstr.TrimEnd(',');
                              // Calls the overload that does not commit, so the bulk delete is
                              // committed or rolled back together with the rest of the batch; no
                              // log is written for it.
                              Db.DeleteArrNoTran(dm.TableNameMapping, dm.ColumnNameMapping, idarrstr, dm.where , false, null);
                              break;//批量删除
                      }
                  }
                  // Commits only after every entry has run; a failure at any index rolls back all
                  // earlier operations in the batch.
                  transaction.Commit();
              }
              catch (Exception)
              {
                  transaction.Rollback();
                  IsSucceed = false;
                  throw;
              }
  
          }

          /// <summary>
          /// Builds an HQL bulk delete: entity Foo, property Id and idArr '1','2' give delete from
          /// Foo where Id in ('1','2'). idArr is inserted as given, so the caller must pass it
          /// already quoted and comma-separated. The method begins a transaction but does not
          /// commit it; on failure it rolls back and rethrows.
          /// </summary>
          public static void DeleteArrNoTran(string tableNameMapping, string columnMapping, string idArr, bool isLog, object log)
          {

              ITransaction transaction = null;
              string sql = "delete from  " + tableNameMapping + "  where " + columnMapping + " in (" + idArr + ")";
              try
              {
                  transaction = Session.BeginTransaction();
                  IQuery query = Session.CreateQuery(sql);
                  query.ExecuteUpdate();
                  // The log is saved in the same session, so it is flushed together with the
                  // delete.
                  if (isLog)
                      Session.Save(log);
              }
              catch (Exception ex)
              {
                  if (transaction != null)
                  {
                      transaction.Rollback();
                  }
                  throw ex;
              }

          }

          /// <summary>
          /// Same bulk delete as the overload above, plus an optional condition appended right
          /// after the closing parenthesis and its space, so where must start with a connector:
          /// idArr '1' with where "and Enabled = '1'" gives ... in ('1') and Enabled = '1'. This
          /// overload neither commits nor rolls back; failures go to the caller, and TransOP then
          /// rolls back its own transaction.
          /// </summary>
          public static void DeleteArrNoTran(string tableNameMapping, string columnMapping, string idArr,string where,bool isLog,object log)
          {

              ITransaction transaction = null;
              string sql = "delete from  " + tableNameMapping + "  where " + columnMapping + " in (" + idArr + ") ";
              if (!string.IsNullOrEmpty(where))
              {
                  sql = sql += where;
              }

              try
              {
                  transaction = Session.BeginTransaction();
                  IQuery query = Session.CreateQuery(sql);
                  query.ExecuteUpdate();
                  if (isLog)
                      Session.Save(log);
              }
              catch (Exception ex)
              {
                  throw ex;
              }

          }
  
          //批量删除
          public static void DeleteArr(string tableNameMapping, string columnMapping, string idArr, bool isLog, object log)
          {
              
              // Self-contained form of DeleteArrNoTran: the same HQL bulk delete and optional log,
              // committed in its own transaction and rolled back on any failure.
              ITransaction transaction = null;
                  string sql = "delete from  " + tableNameMapping + "  where " + columnMapping + " in (" + idArr + ")";
                  try
                  {
                    transaction = Session.BeginTransaction();
                      IQuery query = Session.CreateQuery(sql);
                      query.ExecuteUpdate();
                      if (isLog)
                          Session.Save(log);
                      transaction.Commit();
                  }
                  catch (Exception ex)
                  {
                      if (transaction != null)
                      {
                          transaction.Rollback();
                      }
                      throw ex;
                  }
              
          }
     
     

        
          #region 插入
          /// <summary>
          /// Saves item within a transaction the caller began; on failure it rolls that transaction
          /// back and rethrows, and on success the caller still has to commit.
          /// </summary>
          public static void Insert(ITransaction transaction, object item)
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
          /// <summary>
          /// Saves item in its own transaction and returns the identifier that Save assigned.
          /// </summary>
          public static object TransInsert(object item)
          {
              ITransaction transaction = Session.BeginTransaction();
              try
              {
                  object ID = Session.Save(item);
                  transaction.Commit();
                  return ID;

              }
              catch
              {
                  transaction.Rollback();
                  throw;
              }
          }

          public static void TransInsert<T,L>(IList<T> itemlist,bool isLog,L log)
              where T : class,new()
              where L : class, new()
          {
              // Saves every item, then the log if isLog is true, in one transaction, so either all
              // rows are written or none. An empty list with isLog true writes only the log.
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
                  if(isLog)
                      Session.Save(log);
                  transaction.Commit();


              }
              catch (Exception ex)
              {
                  transaction.Rollback();
                  throw ex;
              }
          }
          public static object TransInsert<T>(T item)
              where T : class, new()
          {
              // Generic form of TransInsert(object): one Save, a commit, and the new identifier
              // returned.
              ITransaction transaction = Session.BeginTransaction();
              try
              {
                  object ID = Session.Save(item);
                  transaction.Commit();
                  return ID;

              }
              catch (Exception ex)
              {
                  transaction.Rollback();
                  throw ex;
              }
          }

          //插入日志
          public static object TransInsert<T,L>(T item,L log)
            where T : class, new()
            where L:class
          {
              // Saves item and log in one transaction and returns the item's identifier; if the
              // log save fails, the item insert is rolled back as well.
              ITransaction transaction = Session.BeginTransaction();
              try
              {
                  object ID = Session.Save(item);
                  Session.Save(log);
                  transaction.Commit();
                  return ID;

              }
              catch (Exception ex)
              {
                  transaction.Rollback();
                  throw ex;
              }
          }
          #endregion
  
          #region 更新
          /// <summary>
          /// Updates item inside the caller's transaction, rolling it back and rethrowing on
          /// failure; the caller commits.
          /// </summary>
          public static void Update(ITransaction transaction, object item)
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
          public static void TransUpdate(object item)
          {
              // Reattaches item with Update and commits it in its own transaction.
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

          public static void TransUpdate<T, L>(T item, L log) where T : class, new()
             where L : class
          {
              // The update of item and the insert of log commit together or not at all;
              // MsjJwbAqjsffgcZysjryDAL also uses this for logged deletes after setting Enabled to
              // "0".
              ITransaction transaction = Session.BeginTransaction();
              try
              {
                  Session.Update(item);
                  Session.Save(log);
                  transaction.Commit();

              }
              catch (Exception)
              {
                  transaction.Rollback();
                  throw;
              }
          }
          #endregion
  
          #region 删除
          /// <summary>
          /// Deletes item inside the caller's transaction; on failure it rolls that transaction
          /// back and rethrows.
          /// </summary>
          public static void Delete(ITransaction transaction, object item)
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
          public static void TransDelete(object item)
          {
              // Deletes item and commits it in its own transaction.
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
          public static void TransDelete<T, L>(T item, L log) where T : class, new() where L : class
          {
              // The delete and the log insert share one transaction, so the row is removed only if
              // its log entry is written too.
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
  
          #endregion
      }
  }
