/*
 * Fits the System.Data.OracleClient types into DbDataAccess, supplies the Oracle command builder
 * and parameter derivation, and changes how a parameter is built from just a name and one value.
 */
namespace WELVIVO.Framework.DatabaseHelper
{
    using System.Data;
    using System.Data.Common;
    using System.Data.OracleClient;

    /// <summary>
    /// Oracle 数据库访问
    /// </summary>
    sealed class OracleDataAccess : DbDataAccess<OracleConnection, OracleCommand, OracleParameter, OracleDataAdapter>
    {
        public OracleDataAccess(string strConnection) : base(strConnection) { }

        /// <summary>
        /// 值为 OracleType 时（如游标 Cursor）是参数的类型
        /// </summary>
        public override IDataParameter DataParameter(string parameterName, object parameterValue)
        {
            // A boxed OracleType enum, for example OracleType.Cursor, becomes the parameter's type
            // and the parameter gets no value; any other object, including null, becomes the
            // value.
            if (parameterValue is OracleType)
            {
                return new OracleParameter(parameterName, (OracleType)parameterValue);
            }
            return new OracleParameter(parameterName, parameterValue);
        }

        protected override DbCommandBuilder CommandBuilder(OracleDataAdapter da)
        {
            return new OracleCommandBuilder(da);
        }

        protected override void DeriveParameters(OracleCommand cmd)
        {
            OracleCommandBuilder.DeriveParameters(cmd);
        }
    }
}
