// The namespaces some Auth DAL files import beside SqlConditionList; they hold no type of their own.
namespace WELVIVO.Framework.SqlConndition
{
}

namespace SqlCondition
{
}
