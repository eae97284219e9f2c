/*
 * Byte-backed enums in the Yandex namespace for place kind, language-region code and coordinate
 * order, longlat or latlong.
 */
namespace Yandex
{
    public enum KindType : byte
    {
        house,
        street,
        metro,
        district,
        locality
    };

    public enum LangType : byte
    {
        ru_RU,
        uk_UA,
        be_BY,
        en_US,
        en_BR,
        tr_TR
    };

    public enum ScoType : byte
    {
        longlat,
        latlong
    }
}
