/*
 * Builds two maps by reflection over the assembly that holds PrivilegeBase, one from PrivilegeType
 * to privilege class and one from PrivilegeType to LicenseModule, and caches each in a static
 * property after its first non-empty build. The other lookups go through these maps to turn a type
 * into its class, a class into its type or module, or a type into a new instance. GetAccessLevel
 * reads AccessLevelAttribute on a privilege object's granted properties and menu items and keeps
 * the lowest AccessLevel value among them. Combine merges two settings of one type property by
 * property: Deny wins, and otherwise the larger value is kept. The remaining helpers read
 * PrivilegeValue and PrivilegeCrud as grants, and HasAccess throws PrivilegeException where access
 * is denied.
 */
using System.Linq;
using System.Reflection;
using Hrm.Shared.App.Attributes;
using Hrm.Shared.App.Constants;
using Hrm.Shared.App.Enums;
using Hrm.Shared.App.Exceptions;
using Hrm.Shared.App.Privileges;
using Hrm.Shared.App.Tables;

namespace Hrm.Shared.App.Extensions
{
  public static class PrivilegeExtensions
  {
    /// <summary>
    /// Each read goes through GetPrivilegeMap, which returns the cached dictionary once a non-empty
    /// one has been built.
    /// </summary>
    public static Dictionary<PrivilegeType, Type> PrivilegeMap
    {
      get => GetPrivilegeMap();
    }

    public static Dictionary<PrivilegeType, LicenseModule> LicenseMap
    {
      get => GetLicenseMap();
    }

    /// <summary>
    /// Null until the first build. An empty result fails the Count check, so the assembly is
    /// scanned again on every read until some attributed class is found.
    /// </summary>
    private static Dictionary<PrivilegeType, Type> CachedPrivilegeMap { get; set; }
    private static Dictionary<PrivilegeType, LicenseModule> CachedLicenseMap { get; set; }

    private static Dictionary<PrivilegeType, Type> GetPrivilegeMap()
    {
      if (CachedPrivilegeMap != null && CachedPrivilegeMap.Count > 0)
      {
        return CachedPrivilegeMap;
      }

      var privilegeMap = new Dictionary<PrivilegeType, Type>();
      // IsAssignableFrom also matches PrivilegeBase itself and any abstract subclass; only classes
      // carrying PrivilegeTypeAttribute reach the map.
      List<Type> allPrivilegeClasses = Assembly.GetAssembly(typeof(PrivilegeBase))?
        .GetTypes()
        .Where(t => typeof(PrivilegeBase).IsAssignableFrom(t))
        .ToList();

      // The null-conditional chain yields null when GetAssembly returns null, and this turns that
      // into an empty scan.
      allPrivilegeClasses ??= new List<Type>();

      foreach (var privilegeClass in allPrivilegeClasses)
      {
        var privilegeTypeAttribute = privilegeClass.GetCustomAttribute<PrivilegeTypeAttribute>();
        if (privilegeTypeAttribute != null)
        {
          // Assignment through the indexer means that when two classes declare the same
          // PrivilegeType, the later one in GetTypes order replaces the earlier without error.
          privilegeMap[privilegeTypeAttribute.PrivilegeType] = privilegeClass;
        }
      }

      // Published only when whole, so a caller on another thread never reads a map half built.
      return CachedPrivilegeMap = privilegeMap;
    }

    /// <summary>
    /// Maps the runtime class to its PrivilegeType through PrivilegeMap, then looks that up in
    /// LicenseMap. First throws InvalidOperationException for an unmapped class, and the indexer
    /// throws KeyNotFoundException when the class has no LicenseModuleAttribute.
    /// </summary>
    public static LicenseModule GetLicenseModule(this PrivilegeBase privilege)
    {
      return LicenseMap[GetPrivilegeType(privilege.GetType())];
    }

