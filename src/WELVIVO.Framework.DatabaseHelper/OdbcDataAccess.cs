/*
 * Fits the ODBC provider's connection, command, parameter and adapter types into the generic
 * DbDataAccess base, and supplies the two ODBC-specific pieces the base asks for: a command
 * builder over a data adapter, and derivation of a command's parameters from the server.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System.Data.Common;
    using System.Data.Odbc;

    /// <summary>
    /// Odbc 数据库访问
    /// </summary>
    sealed class OdbcDataAccess : DbDataAccess<OdbcConnection, OdbcCommand, OdbcParameter, OdbcDataAdapter>
    {
        public OdbcDataAccess(string strConnection) : base(strConnection) { }

        protected override DbCommandBuilder CommandBuilder(OdbcDataAdapter da)
        {
            return new OdbcCommandBuilder(da);
        }

        protected override void DeriveParameters(OdbcCommand cmd)
        {
            OdbcCommandBuilder.DeriveParameters(cmd);
        }
    }
}
