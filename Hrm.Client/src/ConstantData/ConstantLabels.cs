/*
 * Holds the shared UI label strings as static properties that start out null. SetLabelValues fills
 * all of them in one pass, looking each label up through ClientServices with the property's own
 * name as the key. Because the key is the name, renaming a property changes which label it
 * receives, and adding a property is enough to load one more label. Code that reads these labels
 * before SetLabelValues has run gets null.
 */
using Hrm.Client.Services;
using System.Reflection;

namespace Hrm.Client.ConstantData;

/// <summary>
/// The class is not static, but it has only static members, so an instance carries no state.
/// </summary>
public class ConstantLabels
{
    /// <summary>
    /// Each property here must stay a static string with a setter, because SetLabelValues writes to
    /// all of them by reflection with a null target.
    /// </summary>
    public static string IsActive { get; private set; }
    public static string Cancel { get; private set; }
    public static string Clear { get; private set; }
    public static string Close { get; private set; }
    public static string Edit { get; private set; }
    public static string New { get; private set; }
    public static string Add { get; private set; }
    public static string Update { get; private set; }
    public static string AddAndContinue { get; private set; }
    public static string Save { get; private set; }
    public static string SaveAndContinue { get; private set; }
    public static string Details { get; private set; }
    public static string Delete { get; private set; }
    public static string Search { get; private set; }
    public static string Status { get; private set; }
    public static string Choose { get; private set; }
    public static string Tab { get; private set; }
    public static string Yes { get; private set; }
    public static string Change { get; private set; }
    public static string No { get; private set; }
    public static string Active { get; private set; }
    public static string Future { get; private set; }
    public static string Past { get; private set; }
    public static string Items { get; private set; }
    public static string Upload { get; private set; }
    public static string Action { get; private set; }
    public static string Unassign { get; private set; }
    public static string AssignNew { get; private set; }
    public static string EnterValue { get; private set; }
    public static string AddNewRecord { get; private set; }
    public static string PleaseSelect { get; private set; }
    public static string FieldIsRequired { get; private set; }
    public static string SaveRecentChanges { get; private set; }
    public static string NoRecordsToDisplay { get; private set; }
    public static string CloseTheCurrentScreen { get; private set; }
    public static string ThisFileAlreadyExists { get; private set; }
    public static string EditToChangeInformation { get; private set; }
    public static string AssignedTo { get; private set; }
    public static string CreatedBy { get; private set; }
    public static string UploadedBy { get; private set; }
    public static string UploadFile { get; private set; }
    public static string TheValueShouldBeLessThanThe { get; private set; }
    public static string TheValueShouldNotBeEqual { get; private set; }
    public static string TheValueShouldBeGreaterThanThe { get; private set; }
    public static string PleaseEnterValidValue { get; private set; }
    public static string UnmarkCurrentContact { get; private set; }
    public static string ThisValueAlreadyExists { get; private set; }
    public static string UploadTheSelectedFile { get; private set; }
    public static string Preview { get; private set; }
    public static string FileNameMustBeLessThanChar { get; private set; }
    public static string NoRecordAvailableToShow { get; private set; }
    public static string ExecuteSearch { get; private set; }
    public static string ExecuteSearchToGetList { get; private set; }
    public static string ExecuteSearchFilterGroup { get; private set; }
    public static string PleaseSaveYourChangesBeforeContinuing { get; private set; }
    public static string Documents { get; private set; }
    public static string Download { get; private set; }
    public static string File { get; private set; }
    public static string DragAndDropHereOrClickToChooseFiles { get; private set; }
    public static string DragAndDropHereOrClickToChooseFile { get; private set; }
    public static string All { get; private set; }
    public static string SelectAll { get; private set; }
    public static string Ok { get; private set; }
    public static string Never { get; private set; }
    public static string Copy { get; private set; }
    public static string Confirm { get; private set; }
    public static string Error { get; private set; }
    public static string YouDoNotHaveAccessToThe { get; private set; }
    public static string YouDoNotHaveDataAccessPrivilegeToThe { get; private set; }
    public static string SelectFilterGroup { get; private set; }
    public static string FilterGroup { get; private set; }
    
    /// <summary>
    /// Call this once ClientServices can serve labels and before any label is read. Calling it
    /// again repeats every lookup and overwrites the earlier values.
    /// </summary>
    public static void SetLabelValues(ClientServices ClientServices)
    {
        // GetProperties returns all public properties, static and instance alike. A public
        // instance property added here would make SetValue fail, because no target object is
        // passed.
        foreach (PropertyInfo _PropertyInfo in typeof(ConstantLabels).GetProperties())
        {
            // The property name is the label key: SaveAndContinue is looked up as
            // "SaveAndContinue", and whatever Labels returns is stored unchanged.
            _PropertyInfo.SetValue(null, ClientServices.Labels(_PropertyInfo.Name));
        }
    }
}
