/*
 * Tests that SqlConditionList.ToSql renders added conditions as a WHERE body. Each added term is
 * joined to everything before it with its own logic operator and wrapped in parentheses. The first
 * term's operator is unused, string values are quoted with inner single quotes doubled, and an
 * empty list gives an empty string.
 */
using WELVIVO.Framework.AuthUtility;
using Xunit;

namespace WELVIVO.Backend.Tests
{
    /// <summary>
    /// The WHERE bodies the Auth DALs hand to the paging procedure.
    /// </summary>
    public class SqlConditionTests
    {
        /// <summary>
        /// Shorthand for an equality condition, so the tests read as column and value.
        /// </summary>
        static SqlConditionList.SqlCondition Eq(string column, object value)
        {
            return new SqlConditionList.SqlCondition(SqlCompareOper.Eql, column, value);
        }

        [Fact]
        public void EachTermJoinsAllThatPrecedesItWithItsOperator()
        {
            // Authorize.SelectUserResImagePermission: (LB IS NULL or LB = lB) and the rest
            var list = new SqlConditionList();
            // The IsNull term renders without its value "1", and as the first term its Or is never
            // written.
            list.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.IsNull, "LB", "1"), SqlLogicOper.Or);
            list.AddLogic(Eq("LB", "1"), SqlLogicOper.Or);
            list.AddLogic(Eq("AREA_ID", "a"), SqlLogicOper.And);
            Assert.Equal("((LB IS NULL OR LB = '1') AND AREA_ID = 'a')", list.ToSql());
        }

        [Fact]
        public void TheFirstOperatorIsUnusedValuesAreQuotedAndNoTermGivesNothing()
        {
            var list = new SqlConditionList();
            Assert.Equal("", list.ToSql());
            // The quote in o'neil comes out doubled, as o''neil, inside the quoted value.
            list.AddLogic(new SqlConditionList.SqlCondition(SqlCompareOper.OPER_EQUAL, "USER_LOGINNAME", "o'neil"), SqlLogicOper.LOG_OR);
            Assert.Equal("USER_LOGINNAME = 'o''neil'", list.ToSql());
        }
    }
}
