/*
 * Integration tests that drive the shop database through the data-layer and procedure classes,
 * covering category trees, product listings, size charts, properties, photos, pair-ups and style
 * links. The static constructor runs once before any test in the class. It first deletes rows left
 * by earlier runs, using the T4 prefix, the style range 94001..94099 and the form range
 * 940001..940099. It then seeds nine products, T4A01..T4A09. Tests that need categories build a
 * fresh tree with Tree and find ids by name with Id. All tests share the seeded products, so a
 * change one test makes to a product's photos, orders or pair-ups stays in the database for the
 * others.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Cats = Selnotec.www.DatasInfo.DataLayer.DBOper.w_ProductCategorys;

namespace Selnotec.www.DatasInfo.Tests
{
    /// <summary>
    /// xUnit runs the methods of one class one after another, so the tests never write these shared
    /// rows at the same time.
    /// </summary>
    public class CatalogueTests
    {
        // Products T4A01..T4A09, categories named T4..., styles 94001.., size tables 94101..
        static CatalogueTests()
        {
            // Categories are deleted one at a time by PCID through Cats.Delete, not with a where
            // clause. The deletion test shows that this call also removes a category's properties,
            // values and size rows.
            foreach (DataRow r in Cats.Select("CategoryName like 'T4%'").Rows)
                Cats.Delete(r["PCID"].ToString());
            // The clean-up covers every table the tests write to, keyed by the T4 prefix or by
            // this class's numeric ranges. A rerun after a failed test therefore starts from the
            // same seeded state.
            Product.Delete("ProductCode like 'T4%'");
            DataLayer.DBOper.w_Product_Size.Delete("Mark like 'T4%'");
            w_Product_Washing_Note.Delete("Note like 'T4%'");
            w_ProductStyles.Delete("StyleName like 'T4%'");
            // The also-bought test writes order lines for forms 940001 and 940002, which fall
            // inside this range.
            new SqlConn().sqlUpdate("DELETE FROM OrderDetail WHERE FormCode between 940001 and 940099");
            Clothes.Delete("ProductCode like 'T4%'");
            w_ProductPhotos.Delete("ProductCode like 'T4%'");
            N_Style_Product.Delete("StyleID between 94001 and 94099");
            N_Style_Category.Delete("StyleID between 94001 and 94099");
            // These link tables are cleared with raw SQL by product code; no wrapper class is used
            // for them here.
            foreach (string t in new[] { "w_ProductsAndCategorys", "w_ProCatePro", "w_ProductsAndSizes", "w_ProductPairUp", "w_ProductCommend", "w_ProductAttribute" })
                new SqlConn().sqlUpdate("DELETE FROM " + t + " WHERE ProductCode like 'T4%'");
            // Product T4A0i gets price 100+i and VPrice 90+i, one SKU T4A0i-S with stock 10*i, and
            // a list photo (type 1) and a detail photo (type 0), both main. It is also linked to
            // style 94000+i. So T4A01 has the least stock (10) and T4A09 the most (90).
            for (int i = 1; i <= 9; i++)
            {
                string code = "T4A0" + i;
                // The name ends in a space followed by 蓝色. The style-colour check in the
                // product-page test reads the colour back from this name.
                Product.Insert(new DC.Product { ProductCode = code, ProductName = "衬衫" + i + " 蓝色", Price = 100 + i, VPrice = 90 + i, BrandID = 1 });
                Clothes.Insert(new DC.Clothes { ClothesCode = code + "-S", ProductCode = code, Size = "S", ForOrder = 10 * i });
                w_ProductPhotos.Insert(new DC.w_ProductPhotos { ProductCode = code, PhotoPath = code + ".jpg", PhotoType = 1, IsMain = 1 });
                w_ProductPhotos.Insert(new DC.w_ProductPhotos { ProductCode = code, PhotoPath = code + "-0.jpg", PhotoType = 0, IsMain = 1 });
                N_Style_Product.Insert(new DC.N_Style_Product { StyleID = 94000 + i, ProductCode = code });
            }
        }

        /// <summary>A root "T4{tag}" with the children given, made as the back office makes them; their PCIDs.</summary>
        static int[] Tree(string tag, params string[] children)
        {
            Assert.True(Cats.InsertWithSort(new DC.w_ProductCategorys { CategoryName = "T4" + tag }));
            // Id returns the first match. This is safe here because the static constructor removed
            // old T4 categories and each test uses its own tag.
            int root = Id("T4" + tag);
            foreach (string child in children)
                Assert.True(Admin_w_Product_Category.InsertWithSort(new DC.w_ProductCategorys { CategoryName = "T4" + child, ParentID = root }));
            // The PCIDs come back in argument order: t[0] is the root and t[1].. are the children
            // as listed.
            return new[] { root }.Concat(children.Select(c => Id("T4" + c))).ToArray();
        }

        static int Id(string name)
        {
            // Reads the PCID of the first category with exactly this name. An unknown name throws,
            // because Rows[0] does not exist on an empty table.
            return (int)Cats.Select("CategoryName='" + name + "'").Rows[0]["PCID"];
        }

        static string[] Names(DataTable t)
        {
            // Keeps the row order of the query, so the asserts can check the order in which
            // categories are listed.
            return t.Rows.Cast<DataRow>().Select(r => r["CategoryName"].ToString()).ToArray();
        }

        [Fact]
        public void CategoryTreeIsBuiltMovedResortedAndRenamed()
        {
            int[] t = Tree("服装", "上衣", "裤子");
            // 外套 is inserted with SortValue 1, so it comes first among the root's children, ahead
            // of 上衣 and 裤子, which were added earlier without a sort value.
            Assert.True(Admin_w_Product_Category.InsertWithSort(new DC.w_ProductCategorys { CategoryName = "T4外套", ParentID = t[0], SortValue = 1 }));
            int coat = Id("T4外套");
            Assert.Equal(new[] { "T4服装", "T4外套", "T4上衣", "T4裤子" }, Names(Cats.GetThisCateAndAll(t[0]).Tables[0]));

            // A move returns 1. After it, 裤子 (t[2]) sits under 上衣 (t[1]) and is a grandchild of
            // the root.
            Assert.Equal(1, Cats.UpdateParent(t[2], t[1]));           // trousers under tops
            // Putting the root under its own descendant would create a cycle, so the move is
            // refused with -1.
            Assert.Equal(-1, Cats.UpdateParent(t[0], t[2]));          // not under its own child
            // GetRootPCID climbs from t[2] through t[1] and ends at the root.
            Assert.Equal(t[0], Proc.w_Product_Size.GetRootPCID(t[2]));
            // Giving 上衣 sort value 1 places it before 外套. 裤子, now a grandchild, is listed after
            // both children of the root, so a deeper level follows the shallower one.
            Cats.UpdateSortNew(t[1], 1);
            Assert.Equal(new[] { "T4服装", "T4上衣", "T4外套", "T4裤子" }, Names(Cats.GetThisCateAndAll(t[0]).Tables[0]));
            // UpdateSortNew has pushed 外套 from 1 to 2 to make room for 上衣. Select_WithSort returns
            // this column under the lower-case name sortvalue.
            Assert.Contains(Proc.w_ProductCategorys.Select_WithSort().Rows.Cast<DataRow>(), r => (int)r["PCID"] == coat && r["sortvalue"].ToString() == "2");

            // Names may not repeat among siblings, ancestors and descendants.
            Assert.True(Cats.ExistSameRootCate("T4服装"));
            // 外套 is already a child of t[0], and 服装 is the parent of t[1], so both names count as
            // taken in those families.
            Assert.True(Cats.ExistSameCate("T4外套", t[0]));
            Assert.True(Cats.ExistSameCate("T4服装", t[1]));
            // The third argument leaves that PCID out of the check. This is how a category can
            // keep its own name when it is edited.
            Assert.False(Cats.ExistSameCate("T4外套", t[0], coat));
            Assert.False(Cats.ExistSameCate(coat, t[1]));
            // UpdateProductCategory(info, name, pcid) renames t[1]. It returns -1 on a clash: 外套
            // is a sibling of t[1] and 裤子 is its child.
            Assert.Equal(-1, Cats.UpdateProductCategory("", "T4外套", t[1]));
            Assert.Equal(-1, Cats.UpdateProductCategory("", "T4裤子", t[1]));
            // A free name returns 1. The first argument is stored in CategoryInfo, as the next
            // assert reads back.
            Assert.Equal(1, Cats.UpdateProductCategory("短袖", "T4短袖衫", t[1]));
            Assert.Equal("短袖", Cats.Select("PCID=" + t[1]).Rows[0]["CategoryInfo"]);
        }

        [Fact]
        public void DeletingACategoryTakesItsPropertiesSizesAndPlace()
        {
            int[] t = Tree("鞋", "皮鞋", "布鞋", "凉鞋");
            int root = t[0];
            // The root is hidden before it is deleted, and the delete still succeeds, so IsShow=0
            // does not block removal.
            Cats.Update("IsShow=0", "PCID=" + root);
            // A property 材质 with one value, a product link to that value and a legacy size row all
            // hang off the root. This lets the asserts check that the root delete removes each of
            // them.
            w_CategoryProperty.Insert(new DC.w_CategoryProperty { PCID = root, CPNameCN = "T4材质" });
            int cpid = (int)w_CategoryProperty.Select("CPNameCN='T4材质'").Rows[0]["CPID"];
            w_CateProValue.Insert(new DC.w_CateProValue { CPID = cpid, CPVname = "牛皮" });
            int cpvid = (int)w_CateProValue.Select("CPID=" + cpid).Rows[0]["CPVID"];
            w_ProCatePro.Insert(new DC.w_ProCatePro { ProductCode = "T4A01", CPVID = cpvid });
            w_CateProSize.Insert(new DC.w_CateProSize { PCID = root, CPSUrl = "s.htm" });
            // The property was created on the root but shows up when asked for by child t[1], so
            // property values pass down the tree.
            Assert.Contains(w_CateProValue.GetCatesByPCID(t[1]).Rows.Cast<DataRow>(), r => (int)r["CPVID"] == cpvid);

            // After the admin delete of 皮鞋, the remaining children keep their order: 布鞋, then 凉鞋.
            Assert.Equal(1, Admin_w_Product_Category.Delete(t[1].ToString()));
            Assert.Equal(new[] { "T4鞋", "T4布鞋", "T4凉鞋" }, Names(Cats.GetThisCateAndAll(root).Tables[0]));
            // Setting 凉鞋 to sort value 1 moves it ahead of 布鞋.
            Cats.UpdateSortNew(Id("T4凉鞋"), 1);
            Assert.Equal(new[] { "T4鞋", "T4凉鞋", "T4布鞋" }, Names(Cats.GetThisCateAndAll(root).Tables[0]));

            // One Cats.Delete on the root returns 1 and also removes its property, the value, the
            // product link and the size row, as the zero counts that follow confirm.
            Assert.Equal(1, Cats.Delete(root.ToString()));
            Assert.Equal(0, w_CategoryProperty.Select("CPID=" + cpid).Rows.Count);
            Assert.Equal(0, w_CateProValue.Select("CPVID=" + cpvid).Rows.Count);
            Assert.Equal(0, w_ProCatePro.Select("CPVID=" + cpvid).Rows.Count);
            Assert.Equal(0, w_CateProSize.Select("PCID=" + root).Rows.Count);
            Assert.Equal(0, Cats.Select("PCID=" + root).Rows.Count);
            Assert.Equal(-1, Cats.Delete(root.ToString()));            // gone already
        }

        [Fact]
        public void TopNListsOfACategoryFilterByPropertyAndPrice()
        {
            int[] t = Tree("男装", "衬衫");
            // Sales rows and style attributes are not cleared by the static constructor, so this
            // test clears them itself before inserting.
            new SqlConn().sqlUpdate("DELETE FROM w_Product_Sales WHERE ProductID like 'T4%'");
            new SqlConn().sqlUpdate("DELETE FROM N_Style_Attribute WHERE StyleID between 94001 and 94099");
            // Styles 94001..94003 (products T4A01..T4A03) are placed in 衬衫. Each gets a sales row
            // whose last value is 10-i, that is 9, 8 and 7. T4A01 has the highest, 9, and it leads
            // the seven-day hot list below.
            for (int i = 1; i <= 3; i++)
            {
                N_Style_Category.Insert(new DC.N_Style_Category { StyleID = 94000 + i, PCID = t[1] });
                new SqlConn().sqlUpdate("INSERT INTO w_Product_Sales VALUES ('T4A0" + i + "', 2, " + (10 - i) + ")");
            }
            // Only style 94002, and so only T4A02, carries property value 77, which the property
            // filters below look for.
            N_Style_Attribute.Insert(new DC.N_Style_Attribute { StyleID = 94002, CPVID = 77 });
            string root = t[0].ToString();

            // Every listing is asked for with the root's PCID, while the products are linked to
            // the child, so listings include descendant categories.
            Assert.Equal(2, Product.GetNewProductTopN(root, 2).Rows.Count);
            // Ordering by Storage with false gives descending stock: T4A03 (30), then T4A02 (20),
            // then T4A01 (10).
            DataTable byStock = Product.GetProductsTopN(root, 10, "Storage", false, "");
            Assert.Equal(new[] { "T4A03", "T4A02", "T4A01" }, byStock.Rows.Cast<DataRow>().Select(r => r["ProductCode"]).ToArray());
            Assert.Equal(3, Product.GetProductsTopN(root, 10, "Storage", true, "").Rows.Count);
            Assert.Equal(3, Product.GetProductsTopN(root, 10, "LatestIsOnTime", true, "").Rows.Count);
            // The property string 77 keeps only T4A02, the product whose style has that value.
            Assert.Equal("T4A02", Product.GetProductsTopN(root, 10, "", false, "77").Rows[0]["ProductCode"]);
            // T4A01 is the code left out and 103 is the price bound. Only T4A03, priced 103,
            // remains, so T4A02 at 102 falls outside the bound.
            DataTable filtered = Product.GetProductsTopN(root, 10, "", false, "", "T4A01", 103m, null);
            Assert.Equal(new object[] { "T4A03" }, filtered.Rows.Cast<DataRow>().Select(r => r["ProductCode"]).ToArray());
            // This overload reads the listed products directly and needs no category.
            Assert.Equal(2, Product.GetProductsTopN("T4A01,T4A02").Rows.Count);

            string[] counts;
            // Returns one table per category id, with each total written to counts as a string.
            // The root and the child both hold the same three products.
            DataSet hot = Product.GetHotProductsByCId(new[] { root, t[1].ToString() }, 5, out counts);
            Assert.Equal(new[] { 3, 3 }, hot.Tables.Cast<DataTable>().Select(x => x.Rows.Count).ToArray());
            Assert.Equal(new[] { "3", "3" }, counts);
            var prop = new Dictionary<string, string> { { "77", "" } };
            // Each category gets its own property dictionary, here key 77 with an empty value. The
            // first cell of each table is the count, which is 1 for T4A02.
            DataSet perProp = Product.GetProductsCountByCIdAndProp(new[] { root, t[1].ToString() }, new[] { prop, prop });
            Assert.Equal(new[] { 1, 1 }, perProp.Tables.Cast<DataTable>().Select(x => System.Convert.ToInt32(x.Rows[0][0])).ToArray());
            Assert.Equal("T4A01", Product_Sales.GetProductSales7DayHot(root, 1).Rows[0]["ProductCode"]);

            // ClearCateList(0) lists the root with a ProductCount of 3, counted through its child.
            Assert.Contains(ClearCate.ClearCateList(0).Rows.Cast<DataRow>(), r => (int)r["PCID"] == t[0] && System.Convert.ToInt32(r["ProductCount"]) == 3);
            Assert.DoesNotContain(DuanMaCate.DuanMaCateList(1).Rows.Cast<DataRow>(), r => (int)r["PCID"] == t[0]);
            // Row 0 is the root, and its count of 3 includes the products of its child.
            DataTable menu = N_GetCateCount.Search(t[0], 1);
            Assert.Equal(3, System.Convert.ToInt32(menu.Rows[0]["ProductCount"]));
            // T4A01-S belongs to T4A01, which is in the tree through style 94001. T4A04's style
            // was never put in this tree.
            Assert.True(w_Product.ClothesCodeIsInCate("T4A01-S", t[0]));
            Assert.False(w_Product.ClothesCodeIsInCate("T4A04-S", t[0]));
        }

        [Fact]
        public void ASizeChartInUseIsNotDeleted()
        {
            int[] t = Tree("童装", "童裤");
            // T4A01 is linked to the child only, yet it can be bound to a chart made for the root,
            // because the chart's category covers descendants.
            w_ProductsAndCategorys.Insert(new DC.w_ProductsAndCategorys { PCID = t[1], ProductCode = "T4A01" });
            Assert.True(DataLayer.DBOper.w_Product_Size.AddSize("T4M", "m.htm", "标准", t[0] + "," + t[0], "<div/>"));
            DataTable sizes = DataLayer.DBOper.w_Product_Size.Select("Mark='T4M'");
            Assert.Equal(1, sizes.Rows.Count);                        // the second same mark is skipped
            int sid = (int)sizes.Rows[0]["SID"];

            string msg;
            // The batch returns false if any product fails, and lists the failures in msg. T4A01
            // qualifies and is still bound, as the next asserts show.
            Assert.False(DataLayer.DBOper.w_Product_Size.SetProductSizeBatch(new List<string> { "T4A01", "T4A02" }, sid, out msg));
            Assert.Contains("T4A02", msg);                              // not in a category of the chart
            Assert.Equal(sid, (int)DataLayer.DBOper.w_Product_Size.getProductSizeLib("T4A01").Rows[0]["SID"]);
            Assert.Equal("T4A01", DataLayer.DBOper.w_Product_Size.getSizeProduct(sid).Rows[0]["ProductCode"]);
            // A chart that still has bound products is not deleted; the refusal comes with a
            // reason in msg.
            Assert.False(DataLayer.DBOper.w_Product_Size.DeleteRule(sid, out msg));
            Assert.NotEqual("", msg);

            // Unbinding T4A01 leaves the chart free to delete. After the delete, FillObj finds no
            // row and returns false.
            Assert.True(DataLayer.DBOper.w_Product_Size.RemoveProductSize(sid, new List<string> { "T4A01" }));
            Assert.True(DataLayer.DBOper.w_Product_Size.DeleteRule(sid, out msg));
            DC.w_Product_Size gone = new DC.w_Product_Size();
            Assert.False(DataLayer.DBOper.w_Product_Size.FillObj(sid, ref gone));
        }

        [Fact]
        public void LegacySizeChartsMoveToTheNewOnesWithTheirProducts()
        {
            int[] t = Tree("女装", "裙子");
            // T4A03 is linked to the child 裙子, and the legacy size row hangs on the same child.
            w_ProductsAndCategorys.Insert(new DC.w_ProductsAndCategorys { PCID = t[1], ProductCode = "T4A03" });
            w_CateProSize.Insert(new DC.w_CateProSize { PCID = t[1], CPSUrl = "old.htm", CPSDiv = "<p/>" });
            int cpsid = (int)w_CateProSize.Select("PCID=" + t[1]).Rows[0]["CPSID"];
            // The untransferred legacy row is reported with the PCID of the root of its category,
            // not with the child's PCID.
            DataRow old = Proc.w_Product_Size.GetAllNoTransSizeAsNew().Rows.Cast<DataRow>().Single(r => (int)r["CPSID"] == cpsid);
            Assert.Equal(t[0], (int)old["PCID"]);

            // The legacy row becomes chart T4L on the root and brings along the products of its
            // category. Afterwards it no longer appears as untransferred, and T4A03 is bound to
            // the new chart.
            Assert.True(Proc.w_Product_Size.TransOldSize(cpsid, t[0], "T4L", "新", "<p/>", "new.htm", true));
            Assert.DoesNotContain(Proc.w_Product_Size.GetAllNoTransSizeAsNew().Rows.Cast<DataRow>(), r => (int)r["CPSID"] == cpsid);
            int sid = (int)DataLayer.DBOper.w_Product_Size.Select("Mark='T4L'").Rows[0]["SID"];
            Assert.Equal("T4A03", DataLayer.DBOper.w_Product_Size.getSizeProduct(sid).Rows[0]["ProductCode"]);
            Assert.False(Proc.w_Product_Size.AddProductsToSize("T4A04, T4A05", sid));        // upper case codes are refused
            // The single add accepts T4A04, even though T4A04 is in no category of the chart.
            Assert.True(Proc.w_Product_Size.AddProductToSize("T4A04", sid));
            Assert.Equal(2, DataLayer.DBOper.w_Product_Size.getSizeProduct(sid).Rows.Count);
            // Lower-case codes with a space after the comma are accepted, so the two new codes
            // bring the count from 2 to 4.
            Assert.True(Proc.w_Product_Size.AddProductsToSize("t4a05, t4a09", sid));
            Assert.Equal(4, DataLayer.DBOper.w_Product_Size.getSizeProduct(sid).Rows.Count);
        }

        [Fact]
        public void AProductGetsPropertyValuesAndFlags()
        {
            int[] t = Tree("配件", "帽子");
            w_ProductsAndCategorys.Insert(new DC.w_ProductsAndCategorys { PCID = t[1], ProductCode = "T4A02" });
            // A colour property with three values sits on the root. T4A02 sits under the child, so
            // all three values can be added to it.
            w_CategoryProperty.Insert(new DC.w_CategoryProperty { PCID = t[0], CPNameCN = "T4颜色" });
            int cpid = (int)w_CategoryProperty.Select("CPNameCN='T4颜色'").Rows[0]["CPID"];
            foreach (string v in new[] { "红", "黑", "白" })
                w_CateProValue.Insert(new DC.w_CateProValue { CPID = cpid, CPVname = v });
            // The ids are ordered by CPVID, and the asserts refer to the values by index in that
            // order.
            int[] v3 = w_CateProValue.Select("CPID=" + cpid, "CPVID").Rows.Cast<DataRow>().Select(r => (int)r["CPVID"]).ToArray();

            Assert.Equal(3, Select.Select_CanAddPro("T4A02").Tables[0].Rows.Count);
            // Gives T4A02 the first two values as a comma list, so only v3[2] is still addable.
            Select.Update_CateProVal("T4A02", v3[0] + "," + v3[1]);
            Assert.Equal(2, Select.Select_Attribute_Exec("T4A02").Tables[0].Rows.Count);
            Assert.Equal(v3[2], (int)Select.Select_CanAddPro("T4A02").Tables[0].Rows[0]["CPVID"]);
            // Removes v3[0] and leaves v3[1].
            Select.Del_CateProVal("T4A02", v3[0].ToString());
            // The first argument is the whole new set: v3[1] is dropped and v3[2] is added, giving
            // 2. An empty set returns -1.
            Assert.Equal(2, Insert.InsertAttributeData(v3[2].ToString(), "", "T4A02"));   // one out, one in
            Assert.Equal(-1, Insert.InsertAttributeData("", "", "T4A02"));
            // T4A01 has no values, so the single row belongs to T4A02 and holds the one value
            // left, 白.
            DataRow only = w_Product.GetProductsProperty("T4A01,T4A02").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal("白", only["CPVName"]);
            Assert.Contains(w_CategoryProperty.GetViews().Rows.Cast<DataRow>(), r => (int)r["PID"] == v3[2]);

            var att = new Proc.Parameter.Parameter_ProductAttribute { ProductCode = "T4A02", OperateType = 1 };
            // Operation types 1, 2 and 3 are applied in turn, and type 0 then reads the flags. The
            // result is IsNew 0 and Temp 1.
            Proc_ProductAttribute.SetAllorSingleAttribute(att);
            att.OperateType = 2;
            Proc_ProductAttribute.SetAllorSingleAttribute(att);
            att.OperateType = 3;
            Proc_ProductAttribute.SetAllorSingleAttribute(att);
            att.OperateType = 0;
            DataRow flags = Proc_ProductAttribute.SelectAllAttribute(att);
            Assert.Equal(new[] { 0, 1 }, new[] { System.Convert.ToInt32(flags["IsNew"]), System.Convert.ToInt32(flags["Temp"]) });
            // The sales-flag query reports the same Temp value that the attribute call set.
            DataRow label = w_SelectProductSalesFlag.SelectProductSalesFlag("T4A02").Tables[0].Rows[0];
            Assert.Equal(1, System.Convert.ToInt32(label["Temp"]));
        }

        [Fact]
        public void ParametersOfAProductAreCopiedToOthers()
        {
            int[] t = Tree("运动", "跑鞋");
            w_ProductsAndCategorys.Insert(new DC.w_ProductsAndCategorys { PCID = t[1], ProductCode = "T4A06" });
            // T4A06 is given size table 94201, which the copy below passes to the targets.
            w_ProductsAndSizes.Insert(new DC.w_ProductsAndSizes { ProductCode = "T4A06", SID = 94201 });
            var copy = new Proc.Parameter.Parameter_ProductParameterCopy { CopyFrom = "T4A06", CopyTo = "T4A07,T4A08,T4X99", ExecType = "1010" };
            // T4X99 does not exist, so only 2 of the 3 targets are counted.
            Assert.Equal(2, Proc_ProductParameterCopy.GetProductListCount(copy.CopyTo.Split(',')));
            // With ExecType 1010 and two existing targets the copy returns 4. The size row is part
            // of what is copied, as the next assert shows.
            Assert.Equal(4, Proc_ProductParameterCopy.ExecCopy(copy));
            Assert.Equal(2, w_ProductsAndSizes.Select("SID=94201 and ProductCode in ('T4A07','T4A08')").Rows.Count);
            copy.ExecType = "00000";
            // An all-zero flag string copies nothing, so the new copier returns 0.
            Assert.Equal(0, Proc_ProductParameterCopy.ExecCopy_new(copy));
            DataSet cats = Admin_w_Product_Category.Admin_w_ProductCategory(new Proc.Parameter.Admin_w_Product_Category { Opertype = 4, ProductCode = "T4A08", ProductCategory = t[0].ToString() });
            Assert.Equal(t[0], (int)cats.Tables[0].Rows.Cast<DataRow>().Single()["PCID"]);
        }

        [Fact]
        public void PhotosWashingNotesPairUpsAndRecommendationsOfAProduct()
        {
            // The seeded list photo T4A07.jpg is replaced rather than joined, since list7.jpg
            // comes back as the only list photo.
            Admin_w_List_ProductPhoto.Insert_List_ProductPhoto(new Proc.Parameter.Admin_w_List_ProductPhoto { ProductCode = "T4A07", PhotoPath = "list7.jpg" });
            Assert.Equal("list7.jpg", w_ProductPhotos.SelectStandardImgName("T4A07", true).Rows.Cast<DataRow>().Single()["PhotoPath"]);
            foreach (string n in new[] { "a", "b", "c" })
                w_ProductPhotos.Insert(new DC.w_ProductPhotos { ProductCode = "T4A07", PhotoPath = n + ".jpg", PhotoType = 0 });
            // Non-main detail photos get PhotoSort equal to their id, so a, b and c sort in insert
            // order before the move.
            w_ProductPhotos.Update("PhotoSort=PhotoID", "ProductCode='T4A07' and PhotoType=0 and IsMain=0");
            // Moving c.jpg to position 1 returns true. A file name the product does not have
            // returns false.
            Assert.True(w_Product.SetProductPhotoSort("T4A07", "c.jpg", 1));
            Assert.False(w_Product.SetProductPhotoSort("T4A07", "none.jpg", 1));
            // The detail order is now c, a, b. The seeded main detail photo T4A07-0.jpg is not
            // among the three rows.
            DataTable order = w_Product.GetProPhotos("T4A07").Tables[0];
            Assert.Equal(new object[] { "c.jpg", "a.jpg", "b.jpg" }, order.Rows.Cast<DataRow>().Select(r => r["PhotoPath"]).ToArray());
            // With false, the name returned is b.jpg, the last one in the new order.
            Assert.Equal("b.jpg", w_ProductPhotos.SelectDetailImgName("T4A07", false));

            Insert.Insert_Washing_Note("w1.png", "T4手洗");
            Insert.Insert_Washing_Note("w2.png", "T4勿漂");
            // Sets the select value of 勿漂 to 1. The read sorted by SelectValue then lists it
            // before 手洗.
            Insert.Update_Washing_Note((int)w_Product_Washing_Note.Select("Note='T4勿漂'").Rows[0]["ID"], 1);
            Assert.Equal(new object[] { "T4勿漂", "T4手洗" }, w_Product_Washing_Note.Select("Note like 'T4%'", "SelectValue").Rows.Cast<DataRow>().Select(r => r["Note"]).ToArray());

            // True means a pair-up may be made. Before any pair exists, T4A08 can be paired with
            // T4A07.
            Assert.True(w_ProductPairUp.ExistPairProductCode("T4A08", "T4A07"));
            w_ProductPairUp.Insert(new DC.w_ProductPairUp { ProductCode = "T4A07", Pro_ProductCode = "T4A08", PPUOrder = 1, PPUTitle = "搭" });
            Assert.False(w_ProductPairUp.ExistPairProductCode("T4A08", "T4A07"));   // paired already
            Assert.False(w_ProductPairUp.ExistPairProductCode("T4X99", "T4A07"));   // no such product
            // The pair is found by both codes, and its title and photo are changed; 1 is the
            // number of rows updated.
            Assert.Equal(1, w_ProductPairUp.Update_Edit(new DC.w_ProductPairUp { ProductCode = "T4A07", Pro_ProductCode = "T4A08", PPUTitle = "配", PPUContent = "", PPUPhotoName = "p.jpg" }));
            Assert.Equal("配", w_ProductPairUp.Select_("T4A07", "T4A08").Rows[0]["PPUTitle"]);
            // T4A08 is the only pair-up of T4A07, so both the also-buy list and the peripheral
            // list show it alone.
            Assert.Equal("T4A08", w_Product.UserAlsoBuy_("T4A07", 5).Tables[0].Rows.Cast<DataRow>().Single()["ProductCode"]);
            Assert.Equal("T4A08", N_ProductPeripheral.Search("T4A07", 5, "").Tables[0].Rows.Cast<DataRow>().Single()["ProductCode"]);
            // With a list given, the product itself is left out and the others keep the given
            // order: T4A02, then T4A01.
            Assert.Equal(new object[] { "T4A02", "T4A01" }, N_ProductPeripheral.Search("T4A07", 5, "T4A02,T4A07,T4A01").Tables[0].Rows.Cast<DataRow>().Select(r => r["ProductCode"]).ToArray());

            // Both calls return 1. The second one updates the row the first one made, so one row
            // with the later text remains.
            Assert.Equal(1, w_ProductCommend.UpdateOrInsert(new DC.w_ProductCommend { ProductCode = "T4A07", commendText = "好" }));
            Assert.Equal(1, w_ProductCommend.UpdateOrInsert(new DC.w_ProductCommend { ProductCode = "T4A07", commendText = "很好" }));
            Assert.Equal("很好", w_ProductCommend.Select("ProductCode='T4A07'").Rows.Cast<DataRow>().Single()["commendText"]);
        }

        [Fact]
        public void ProductPagesReadTheProductItsSkusAndWhatOthersBought()
        {
            Assert.Equal("T4A05", Clothes.GetProductCodeByClothesCode("T4A05-S"));
            // UpdateClothesSort stores the sort value 9 for the SKU, and it is read back from the
            // column redundancy1.
            w_Product.UpdateClothesSort("T4A05", "T4A05-S", 9);
            Assert.Equal(9, w_Product.GetClothesInfo("T4A05").Rows[0]["redundancy1"]);
            DataSet page = N_Product.SearchByProductID("T4A05");
            // SearchByProductID returns three tables, with 1, 1 and 2 rows.
            Assert.Equal(new[] { 1, 1, 2 }, page.Tables.Cast<DataTable>().Select(t => t.Rows.Count).ToArray());
            // The limit of 2 keeps the first two codes of the list, in list order.
            Assert.Equal(new object[] { "T4A05", "T4A04" }, N_Product.SearchProductsByProductIds("T4A05,T4A04,T4A03", 2).Rows.Cast<DataRow>().Select(r => r["ProductCode"]).ToArray());
            Assert.Equal(2, w_ProductInfo.Search("T4A05,T4A04").Rows.Count);
            // The product list shows the type 1 photo, T4A05.jpg, not the detail photo.
            Assert.Equal("T4A05.jpg", w_Product.getProInfoOnList("T4A05").Tables[0].Rows[0]["PhotoPath"]);
            Assert.Equal("衬衫5 蓝色", w_Product.getProductInfo("T4A05").Tables[0].Rows[0]["ProductName"]);

            // The static constructor does not clear the dictionary rows for root code T4, so they
            // are cleared here first.
            DictPropTitle.Delete("RootCode='T4'");
            DictProp.Delete("RootCode='T4'");
            Product_Color_Photo.Delete("RootCode='T4'");
            DictPropTitle.Insert(new DC.DictPropTitle { RootCode = "T4", CategoryCode = "T401", ParaNo = 1, PropName = "颜色" });
            DictProp.Insert(new DC.DictProp { RootCode = "T4", CategoryCode = "T401", ParaNo = 1, PropCode = "BL", PropName = "蓝" });
            Product_Color_Photo.Insert(new DC.Product_Color_Photo { RootCode = "T4", CategoryCode = "T401", ParaNo = 1, Prodcutcode = "T4A05", PropCode = "BL", Url = "bl.jpg" });
            // Title, value name and colour photo are joined through root code, category code,
            // ParaNo and PropCode, giving one row.
            DataRow prop = w_Product.getProperty("T4A05").Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "颜色", "蓝", "bl.jpg" }, new[] { prop["PropTitle"], prop["PropName"], prop["Url"] });

            w_Product_Color_Photo.Delete("Prodcutcode='T4A05'");
            Assert.True(w_Product_Color_Photo.Insert(new DC.w_Product_Color_Photo { RootCode = "T4", ParaNo = 1, Prodcutcode = "T4A05", PropCode = "BL", Url = "bl.jpg" }));
            // Both Insert and Update have a variant that takes true. Each variant is shown to
            // write the same table as the plain call.
            Assert.True(w_Product_Color_Photo.Insert(new DC.w_Product_Color_Photo { RootCode = "T4", ParaNo = 1, Prodcutcode = "T4A05", PropCode = "RD", Url = "rd.jpg" }, true));
            Assert.Equal(2, w_Product_Color_Photo.Select("Prodcutcode='T4A05'").Rows.Count);
            Assert.Equal(1, w_Product_Color_Photo.Update(new DC.w_Product_Color_Photo { RootCode = "T4", ParaNo = 1, Prodcutcode = "T4A05", PropCode = "BL", Url = "blue.jpg" }));
            Assert.Equal(1, w_Product_Color_Photo.Update(new DC.w_Product_Color_Photo { RootCode = "T4", ParaNo = 1, Prodcutcode = "T4A05", PropCode = "RD", Url = "red.jpg" }, true));
            // Sorted by PropCode, BL comes before RD, so the URLs read blue then red.
            Assert.Equal(new object[] { "blue.jpg", "red.jpg" }, w_Product_Color_Photo.Select("Prodcutcode='T4A05'", "PropCode").Rows.Cast<DataRow>().Select(r => r["Url"]));
            // This table is also reached through a ProductID column. It is reset to one row that
            // carries only a URL and no colour.
            new SqlConn().sqlUpdate("DELETE FROM w_Product_Color_Photo WHERE ProductID='T4A05'");
            new SqlConn().sqlUpdate("INSERT INTO w_Product_Color_Photo (ProductID, Url) VALUES ('T4A05', 'c5.jpg')");
            Assert.Equal("蓝色", N_Product.GetStyleColors(94005).Rows.Cast<DataRow>().Single()["Color"]);   // from the name

            // Forms 940001 and 940002 each buy T4A05-S and T4A04-S, and 940001 also buys T4A03-S.
            // T4A04 is bought with T4A05 twice and T4A03 once, so T4A04 is listed first.
            foreach (long form in new long[] { 940001, 940002 })
                foreach (string sku in new[] { "T4A05-S", "T4A04-S" })
                    OrderDetail.Insert(new DC.OrderDetail { FormCode = form, ProductCode = sku, OrderAmount = 1 });
            OrderDetail.Insert(new DC.OrderDetail { FormCode = 940001, ProductCode = "T4A03-S", OrderAmount = 1 });
            DataTable also = w_Product.UserAlsoBuy("T4A05").Tables[0];
            Assert.Equal(new object[] { "T4A04", "T4A03" }, also.Rows.Cast<DataRow>().Select(r => r["ProductCode"]).ToArray());
        }

        [Fact]
        public void CategoryListsAndTheOlderStylesOfACategory()
        {
            int[] t = Tree("家居", "床品", "毛巾");
            // Moving 毛巾 under 床品 gives a chain of three levels.
            Assert.True(Cats.UpdateParent(t[2], t[1]) == 1);
            // The style T4款 is placed on the grandchild, and CheckHasStyle reports it.
            w_ProductStyles.Insert(new DC.w_ProductStyles { StyleName = "T4款", PCID = t[2] });
            int style = (int)w_ProductStyles.Select("StyleName='T4款'").Rows[0]["StyleID"];
            Assert.True(Proc.w_ProductCategorys.CheckHasStyle(t[2]));
            // All three levels of the chain are listed, since a style below a category keeps that
            // category in the list. The filter and the sort restrict the assert to this test's
            // ids.
            Assert.Equal(new[] { t[0], t[1], t[2] }, Proc.w_ProductCategorys.Select_WithOutNoStyle().Rows.Cast<DataRow>()
                .Select(r => (int)r["PCID"]).Where(id => t.Contains(id)).OrderBy(id => id).ToArray());
            // Hiding 床品 removes it from the enabled list.
            Cats.Update("IsShow=0", "PCID=" + t[1]);
            Assert.DoesNotContain(Proc.w_ProductCategorys.SelectEnabled_WithSort(1).Rows.Cast<DataRow>(), r => (int)r["PCID"] == t[1]);

            // Opertype 2 returns one row for each PCID given, here two.
            var adm = new Proc.Parameter.Admin_w_Product_Category { Opertype = 2, ProductCode = "T4A09", ProductCategory = t[1] + "," + t[2] };
            Assert.Equal(2, Admin_w_Product_Category.Admin_w_ProductCategory(adm).Tables[0].Rows.Count);
            adm.ProductCategory = t[2].ToString();
            // With the grandchild given, Opertype 3 returns its parent 床品.
            adm.Opertype = 3;
            Assert.Equal(t[1], (int)Admin_w_Product_Category.Admin_w_ProductCategory(adm).Tables[0].Rows.Cast<DataRow>().Single()["PCID"]);
            foreach (string code in new[] { "T4A02", "T4A03", "T4A04" })
                w_ProductsAndCategorys.Insert(new DC.w_ProductsAndCategorys { PCID = t[2], ProductCode = code });
            w_ProductsAndStyles.Insert(new DC.w_ProductsAndStyles { StyleID = style, ProductCode = "T4A02" });

            int count = 0;
            // T4A02 is in the style, so T4A03 and T4A04 can still be added, and count receives the
            // total, 2. The next two arguments return the single row T4A04, which fits page 2 with
            // one row per page.
            DataTable page = w_Category_Style_Product.GetProductCanAddToStyle(t[2], 2, 1, ref count);
            Assert.Equal(2, count);
            Assert.Equal("T4A04", page.Rows.Cast<DataRow>().Single()["ProductCode"]);
            Assert.Equal("T4A02", w_Category_Style_Product.GetStyleProducts(style, 1, 10, ref count).Rows[0]["ProductCode"]);
            Assert.Equal(1, count);
            // IsOff -1 applies no filter on the off flag. With IsNoCate 0, the search finds
            // products in a category but without a style, and T4A04 is one.
            var search = new Proc.Parameter.w_NoStyleProductSearch { IndexPage = 1, PageSize = 10, ProductId = "T4A04", IsOff = -1, IsNoCate = 0 };
            Assert.Equal("T4A04", w_Category_Style_Product.GetNoStyleProducts(search).Rows.Cast<DataRow>().Single()["ProductCode"]);
            Assert.Equal(1, search.RecordCount);
            search.ProductId = "T4A02";
            Assert.Equal(0, w_Category_Style_Product.GetNoStyleProducts(search).Rows.Count);     // it has a style
            search.ProductId = "T4A05";
            search.IsNoCate = 1;
            Assert.Equal(1, w_Category_Style_Product.GetNoStyleProducts(search).Rows.Count);     // neither category nor style

            string msg;
            // With false, the delete is refused while products are bound, returns 0 and explains
            // why in msg. With true, it goes ahead and returns 2.
            Assert.Equal(0, new w_Category_Style_Rule().DeleteStyleById(style, false, out msg));
            Assert.NotEqual("", msg);
            Assert.Equal(2, new w_Category_Style_Rule().DeleteStyleById(style, true, out msg));
            Assert.False(Proc.w_ProductCategorys.CheckHasStyle(t[2]));
            // RefreshExistCategory clears the product links of 毛巾: all three rows are gone
            // afterwards.
            Assert.True(Cats.RefreshExistCategory(t[2]));
            Assert.Equal(0, w_ProductsAndCategorys.Select("PCID=" + t[2]).Rows.Count);
        }

        [Fact]
        public void SizeDetailsAreCopiedFromOneSizeTableToAnother()
        {
            // The values must be deleted first, because they are found through the details that
            // the next line deletes.
            N_SizeDetail_Value.Delete("SDID in (select SDID from N_SizeDetail where SizeID in (94101, 94102))");
            N_SizeDetail.Delete("SizeID in (94101, 94102)");
            N_SizeDetail.Insert(new DC.N_SizeDetail { SizeID = 94101, Name = "M", SizeMark = "170/88A" });
            // The target 94102 already holds a detail 旧. After the copy it holds one row with the
            // source's mark, so the old row was replaced.
            N_SizeDetail.Insert(new DC.N_SizeDetail { SizeID = 94102, Name = "旧" });
            int sdid = (int)N_SizeDetail.Select("SizeID=94101", "").Rows[0]["SDID"];
            // SDVFID 3 with value 72.5 is copied under the new detail's SDID.
            N_SizeDetail_Value.Insert(new DC.N_SizeDetail_Value { SDID = sdid, SDVFID = 3, StandardValue = 72.5m });

            Assert.True(N_SizeDetailCopy.DoCopy(94101, 94102));
            DataRow copied = N_SizeDetail.Select("SizeID=94102", "").Rows.Cast<DataRow>().Single();
            Assert.Equal("170/88A", copied["SizeMark"]);
            Assert.Equal(72.5m, N_SizeDetail_Value.Select("SDID=" + copied["SDID"], "").Rows.Cast<DataRow>().Single()["StandardValue"]);
        }
    }
}
