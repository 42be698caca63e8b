/*
 * Builds slash-separated path strings, keyed by Guid ids, that locate boarding guide and guide
 * template content. Guide paths extend GetBoardingGuideDefaultFilePath and template paths extend
 * GetBoardingTemplateDefaultFilePath, each by appending a fixed segment, so changing either root
 * moves every path built on it. The methods are pure and share no state, so they can be called in
 * any order.
 */
namespace Hrm.Shared.Boarding;

public static class BoardingBlobPrefix
{
    /// Guide Template

    public static string GetBoardingTemplateDefaultFilePath(Guid id)
    {
        return $"templates/guideTemplates/{id}";
    }

    // Message Template

    public static string GetBoardingMessagetemplateFilePath(Guid id)
    {
        // Message templates sit under templates/messagetemplate, beside guideTemplates, and not
        // under any guide template id.
        return $"templates/messagetemplate/{id}";
    }

    /// Employee Guide

    public static string GetBoardingGuideDefaultFilePath(Guid id)
    {
        return $"boardingGuides/{id}";
    }

    public static string GetBoardingGuideWelcomePageHtmlContentFilePath(Guid id)
    {
        // A Guid in an interpolated string takes its default hyphenated form, so this yields
        // boardingGuides/{id}/welcomePage with no trailing slash.
        return GetBoardingGuideDefaultFilePath(id) + $"/welcomePage";
    }

    // Guide Activity

    public static string GetBoardingGuideActivityDefaultFilePath(Guid id)
    {
        return GetBoardingGuideDefaultFilePath(id) + $"/activities";
    }

    public static string GetBoardingGuideActivityHtmlContentFilePath(Guid id, Guid activityId)
    {
        // For guide id G and activity id A this returns boardingGuides/G/activities/A/htmlContent,
        // and the attachment path below differs only in its last segment.
        return $"{GetBoardingGuideActivityDefaultFilePath(id)}/{activityId}/htmlContent";
    }

    public static string GetBoardingGuideActivityAttachmentFilePath(Guid id, Guid activityId)
    {
        return $"{GetBoardingGuideActivityDefaultFilePath(id)}/{activityId}/attachments";
    }

    // Resources

    public static string GetBoardingGuideResourceAttachmentFilePath(Guid id)
    {
        return GetBoardingGuideDefaultFilePath(id) + $"/resources";
    }

    // Email

    public static string GetBoardingGuideEmailHtmlContentFilePath(Guid id)
    {
        return GetBoardingGuideDefaultFilePath(id) + $"/emailContent";
    }

    /// <summary>
    /// Guide Template WelcomePage
    /// </summary>
    public static string GetGuideTemplateWelcomePageHtmlContentFilePath(Guid id)
    {
        return GetBoardingTemplateDefaultFilePath(id) + $"/welcomePage";
    }

    /// <summary>
    /// Guide Template Activity
    /// </summary>
    public static string GetGuideTemplateActivityDefaultFilePath(Guid id)
    {
        return GetBoardingTemplateDefaultFilePath(id) + "/activities";
    }

    /// <summary>
    /// Guide Template Resources
    /// </summary>
    public static string GetBoardingTemplateResourceAttachmentFilePath(Guid id)
    {
        return GetBoardingTemplateDefaultFilePath(id) + $"/resources";
    }

    public static string GetBoardingTemplateActivityAttachmentFilePath(Guid id, Guid activityId)
    {
        // Unlike the guide activity paths, the activity id sits directly under the template root
        // and not under /activities, and the last segment is activityAttachments rather than
        // attachments.
        return $"{GetBoardingTemplateDefaultFilePath(id)}/{activityId}/activityAttachments";
    }

    /// <summary>
    /// Guide Template Activity HTML content
    /// </summary>
    public static string GetBoardingTemplateActivityHtmlContentFilePath(Guid id, Guid activityId)
    {
        return $"{GetBoardingTemplateDefaultFilePath(id)}/{activityId}/htmlContent";
    }
}
