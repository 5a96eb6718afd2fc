// Namespaces the sources import; nothing in them is used.
namespace FenvavikUtils
{
}

namespace Fenvavik.Windows
{
}
