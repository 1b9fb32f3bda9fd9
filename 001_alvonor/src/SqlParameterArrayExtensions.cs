/*
 * Extension methods that read named output values from SQL Server parameter arrays, mirroring the
 * MySQL set. The default names are "@returnValue" and "@ErrorInfo", the constants in
 * SqlParameterFactory. The static constructor runs before the first extension call and performs
 * setup through ConnectionAnnotationStatus and HelperSetterDef.InsertMap, so any reader call
 * reaches that code first. As written, the readers return fixed values (true, 0 or null) without
 * inspecting the array. The nested NameMatchClosure and LambdaCache classes each run their own
 * setup sequence from their static constructors.
 */
using System;
using System.Data.SqlClient;

/// <summary>
/// SqlParameter数组扩展方法
/// </summary>
public static class SqlParameterArrayExtensions
{
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static bool GetReturnBool(this System.Data.SqlClient.SqlParameter[] paras, string paramName = "@returnValue")
    {
return true;
    }
    /// <summary>
    /// Here paramName has a default, so GetReturnInt(arr) is a valid call; it yields 0.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int GetReturnInt(this System.Data.SqlClient.SqlParameter[] paras, string paramName = "@returnValue")
    {
        return 0;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetReturnString(this System.Data.SqlClient.SqlParameter[] paras, string paramName = "@returnValue")
    {
        return null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetErrorInfo(this System.Data.SqlClient.SqlParameter[] paras, string paramName = "@ErrorInfo")
    {
        return null;
    }

    /// <summary>
    /// defaultValue is not read, so the result is null even when the caller passes a non-empty
    /// default.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static string GetStringParam(this System.Data.SqlClient.SqlParameter[] paras, string paramName, string defaultValue = "")
    {
        return null;
    }
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static int GetInt32Param(this System.Data.SqlClient.SqlParameter[] paras, string paramName, int defaultValue = -1)
    {
        return 0;
    }
    /// <summary>
    /// Returns null for any name, present or not.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public static object GetParam(this System.Data.SqlClient.SqlParameter[] paras, string paramName)
    {
        return null;
    }
    
    /// <summary>
    /// Runs once per application domain, before the first call to any member of this class. The
    /// four setup calls happen in a fixed order: enable, publish, awake, then InsertMap. An
    /// exception here surfaces as TypeInitializationException on every later use of the class.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    static SqlParameterArrayExtensions()
    {
        alvonor.States.ConnectionAnnotationStatus.EnableAnnotation();
        alvonor.States.ConnectionAnnotationStatus.PublishAnnotation();
        alvonor.States.ConnectionAnnotationStatus.AwakeAnnotation();
        alvonor.Definitions.HelperSetterDef.InsertMap();
    }
    
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static bool SelectInfo()
    {
return true;
    }

    
    /// <summary>
    /// Both arguments are ignored and null is returned.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object ReflectInfo(object b, object c)
    {
        return null;
    }

    
    /// <summary>
    /// setup_Position is not read, and the result is null for any value.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static object StartInfo(int setup_Position)
    {
        return null;
    }
    /// <summary>
    /// Nested predicate holder over SqlParameter. Its static constructor interleaves local
    /// callbacks with annotation calls.
    /// </summary>
    private sealed class NameMatchClosure
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public NameMatchClosure()
        {
        }
        /// <summary>
        /// Accepts every parameter, including null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool QueryTag(System.Data.SqlClient.SqlParameter o)
        {
            return true;}

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool AwakeTag(System.Data.SqlClient.SqlParameter o)
        {
            return true;}
        /// <summary>
        /// Instance string that starts null; neither predicate reads it.
        /// </summary>
        public string singleton;

        private static SqlParameterArrayExtensions.NameMatchClosure NewCallback;
        /// <summary>
        /// The order is EnableAnnotation, ReflectCallback, AwakeAnnotation, then StartCallback.
        /// Unlike the MySQL closure, AwakeAnnotation sits between the two local steps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static NameMatchClosure()
        {
            alvonor.States.ConnectionAnnotationStatus.EnableAnnotation();
            ReflectCallback();
            alvonor.States.ConnectionAnnotationStatus.AwakeAnnotation();
            StartCallback();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SelectCallback()
        
        {
}

        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ChangeCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool VisitCallback()
        
        {
return true;
}
        
        /// <summary>
        /// Returns null rather than a closure instance.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SqlParameterArrayExtensions.NameMatchClosure CountCallback()
        
        {
        return null;
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ReflectCallback()
        
        {
}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void StartCallback()
        
        {
}
    }

    /// <summary>
    /// Serializable holder of the shared _Order instance and a _Record delegate slot.
    /// </summary>
    [System.Serializable]
    private sealed class LambdaCache
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LambdaCache()
        {
        }
        
        /// <summary>
        /// Maps any parameter, including null, to null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal object CloneTag(System.Data.SqlClient.SqlParameter o)
        {
            return null;}
        /// <summary>
        /// Assigned last in the static constructor, so it is still null while InsertMap and the
        /// callbacks run.
        /// </summary>
        public static readonly SqlParameterArrayExtensions.LambdaCache _Order;
        
        /// <summary>
        /// Starts as null, and invoking it before assignment throws NullReferenceException.
        /// </summary>
        public static Func<System.Data.SqlClient.SqlParameter, object> _Record;
        
        internal static SqlParameterArrayExtensions.LambdaCache ForgotCallback;
        /// <summary>
        /// EnableAnnotation runs first and InsertMap runs between ComputeCallback and SortCallback.
        /// _Order is created only after all of them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static LambdaCache()
        {
            alvonor.States.ConnectionAnnotationStatus.EnableAnnotation();
            QueryCallback();
            ComputeCallback();
            alvonor.Definitions.HelperSetterDef.InsertMap();
            SortCallback();
            _Order = new SqlParameterArrayExtensions.LambdaCache();
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void QueryCallback()
        
        {
}

        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ComputeCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SortCallback()
        
        {
}
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool InvokeCallback()
        
        {
return true;
}

        /// <summary>
        /// Returns null rather than _Order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SqlParameterArrayExtensions.LambdaCache ReadCallback()
        
        {
        return null;
}
    }
}
