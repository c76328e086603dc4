// Uses the data layer as the shop's pages do: fills the address hierarchy, keeps a user's address
// book, reads it back a page at a time and looks up the warehouse that serves the address.
using System;
using System.Data;
using System.Globalization;
using System.Threading;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.Proc;
using DC = Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.Example
{
    public static class Program
    {
        public static void Main()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN"); // the shop's culture
            const int userId = 1001;

            Country.Delete("CountryID='CHN'");
            Province.Delete("provinceID='11'");
            City.Delete("cityID=1101");
            Area.Delete("areaID=105");
            AreaStorehouse.Delete("AreaID=105");
            Addressee.Delete("UserID=" + userId);

            Country.Insert(new DC.Country { CountryID = "CHN", Country_ = "中国" });
            Province.Insert(new DC.Province { provinceID = "11", province = "北京" });
            City.Insert(new DC.City { cityID = "1101", CityName = "北京市", father = "11", IsShow = 1 });
            Area.Insert(new DC.Area { areaID = "105", area = "朝阳区", father = "1101", IsShow = 1 });
            AreaStorehouse.Insert(new DC.AreaStorehouse { AreaID = "105", HouseCode = "0102" });

            Addressee.Insert(new DC.Addressee
            {
                UserID = userId, Addressee_ = "王五", Province = "北京", City = "北京市", Area = "朝阳区",
                Address = "建国路 88 号", Postalcode = "100022", MobilePhone = "13900000001"
            });
            Addressee.Insert(new DC.Addressee
            {
                UserID = userId, Addressee_ = "赵六", Province = "北京", City = "北京市", Area = "朝阳区",
                Address = "光华路 2 号", Postalcode = "100020", Phone = "010-65000000"
            });

            int count = 0;
            for (int page = 1; page <= 2; page++)
            {
                DataTable rows = Addressee.Select_("UserID=" + userId, "AddresseeID", page, 1, ref count);
                foreach (DataRow row in rows.Rows)
                {
                    DC.Addressee a = new DC.Addressee(row);
                    Console.WriteLine("page {0} of {1}: {2}, {3}{4}{5}{6} {7}", page, count, a.Addressee_,
                        a.Province, a.City, a.Area, a.Address, a.Postalcode);
                }
            }

            Console.WriteLine("warehouse for 北京 北京市 朝阳区: " + Select.Select_Housecode("朝阳区", "北京市", "北京"));

            // A second country with the same id is refused.
            Console.WriteLine("insert CHN again: " + Country.Insert(new DC.Country { CountryID = "CHN", Country_ = "中国" }));
            // A user without addresses has an empty book.
            Console.WriteLine("addresses of user 1002: " + Addressee.Select("UserID=1002").Rows.Count);
        }
    }
}
