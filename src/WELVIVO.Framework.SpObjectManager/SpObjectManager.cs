// The namespace the AppObjectConst files import; it holds no type of its own.
namespace WELVIVO.Framework.SpObjectManager
{
}
