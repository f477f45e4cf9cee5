// The namespace twenty JWBST BLL files import; it holds no type of its own.
namespace Framework.Database
{
}
