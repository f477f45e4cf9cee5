/*
 * Prints each SQL statement NHibernate prepares to the console, then returns the base
 * interceptor's result.
 */
using System;
using NHibernate;
using NHibernate.SqlCommand;

namespace AuthDAL
{
    public class MyInterceptor : EmptyInterceptor
    {
        public override SqlString OnPrepareStatement(SqlString sql)
        {
            Console.WriteLine(sql.ToString());
          
            return base.OnPrepareStatement(sql);
        }
    }
}
