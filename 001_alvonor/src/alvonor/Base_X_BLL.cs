/*
 * Keeps one SHeaderCookies reference per instance. Callers set it through SetHeadCookies or the
 * property and drop it with ClearHeaderCookies, so HeaderCookies can be null between those calls.
 * The first use of the type runs the static constructor once. It calls
 * ConnectionAnnotationStatus.EnableAnnotation and then, through a position-driven loop, TestRole,
 * ConnectionAnnotationStatus.AwakeAnnotation and HelperSetterDef.InsertMap in that order. Every
 * member carries NoInlining, so each keeps its own stack frame.
 */
using System;
using System.Runtime.CompilerServices;
using alvonor.States;

namespace alvonor
{
    public class Base_X_BLL
    {
        #region Attribute
        private SHeaderCookies m_HeaderCookies;
        internal static Base_X_BLL EnableRole;
        #endregion

        #region 公共属性
        /// <summary>
        /// 当前控件界面用户所选中行的详细信息
        /// </summary>
        public SHeaderCookies HeaderCookies
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => m_HeaderCookies;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => m_HeaderCookies = value;
        }
        #endregion

        /// <summary>
        /// 设置 ObjectHead 类
        /// </summary>
        /// <param name="headerCookies"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public virtual bool SetHeadCookies(SHeaderCookies headerCookies)
        {
            // Stores whatever is passed, null included, and returns true in every case. Because
            // the method is virtual, a derived class can add checks and return false instead.
            this.HeaderCookies = headerCookies;
            return true;
        }
        
        /// <summary>
        /// 清除 ObjectHead（对象头类） 属性
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void ClearHeaderCookies()
        {
            // After this call HeaderCookies reads as null until the next set, so every reader of
            // the property must handle a null value.
            this.HeaderCookies = null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Base_X_BLL()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Base_X_BLL()
        {
            ConnectionAnnotationStatus.EnableAnnotation();
            // The loop walks setup_Position through 1, 0, 2, 3. Position 1 runs TestRole, 0 runs
            // AwakeAnnotation, 2 runs InsertMap and 3 leaves. Each case sets the next position
            // before making its call.
            for (int setup_Position = 1; ; )
            {
                switch (setup_Position)
                {
                    case 0:
                    // The default label shares case 0, so a position outside 0 to 3 would also go
                    // on to AwakeAnnotation.
                    default:
            
                        setup_Position = 2;
                        ConnectionAnnotationStatus.AwakeAnnotation();
                        continue;
                    case 1:
            
                        setup_Position = 0;
                        TestRole();
                        continue;
                    case 2:
            
                        setup_Position = 3;
                        Definitions.HelperSetterDef.InsertMap();
                        continue;
                    case 3:
            
                        return;
                }
            }
            
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool SearchRole()
        {
            return true;
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Base_X_BLL GetRole()
        {
            return default(Base_X_BLL);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CreateRole(object b)
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CustomizeRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupRole()
        {
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void TestRole()
        {
        }
    }
}