    private static Dictionary<PrivilegeType, LicenseModule> GetLicenseMap()
    {
      // Same caching rule as GetPrivilegeMap: an empty map is rebuilt on the next read.
      if (CachedLicenseMap != null && CachedLicenseMap.Count > 0)
      {
        return CachedLicenseMap;
      }

      var licenseMap = new Dictionary<PrivilegeType, LicenseModule>();
      List<Type> allPrivilegeClasses = Assembly.GetAssembly(typeof(PrivilegeBase))?
        .GetTypes()
        .Where(t => typeof(PrivilegeBase).IsAssignableFrom(t))
        .ToList();

      allPrivilegeClasses ??= new List<Type>();

      foreach (var privilegeClass in allPrivilegeClasses)
      {
        PrivilegeTypeAttribute privilegeTypeAttribute = privilegeClass.GetCustomAttribute<PrivilegeTypeAttribute>();
        LicenseModuleAttribute licenseModuleAttribute = privilegeClass.GetCustomAttribute<LicenseModuleAttribute>();
        // A class counts only with both attributes, so LicenseMap can have fewer keys than
        // PrivilegeMap.
        if (licenseModuleAttribute != null && privilegeTypeAttribute != null)
        {
          licenseMap[privilegeTypeAttribute.PrivilegeType] = licenseModuleAttribute.LicenseModule;
        }
      }

      return CachedLicenseMap = licenseMap;
    }

    /// <summary>
    /// Throws NotImplementedException, not KeyNotFoundException, for a type that no attributed
    /// class declares.
    /// </summary>
    public static Type GetPrivilegeType(this PrivilegeType privilegeType)
    {
      if (!PrivilegeMap.TryGetValue(privilegeType, out Type type))
      {
        throw new NotImplementedException($"Type '{privilegeType}' is unsupported");
      }

      return type;
    }

    /// <summary>
    /// Reverse lookup by linear search over the map values; First throws InvalidOperationException
    /// for a type without an entry, such as a subclass lacking PrivilegeTypeAttribute.
    /// </summary>
    public static PrivilegeType GetPrivilegeType(this Type privilegeObjectType)
    {
      return PrivilegeMap.First(x => x.Value == privilegeObjectType).Key;
    }

    public static object NewPrivilegeObject(this PrivilegeType privilegeType)
    {
      if (!PrivilegeMap.TryGetValue(privilegeType, out Type privilegeObjectType))
      {
        throw new NotImplementedException($"Type '{privilegeType}' is unsupported");
      }

      // The mapped class needs a public parameterless constructor, or Activator.CreateInstance
      // throws.
      return Activator.CreateInstance(privilegeObjectType);
    }

    public static void SetAccessLevel(this PrivilegeSetting privilegeSetting)
    {
      // Overwrites the stored AccessLevel with the value derived from the current Privilege
      // object.
      privilegeSetting.AccessLevel = privilegeSetting.GetAccessLevel();
    }

    public static AccessLevel GetAccessLevel(this PrivilegeSetting privilegeSetting)
    {
      // With no privilege object the result is StaffUser, the same starting point
      // GetAccessLevelFromObject uses.
      AccessLevel accessLevel = AccessLevel.StaffUser;
      object privilegeObject = privilegeSetting.Privilege;
      if (privilegeObject != null)
      {
        accessLevel = GetAccessLevelFromObject(privilegeObject);
      }

      return accessLevel;
    }

