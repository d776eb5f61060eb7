/*
 * Checks the local data layer against a real database file: DataBase's queries and statements, its
 * transaction over a statement list, the byte columns written by savepic and clsMsg, and the
 * lookups of clsWorker and clsVip. xUnit makes a new instance for each test. The constructor gives
 * each test its own empty folder and points the static UserInfo.getPath at it, and Dispose removes
 * that folder. Because the path is static, the tests stay apart only while they run one at a time,
 * which Ui.cs sets for the whole assembly.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using Xunit;

namespace BusinessAssistant.Tests
{
    /// <summary>Each test gets a fresh bast.mdb, created from bast.sql in a temporary folder.</summary>
    public class DataLayerTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps each test's folder apart from every other.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "ba-db-" + Guid.NewGuid().ToString("N"));
        readonly DataBase db = new DataBase();

        public DataLayerTests()
        {
            Directory.CreateDirectory(dir);
            UserInfo.getPath = dir;
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Statements_and_queries_go_through_the_local_database()
        {
            // ExecuteSQL returns the affected row count. Insert and Update put each Hashtable
            // value into the SQL as written, so text carries its own quotes and numbers none, and
            // the where clause is passed whole, keyword included.
            Assert.Equal(1, db.ExecuteSQL("insert into tb_good (gid, gname) values (1, '布料')"));
            Hashtable row = new Hashtable { { "gid", "2" }, { "gname", "'纽扣'" } };
            Assert.True(db.Insert("tb_good", row));
            Assert.True(db.Update("tb_good", new Hashtable { { "gname", "'拉链'" } }, "where gid=2"));

            // GetFirst gives the first cell as a string, so a count comes back as "2".
            Assert.Equal("2", db.GetFirst("select count(*) from tb_good"));
            Assert.Equal("拉链", db.GetFirstRow("select gname from tb_good where gid=2")["gname"]);
            Assert.Equal(2, db.GetDataSet("select * from tb_good").Tables[0].Rows.Count);
            DataTable goods = db.GetDT("select gname from tb_good order by gid", "goods");
            Assert.Equal("goods", goods.TableName);
            Assert.Equal("布料", goods.Rows[0][0]);

            // CreateTable copies only the rows the view lets through: the filter keeps one of the
            // two goods.
            DataView view = new DataView(goods, "gname='拉链'", "", DataViewRowState.CurrentRows);
            DataTable copy = db.CreateTable(view);
            Assert.Equal(1, copy.Rows.Count);
            Assert.Equal("拉链", copy.Rows[0]["gname"]);

            Assert.True(db.Delete("tb_good", "where gid=1"));
            // Delete reports whether any row went, so the repeat matches nothing and gives false.
            Assert.False(db.Delete("tb_good", "where gid=1"));
            Assert.Equal("1", db.GetFirst("select count(*) from tb_good"));
        }

        [Fact]
        public void A_failing_query_gives_null_or_empty_and_a_failing_statement_throws()
        {
            // A failing query gives null from GetDT and GetDataSet and "" from GetFirst.
            // GetFirstRow gives null for a valid query on the still-empty table, while a failing
            // statement throws.
            Assert.Null(db.GetDT("select nothing from no_table"));
            Assert.Null(db.GetDataSet("select nothing from no_table"));
            Assert.Null(db.GetFirstRow("select * from tb_good"));
            Assert.Equal("", db.GetFirst("select nothing from no_table"));
            Assert.ThrowsAny<Exception>(() => db.ExecuteSQL("insert into no_table values (1)"));
        }

        [Fact]
        public void A_statement_list_runs_as_one_transaction()
        {
            string result = "";
            // result gets each statement's affected count and a comma: the insert adds one row and
            // no gid 9 exists, so the result is "1,0,".
            db.ExecuteSQL(new ArrayList { "insert into tb_good (gid, gname) values (1, 'a')", "update tb_good set gname='b' where gid=9" }, ref result);
            Assert.Equal("1,0,", result);

            string failed = "";
            // The second insert repeats gid 1 and fails on a UNIQUE constraint; the count staying
            // at 1 shows the list's first insert, gid 2, was undone as well.
            Exception e = Assert.ThrowsAny<Exception>(() => db.ExecuteSQL(new ArrayList { "insert into tb_good (gid, gname) values (2, 'c')", "insert into tb_good (gid, gname) values (1, 'dup')" }, ref failed));
            Assert.Contains("UNIQUE", e.Message);
            Assert.Equal("1", db.GetFirst("select count(*) from tb_good"));
        }

        [Fact]
        public void Pictures_and_messages_are_stored_as_bytes_through_parameters()
        {
            string picture = Path.Combine(dir, "ad.png");
            File.WriteAllBytes(picture, new byte[] { 137, 80, 78, 71, 0, 1, 2 });
            db.savepic(picture, "2");
            Assert.Equal(new byte[] { 137, 80, 78, 71, 0, 1, 2 }, (byte[])db.GetFirstRow("select bcon from tb_Ad where bid=2")["bcon"]);

            clsMsg.insert_Dialogue(new byte[] { 1, 2, 3 }, "DEMO_00002", "2026-12-13", "0");
            DataRow message = db.GetFirstRow("select * from tb_Dialogue");
            Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])message["m_content"]);
            Assert.Equal("DEMO_00002", message["m_fid"]);
            // With getPath moved to a folder that does not exist, the next insert has no database
            // to open and must throw.
            UserInfo.getPath = Path.Combine(dir, "missing");
            Assert.ThrowsAny<Exception>(() => clsMsg.insert_Dialogue(new byte[] { 4 }, "DEMO_00002", "2026-12-14", "0"));
        }

        [Fact]
        public void Areas_are_split_into_provinces_cities_and_counties()
        {
            // Six-digit codes are sorted by their trailing zeros: getArea returns those ending in
            // 0000, getdtcity("37") those under 37 ending in 00 only, and getdtxian("1101") those
            // under 1101 ending in neither.
            db.ExecuteSQL("insert into tb_area (sz_code, name) values ('110000', '北京'), ('110100', '北京市'), ('110101', '东城区'), ('370000', '山东'), ('371300', '临沂市'), ('371302', '兰山区')");
            db.ExecuteSQL("insert into tb_city (sz_code, city) values ('371300', '临沂')");
            Assert.Equal(new[] { "北京", "山东" }, Names(clsWorker.getArea()));
            Assert.Equal(new[] { "临沂市" }, Names(clsWorker.getdtcity("37")));
            Assert.Equal(new[] { "东城区" }, Names(clsWorker.getdtxian("1101")));
            // getcity reads tb_city, not tb_area, so 371300 gives that table's name without the 市.
            Assert.Equal("兰山区", clsWorker.getarea("371302"));
            Assert.Equal("临沂", clsWorker.getcity("371300"));
        }

        [Fact]
        public void Workers_companies_goods_and_markets_are_looked_up()
        {
            db.ExecuteSQL("insert into tb_workertype (t_id, t_title) values (1, '经理'), (2, '会计')");
            db.ExecuteSQL("insert into tb_worker (w_id, w_name) values (1, '张三')");
            db.ExecuteSQL("insert into tb_good (gid, gname) values (1, '布料')");
            db.ExecuteSQL("insert into tb_company (c_id, c_name, c_vip, c_zd, c_url) values (1, '甲物流', 'V2', '临沂-北京', ''), (2, '乙物流', 'V1', '临沂-上海', 'www.b.example'), (3, '丙物流', 'V3', '北京-天津', 'www.c.example')");
            db.ExecuteSQL("insert into tb_market (tid, tname, ttype) values (1, '商场', 1)");

            // The second argument picks the match: with "1" the first argument is a title, with
            // "0" a type id, so "2" is found and a title is not.
            Assert.True(clsWorker.getWorker("会计", "1"));
            Assert.False(clsWorker.getWorker("出纳", "1"));
            Assert.True(clsWorker.getWorker("2", "0"));
            Assert.False(clsWorker.getWorker("会计", "0"));
            Assert.Equal("会计", clsWorker.getWorkertype("2"));
            Assert.Equal(2, clsWorker.getWorkertype().Rows.Count);
            Assert.Equal("张三", clsWorker.getWorker().Rows[0]["w_name"]);
            Assert.Equal("布料", clsWorker.getGoods().Rows[0]["gname"]);

            // With both arguments empty, all three come back ordered V1, V2, V3. A non-empty first
            // argument keeps routes containing it, and a non-empty second keeps only rows with a
            // c_url.
            Assert.Equal(new[] { "乙物流", "甲物流", "丙物流" }, Names(clsWorker.getCompanytype("", ""), "c_name"));
            Assert.Equal(new[] { "乙物流", "甲物流" }, Names(clsWorker.getCompanytype("临沂", ""), "c_name"));
            Assert.Equal(new[] { "乙物流", "丙物流" }, Names(clsWorker.getCompanytype("", "x"), "c_name"));
            Assert.Equal(new[] { "乙物流" }, Names(clsWorker.getCompanytype("临沂", "x"), "c_name"));

            Assert.Equal(1, clsVip.getMarket("1").Rows.Count);
            // The id text is matched as one whole value, so the added condition matches no market.
            Assert.Equal(0, clsVip.getMarket("1 or 1=1").Rows.Count);
        }

        [Fact]
        public void A_quote_in_a_value_neither_breaks_nor_changes_the_sql()
        {
            db.ExecuteSQL("insert into data_customer (wk_id, wk_by) values ('DEMO_00001', ''), ('DEMO_00002', '')");
            // setVipBy returns the updated row count. Apostrophes are stored and read back as
            // written, and an id holding a quoted condition updates no row.
            Assert.Equal(1, clsWorker.setVipBy("DEMO_00001", "O'Neil's"));
            Assert.Equal("O'Neil's", clsWorker.getVipBy("DEMO_00001"));
            Assert.Equal(0, clsWorker.setVipBy("x' or '1'='1", "all"));
            Assert.Equal("", clsWorker.getVipBy("DEMO_00002"));
            db.ExecuteSQL("insert into tb_workertype (t_id, t_title) values (1, '经理')");
            Assert.False(clsWorker.getWorker("x' or '1'='1", "1"));
        }

        /// <summary>
        /// Reads one column of every row as text, by default "name".
        /// </summary>
        static string[] Names(DataTable table, string column = "name")
        {
            string[] names = new string[table.Rows.Count];
            for (int i = 0; i < names.Length; i++) names[i] = table.Rows[i][column].ToString();
            return names;
        }
    }
}
