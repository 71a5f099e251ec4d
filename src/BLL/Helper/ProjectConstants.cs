/*
 * Declares fixed numbered options for title text, brand, character type, and section and character
 * effects, plus a section label prefix; each member's number is set explicitly, so declaration
 * order doesn't decide the values.
 */
namespace SollaDex.BLL
{
    public enum Enum_TitleTextEffect
    {
        FONT_NAME = 0,
        FONT_STYLE = 1,
        FONT_SIZE = 2,
        HEIGHLIGHT = 3,
        REPEAT = 4,
        MIRROR = 5,
        BACKCOLOR = 6,
        FORECOLOR = 7,
        STRIPPED = 8,
        ALIGNMENT = 9
    }
    /// <summary>
    /// No member is 0, so an unset Enum_Brand holds a value that no member names.
    /// </summary>
    public enum Enum_Brand
    {
        EVMEVEL = 1,
        CUSTOM = 5
    }
    public class ProjectConstants
    {
        public const string LABEL_SECTION_PREFIX = "Section";
    }

    public enum Enum_CharacterType
    {
        NONE = 0,
        YEAR = 1,
        MONTH = 2,
        COLOR = 3,
        CHARACTER = 4,
        DALLAVIK = 5

    }

    public enum Enum_SectionEffect
    {
        PLAIN_TEXT = 1,
        MIRROR_TEXT = 3,
        MIRROR_CHARACTER = 2,

        BLANK = 4
    }

    public enum Enum_CharacterEffect
    {
        FONT_NAME = 0,
        FONT_STYLE = 1,
        FONT_SIZE = 2,
        BORDER = 3,
        CENTERBOX = 4,
        STRIPPED = 5
    }

}
