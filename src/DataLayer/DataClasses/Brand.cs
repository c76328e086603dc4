/*
 * Holds one row of the Brand table as public fields. The row comes either from the empty
 * constructor or from a DataRow with columns BrandID, Brand and InputTime.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Brand
    {
        public int BrandID;
        public string Brand_;
        public DateTime InputTime;

        /// <summary>
        /// 对该类的变量赋初值，变量的类型为数据库里对应字段的类型 
        /// </summary>
        public Brand() { }

        /// <summary>
        /// 通过DataRow（类型是和Brand表类型一致）对该类的变量赋初值 
        /// </summary>
        /// <param name="dr">数据类型与Brand表类型一致的DataRow</param>
        public Brand(DataRow dr)
        {
            //如果dr["BrandID"].ToString()为空，这个类会抛异常
            BrandID = Convert.ToInt32(dr["BrandID"]);
            // The column named Brand lands in Brand_. Convert.ToString turns a DBNull value into
            // an empty string rather than null.
            Brand_ = Convert.ToString(dr["Brand"]);

            // Convert.ToDateTime throws on DBNull, so a null InputTime is skipped and the field
            // keeps DateTime.MinValue.
            if (!(dr["InputTime"] is DBNull))
            {
                InputTime = Convert.ToDateTime(dr["InputTime"]);
            }
        }
    }
}
