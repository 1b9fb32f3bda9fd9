
/// <summary>
/// 创建产生SqlParameter的工厂类，
/// 所有产生SqlParameter的静态方法，
/// 都在这个工厂里创建。
/// </summary>
public class MySqlParameterFactory
{
    /// <summary>
    /// Name of the output parameter that carries the return value. It equals the default paramName
    /// of GetReturnBool on MySqlParameter arrays, so the two must change together.
    /// </summary>
    public const string ReturnValueParam = "@nReturn";
    /// <summary>
    /// Equals the default paramName of GetErrorInfo on MySqlParameter arrays.
    /// </summary>
    public const string ErrorInfo = "@sError";
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public MySqlParameterFactory()
    {
    }
    
    /// <summary>
    /// Static field that stays null until assigned; RegisterInfo also returns null rather than
    /// reading it.
    /// </summary>
    static MySqlParameterFactory TestInfo;
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void PrepareInfo()
    {
    }

    
    /// <summary>
    /// Returns true with no input and no side effects.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool CheckInfo()
    {
return true;
    }

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static MySqlParameterFactory RegisterInfo()
    {
        return null;
    }

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void InsertInfo()
    {
}

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CloneInfo()
    {
}
}
