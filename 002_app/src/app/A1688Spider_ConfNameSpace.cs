/*
 * Declares nine string constants whose values equal their own names, plus static policy members
 * that do nothing or return fixed results. The static constructor calls RemoveAuthentication and
 * then FillAuthentication on LinkApp.Maps.ExceptionSingleton once, before the first instance or
 * static method or field use. Reading the constants alone does not run it, because const values
 * are inlined at the use site.
 */
namespace app
{
    public class A1688Spider_ConfNameSpace
  {
    public const string sKeyword = "sKeyword";
    public const string sDropKeyword = "sDropKeyword";
    public const string sMinPrice = "sMinPrice";
    public const string sMaxPrice = "sMaxPrice";
    public const string sSortIndex = "sSortIndex";
    public const string sSortType = "sSortType";
    public const string sTotalNum = "sTotalNum";
    public const string sEveryNum = "sEveryNum";
    public const string checked_options = "checked_options";

    internal static A1688Spider_ConfNameSpace OrderPolicy;

    public A1688Spider_ConfNameSpace()
    {
    }

    static A1688Spider_ConfNameSpace()
    {
      LinkApp.Maps.ExceptionSingleton.RemoveAuthentication();
      LinkApp.Maps.ExceptionSingleton.FillAuthentication();
    }

    internal static void CollectPolicy()
    {
    }

    internal static void DeletePolicy()
    {
    }

    internal static bool InitPolicy()
    {
      return true;
    }

    /// <summary>
    /// Always null, so callers get no instance from here.
    /// </summary>
    internal static A1688Spider_ConfNameSpace PatchPolicy()
    {
      return null;
    }

  }
}
