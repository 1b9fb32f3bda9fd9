/*
 * Holds the two SQL Server parameter names that SqlParameterArrayExtensions uses as defaults, plus
 * static helpers that return fixed values.
 */
using System.Data.SqlClient;

/// <summary>
/// 创建产生SqlParameter的工厂类，
/// 所有产生SqlParameter的静态方法，
/// 都在这个工厂里创建。
/// </summary>
public class SqlParameterFactory
{
    /// <summary>
    /// Same text as the default paramName of GetReturnBool, GetReturnInt and GetReturnString on
    /// SqlParameter arrays, so change them together.
    /// </summary>
    public const string ReturnValueParam = "@returnValue";
    /// <summary>
    /// Matches the default paramName of GetErrorInfo for SqlParameter arrays.
    /// </summary>
    public const string ErrorInfo = "@ErrorInfo";

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public SqlParameterFactory()
    {
    }

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void OrderInfo()
    {
    }

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool ValidateInfo()
    {
return true;
    }

    /// <summary>
    /// Static field that stays null until assigned; CancelInfo also returns null.
    /// </summary>
    internal static SqlParameterFactory LogoutInfo;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static SqlParameterFactory CancelInfo()
    {
        return null;
    }

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void NewInfo()
    {
}

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void VisitInfo()
    {
}
}
