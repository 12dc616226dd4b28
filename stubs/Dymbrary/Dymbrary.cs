// Stand-in for Dymbrary, the maker's own library, which is not published:
// only what Launcher.Core uses of it.
namespace Dymbrary.Localization { }

namespace Dymbrary.Models
{
    public enum ELanguage
    {
        FRENCH,
        GERMAN,
        SPANISH,
        ENGLISH
    }
}
