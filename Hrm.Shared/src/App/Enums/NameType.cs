/*
 * Kinds of name part, each tagged with an EnumLabel key of the form NameType- followed by the
 * member name; None holds value 0.
 */
using Hrm.Shared.App.Attributes;

namespace Hrm.Shared.App.Enums;

public enum NameType
{
    [EnumLabel("NameType-None")]
    None,

    [EnumLabel("NameType-First")]
    First,

    [EnumLabel("NameType-Middle")]
    Middle,

    [EnumLabel("NameType-Last")]
    Last,

    [EnumLabel("NameType-LastPrefix")]
    LastPrefix,

    /// <summary>
    /// Also called "Nickname"
    /// </summary>
    [EnumLabel("NameType-KnownAs")]
    KnownAs
}
