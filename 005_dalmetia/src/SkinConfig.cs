/*
 * Builds the shared SkinJson array of skin schemes once, when SkinConfig is first touched, and
 * defines the ESkinStyleType numbering for the colour styles. The static constructor first runs
 * setup calls. It then makes 32 calls of the same shape: each gets a string from TestTask or
 * PrototypeStructStruct.StopClass and passes it with SystemInstance.ViewCustomer through
 * SystemInstance.PrintConnection. That result, the local array and WriterComposer.PrintInstance
 * then go to WriterComposer.PrintConnection. The array is published to SkinJson only after the
 * last of these calls.
 */
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.UserSkins;
using DevExpress.XtraBars.Helpers;

namespace dalmetia
{
    using System.Windows.Forms;
    using Newtonsoft.Json.Linq;

    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.Utils;
    using dalmetia.Common;
    using dalmetia.Configurations;
    
    /// <summary>
    /// All members are static, so nothing here depends on creating an instance.
    /// </summary>
    public class SkinConfig
    {
        /// <summary>
        /// The members are numbered 1 to 6 with none for 0, so default(ESkinStyleType) or an unset
        /// field of this type holds a value with no name, and Enum.IsDefined returns false for it.
        /// </summary>
        public enum ESkinStyleType
        {
            eSkinGreen = 1,     //绿色
            eSkinRed = 2,       //红色
            eSkinBlue = 3,      //蓝色
            eSkinCoffee = 4,    //褐色1
            eSkinBrown = 5,     //褐色2
            eSkinCyan = 6,      //青色
        }

        /// <summary>
        /// Public and writable, so any caller can replace the array. Because the class has an
        /// explicit static constructor, the first read of this field runs that constructor first,
        /// and the reader sees the filled array unless the constructor threw.
        /// </summary>
        public static JArray SkinJson;

        internal static SkinConfig PrintTask;

        /// <summary>
        /// Runs once, before the first access to SkinJson or any other static member. The four
        /// setup calls finish before the first scheme entry is built, and a throw anywhere in this
        /// body turns every later access into a TypeInitializationException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static SkinConfig()
        {
            dalmetia.Structs.PrototypeStructStruct.MoveClass();
            ConnectTask();
            VerifyTask();
            FlushTask();
            dalmetia.Common.ReponseTests.PopUtils();
            // The array is built in a local, so SkinJson is assigned only once, after every call
            // has had its turn. If any call throws, SkinJson keeps its default of null.
            var skinSchemes = new JArray();
            // Every line down to the last one here has this shape and differs only in the integer
            // key and in which method supplies the string; the keys rise from 10488 to 12234.
            // TestTask is typed object, so its result is cast: the null it returns as written
            // passes through as a null string, while a non-string result would throw
            // InvalidCastException and abort type initialisation.
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10488), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10530), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10592), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10634), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10690), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10752), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10816), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(10882), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            // This is the first of the lines that take the string from
            // PrototypeStructStruct.StopClass instead of TestTask, so no cast is needed. The other
            // arguments are the same as on every other line.
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(10934), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11006), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11080), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11156), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11234), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11304), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11346), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11396), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11450), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11496), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11538), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11578), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11618), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11682), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11732), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11776), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11828), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11876), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(11916), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(11978), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(12042), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(12108), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection((string) TestTask(12172), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            WriterComposer.PrintConnection(skinSchemes, SystemInstance.PrintConnection(dalmetia.Structs.PrototypeStructStruct.StopClass(12234), SystemInstance.ViewCustomer), WriterComposer.PrintInstance);
            // SkinJson receives the very array instance the calls above were given, not a copy, so
            // later changes through either reference are seen by both.
            SkinJson = skinSchemes;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void VerifyTask() { }
        /// <summary>
        /// MoveTask returns true on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveTask() { return true; }
        /// <summary>
        /// InitTask returns null for every call, so a caller that dereferences its result gets a
        /// NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static SkinConfig InitTask() { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ConnectTask() { }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FlushTask() { }
        /// <summary>
        /// Returns null whatever configmax is; for example, TestTask(10488) yields null, and the
        /// constructor's (string) cast turns that into a null string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object TestTask(int configmax) { return null; }
    }
}
