/*
 * Extension methods that read named output values from MySQL parameter arrays, with two nested
 * helper classes whose static constructors run a fixed sequence of setup calls. Each reader takes
 * the array as this plus a parameter name. The return reader defaults to "@nReturn" and the error
 * reader to "@sError", the same names MySqlParameterFactory publishes as constants. As written,
 * every reader returns a fixed value (true, 0 or null) without looking at the array, and both
 * PrintCallParams overloads have empty bodies. Every member is marked NoInlining, so the JIT never
 * folds a call into its caller and each call keeps its own stack frame.
 */
using System;
using System.Collections.Generic;
using MySql.Data.MySqlClient;

public static class MyMySqlParameterArrayExtensions
{
    /// <summary>
    /// This overload takes a List so callers need not convert to an array. The body is empty, so
    /// connection is not used and even a null list is never dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this System.Collections.Generic.List<MySql.Data.MySqlClient.MySqlParameter> paras, string connection)
    {
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static void PrintCallParams(this MySql.Data.MySqlClient.MySqlParameter[] paras, string connection)
    {
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName = "@nReturn")
    {
return true;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName = "@sError")
    {
return null;
    }
    /// <summary>
    /// Unlike GetReturnBool, paramName has no default here. The result is 0 whether or not the name
    /// is present in the array.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName)
    {
        return 0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetReturnString(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName)
    {
        return null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetStringParam(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName, string defaultValue = "")
    {
        return null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName, int defaultValue = -1)
    {
        return 0;
    }
    /// <summary>
    /// Returns null for any name, so a caller cannot tell a missing parameter from one whose value
    /// is null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static object GetParam(this MySql.Data.MySqlClient.MySqlParameter[] paras, string paramName)
    {
        return null;
    }
    /// <summary>
    /// setup_Position is not read, and the result is null for any integer, including negatives.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object SearchInfo(int setup_Position)
    {
        return null;
    }

    /// <summary>
    /// Reports true unconditionally and takes no input.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool UpdateInfo()
    {
return true;
    }

    /// <summary>
    /// Both arguments are ignored and the result is null.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object GetInfo(object b, object c)
    {
        return null;
    }

    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CreateInfo()
    {
}

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void CustomizeInfo()
    {
}

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void SetupInfo()
    {
}
    /// <summary>
    /// Nested helper with instance predicates over a single MySqlParameter. Its static constructor
    /// runs once, before its first use, and performs the annotation setup.
    /// </summary>
    private sealed class NameMatchClosure
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NameMatchClosure()
        {
        }
            /// <summary>
            /// Accepts every element, including null, so used as a filter it would keep the whole
            /// array.
            /// </summary>
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool NewTag(MySql.Data.MySqlClient.MySqlParameter o)
        {
            return true;}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool SetTag(MySql.Data.MySqlClient.MySqlParameter o)
        {
            return true;}
        /// <summary>
        /// Public instance string that stays null until assigned; neither predicate here reads it.
        /// </summary>
        public string m_Producer;
        
        private static MyMySqlParameterArrayExtensions.NameMatchClosure GetCallback;
        /// <summary>
        /// EnableAnnotation runs before CheckCallback, SetupCallback and RegisterCallback, and the
        /// runtime runs this constructor at most once. It runs before the first instance is created
        /// or a static member is touched. If any step throws, later uses of the type raise
        /// TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static NameMatchClosure()
        {
            alvonor.States.ConnectionAnnotationStatus.EnableAnnotation();
            CheckCallback();
            SetupCallback();
            RegisterCallback();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetupCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void TestCallback()
        
        {
}

        
        /// <summary>
        /// Returns true with no side effects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool CreateCallback()
        
        {
return true;
}
        
        /// <summary>
        /// Returns null rather than an instance, so callers must handle a null closure.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static MyMySqlParameterArrayExtensions.NameMatchClosure CustomizeCallback()
        
        {
        return null;
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CheckCallback()
        
        {
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RegisterCallback()
        
        {
}
    }

    /// <summary>
    /// Serializable nested helper that holds a shared instance in facade and a delegate slot in
    /// m_Account.
    /// </summary>
    [Serializable]
    private sealed class LambdaCache
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LambdaCache()
        {
        }
        
        /// <summary>
        /// Maps any parameter, including a null one, to null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal object PostTag(MySql.Data.MySqlClient.MySqlParameter o)
        {
            return null;}
        /// <summary>
        /// Assigned as the last step of the static constructor, so it is still null while the
        /// preceding callback calls run; it is read-only afterward.
        /// </summary>
        public static readonly MyMySqlParameterArrayExtensions.LambdaCache facade;
        
        /// <summary>
        /// This static Func starts as null, and invoking it before assignment throws
        /// NullReferenceException.
        /// </summary>
        public static Func<MySql.Data.MySqlClient.MySqlParameter, object> m_Account;
        
        internal static MyMySqlParameterArrayExtensions.LambdaCache PrepareCallback;
        /// <summary>
        /// Calls EnableAnnotation, then LogoutCallback, ValidateCallback, CancelCallback and
        /// OrderCallback in that order, and only then creates facade.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static LambdaCache()
        {
            alvonor.States.ConnectionAnnotationStatus.EnableAnnotation();
            LogoutCallback();
            ValidateCallback();
            CancelCallback();
            OrderCallback();
            facade = new MyMySqlParameterArrayExtensions.LambdaCache();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void LogoutCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ValidateCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CancelCallback()
        
        {
}

        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void OrderCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InsertCallback()
        
        {
return true;
}
       
        /// <summary>
        /// Returns null, not facade, so it does not hand out the shared instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static MyMySqlParameterArrayExtensions.LambdaCache CloneCallback()
        
        {
        return null;
}
    }
}
