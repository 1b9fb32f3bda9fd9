/*
 * Loads the grid column configuration for the link app from config\LinkApp\GridSetting.conf under
 * the startup folder, keeps it as one cached JSON array in a single shared instance, and writes it
 * back. ResumeConf reads and parses the file on first use and stores the array in m_GridConf. The
 * field-list, version and validity methods read that cached array, so ResumeConf or LoadCustomConf
 * has to run first. Each entry is a JSON object with a name and an optional boolean flag, and a
 * missing flag counts as shown. LoadCustomConf and SaveConfFileAsync both make sure an entry named
 * id exists.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DataCollect.Helper;
using LinkApp;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace app
{
    public class A1688Link_Default_GridConf : dalmetia.IGridConfBase
    {
        /// <summary>
        /// Protected, so outside code gets the instance through GetRef rather than constructing it.
        /// </summary>
        protected A1688Link_Default_GridConf()
        {
        }
        #region singleton
        /// <summary>
        /// The one shared instance, created lazily by GetRef under m_Lock, which CallPolicy(0) also
        /// hands out.
        /// </summary>
        private static A1688Link_Default_GridConf m_Instance;
        private static Object m_Lock = new Object();
        /// <summary>
        /// Double-checked locking: the outer null test skips the lock once the instance exists, and
        /// the inner test stops two threads that both passed the outer test from each creating one.
        /// The Type argument is not read.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static A1688Link_Default_GridConf GetRef(Type info)
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                    {
                        m_Instance = new A1688Link_Default_GridConf();
                    }
                }
            }
            return m_Instance;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static A1688Link_Default_GridConf GetNewInstance(Type instance, string second)
        {
            return null;
        }
        #endregion
        
        /// <summary>
        /// Stored and returned as is; no other member of this class reads it.
        /// </summary>
        private string _PageId = "";
        public string PageId
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return _PageId; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { _PageId = value; }
        }

        /// <summary>
        /// Cache of the parsed file, null until ResumeConf succeeds. The JArrGridConf setter can
        /// replace it, and the next save writes whatever array is held here.
        /// </summary>
        private JArray m_GridConf = null;
        private JArray _ProxyFacade = null;
        private JArray prototypeFacade = null;
        public JArray JArrGridConf
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return m_GridConf; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { m_GridConf = value; }
        }
        JArray _ProcessFacade = new JArray();

        [MethodImpl(MethodImplOptions.NoInlining)]
        private string GetConfName()
        {
            return "A1688Link_Default_GridConf";
        }
        /// <summary>
        /// Returns the cached array itself, not a copy, so callers that change it change what later
        /// saves write. A missing file or a read or parse error is logged and gives null without
        /// caching anything, so the next call tries the file again.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JArray ResumeConf()
        {
            // return user custom config array, { user, page, grid }
            var e = ErrMsgException.GetErroException();
            JArray arr2 = null;
            if (this.m_GridConf != null)
            {
                arr2 = this.m_GridConf;
            }
            else
            {
                try
                {
                    // default grid configure file & default page configure file
                    string path = Path.Combine(Application.StartupPath, "config\\LinkApp\\GridSetting.conf");
                    if (false == System.IO.File.Exists(path))
                    {
                        e.ErrorMessage = "A1688Link_Default_GridConf";
                        LinkApp.Log.printLog.Instance.recErrLog(e, "");
                        return null;
                    }
                    string strPreConfPath = System.IO.File.ReadAllText(path);
                    // A file whose JSON is not an array makes this throw, and the catch turns that
                    // into a logged null.
                    arr2 = JsonConvert.DeserializeObject<JArray>(strPreConfPath);
                    this.m_GridConf = arr2;
                }
                catch (Exception ex)
                {
                    LinkApp.Log.printLog.Instance.recErrLog(ex, "A1688Link_Default_GridConf");
                    return null;
                }
            }
            return arr2;
        }
        /// <summary>
        /// Keeps the entries whose flag is absent or true. For example,
        /// [{name:A},{name:B,flag:false},{name:C,flag:true}] gives A and C. A flag that is not a
        /// boolean makes the cast throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private JArray FilterShownColumns(JArray columns)
        {
            Func<JObject, bool> isShown = (JObject o) => o["flag"] == null || (bool)o["flag"] == true ? true : false;
            return new JArray(columns.Cast<JObject>().Where(isShown));
        }
        /// <summary>
        /// Works on a deep copy of the cached array, so hiding flagged-off columns does not remove
        /// them from the cache. It returns quietly when no configuration could be read. Callers
        /// cannot await it, so the save may still be pending when control returns to them.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async void LoadCustomConf()
        {
            bool inShownList = false;
            JArray userColumns = (JArray)this.ResumeConf()?.DeepClone();
            if (userColumns == null)
            {
                return;
            }
            JArray final_user_columns = this.FilterShownColumns(userColumns);
            try
            {
                IEnumerator<JToken> userEnumerator = final_user_columns.GetEnumerator();
                List<string>userFieldList = new List<string>();

                while (userEnumerator.MoveNext())
                {
                    userFieldList.Add(userEnumerator.Current.ToString());
                }
                // inShownList is false, so this picks every entry of the full list whose text is not
                // among the shown entries, i.e. the columns with flag false. Entries are matched
                // by their whole JSON text, not by name.
                var col = userColumns.Where(entry => userFieldList.Contains(entry.ToString()) == inShownList).ToList();
                // Removal happens in a second pass because a JArray cannot be changed while it is
                // being enumerated. userColumns is a copy of the cached array from ResumeConf, so
                // JArrGridConf and any later save keep the hidden columns.
                foreach (var item in col)
                {
                    userColumns.Remove(item);
                }
            }
            catch (Exception e)
            {
                LinkApp.Log.printLog.Instance.recErrLog(e, "");
            }
            
            // The id test ignores case, so Id or ID also counts, and entries without a name are
            // passed over.
            if (!userColumns.Any(x =>  x["name"] != null && ((string)x["name"]).ToLower().Equals("id")))
            {
                userColumns.Add(new JObject(new JProperty("name", "id"), new JProperty("flag", true)));
                // The file is written only when the id column had to be added. The save writes the
                // cached array, which holds every column, hidden ones included, and adds the id.
                await this.SaveCustomConfAsync();
            }
        }
        /// <summary>
        /// Only forwards to SaveConfFileAsync.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> SaveCustomConfAsync()
        {
            return await this.SaveConfFileAsync();
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool UpdateColumnWidthByUser(string column, int width)
        {
            return true;
        }
        /// <summary>
        /// Needs JArrGridConf loaded and non-empty, because it reads the first entry. A Version of
        /// 2 on that entry returns 2, and without a Version the result is -1.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public decimal GetConfVersion()
        {
            JToken item = this.JArrGridConf[0];
            decimal res = -1;
            res = (decimal?)item["Version"] ?? res;
            return res;
        }

        /// <summary>
        /// Names come back in file order with their original case, unlike GetAllFieldList, which
        /// lower-cases them. For example, [{name:Price},{name:Qty,flag:false}] gives [Price]. Each
        /// shown entry must carry a name.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetShownFieldList()
        {
            var filterList = new List<string>();
            Func<JObject, bool> isShown = (JObject o) => o["flag"] == null || (bool)o["flag"] == true ? true : false;

            var enumerator = this.JArrGridConf.Cast<JObject>().Where(isShown);
            foreach (JToken val in enumerator)
            {
                filterList.Add(val["name"].ToString());
            }

            return filterList;
        }

        /// <summary>
        /// Lists every entry, hidden ones too, in lower case, so OrderId becomes orderid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<string> GetAllFieldList()
        {
            return this.JArrGridConf.Select(x => x["name"].ToString().ToLower()).ToList();
        }
        /// <summary>
        /// Keys each entry by its name as written. If two entries share a name, the later one
        /// replaces the earlier one in the result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public JObject GetAllFieldJson()
        {
            JObject res = new JObject();
            foreach (JObject item in this.JArrGridConf.Cast<JObject>())
            {
                string fieldName = item["name"].ToString();
                res[fieldName] = item;
            }

            return res;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Type GetConfType()
        {
            return typeof(A1688Link_Default_GridConf);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void MapComposer(Type def)
        {
        }
        /// <summary>
        /// Reads and parses on a thread-pool thread through Task.Run. The result is true only when
        /// the array is non-empty and every entry has a name. Three entries with one unnamed give 2
        /// against 3, so false, and a missing or unreadable file also gives false.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public async Task<bool> CheckConfValid()
        {
            bool valid = false;
            await Task.Run(() =>
            {
                JArray conf = this.ResumeConf();
                if (conf == null)
                {
                    return;
                }
                List<string> fieldList = conf.Where(x => x["name"] != null).Select(x => x["name"].ToString()).ToList();
                valid = fieldList.Count > 0 && fieldList.Count == conf.Count;
            });
            return valid;
        }
        /// <summary>
        /// Has no await, so the read and the write run on the caller's thread before the task is
        /// returned. The id entry is added to the cached array itself, so JArrGridConf keeps it
        /// after the save.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private async Task<bool> SaveConfFileAsync()
        {
            JArray conf = this.ResumeConf();
            if (conf == null)
            {
                return false;
            }
            if (!conf.Any(x => x["name"] != null && ((string)x["name"]).ToLower().Equals("id")))
            {
                conf.Add(new JObject(new JProperty("name", "id"), new JProperty("flag", true)));
            }

            try
            {
                string path = Path.Combine(Application.StartupPath, "config\\LinkApp\\GridSetting.conf");
                // Replaces the whole file with the indented JSON text of the array.
                System.IO.File.WriteAllText(path, conf.ToString());
                return true;
            }
            catch (Exception ex)
            {
                LinkApp.Log.printLog.Instance.recErrLog(ex, "A1688Link_Default_GridConf");
                return false;
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetupPolicy()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void PrintPolicy()
        {

        }
        /// <summary>
        /// Returns the lock object that guards singleton creation for 0, and null for any other
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static object CallPolicy(int info_low)
        {
            if (0 == info_low)
            {
                {
                    return A1688Link_Default_GridConf.m_Lock;
                }
            }

            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool PopPolicy()
        {
            return true;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static A1688Link_Default_GridConf FillPolicy()
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void UpdatePolicy(object b, Type def)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ResolvePolicy(object b, object c)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void SetPolicy(object b)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void RatePolicy()
        {

        }

        internal static A1688Link_Default_GridConf ChangePolicy;
    }
}