    public static AccessLevel GetAccessLevelFromObject(object privilegeObject)
    {
      // The result only moves down: each granted item whose level sorts below the current one
      // replaces it. An item counts as granted when it is neither NotSet nor Deny. For example, a
      // property set to Allow with no attribute counts as EnterpriseUser and lowers the result
      // only if EnterpriseUser sorts below StaffUser, while a NotSet property is ignored whatever
      // its attribute says.
      AccessLevel accessLevel = AccessLevel.StaffUser;
      PropertyInfo[] props = privilegeObject.GetType().GetProperties();
      foreach (var prop in props.Where(x => x.PropertyType == typeof(PrivilegeValue)))
      {
        // A property without AccessLevelAttribute is treated as EnterpriseUser.
        AccessLevelAttribute accessLevelAttribute = prop.GetCustomAttribute<AccessLevelAttribute>() ?? new AccessLevelAttribute(AccessLevel.EnterpriseUser);
        PrivilegeValue value = (PrivilegeValue)(prop.GetValue(privilegeObject) ?? PrivilegeValue.NotSet);
        if (accessLevelAttribute.AccessLevel < accessLevel && value != PrivilegeValue.NotSet && value != PrivilegeValue.Deny)
        {
          accessLevel = accessLevelAttribute.AccessLevel;
        }
      }

      foreach (var prop in props.Where(x => x.PropertyType == typeof(PrivilegeCrud)))
      {
        AccessLevelAttribute crudAccessLevelAttribute = prop.GetCustomAttribute<AccessLevelAttribute>() ?? new AccessLevelAttribute(AccessLevel.EnterpriseUser);
        PrivilegeCrud value = (PrivilegeCrud)(prop.GetValue(privilegeObject) ?? PrivilegeCrud.NotSet);
        if (crudAccessLevelAttribute.AccessLevel < accessLevel && value != PrivilegeCrud.NotSet && value != PrivilegeCrud.Deny)
        {
          accessLevel = crudAccessLevelAttribute.AccessLevel;
        }
      }

      // Only a property named MenuItems with exactly this dictionary type is read. Each granted
      // key is matched by exact, case-sensitive name against public static fields of MenuName,
      // including inherited ones, and that field's AccessLevelAttribute applies. A key with no
      // matching field or no attribute counts as EnterpriseUser.
      foreach (var prop in props.Where(x => x.Name == nameof(PrivilegeBase.MenuItems) && x.PropertyType == typeof(Dictionary<string, PrivilegeValue>)))
      {
        // A null dictionary is read as empty, so it adds no level.
        foreach (KeyValuePair<string, PrivilegeValue> menuItem in ((Dictionary<string, PrivilegeValue>)prop.GetValue(privilegeObject) ?? []).Where(x => x.Value != PrivilegeValue.NotSet && x.Value != PrivilegeValue.Deny))
        {
          var menuNameField = typeof(MenuName).GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.FlattenHierarchy)
            .FirstOrDefault(fi => fi.Name == menuItem.Key);
          AccessLevelAttribute menuAccessLevelAttribute = menuNameField?.GetCustomAttribute<AccessLevelAttribute>() ?? new AccessLevelAttribute(AccessLevel.EnterpriseUser);
          if (menuAccessLevelAttribute.AccessLevel < accessLevel)
          {
            accessLevel = menuAccessLevelAttribute.AccessLevel;
          }
        }
      }

      return accessLevel;
    }

    public static PrivilegeSetting Combine(this PrivilegeSetting first, PrivilegeSetting second)
    {
      // Both settings must share a PrivilegeType. Properties are then read from both inputs
      // through the PropertyInfo objects of the combined object's type.
      if (first.PrivilegeType != second.PrivilegeType)
      {
        throw new InvalidOperationException($"Privilege type '{first.PrivilegeType}' and '{second.PrivilegeType}' can not be combined.");
      }

      // A property of any type other than the four handled below keeps the value that the new
      // setting's Privilege object starts with.
      PrivilegeSetting combinedPrivilegeSetting = new PrivilegeSetting(first.PrivilegeType);
      object firstPrivilege = first.Privilege;
      object secondPrivilege = second.Privilege;
      object combinedPrivilege = combinedPrivilegeSetting.Privilege;
      PropertyInfo[] props = combinedPrivilege.GetType().GetProperties();
      foreach (var prop in props.Where(x => x.PropertyType == typeof(PrivilegeValue)))
      {
        object firstValue = prop.GetValue(firstPrivilege) ?? PrivilegeValue.NotSet;
        object secondValue = prop.GetValue(secondPrivilege) ?? PrivilegeValue.NotSet;
        // Deny on either side wins; otherwise the larger enum value is kept, so NotSet never
        // overrides a value that sorts above it.
        prop.SetValue(combinedPrivilege, (PrivilegeValue)firstValue == PrivilegeValue.Deny || (PrivilegeValue)secondValue == PrivilegeValue.Deny ? PrivilegeValue.Deny : (PrivilegeValue)firstValue >= (PrivilegeValue)secondValue ? (PrivilegeValue)firstValue : (PrivilegeValue)secondValue);
      }

      foreach (var prop in props.Where(x => x.PropertyType == typeof(PrivilegeCrud)))
      {
        object firstValue = prop.GetValue(firstPrivilege) ?? PrivilegeCrud.NotSet;
        object secondValue = prop.GetValue(secondPrivilege) ?? PrivilegeCrud.NotSet;
        prop.SetValue(combinedPrivilege, (PrivilegeCrud)firstValue == PrivilegeCrud.Deny || (PrivilegeCrud)secondValue == PrivilegeCrud.Deny ? PrivilegeCrud.Deny : (PrivilegeCrud)firstValue >= (PrivilegeCrud)secondValue ? (PrivilegeCrud)firstValue : (PrivilegeCrud)secondValue);
      }

      // A null dictionary on either side is merged as empty, so the combined property is never
      // left null.
      foreach (var prop in props.Where(x => x.PropertyType == typeof(Dictionary<string, PrivilegeCrud>)))
      {
        var firstDict = (Dictionary<string, PrivilegeCrud>)prop.GetValue(firstPrivilege) ?? new Dictionary<string, PrivilegeCrud>();
        var secondDict = (Dictionary<string, PrivilegeCrud>)prop.GetValue(secondPrivilege) ?? new Dictionary<string, PrivilegeCrud>();
        prop.SetValue(combinedPrivilege, Combine(firstDict, secondDict));
      }

      foreach (var prop in props.Where(x => x.PropertyType == typeof(Dictionary<string, PrivilegeValue>)))
      {
        var firstDict = (Dictionary<string, PrivilegeValue>)prop.GetValue(firstPrivilege) ?? new Dictionary<string, PrivilegeValue>();
        var secondDict = (Dictionary<string, PrivilegeValue>)prop.GetValue(secondPrivilege) ?? new Dictionary<string, PrivilegeValue>();
        prop.SetValue(combinedPrivilege, Combine(firstDict, secondDict));
      }

      // Writes the filled object back through the Privilege setter, so the setting holds it even
      // if the getter did not return the stored instance.
      combinedPrivilegeSetting.Privilege = combinedPrivilege;
      return combinedPrivilegeSetting;
    }

