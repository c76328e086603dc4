/*
 * Carries one Customer table row as public fields, filled by the DataRow constructor from columns
 * CustomerID, Addressee, Province, City, Area, Address, Postalcode, Phone and MobilePhone. The
 * optional columns are copied only when they are not DBNull, so those fields stay null. Address
 * and Postalcode are always converted and become an empty string for DBNull.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Customer
    {
        public int CustomerID;
        public string Addressee_;
        /// <summary>
        /// Province, City, Area, Phone and MobilePhone start as null. A caller sees null after the
        /// empty constructor, or when the row held DBNull in that column.
        /// </summary>
        public string Province = null;
        public string City = null;
        public string Area = null;
        public string Address;
        public string Postalcode;
        public string Phone = null;
        public string MobilePhone = null;

        /// <summary>
        /// 对该类的变量赋初值，变量的类型为数据库里对应字段的类型 
        /// </summary>
        public Customer() { }

        /// <summary>
        /// 通过DataRow（类型是和Customer表类型一致）对该类的变量赋初值 
        /// </summary>
        /// <param name="dr">数据类型与Customer表类型一致的DataRow</param>
        public Customer(DataRow dr)
        {
            //如果dr["CustomerID"].ToString()为空，这个类会抛异常
            CustomerID = Convert.ToInt32(dr["CustomerID"]);
            // Unlike the guarded fields below, a DBNull Addressee becomes an empty string here,
            // not null.
            Addressee_ = Convert.ToString(dr["Addressee"]);

            if (!(dr["Province"] is DBNull))
            {
                this.Province = Convert.ToString(dr["Province"]);
            }
            if (!(dr["City"] is DBNull))
            {
                this.City = Convert.ToString(dr["City"]);
            }
            if (!(dr["Area"] is DBNull))
            {
                this.Area = Convert.ToString(dr["Area"]);
            }
            Address = Convert.ToString(dr["Address"]);
            Postalcode = Convert.ToString(dr["Postalcode"]);
            if (!(dr["Phone"] is DBNull))
            {
                Phone = Convert.ToString(dr["Phone"]);
            }
            if (!(dr["MobilePhone"] is DBNull))
            {
                MobilePhone = Convert.ToString(dr["MobilePhone"]);
            }
        }
    }
}
