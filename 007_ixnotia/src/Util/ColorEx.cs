using System.Drawing;
using System.Runtime.CompilerServices;
using ixnotia.Roles;
using ixnotia.Watchers;

namespace ixnotia.Util
{
    #region AboutColor
    /// <summary>
    /// 预定义的颜色
    /// </summary>
    public class ColorEx
    {
        /// <summary>
        /// 红色
        /// </summary>
        public const string RedStr = "RED";
        /// <summary>
        /// 蓝色
        /// </summary>
        public const string BlueStr = "BLUE";
        /// <summary>
        /// 绿色
        /// </summary>
        public const string GreenStr = "GREEN";
        /// <summary>
        ///  黑色
        /// </summary>
        public const string BlackStr = "BLACK";
        /// <summary>
        /// 白色
        /// </summary>
        public const string WhiteStr = "WHITE";
        /// <summary>
        /// 黄色
        /// </summary>
        public const string YellowStr = "YELLOW";
        /// <summary>
        /// 棕色
        /// </summary>
        public const string BrownStr = "BROWN";

        /// <summary>
        /// 青色
        /// </summary>
        public const string CyanStr = "CYAN";

        /// <summary>
        /// 灰色
        /// </summary>
        public const string GrayStr = "GRAY";

        /// <summary>
        /// 红色
        /// </summary>
        public static Color Red;

        /// <summary>
        /// 蓝色
        /// </summary>
        public static Color Blue;

        /// <summary>
        /// 绿色
        /// </summary>
        public static Color Green;

        /// <summary>
        /// 黑色
        /// </summary>
        public static Color Black;

        /// <summary>
        /// 白色
        /// </summary>
        public static Color White;

        /// <summary>
        /// 黄色
        /// </summary>
        public static Color Yellow;

        /// <summary>
        /// 棕色
        /// </summary>
        public static Color Brown;

        /// <summary>
        /// 青色
        /// </summary>
        public static Color Cyan;

        /// <summary>
        /// Bootstrap主色
        /// </summary>
        public static Color Primary;

        /// <summary>
        /// Bootstrap成功
        /// </summary>
        public static Color Success;

        /// <summary>
        /// Bootstrap信息
        /// </summary>
        public static Color Info;

        /// <summary>
        /// Bootstrap警告
        /// </summary>
        public static Color Warning;

        /// <summary>
        /// Bootstrap危险
        /// </summary>
        public static Color Danger;

        /// <summary>
        /// 灰色
        /// </summary>
        public static Color Gray;


#pragma warning disable CA1823, CS0169, CS0414, IDE0051, IDE0059
        /// <summary>
        /// Never assigned or read in this file, so it stays null.
        /// </summary>
        private static ColorEx FindObserver;
#pragma warning restore CA1823, CS0169, CS0414, IDE0051, IDE0059

        /// <summary>
        /// Always returns default(Color), the empty colour with all components zero, whatever
        /// value holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetColorFromInt(int value)
        {
            return default;
        }


        /// <summary>
        /// Always returns default(Color) for any name, including null or an unknown name; it
        /// does not look up the *Str constants.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static Color GetColorFromName(string name)
        {
            return default;
        }

        /// <summary>
        /// Runs once, before first use of any static member. The helper calls come before the
        /// colour assignments, so any setup they do is in place before the ImporterProduct and
        /// ExpressionConsumerWatcher lookups run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static ColorEx()
        {
            ExpressionConsumerWatcher.DisableDic();
            PatchObserver();
            DefineObserver();
            ExcludeObserver();
            SpecificationStructRole.ManageAdvisor();
            Red = ImporterProduct.WriteTemplate(ImporterProduct.CreateToken);
            Blue = ImporterProduct.WriteTemplate(ImporterProduct.LogoutToken);
            Green = ImporterProduct.WriteTemplate(ImporterProduct.ConcatToken);
            Black = ImporterProduct.WriteTemplate(ImporterProduct.CreateConnection);
            White = ImporterProduct.WriteTemplate(ImporterProduct.ConnectVisitor);
            Yellow = ImporterProduct.WriteTemplate(ImporterProduct.TestToken);
            Brown = ImporterProduct.WriteTemplate(ImporterProduct.RunToken);
            Cyan = ImporterProduct.WriteTemplate(ImporterProduct.PrepareToken);
            // CheckObserver always returns null here, so the cast gives a null string and
            // GetColorFromName returns default(Color); Primary and Danger end up as the empty
            // colour.
            Primary = GetColorFromName((string)CheckObserver(100674));
            // InstantiateObserver always returns default(Color), so Success, Info, Warning and
            // Gray are the empty colour whatever the lookup returns.
            Success = InstantiateObserver(CheckObserver(100692));
            Info = InstantiateObserver(ExpressionConsumerWatcher.DefineDic(100710));
            Warning = InstantiateObserver(ExpressionConsumerWatcher.DefineDic(100728));
            Danger = GetColorFromName((string)CheckObserver(100746));
            Gray = InstantiateObserver(ExpressionConsumerWatcher.DefineDic(100764));
        }
        #endregion  AboutColor

        /// <summary>
        /// Always returns true.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool DestroyObserver()
        {
            return true;
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static ColorEx ManageObserver()
        {
            return default;
        }

        /// <summary>
        /// Always returns null for every idx_v, so the casts in the static constructor produce null
        /// strings.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CheckObserver(int idx_v)
        {
            return default;
        }

        /// <summary>
        /// Does nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ValidateObserver()
        {
            return;
        }

        /// <summary>
        /// Called first among the helpers in the static constructor; all three return at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PatchObserver()
        {
            return;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void DefineObserver()
        {
            return;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ExcludeObserver()
        {
            return;
        }

        /// <summary>
        /// Ignores b and always returns default(Color).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static Color InstantiateObserver(object b)
        {
            return default;
        }
    }
}
