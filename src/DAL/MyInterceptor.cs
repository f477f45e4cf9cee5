/*
 * Prints every SQL statement NHibernate prepares to the console, then passes it on unchanged to
 * the base interceptor.
 */
using System;
using NHibernate;
using NHibernate.SqlCommand;

namespace DAL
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
