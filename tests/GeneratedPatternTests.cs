/*
 * Exercises one generated data-access class against a live database: rows are inserted, read back
 * through a paged query and a plain one, updated both as a whole object and through a raw SET
 * clause, and then deleted. Each test first deletes its own UserID, so rows left over from an
 * earlier run cannot change the counts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>The generated pattern that most DBOper classes share, through one of them.</summary>
    public class GeneratedPatternTests
    {
        [Fact]
        public void InsertPageUpdateAndDeleteRows()
        {
            LostPassWordCode.Delete("UserID=8001");
            DateTime added = new DateTime(2026, 3, 4, 5, 6, 7);
            Assert.True(LostPassWordCode.Insert(new DC.LostPassWordCode { UserID = 8001, UserName = "amy", AddTime = added, LoginCode = "A1" }));
            Assert.True(LostPassWordCode.Insert(new DC.LostPassWordCode { UserID = 8001, UserName = "amy", AddTime = added.AddDays(1), LoginCode = "B2" }, true));

            int count = 0;
            // Only B2 matches the like filter, so count, filled through ref, is 1 even though the
            // user has two rows.
            DataTable page = LostPassWordCode.Select_("UserID=8001 and LoginCode like 'B%'", "AddTime desc", 1, 10, ref count);
            Assert.Equal(1, count);
            DC.LostPassWordCode row = new DC.LostPassWordCode(page.Rows[0]);
            Assert.Equal(added.AddDays(1), row.AddTime);

            row.IsLock = 1;
            // Update writes the whole row back by its key and returns the number of rows affected,
            // so IsLock reads back as 1 on B2 only.
            Assert.Equal(1, LostPassWordCode.Update(row));
            SqlCommand set = new SqlCommand();
            set.Parameters.Add("@UserName", SqlDbType.NVarChar, 50).Value = "bob";
            // The SET clause is passed as text, and its parameter travels in a separate
            // SqlCommand. Both of the user's rows match the condition, so 2 comes back.
            Assert.Equal(2, LostPassWordCode.Update_Row("UserName=@UserName", set, "UserID=8001", true));

            DataTable rows = LostPassWordCode.Select("UserID=8001", "AddTime");
            Assert.Equal(new[] { "A1", "B2" }, new[] { rows.Rows[0]["LoginCode"], rows.Rows[1]["LoginCode"] });
            Assert.Equal(new object[] { 0, 1 }, new[] { rows.Rows[0]["IsLock"], rows.Rows[1]["IsLock"] });
            Assert.IsType<DBNull>(rows.Rows[1]["LoginTime"]);          // the update leaves a date it was not given
            Assert.Equal("bob", new DC.LostPassWordCode(rows.Rows[1]).UserName);

            Assert.Equal(2, LostPassWordCode.Delete("UserID=8001"));
            Assert.Equal(0, LostPassWordCode.Select("UserID=8001").Rows.Count);
        }

        [Fact]
        public void ValuesLeftOutComeBackAsTheDatabaseDefaults()
        {
            LostPassWordCode.Delete("UserID=8002");
            Assert.True(LostPassWordCode.Insert(new DC.LostPassWordCode { UserID = 8002, LoginCode = "C3" }));

            DC.LostPassWordCode row = new DC.LostPassWordCode(LostPassWordCode.Select("UserID=8002").Rows[0]);

            // AddTime was never set, so the database default fills it in, and a window of five
            // minutes on either side of now accepts it.
            Assert.InRange(row.AddTime, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(5));
            // A NULL LoginTime reads back as DateTime.MinValue, and a NULL UserName reads back as
            // null, through the data class's row constructor.
            Assert.Equal(DateTime.MinValue, row.LoginTime);
            Assert.Null(row.UserName);
        }
    }
}
