/*
 * Tests of the address book and of choosing a warehouse from an address. The static constructor
 * runs once, before the first test, and seeds a country, province, city and district chained by
 * father codes, plus the district's warehouse, deleting earlier copies first. Both tests depend on
 * that seed: the warehouse lookups are expected to lead from the three names, or from area id 104,
 * to house code 0201.
 */
using System.Data;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using Xunit;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Tests
{
    public class AddressesTests
    {
        static AddressesTests()
        {
            Country.Delete("CountryID='CHN'");
            Country.Insert(new DC.Country { CountryID = "CHN", Country_ = "中国" });
            Province.Delete("provinceID='31'");
            Province.Insert(new DC.Province { provinceID = "31", province = "上海" });
            City.Delete("cityID=3101");
            // father links each level to the one above: the city to province 31, and the district
            // below to city 3101.
            City.Insert(new DC.City { cityID = "3101", CityName = "上海市", father = "31", IsShow = 1 });
            Area.Delete("areaID=104");
            Area.Insert(new DC.Area { areaID = "104", area = "徐汇区", father = "3101", IsShow = 1 });
            AreaStorehouse.Delete("AreaID=104");
            AreaStorehouse.Insert(new DC.AreaStorehouse { AreaID = "104", HouseCode = "0201" });
        }

        [Fact]
        public void AddressBookPagesAUsersAddresses()
        {
            // Clears user 7001's addresses so the count below sees only the two inserted here.
            Addressee.Delete("UserID=7001");
            foreach (string name in new[] { "张三", "李四" })
                Assert.True(Addressee.Insert(new DC.Addressee
                {
                    UserID = 7001, Addressee_ = name, Province = "上海", City = "上海市", Area = "徐汇区",
                    Address = "漕溪北路 1 号", Postalcode = "200030", MobilePhone = "13800000000"
                }, true));

            int count = 0;
            // Page 1 of size 1, ordered by descending AddresseeID, holds the later insert; count
            // is set to the total of 2 through the ref parameter.
            DataTable page = Addressee.Select_("UserID=7001", "AddresseeID desc", 1, 1, ref count);

            Assert.Equal(2, count);
            Assert.Equal(1, page.Rows.Count);
            DC.Addressee last = new DC.Addressee(page.Rows[0]);
            Assert.Equal("李四", last.Addressee_);
            Assert.Equal("徐汇区", last.Area);
            // Email was never set, so it comes back null after mapping.
            Assert.Null(last.Email);
        }

        [Fact]
        public void HousecodeOfAnAreaFromItsNames()
        {
            Assert.Equal("0201", Select.Select_Housecode("徐汇区", "上海市", "上海"));
            // An unknown area keeps the default warehouse.
            Assert.Equal("0101", Select.Select_Housecode("无此区", "上海市", "上海"));

            // Housecode starts at the default and is expected to be overwritten through the
            // parameter object with the area's warehouse.
            var asp = new Proc.Parameter.ProcAreaStorehouseGetHousecode { AreaID = "104", Housecode = "0101" };
            ProcAreaStorehouseGetHousecode.Select_GetHousecode(asp);
            Assert.Equal("0201", asp.Housecode);
        }
    }
}
