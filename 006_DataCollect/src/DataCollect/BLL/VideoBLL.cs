/*
 * Business-logic class over MySql_BaseBLL<VideoModel> for a product's help-video list, which it
 * returns as a single string that is null for every id. A static constructor runs
 * States.Model.InstantiateTag and ReflectTag, then CollectSchema and FindSchema, once before the
 * type is first used. The other static helpers return constants.
 */
using System.Runtime.CompilerServices;
using alvonor;
using Cross;
using Cross.Models;

namespace DataCollect.BLL
{
    public class VideoBLL : MySql_BaseBLL<VideoModel>
    {
        internal static VideoBLL StopSchema;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VideoBLL()
        {
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static VideoBLL()
        {
            // These are the same two States.Model calls, in the same order, as in LotterBLL's
            // static constructor.
            States.Model.InstantiateTag();
            States.Model.ReflectTag();
            CollectSchema();
            FindSchema();
        }
        /// <summary>
        /// 获取课程对应的视频列表
        /// </summary>
        /// <param name="nSoftId"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public string GetHelpVideo(int nSoftId)
        {
            // Returns null, so callers must handle the absence of a video list.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object SortSchema(int end_info)
        {
            // Ignores end_info and yields null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object ListSchema(object i)
        {
            // Ignores i and yields null.
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool MapSchema()
        {
            return true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static VideoBLL SetSchema()
        {
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void CollectSchema()
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void FindSchema()
        {
        }
    }
}
