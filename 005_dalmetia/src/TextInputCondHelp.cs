/*
 * Returns the names of files in the application's Filter/KeyWordFilters folder whose names contain
 * ".json".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using dalmetia.Configurations;
using dalmetia.Structs;
using System.Linq;
using System.IO;

namespace dalmetia
{
    /// <summary>
    /// 关键字查询
    /// </summary>
    public class TextInputCondHelp
    {
        /// <summary>
        /// 获得关键词
        /// </summary>
        public static List<string> GetKeywordList(string key)
        {

            var path =
                       AppDomain.CurrentDomain.BaseDirectory + "Filter/KeyWordFilters/";
            // GetFiles throws when the folder is missing. Only bare file names are kept, in no
            // guaranteed order.
            var allFileName =
                from obj in (new DirectoryInfo(path)).GetFiles()
                select obj.Name;
            // This is a substring match, so x.json.bak also passes.
            allFileName = allFileName.Where(o => o.Contains(".json"));
            return allFileName.ToList();
        }
    }
}
