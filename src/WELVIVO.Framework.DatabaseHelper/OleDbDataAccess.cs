/*
 * Fits the OLE DB provider into DbDataAccess by naming its connection, command, parameter and
 * adapter types, and answers the base class's two hooks with the OLE DB command builder and its
 * static parameter derivation.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System.Data.Common;
    using System.Data.OleDb;

    /// <summary>
    /// OleDb 数据库访问
    /// </summary>
    sealed class OleDbDataAccess : DbDataAccess<OleDbConnection, OleDbCommand, OleDbParameter, OleDbDataAdapter>
    {
        public OleDbDataAccess(string strConnection) : base(strConnection) { }

        protected override DbCommandBuilder CommandBuilder(OleDbDataAdapter da)
        {
            return new OleDbCommandBuilder(da);
        }

        protected override void DeriveParameters(OleDbCommand cmd)
        {
            OleDbCommandBuilder.DeriveParameters(cmd);
        }
    }
}