    /// <summary>
    /// Keys are matched case-insensitively, whatever comparer each input has. A key present on one
    /// side only is merged against NotSet.
    /// </summary>
    public static Dictionary<string, PrivilegeCrud> Combine(this Dictionary<string, PrivilegeCrud> firstDict, Dictionary<string, PrivilegeCrud> secondDict)
    {
      Dictionary<string, PrivilegeCrud> combinedDict = new Dictionary<string, PrivilegeCrud>(StringComparer.OrdinalIgnoreCase);
      List<string> allKeys = firstDict.Keys.ToList();
      allKeys.AddRange(secondDict.Keys.ToArray());
      // Distinct keeps the first spelling it meets, and first-dictionary keys come first. Example:
      // first {"Employees": Read} and second {"employees": Update} give the single key
      // "Employees", holding the larger of Read and Update, or Deny if either side were Deny.
      foreach (string key in allKeys.Distinct(StringComparer.OrdinalIgnoreCase))
      {
        // A linear scan per key makes the merge quadratic in dictionary size. When one input holds
        // keys that differ only in case, the first one in its enumeration order is used.
        PrivilegeCrud firstValue = firstDict.Where(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Select(x => x.Value).FirstOrDefault(PrivilegeCrud.NotSet);
        PrivilegeCrud secondValue = secondDict.Where(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Select(x => x.Value).FirstOrDefault(PrivilegeCrud.NotSet);
        combinedDict[key] = firstValue == PrivilegeCrud.Deny || secondValue == PrivilegeCrud.Deny ? PrivilegeCrud.Deny : firstValue >= secondValue ? firstValue : secondValue;
      }

      return combinedDict;
    }

    /// <summary>
    /// Same case-insensitive merge as the PrivilegeCrud overload: keys are matched ignoring case, a
    /// missing key counts as NotSet, Deny wins, and otherwise the larger value is kept.
    /// </summary>
    public static Dictionary<string, PrivilegeValue> Combine(this Dictionary<string, PrivilegeValue> firstDict, Dictionary<string, PrivilegeValue> secondDict)
    {
      Dictionary<string, PrivilegeValue> combinedDict = new Dictionary<string, PrivilegeValue>(StringComparer.OrdinalIgnoreCase);
      List<string> allKeys = firstDict.Keys.ToList();
      allKeys.AddRange(secondDict.Keys.ToArray());
      foreach (string key in allKeys.Distinct(StringComparer.OrdinalIgnoreCase))
      {
        PrivilegeValue firstValue = firstDict.Where(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Select(x => x.Value).FirstOrDefault(PrivilegeValue.NotSet);
        PrivilegeValue secondValue = secondDict.Where(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)).Select(x => x.Value).FirstOrDefault(PrivilegeValue.NotSet);
        combinedDict[key] = firstValue == PrivilegeValue.Deny || secondValue == PrivilegeValue.Deny ? PrivilegeValue.Deny : firstValue >= secondValue ? firstValue : secondValue;
      }

      return combinedDict;
    }

    /// <summary>
    /// Adds an entry under the short class Name of each BaseTable subclass in BaseTable's assembly
    /// that has ODataTableAttribute. Existing entries keep their level, and ContainsKey uses the
    /// dictionary's own comparer, so whether a differently cased key counts as present depends on
    /// how the dictionary was built.
    /// </summary>
    public static void AddAlllOdataTables(this Dictionary<string, PrivilegeCrud> odataTables, PrivilegeCrud defaultCrudLevel = PrivilegeCrud.NotSet)
    {
      List<Type> allTableClasses = Assembly.GetAssembly(typeof(BaseTable))?
        .GetTypes()
        .Where(t => typeof(BaseTable).IsAssignableFrom(t))
        .ToList();

      allTableClasses ??= new List<Type>();

      foreach (Type table in allTableClasses)
      {
        if (table.GetCustomAttribute<ODataTableAttribute>() != null && !odataTables.ContainsKey(table.Name))
        {
          odataTables[table.Name] = defaultCrudLevel;
        }
      }
    }

    public static bool IsDeny(this PrivilegeValue privilegeValue)
    {
      // Anything other than Allow counts as denied, including NotSet.
      return privilegeValue != PrivilegeValue.Allow;
    }

    public static bool IsAllow(this PrivilegeValue privilegeValue)
    {
      return privilegeValue == PrivilegeValue.Allow;
    }

    /// <summary>
    /// With validate false it never throws; otherwise any value other than Allow throws a
    /// PrivilegeException that carries the value.
    /// </summary>
    public static void HasAccess(this PrivilegeValue privilegeValue, bool validate = true)
    {
      if (validate && privilegeValue.IsDeny())
      {
        throw new PrivilegeException(privilegeValue);
      }
    }

    public static bool IsDeny(this PrivilegeCrud privilegeCrud)
    {
      // Only NotSet and Deny count as denied here, and HasAccess below throws on these two alone.
      return privilegeCrud == PrivilegeCrud.NotSet || privilegeCrud == PrivilegeCrud.Deny;
    }

    public static bool IsRead(this PrivilegeCrud privilegeCrud)
    {
      // The levels nest: Delete implies Update, Create and Read; Update implies Create and Read;
      // Create implies Read. For example, Update makes IsRead, IsCreate and IsUpdate true but
      // IsDelete false.
      return privilegeCrud == PrivilegeCrud.Read || privilegeCrud == PrivilegeCrud.Create || privilegeCrud == PrivilegeCrud.Update || privilegeCrud == PrivilegeCrud.Delete;
    }

    public static bool IsCreate(this PrivilegeCrud privilegeCrud)
    {
      return privilegeCrud == PrivilegeCrud.Create || privilegeCrud == PrivilegeCrud.Update || privilegeCrud == PrivilegeCrud.Delete;
    }

    public static bool IsUpdate(this PrivilegeCrud privilegeCrud)
    {
      return privilegeCrud == PrivilegeCrud.Update || privilegeCrud == PrivilegeCrud.Delete;
    }

    public static bool IsDelete(this PrivilegeCrud privilegeCrud)
    {
      return privilegeCrud == PrivilegeCrud.Delete;
    }

    /// <summary>
    /// Checks only that some access is granted, not a specific operation, so a caller that needs to
    /// write must test IsCreate, IsUpdate or IsDelete itself.
    /// </summary>
    public static void HasAccess(this PrivilegeCrud privilegeCrud)
    {
      if (privilegeCrud.IsDeny())
      {
        throw new PrivilegeException(privilegeCrud);
      }
    }
  }
}
