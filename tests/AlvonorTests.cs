using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Threading.Tasks;
using alvonor;
using alvonor.Annotations;
using alvonor.Definitions;
using ixnotia.Util;
using Xunit;

namespace tests
{
    [Table("AlvItem")]
    public class AlvItem
    {
        [SQLite_PrimaryKey(IsIdentity = true)]
        public int Id { get; set; }
        public string Name { get; set; }
        public int IsDeleted { get; set; }
    }

    public class AlvonorTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own database file and
        /// its identity ids start at 1.
        /// </summary>
        private readonly string m_File = Path.Combine(Path.GetTempPath(), "alv_" + Guid.NewGuid().ToString("N") + ".db");

        private SQLite_BaseBLL<T> NewBll<T>() where T : class
        {
            var bll = new SQLite_BaseBLL<T>();
            bll.HeaderCookies.ConnectStr = "Data Source=" + m_File;
            return bll;
        }

        public void Dispose()
        {
            // Pooled connections can keep the file open, so the pools are cleared before the file
            // is deleted.
            SQLiteConnection.ClearAllPools();
            File.Delete(m_File);
        }

        [Fact]
        public async Task Crud_RoundTrip_WithLogicalAndRealDelete()
        {
            var bll = NewBll<AlvItem>();
            int id = bll.AddReturnId(new AlvItem { Name = "a" }, null);
            Assert.True(bll.Add(new AlvItem { Name = "b" }, null));
            Assert.Equal(1, id);
            Assert.Equal(2, bll.GetCount("where 1=1", null));

            var item = bll.GetModelById(id, null);
            item.Name = "a2";
            Assert.True(bll.Update(item, "Id"));
            Assert.Equal("a2", bll.GetModelById(id, null).Name);

            // Delete(id) with no type is logical. The row drops out of GetDataCount and
            // GetModelList but stays in the deleted and AllData lists.
            Assert.True(bll.Delete(id));
            Assert.Equal(1, await bll.GetDataCount(""));
            Assert.Equal(new[] { "b" }, bll.GetModelList(null).ConvertAll(m => m.Name));
            Assert.Equal("a2", Assert.Single(bll.GetDeletedModelList(null)).Name);
            Assert.Equal(2, bll.GetModelList(null, EDataQueryType.AllData).Count);
            Assert.Equal(EDataExistType.ExistDeletedData, bll.GetExistType("Name='a2'", null));
            Assert.Equal(EDataExistType.ExistValidData, bll.GetExistType("Name='b'", null));
            Assert.Equal(EDataExistType.NotExistAnyData, bll.GetExistType("Name='x'", null));

            // The DAL shares the BLL's HeaderCookies so that it opens the same file.
            var dal = new SQLite_BaseDAL<AlvItem> { HeaderCookies = bll.HeaderCookies };
            Assert.True(dal.SetRecordActive(new AlvItem { Name = "a3" }, id));
            Assert.Equal("a3", bll.GetModel("where Id=@Id", null, new[] { new SQLiteParameter("@Id", id) }).Name);

            // A physical delete removes the row, so even AllData then holds only "b".
            Assert.True(dal.Delete(id, EDeleteType.PhysicalDelete));
            Assert.Single(bll.GetModelList(null, EDataQueryType.AllData));
        }

        [Fact]
        public void AddList_And_UpdateList_InOneTransaction()
        {
            var bll = NewBll<AlvItem>();
            // An empty list returns false rather than counting as a successful no-op.
            Assert.False(bll.AddList(new List<AlvItem>(), null));
            Assert.True(bll.AddList(new List<AlvItem> { new AlvItem { Name = "x" }, new AlvItem { Name = "y" } }, null));
            var items = bll.GetModelList(null);
            items.ForEach(m => m.Name += "!");
            Assert.True(bll.UpdateList(items, "Id"));
            Assert.Equal(new[] { "x!", "y!" }, bll.GetModelList(null).ConvertAll(m => m.Name));
        }

