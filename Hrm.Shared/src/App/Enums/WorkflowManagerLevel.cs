using Hrm.Shared.App.Attributes;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Hrm.Shared.App.Enums;

/// Direct manager		= LEVEL1
/// 1 Level Up manager	= LEVEL2
/// 2 Level Up manager	= LEVEL3
/// 3 Level Up manager	= LEVEL4
/// 4 Level Up manager	= LEVEL5
public enum WorkflowManagerLevel
{
    /// <summary>
    /// The label numbers start at 1 while the enum values start at 0, so LevelOne is 0.
    /// </summary>
    [EnumLabel("Level1")]
    LevelOne,

    [EnumLabel("Level2")]
    LevelTwo,

    [EnumLabel("Level3")]
    LevelThree,

    [EnumLabel("Level4")]
    LevelFour,

    [EnumLabel("Level5")]
    LevelFive,
}
