/*
 * Checks the blob path builders for boarding guides and guide templates in one assertion, pairing
 * each expected string with the call that builds it. Guide paths sit under boardingGuides,
 * template paths under templates/guideTemplates, and the message template under
 * templates/messagetemplate. For guides the activity id follows an activities segment, while for
 * templates it comes right after the template id.
 */
using Hrm.Shared.Boarding;

namespace Hrm.Tests.Shared;

/// <summary>
/// Blob paths of boarding guides and guide templates.
/// </summary>
public class BoardingPathTests
{
    [Fact]
    public void PathsHangUnderTheGuideOrTemplateRoot()
    {
        // Two distinct fixed Guids let the guide or template id be told apart from the activity id
        // in each path.
        Guid g = new("11111111-1111-1111-1111-111111111111"), a = new("22222222-2222-2222-2222-222222222222");
        // The lists are compared element by element, so each expected path must stay in step with
        // the call at the same position.
        Assert.Equal([
            $"templates/guideTemplates/{g}",
            $"templates/messagetemplate/{g}",
            $"boardingGuides/{g}",
            $"boardingGuides/{g}/welcomePage",
            $"boardingGuides/{g}/activities",
            $"boardingGuides/{g}/activities/{a}/htmlContent",
            $"boardingGuides/{g}/activities/{a}/attachments",
            $"boardingGuides/{g}/resources",
            $"boardingGuides/{g}/emailContent",
            $"templates/guideTemplates/{g}/welcomePage",
            $"templates/guideTemplates/{g}/activities",
            $"templates/guideTemplates/{g}/resources",
            $"templates/guideTemplates/{g}/{a}/activityAttachments",
            $"templates/guideTemplates/{g}/{a}/htmlContent",
        ], [
            BoardingBlobPrefix.GetBoardingTemplateDefaultFilePath(g),
            BoardingBlobPrefix.GetBoardingMessagetemplateFilePath(g),
            BoardingBlobPrefix.GetBoardingGuideDefaultFilePath(g),
            BoardingBlobPrefix.GetBoardingGuideWelcomePageHtmlContentFilePath(g),
            BoardingBlobPrefix.GetBoardingGuideActivityDefaultFilePath(g),
            BoardingBlobPrefix.GetBoardingGuideActivityHtmlContentFilePath(g, a),
            BoardingBlobPrefix.GetBoardingGuideActivityAttachmentFilePath(g, a),
            BoardingBlobPrefix.GetBoardingGuideResourceAttachmentFilePath(g),
            BoardingBlobPrefix.GetBoardingGuideEmailHtmlContentFilePath(g),
            BoardingBlobPrefix.GetGuideTemplateWelcomePageHtmlContentFilePath(g),
            BoardingBlobPrefix.GetGuideTemplateActivityDefaultFilePath(g),
            BoardingBlobPrefix.GetBoardingTemplateResourceAttachmentFilePath(g),
            BoardingBlobPrefix.GetBoardingTemplateActivityAttachmentFilePath(g, a),
            BoardingBlobPrefix.GetBoardingTemplateActivityHtmlContentFilePath(g, a),
        ]);
    }
}