        [Fact]
        public void RowsSelectSql_PagesInTheClauseOrder_KeepingTheFilter()
        {
            var bll = NewBll<AlvItem>();
            Assert.True(bll.AddList(new List<AlvItem>(Array.ConvertAll(new[] { "n1", "n2", "n3", "n4", "n5" }, n => new AlvItem { Name = n })), null));
            // After the filter and the sort the rows are n5, n4, n3, n1, and the expected n3, n1
            // is the second pair of them.
            string sql = SQLite_CreateSql.GetRowsSelectSql<AlvItem>("2 and Name<>'n2' order by Id desc", "2");
            Assert.Equal(new[] { "n3", "n1" }, bll.GetModelListByDirectSql(sql, null, null).ConvertAll(m => m.Name));
        }

        [Fact]
        public void Exist_WithBadCondition_ThrowsSQLiteException()
        {
            // A bad condition is not swallowed, so Exist lets the SQLiteException through.
            Assert.Throws<SQLiteException>(() => NewBll<AlvItem>().Exist("NoSuchColumn=1", null));
        }

        [Fact]
        public void SqlConnectBuilder_BuildsIntegratedAndLoginStrings()
        {
            // ServerName is trimmed, and an empty password still writes its key.
            var b = new SqlConnectBuilder { ServerName = " srv ", DefaultDBName = "db" };
            Assert.Equal("Server=srv;DataBase=db;Integrated Security=true", b.GetConnectString());
            b.IntegratedSecurity = false;
            b.User = "u";
            Assert.Equal("Server=srv;DataBase=db;User Id=u;Password=", b.ToString());
        }

        [Fact]
        public void DBUtility_ConvertsFieldsAndFlattensScripts()
        {
            Assert.True(DBUtility.IsDBNull(DBNull.Value));
            Assert.True(DBUtility.IsDBNull(""));
            // 12.6 is rounded to 13, not truncated to 12.
            Assert.Equal(13, DBUtility.GetInt32Field(12.6));
            Assert.Equal(-1, DBUtility.GetInt32Field("x", -1));
            Assert.Equal("def", DBUtility.GetStringField(new byte[0], "def"));
            var bll = NewBll<AlvItem>();
            bll.Add(new AlvItem(), null);
            // The row was added without a Name, so the stored value comes back as the default.
            Assert.Equal("def", DBUtility.GetStringField(bll.GetList(null, CommandType.Text, "select Name from main.AlvItem").Rows[0][0], "def"));
            // \r, \n and \t each become one space and the trailing one is dropped, so
            // "a\r\nb\tc\n" gives "a  b c".
            Assert.Equal("a  b c", DBUtility.GetPureProcedureText("a\r\nb\tc\n"));
        }

        [Theory]
        [InlineData("*k*", true, "c Like '%'+@filtertag17+'%'")]
        [InlineData("*k", false, "c Like '%'+@filter18")]
        [InlineData("k*", true, "c Like @filtertag19+'%'")]
        [InlineData("k", true, null)]
        public void SqlLikeHelper_BuildsLikeClauses(string keyword, bool tag, string expected)
        {
            // Parameter names carry a number that grows with every call, so the expected 17, 18
            // and 19 depend on how many calls ran earlier in the run. A keyword with no star gives
            // null.
            Assert.Equal(expected, SqlLikeHelper.GetLikeParamedSql("c", keyword, tag));
        }

        [Fact]
        public void SqlLikeHelper_ReplacesReservedKeywords()
        {
            Assert.Equal(" ", SqlLikeHelper.GetSafedKeyword(KeywordHelper.ALLKey));
            Assert.Equal("ab", SqlLikeHelper.GetSafedKeyword(" a b "));
        }

        [Fact]
        public void SQLiteTypeHelper_MapsNvarcharOnly()
        {
            // Only nvarchar is mapped; other type names come back unchanged.
            Assert.Equal("STRING", SQLiteTypeHelper.ChangeToCSharpType("nvarchar"));
            Assert.Equal("integer", SQLiteTypeHelper.ChangeToCSharpType("integer"));
        }
    }
}
