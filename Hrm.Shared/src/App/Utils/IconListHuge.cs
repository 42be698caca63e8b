/*
 * Keeps a fixed catalogue of fifty-two icons, each pairing an icon name with a code point written
 * as an HTML character reference. The one static list is built when the class is first used and is
 * then handed out by a getter-only property, so every caller reads the same instance. Entries are
 * in alphabetical order of name, and no name appears twice. Nothing here reads or changes the list
 * after it is built, so any ordering or lookup happens where it is used.
 */
namespace Hrm.Shared.App.Utils;

/// <summary>
/// The icons to choose from: every Material icon that the menu uses, by its name and its code point
/// written as an HTML character reference.
/// </summary>
public static class IconListHuge
{
    /// <summary>
    /// The collection expression fills the list once, in declaration order, so positions follow the
    /// alphabetical order of names. New icons should go in their alphabetical place and with an
    /// unused name to keep that order and uniqueness. Each IconCode is the text "&amp;#x" followed
    /// by four hexadecimal digits. It is markup text, not a decoded character: to get the
    /// character, parse the hex after "&amp;#x", so "&amp;#xe851" gives 0xE851. The property has no
    /// setter, yet the list can still be changed through it, and every later reader sees those
    /// changes.
    /// </summary>
    public static List<IconItem> IconItemList { get; } =
    [
        new() { IconName = "account_box", IconCode = "&#xe851" },
        new() { IconName = "account_tree", IconCode = "&#xe97a" },
        new() { IconName = "admin_panel_settings", IconCode = "&#xef3d" },
        new() { IconName = "assignment", IconCode = "&#xe85d" },
        new() { IconName = "business", IconCode = "&#xe0af" },
        new() { IconName = "cell_tower", IconCode = "&#xebba" },
        new() { IconName = "chair", IconCode = "&#xefed" },
        new() { IconName = "cloud_upload", IconCode = "&#xe2c3" },
        new() { IconName = "developer_board", IconCode = "&#xe30d" },
        new() { IconName = "devices_other", IconCode = "&#xe337" },
        new() { IconName = "engineering", IconCode = "&#xea3d" },
        new() { IconName = "event", IconCode = "&#xe878" },
        new() { IconName = "groups", IconCode = "&#xf233" },
        new() { IconName = "handshake", IconCode = "&#xebcb" },
        new() { IconName = "home", IconCode = "&#xe88a" },
        new() { IconName = "integration_instructions", IconCode = "&#xef54" },
        new() { IconName = "lan", IconCode = "&#xeb2f" },
        new() { IconName = "language", IconCode = "&#xe894" },
        new() { IconName = "local_library", IconCode = "&#xe54b" },
        new() { IconName = "login", IconCode = "&#xea77" },
        new() { IconName = "manage_history", IconCode = "&#xebe7" },
        new() { IconName = "medical_services", IconCode = "&#xf109" },
        new() { IconName = "military_tech", IconCode = "&#xea3f" },
        new() { IconName = "monetization_on", IconCode = "&#xe263" },
        new() { IconName = "notifications", IconCode = "&#xe7f4" },
        new() { IconName = "outlined_flag", IconCode = "&#xe16e" },
        new() { IconName = "overview", IconCode = "&#xe4a7" },
        new() { IconName = "palette", IconCode = "&#xe40a" },
        new() { IconName = "payments", IconCode = "&#xef63" },
        new() { IconName = "pending_actions", IconCode = "&#xf1bb" },
        new() { IconName = "people", IconCode = "&#xe7fb" },
        new() { IconName = "person_search", IconCode = "&#xf106" },
        new() { IconName = "psychology", IconCode = "&#xea4a" },
        new() { IconName = "question_answer", IconCode = "&#xe8af" },
        new() { IconName = "real_estate_agent", IconCode = "&#xe73a" },
        new() { IconName = "reduce_capacity", IconCode = "&#xf21c" },
        new() { IconName = "schema", IconCode = "&#xe4fd" },
        new() { IconName = "settings", IconCode = "&#xe8b8" },
        new() { IconName = "settings_applications", IconCode = "&#xe8b9" },
        new() { IconName = "settings_suggest", IconCode = "&#xf05e" },
        new() { IconName = "snippet_folder", IconCode = "&#xf1c7" },
        new() { IconName = "supervised_user_circle", IconCode = "&#xe939" },
        new() { IconName = "supervisor_account", IconCode = "&#xe8d3" },
        new() { IconName = "task", IconCode = "&#xf075" },
        new() { IconName = "topic", IconCode = "&#xf1c8" },
        new() { IconName = "transportation", IconCode = "&#xe21d" },
        new() { IconName = "trip", IconCode = "&#xe6fb" },
        new() { IconName = "tune", IconCode = "&#xe429" },
        new() { IconName = "vertical_split", IconCode = "&#xe949" },
        new() { IconName = "view_agenda", IconCode = "&#xe8e9" },
        new() { IconName = "widgets", IconCode = "&#xe1bd" },
        new() { IconName = "work", IconCode = "&#xe8f9" }
    ];
}
