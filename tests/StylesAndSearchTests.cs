/*
 * Integration tests of the style and product layer, run against a live database that is seeded
 * with raw SQL. A static constructor lays down a fixed category tree, property values, washing
 * notes, display controls and property labels under ids of 9500 and up. Before each test, helpers
 * recreate products and styles under codes that belong to that test, so a rerun starts from the
 * same rows. Styles are built through the layer's own Insert and BingProduct calls, then read back
 * through the DBOper and Proc queries, the copy and media routines, the paged searches and the
 * older style rules, with asserts on ids, order and record counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Styles = Selnotec.www.DatasInfo.DataLayer.DBOper.N_Style_Infomation;

namespace Selnotec.www.DatasInfo.Tests
{
    public class StylesAndSearchTests
    {
        // Categories 9500 (root) > 9501 > 9502, and 9500 > 9503; w_CateSelect maps the root to its
        // leaves. Property 9500 of the root with values 9500 and 9501; washing notes 9500 and 9501;
        // the personalised property labels 1 to 4 that a new style shows.
        static StylesAndSearchTests()
        {
            // Each insert comes after a delete of the same ids, so seeding can run again on a
            // database that still holds the rows. N_Style_Property rows 1 to 4 are the labels a
            // new style gets one config row for.
            Rows("DELETE FROM w_ProductCategorys WHERE PCID BETWEEN 9500 AND 9503",
                 "INSERT INTO w_ProductCategorys (PCID, CategoryName, ParentID) VALUES (9500, 'T5女装', 0), (9501, 'T5上衣', 9500), (9502, 'T5衬衫', 9501), (9503, 'T5裤子', 9500)",
                 "DELETE FROM w_CateSelect WHERE PCID = 9500",
                 "INSERT INTO w_CateSelect VALUES (9500, 9502), (9500, 9503)",
                 "DELETE FROM w_CategoryProperty WHERE CPID = 9500",
                 "INSERT INTO w_CategoryProperty (CPID, PCID, CPNameCN) VALUES (9500, 9500, 'T5材质')",
                 "DELETE FROM w_CateProValue WHERE CPID = 9500",
                 "INSERT INTO w_CateProValue (CPVID, CPID, CPVname) VALUES (9500, 9500, '棉'), (9501, 9500, '麻')",
                 "DELETE FROM w_Product_Washing_Note WHERE ID IN (9500, 9501)",
                 "INSERT INTO w_Product_Washing_Note (ID, ImgPath, Note, SelectValue) VALUES (9500, 'a.gif', '手洗', 2), (9501, 'b.gif', '不可漂白', 1)",
                 "DELETE FROM w_ProDisplay WHERE PCID = 9502",
                 "INSERT INTO w_ProDisplay (PCID, PConIDs) VALUES (9502, '9501')",
                 "DELETE FROM w_ProControls WHERE PConID IN (9500, 9501)",
                 "INSERT INTO w_ProControls (PConID, PConName) VALUES (9500, '横'), (9501, '竖')",
                 "DELETE FROM N_Style_Property WHERE SPID BETWEEN 1 AND 4",
                 "INSERT INTO N_Style_Property (SPID, Name) VALUES (1, '颜色'), (2, '尺码'), (3, '面料'), (4, '洗涤')");
        }

        static void Rows(params string[] sql)
        {
            // The statements run one at a time in the order given, each through its own SqlConn,
            // so a later statement sees what an earlier one wrote. Nothing here catches a failure.
            foreach (string s in sql) new SqlConn().sqlUpdate(s);
        }

        // A product on sale with one size M of the given stock and a colour photo; category 0: none.
        static void Product(string code, string name, decimal price, int stock, int pcid)
        {
            // The clothes code is the product code with M appended, and the colour is the text
            // after the last hyphen, so "T5裙-黑" is stored with colour 黑. The product's old photos,
            // category links and style bindings are deleted, so it starts out bound to nothing.
            Rows("DELETE FROM Product WHERE ProductCode = '" + code + "'",
                 "INSERT INTO Product (ProductCode, ProductName, Price, AddTime) VALUES ('" + code + "', '" + name + "', " + price + ", '2026-01-01')",
                 "DELETE FROM Clothes WHERE ProductCode = '" + code + "'",
                 "INSERT INTO Clothes (ClothesCode, ProductCode, Color, Size, ForOrder) VALUES ('" + code + "M', '" + code + "', '" + name.Split('-').Last() + "', 'M', " + stock + ")",
                 "DELETE FROM w_Product_Color_Photo WHERE ProductID = '" + code + "'",
                 "INSERT INTO w_Product_Color_Photo (ProductID, Url) VALUES ('" + code + "', '" + code + ".jpg')",
                 "DELETE FROM w_ProductPhotos WHERE ProductCode = '" + code + "'",
                 "DELETE FROM w_ProductsAndCategorys WHERE ProductCode = '" + code + "'",
                 "DELETE FROM N_Style_Product WHERE ProductCode = '" + code + "'");
            // A pcid of zero or below leaves the product with no category row.
            if (pcid > 0) Rows("INSERT INTO w_ProductsAndCategorys (PCID, ProductCode) VALUES (" + pcid + ", '" + code + "')");
        }

        // A new shown style in category 9502 (the old ones of that name go first).
        static int Style(string name, string washings, string products)
        {
            // Styles with the same name from earlier runs are removed together with their washing,
            // category, attribute, product and property-config rows, and the style row itself goes
            // last.
            foreach (DataRow r in Styles.Select("Name = '" + name + "'").Rows)
            {
                string id = "StyleID = " + r["StyleID"];
                N_Style_Washing.Delete(id); N_Style_Category.Delete(id); N_Style_Attribute.Delete(id);
                N_Style_Product.Delete(id); N_Style_PropertyConfig.Delete(id); Styles.Delete(id);
            }
            var style = new DC.N_Style_Infomation { Name = name, Description = "说明", Commend = "推荐", IsShow = 1, Thickness = 2, Temperature = 3 };
            // The washing ids and category ids go in as comma lists. The lines below read
            // style.StyleID, so Insert is relied on to write the new key back into the object.
            Assert.True(Styles.Insert(style, washings, "9502", ""));
            // products is a list of quoted codes of the form used in an SQL IN list. An empty
            // string binds no products.
            if (products != "") Assert.True(N_Style_Product.BingProduct(style.StyleID, products));
            return style.StyleID;
        }

        static string[] Column(DataTable t, string column)
        {
            return Column(t.Rows.Cast<DataRow>(), column);
        }

        static string[] Column(IEnumerable<DataRow> rows, string column)
        {
            // Every cell is turned into text with ToString, so a NULL cell becomes an empty
            // string, which is the "" that the isHave asserts compare against.
            return rows.Select(r => r[column].ToString()).ToArray();
        }

        // The washing notes of these tests (other tests keep notes of their own).
        static DataRow[] OwnNotes(DataTable notes)
        {
            // A DataTable filter sorted by id, so the two notes always come out as 9500 and then
            // 9501, whatever other notes exist.
            return notes.Select("id IN (9500, 9501)", "id");
        }

        [Fact]
        public void StyleIsCreatedWithItsDataAndShownOnItsPage()
        {
            // T5A1 has stock 5 and T5A2 has none, and T5A1 is the default product asserted further
            // down.
            Product("T5A1", "T5衬衫 红", 100, 5, 0);
            Product("T5A2", "T5衬衫-蓝", 120, 0, 0);
            int sid = Style("T5甲", "9500,9501", "'T5A1','T5A2'");
            // Binds property value 9500 to the style. It is the value that GetStyleAttribute marks
            // and that GetStyleProductAttributes returns by name.
            Assert.True(Styles.BingCvp(sid, "9500"));

            int count = 0;
            // Pages the styles of category 9502, filtered by name. The total comes back through
            // count.
            DataTable list = Styles.GetList(9502, "T5甲", 1, 10, ref count);
            Assert.Equal(1, count);
            // isHave holds the style's own id on the row that was found.
            Assert.Equal(sid.ToString(), list.Rows[0]["isHave"].ToString());
            // isHave holds the bound note id, or is empty where the style lacks that note. Both
            // notes are bound here.
            Assert.Equal(new[] { "9500", "9501" }, Column(OwnNotes(Styles.GetStyleWashing(sid)), "isHave"));
            // Both property values of the root are listed. Only 9500 is bound, so the other
            // value's isHave is empty. The values are sorted because the query's row order is not
            // what is being checked.
            Assert.Equal(new[] { "", "9500" }, Column(Styles.GetStyleAttribute(sid), "isHave").OrderBy(v => v));
            Assert.Equal(new[] { "T5A1", "T5A2" }, Column(N_Style_Product.GetProwuctsByStyleID(sid, new SqlConns()), "productcode"));
            // Binding the products also placed both of them in the style's category, 9502.
            Assert.Equal(2, w_ProductsAndCategorys.Select("PCID = 9502 AND ProductCode LIKE 'T5A%'").Rows.Count);
            // A new style gets one config row for each of the labels 1 to 4, so the largest
            // SortVal is 4.
            Assert.Equal(4, N_Style_PropertyConfig.GetMaxSortVal(sid, 1));

            // The style page.
            DataSet page = N_Product.SearchStyleByStyleID(sid);
            Assert.Equal("T5甲", page.Tables[0].Rows[0]["Name"]);
            Assert.Equal(new[] { "T5A1", "T5A2" }, Column(page.Tables[1], "ProductCode"));
            Assert.Equal("T5甲", N_Product.GetStyleBaseInfo(sid).Rows[0]["styleName"]);
            Assert.Equal(new[] { "红" }, Column(N_Product.GetStyleColors(sid), "Color"));
            Assert.Equal("T5A1", N_Product.GetDefaultProductIDByStyleId(sid));
            Assert.Equal(new[] { "棉" }, Column(N_Product.GetStyleProductAttributes(sid), "CPVname"));
            Assert.Equal(new[] { "9501" }, Column(N_Product.GetStyleImageDirection(sid), "PConID"));
            Assert.Equal(new[] { "1", "2", "3", "4" }, Column(N_Product.GetStyleAttributeDisplay(sid), "SPID").OrderBy(v => v));
            // The main categories run from the style's category up through its parents to the
            // root.
            Assert.Equal(new[] { "9502", "9501", "9500" }, Column(N_Product.GetStyleMainCategorys(sid), "PCID"));
            Assert.Equal(new[] { "9501", "9503", "9502" }, Column(Proc.N_Style_Infomation.GetStyleCategoryByStyleId(sid), "PCID"));
            Assert.Equal(new[] { "T5A1", "T5A2" }, Column(N_StylePeripheral.Search(sid).Tables[0], "ProductCode"));

            // Editing the style replaces its washing notes.
            Assert.Equal(1, Styles.Update(new DC.N_Style_Infomation { StyleID = sid, Name = "T5甲", IsShow = 1, AddTime = DateTime.Now }, "9501"));
            // Updating with the list "9501" drops the old bindings, so note 9500 now shows an
            // empty isHave and only 9501 is bound.
            Assert.Equal(new[] { "", "9501" }, Column(OwnNotes(Styles.GetStyleWashing(sid)), "isHave"));

            // A category is cleared of its styles.
            Assert.Equal(1, N_Style_Category.Select("PCID=9502 and StyleID=" + sid).Rows.Count);
            // As the next assert shows, this call leaves no N_Style_Category row linking the style
            // to 9502.
            Assert.True(Styles.BingPc(9502, sid.ToString(), ""));
            Assert.Equal(0, N_Style_Category.Select("PCID=9502 and StyleID=" + sid).Rows.Count);
        }

        [Fact]
        public void StyleDataColoursAndImagesAreCopiedToOtherProducts()
        {
            // Both products have stock 1 and no category, and only T5B1 is bound to the source
            // style.
            Product("T5B1", "T5裙-黑", 90, 1, 0);
            Product("T5B2", "T5裙-白", 90, 1, 0);
            int sid = Style("T5乙", "9500", "'T5B1'");
            SqlConns conn = new SqlConns();
            // IniNSC reads the source style into a copy object that holds its fields and its bound
            // product codes.
            DC.N_Style_CopyTo copy = N_Style_Product.IniNSC(sid, conn);
            Assert.Equal(new[] { "T5B1" }, copy.ProductIds.ToArray());

            // The target style starts with no washing notes and no products.
            int target = Style("T5丙", "", "");
            copy.StyleId = target;
            copy.ProductIds = new List<string> { "T5B2" };
            // Every copyable field is switched on, so description, flags, size, products, washing
            // notes and attribute display are all carried over.
            Dictionary<string, bool> all = new[] { "Description", "Commend", "AddTime", "IsOff", "IsShow", "SizeID", "Thickness", "Temperature", "ProductIds", "WashingId", "AttributeDisplay" }.ToDictionary(k => k, k => true);
            Assert.True(N_Style_Product.CopyTo(copy, true, all, conn));
            // The target now reads back with the source's name.
            Assert.Equal("T5乙", N_Style_Product.HaveStyle(target, conn).Rows[0]["Name"]);
            Assert.Equal(new[] { "T5B2" }, Column(N_Style_Product.GetProwuctsByStyleID(target, conn), "productcode"));
            Assert.Equal(1, N_Style_Washing.Select("StyleID = " + target + " AND WID = 9500").Rows.Count);
            Assert.Equal(4, N_Style_PropertyConfig.Select("StyleID = " + target).Rows.Count); // already there: not doubled

            var media = new DC.N_Style_CopyImageAndColor
            {
                StyleCopyColor = new List<DC.N_Style_Color> { new DC.N_Style_Color { ProductID = "T5B2", Url = "黑.jpg" } },
                StyleCopyImage = new List<DC.N_Style_CopyImage>
                {
                    new DC.N_Style_CopyImage { ProductCode = "T5B2", PhotoPath = "1.jpg", PhotoNote = "正面" },
                    new DC.N_Style_CopyImage { ProductCode = "T5B2", PhotoPath = "2.jpg", PhotoNote = "O'Neil", IsMain = 1 }
                },
                StyleCopyImageDictionary = new Dictionary<string, List<DC.N_Style_CopyImage>>(),
                StyleProduct = new List<DC.N_Product> { new DC.N_Product { ProductCode = "T5B2", redundancy1 = 3 } }
            };
            // The three builders return SQL text, which is concatenated and then run as one batch
            // by CopyImageAndColor. The batch is asserted to run even though one photo note
            // contains an apostrophe.
            string sql = N_Style_Product.GetRedundancySql(media, "'T5B2'", conn) + N_Style_Product.GetColorCopySql(media, "'T5B2'", conn)
                + N_Style_Product.GetImageCopySql(media, "'T5B2'", conn);
            Assert.True(N_Style_Product.CopyImageAndColor(sql, "'T5B2'", conn));
            Assert.Equal("黑.jpg", N_Style_Product.GetProductColor("'T5B2'", conn).Rows[0]["Url"]);
            // The photo marked IsMain comes first, ahead of the photo listed before it.
            Assert.Equal(new[] { "2.jpg", "1.jpg" }, Column(N_Style_Product.GetProductImage("'T5B2'", conn), "PhotoPath"));
            // The redundancy1 value of 3 from the StyleProduct entry ends up on T5B2.
            Assert.Equal("3", N_Style_Product.GetProductRadundancy("'T5B2'", conn).Rows[0]["redundancy1"].ToString());
        }

        [Fact]
        public void ProductsAndStylesAreSearchedWithFiltersAndPaged()
        {
            // All three products sit in 9503, a leaf of the root 9500, and T5C2 has no stock.
            Product("T5C1", "T5长裤-黑", 200, 2, 9503);
            Product("T5C2", "T5长裤-灰", 150, 0, 9503);
            Product("T5C3", "T5短裤-黑", 80, 4, 9503);
            int longs = Style("T5长裤款", "", "'T5C1','T5C2'"), shorts = Style("T5短裤款", "", "'T5C3'");
            // Only the shorts style gets property value 9501, which the property filter below
            // selects.
            Assert.True(Styles.BingCvp(shorts, "9501"));

            // Styles of the channel (root category 9500), cheapest first, one a page.
            var channel = new DC.ChannelList { ChPCID = "9500", SearchWord = "T5 裤", IndexPage = 2, PageSize = 1, OrderType = 1, Size = "M" };
            // Both styles match the words and size M, so RecordCount becomes 2. With pages of one
            // row, cheapest first, the shorts style at 80 fills page 1, which leaves the long
            // trousers style on page 2.
            DataTable styles = ChannelList.SearchChannelList(channel);
            Assert.Equal(2, channel.RecordCount);
            Assert.Equal(new[] { longs.ToString() }, Column(styles, "StyleID"));
            Assert.Equal("T5C1", styles.Rows[0]["ProductCode"]); // the one in stock
            channel = new DC.ChannelList { ChPCID = "9500", PropertyString = "9501", IndexPage = 1, PageSize = 10, SearchWord = "T5" };
            // PropertyString 9501 keeps only the styles bound to that property value.
            Assert.Equal(new[] { shorts.ToString() }, Column(ChannelList.SearchStyleChannelList(channel), "StyleID"));
            // With 长裤 as the last argument, only the long trousers products of the two styles
            // remain.
            Assert.Equal(new[] { "T5C1", "T5C2" }, Column(ChannelList.SearchProductByStyleIDs(longs + "," + shorts, 0, "", "长裤"), "ProductCode"));
            // Of the two products bound to the longs style, only T5C1 is returned with 1 as the
            // second argument.
            Assert.Equal(new[] { "T5C1" }, Column(N_SearchColorByStyleID.Search(longs.ToString(), 1), "ProductCode"));

            // Products by words (split by the word breaker), price and category (the trousers: another test's black skirt is in 9502).
            int count;
            // Only the two black products in 9503 match both pieces of the split word. The total
            // is written to the output parameter @RecordCount and comes back in count.
            DataTable found = N_SearchProductList.Search(new[]
            {
                new SqlParameter("@SearchWord", "T5黑"), new SqlParameter("@PCID", "9503"), new SqlParameter("@OrderType", 2),
                new SqlParameter("@IndexPage", 1), new SqlParameter("@PageSize", 10),
                new SqlParameter("@RecordCount", SqlDbType.Int) { Direction = ParameterDirection.Output }
            }, out count);
            Assert.Equal(2, count);
            Assert.Equal(new[] { "T5C1", "T5C3" }, Column(found, "ProductCode"));

            var list = new Proc.Parameter.Product_List { ProductID = "T5C", IndexPage = 1, PageSize = 2, OrderField = "Price", isDesc = 1 };
            // Ordered by Price descending in pages of two, page 1 holds 200 and then 150, while
            // RecordCount still counts all three matches.
            Assert.Equal(new[] { "T5C1", "T5C2" }, Column(Proc.Product_List.Select_Product_List(list), "ProductCode"));
            Assert.Equal(3, list.RecordCount);
            var admin = new Proc.Parameter.Admin_Search_Product { ProductName = "T5短裤", IndexPage = 1, PageSize = 10 };
            // The name search matches only the shorts product, and its count is set to 1.
            Assert.Equal(new[] { "T5C3" }, Column(Select.Admin_Search_w_Product(admin), "ProductCode"));
            Assert.Equal(1, admin.RecordCount);
        }

        [Fact]
        public void PagesEndAtTheLastRowAndAnEmptySearchCountsNothing()
        {
            Product("T5D1", "T5背心-红", 10, 1, 9502);
            Product("T5D2", "T5背心-绿", 20, 1, 9502);
            Product("T5D3", "T5背心-蓝", 30, 1, 9502);
            var list = new Proc.Parameter.Product_List_2 { ProductID = "T5D", IndexPage = 2, PageSize = 2, price_order = 0 };
            // Page 2 of size 2 over three products holds only the third row.
            Assert.Equal(new[] { "T5D3" }, Column(Product_List_2.Select_Product_List(list), "ProductCode"));
            Assert.Equal(3, list.RecordCount);
            list.IndexPage = 3;
            // Page 3 lies past the end, so no rows come back, yet RecordCount stays 3.
            Assert.Empty(Column(Product_List_2.Select_Product_List(list), "ProductCode"));
            Assert.Equal(3, list.RecordCount);

            // ProductID is a comma list in which T5无 matches nothing, so two rows come back,
            // highest first because isDesc is 1. The preset 99 is replaced by the real count.
            var api = new Proc.Parameter.API_Product_List { ProductID = "T5D1,T5D3,T5无", IndexPage = 1, PageSize = 10, isDesc = 1, RecordCount = 99 };
            Assert.Equal(new[] { "T5D3", "T5D1" }, Column(API_Product_List.Select_Product_List(api), "ProductCode"));
            Assert.Equal(2, api.RecordCount);
            api.ProductID = "T5无";
            Assert.Empty(Column(API_Product_List.Select_Product_List(api), "ProductCode"));
            // A search with no matches sets RecordCount to 0 rather than leaving the previous 2.
            Assert.Equal(0, api.RecordCount);

            var admin = new Proc.Parameter.Admin_Search_Product { ProductID = "T5D", IndexPage = 1, PageSize = 10, isOff = -1 };
            // All three products are in category 9502, so the search without a category finds none
            // and sets 0, while the category search finds and counts all three.
            Assert.Empty(Column(Select.Admin_Search_w_Product_NoCate(admin), "ProductCode"));
            Assert.Equal(0, admin.RecordCount);
            Assert.Equal(3, Select.Admin_Search_w_Product_Cate(admin).Rows.Count);
            Assert.Equal(3, admin.RecordCount);
        }

        [Fact]
        public void ReSortingAStylesPropertiesRenumbersTheRest()
        {
            int sid = Style("T5丁", "", "");
            // spids lists the style's property ids in SortVal order, and spcid looks up the config
            // row key of one property.
            Func<string[]> spids = () => Column(N_Style_PropertyConfig.Select("StyleID = " + sid, "SortVal"), "SPID");
            Func<int, int> spcid = spid => Convert.ToInt32(N_Style_PropertyConfig.Select("StyleID = " + sid + " AND SPID = " + spid).Rows[0]["SPCID"]);
            Assert.Equal(new[] { "1", "2", "3", "4" }, spids());

            // The row moves to the given position and the rows in between shift along: moving 4 to
            // position 1 pushes 1, 2 and 3 down by one each.
            N_Style_PropertyConfig.Update(spcid(4), 1, sid); // up
            Assert.Equal(new[] { "4", "1", "2", "3" }, spids());
            // Moving 4 to position 3 pulls 1 and 2 up by one each, which gives 1, 2, 4, 3.
            N_Style_PropertyConfig.Update(spcid(4), 3, sid); // down
            Assert.Equal(new[] { "1", "2", "4", "3" }, spids());
            // After both moves, SortVal is still an unbroken run from 1 to 4.
            Assert.Equal(new[] { "1", "2", "3", "4" }, Column(N_Style_PropertyConfig.Select("StyleID = " + sid, "SortVal"), "SortVal"));
        }

        [Fact]
        public void UnbindingProductsTakesThemOutOfTheStylesCategories()
        {
            Product("T5E1", "T5外套-红", 300, 1, 0);
            Product("T5E2", "T5外套-黄", 300, 1, 0);
            Product("T5E3", "T5外套-紫", 300, 1, 0);
            int sid = Style("T5戊", "", "'T5E1','T5E2','T5E3'");
            SqlConns conn = new SqlConns();
            // T5X1 is not created by this test and belongs to no style. Its two category rows must
            // survive the unbinding below.
            Assert.True(N_Style_Product.BindProductToCategory("T5X1", "9502,9503")); // a product of no style

            // The list names what stays bound. T5E1, which is not in it, is unbound and taken out
            // of 9502, while T5E2 and T5E3 keep the style and its category and are renumbered 1
            // and 2.
            Assert.True(N_Style_Product.CancelBindProduct(sid, "'T5E3','T5E2'"));
            Assert.Equal(2, w_ProductsAndCategorys.Select("ProductCode = 'T5X1'").Rows.Count);
            DataTable kept = N_Style_Product.GetProwuctsByStyleID(sid, conn);
            Assert.Equal(new[] { "T5E2", "T5E3" }, Column(kept, "productcode"));
            Assert.Equal(new[] { "1", "2" }, Column(kept, "SortVal"));
            Assert.Equal(new[] { "T5E2", "T5E3" }, Column(w_ProductsAndCategorys.Select("ProductCode LIKE 'T5E%'", "ProductCode"), "ProductCode"));
            // StyleId 0 marks a product that exists but is bound to no style.
            Assert.Equal("0", N_Style_Product.HaveProductAndHaveBindStyle("'T5E1'", conn).Rows[0]["StyleId"].ToString());

            // A product bound on its own gets the categories it is given.
            Assert.True(N_Style_Product.BindProductToCategory("T5E1", "9502,9503"));
            Assert.Equal(2, w_ProductsAndCategorys.Select("ProductCode = 'T5E1'").Rows.Count);

            // An empty list unbinds every product of the style and removes them from its category,
            // which leaves only T5E1's own two category rows.
            Assert.True(N_Style_Product.CancelBindProduct(sid, ""));
            Assert.Empty(Column(N_Style_Product.GetProwuctsByStyleID(sid, conn), "productcode"));
            Assert.Equal(new[] { "T5E1", "T5E1" }, Column(w_ProductsAndCategorys.Select("ProductCode LIKE 'T5E%'"), "ProductCode"));
        }

        [Fact]
        public void LegacyStylesRefuseDuplicatesAndKeepTheirDefaultProduct()
        {
            Product("T5F1", "T5帽-红", 50, 1, 0);
            Product("T5F2", "T5帽-蓝", 50, 1, 0);
            // T5F1 gets a later AddTime than T5F2, so T5F2 is the product added first.
            DataLayer.DBOper.Product.Update("AddTime = '2026-02-01'", "ProductCode = 'T5F1'");
            // Clears the older-style rows of 9502, so the duplicate check and
            // GetCategoryStyleListAll see only this test's style.
            w_ProductStyles.Delete("PCID = 9502");
            var rule = new w_Category_Style_Rule();
            string msg;
            // InsertStyle returns 1 on success. When the name is already taken, it returns 0 and
            // puts the message in msg.
            Assert.Equal(1, rule.InsertStyle(new Proc.Parameter.w_ProductStyles { PCID = 9502, StyleName = "T5旧款", IsShow = 1 }, out msg));
            Assert.Equal(0, rule.InsertStyle(new Proc.Parameter.w_ProductStyles { PCID = 9502, StyleName = "T5旧款", IsShow = 1 }, out msg));
            Assert.Equal("不能在同一类别下添加同名的款式", msg);
            // The same name under 9501, the parent of 9502, is refused as well.
            Assert.Equal(0, rule.InsertStyle(new Proc.Parameter.w_ProductStyles { PCID = 9501, StyleName = "T5旧款", IsShow = 1 }, out msg));
            int sid = Convert.ToInt32(w_Category_Style_Rule.GetCategoryStyleListAll(9502).Rows[0]["StyleID"]);

            w_Category_Style_Product.AddProductsToStyle(9502, sid, new[] { "T5F1", "T5F2" });
            Assert.Equal(new[] { "T5F1", "T5F2" }, Column(w_Category_Style_Product.GetStyleProducts(sid), "ProductCode"));
            int pcid = 0;
            string defaultCode = "";
            // pcid and the default product code are filled in through ref.
            w_Category_Style_Product.GetStyleInfo(sid, ref pcid, ref defaultCode);
            Assert.Equal("T5F2", defaultCode); // the earliest

            // The delete returns 0, and the products below are still bound afterwards.
            Assert.Equal(0, rule.DeleteStyleById(sid, false, out msg));
            // The call reports false, yet T5F1 is removed while the default product T5F2 stays, as
            // the next assert shows.
            Assert.False(w_Category_Style_Product.RemoveProductsStyle(new[] { "T5F1", "T5F2" })); // the default stays
            Assert.Equal(new[] { "T5F2" }, Column(w_Category_Style_Product.GetStyleProducts(sid), "ProductCode"));
            // The colour search by style id returns only the product that remains.
            Assert.Equal(new[] { "T5F2" }, Column(w_SearchColorByStyleID.Search(sid.ToString(), 0), "ProductCode"));
        }

        [Fact]
        public void SerialIdsNumberSizeTablesAndReviewsAreAuditedOrDeleted()
        {
            N_Style_Size.Delete("Name = 'T5尺码'");
            Assert.True(N_Style_Size.Insert(new DC.N_Style_Size { Name = "T5尺码", Div = "<table/>", IsEnable = 1 }));
            // A second row with the same name is accepted too, and its SizeID is one above the
            // first.
            Assert.True(N_Style_Size.Insert(new DC.N_Style_Size { Name = "T5尺码", Div = "<table/>", IsEnable = 1 }));
            int[] ids = Column(N_Style_Size.Select("Name = 'T5尺码'", "SizeID"), "SizeID").Select(int.Parse).ToArray();
            Assert.Equal(ids[0] + 1, ids[1]);

            DataLayer.DBOper.N_Style_Assess.Delete("ProductCode = 'T5G1'");
            Assert.True(DataLayer.DBOper.N_Style_Assess.Insert(new DC.N_Style_Assess { ProductCode = "T5G1", Title = "好" }));
            int said = Convert.ToInt32(DataLayer.DBOper.N_Style_Assess.Select("ProductCode = 'T5G1'").Rows[0]["SAID"]);
            // Auditing with false sets IsShow to 2.
            Assert.True(Proc.N_Style_Assess.AuditAssess(said, false));
            Assert.Equal("2", DataLayer.DBOper.N_Style_Assess.Select("SAID = " + said).Rows[0]["IsShow"].ToString());
            Assert.True(Proc.N_Style_Assess.DelAssess(said));
            // DelAssess succeeds once and fails on a second call, and auditing a deleted review
            // also returns false.
            Assert.False(Proc.N_Style_Assess.DelAssess(said));
            Assert.False(Proc.N_Style_Assess.AuditAssess(said, true));
        }
    }
}
