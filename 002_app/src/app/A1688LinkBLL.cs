/*
 * Stores and reads A1688LinkModel rows through the SQLite base class. The constructor sets the
 * connection string from the database file path, so every instance is ready before any call. Each
 * public method hands its work to a base Do… method and reports a bool or a row count.
 */
using System;

using DataCollect.Models;
using DataCollect.CCL;
using alvonor;

namespace app
{
    public class A1688LinkBLL : SQLite_BaseBLL<A1688LinkModel>
    {
        /// <summary>
        /// Never assigned, so record queries take the base's valid-rows page query.
        /// </summary>
        private String m_Proc = null;

        public A1688LinkBLL()
        {
            HeaderCookies.ConnectStr = "Data Source=" + Sqlite.DbFile;
        }

        public bool Add(A1688LinkModel value)
        {
            // A row that fails CheckAdd is not inserted and gives false. True only means the check
            // passed, because nothing DoAdd returns is examined.
            if (CheckAdd(value))
            {
                DoAdd(value);
            }
            else
            {
                return false;
            }

            return true;
        }

        public bool RemoveAll()
        {
            // True comes back without looking at any result of DoDeleteAll.
            DoDeleteAll();

            return true;
        }

        public bool LoadProductIds()
        {
            DoDataBinding(null, EDataQueryType.Data_Query_Product);

            return true;
        }

        /// <summary>
        /// Counts the valid rows: the whole table is read as one page.
        /// </summary>
        public Int32 GetRecordCount()
        {
            var values_DT = GetRecordDataTable(m_Proc, 1, Int32.MaxValue);
            if (null != values_DT)
            {
                return values_DT.Rows.Count;
            }

            return 0;
        }

        public System.Data.DataTable GetRecordDataTable(String proc, Int32 nPageIndex, Int32 nPageSize)
        {
            // The page size travels as @value_length; GetRecordCount passes Int32.MaxValue so that
            // a single page holds everything.
            var parameter = new System.Data.SQLite.SQLiteParameter[]
            {
                new System.Data.SQLite.SQLiteParameter("@value_length", nPageSize),
            };

            return DoGetDTResult(proc, nPageIndex, parameter);
        }
    }
}
