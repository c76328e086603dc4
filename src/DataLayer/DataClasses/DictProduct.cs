/*
 * Carries a RootCode and RootName pair, set directly or read from a DataRow that has those two
 * columns.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class DictProduct
    {
        /// <summary>
        /// RootCode:
        /// </summary>
        public string RootCode;

        /// <summary>
        /// RootName:
        /// </summary>
        public string RootName;

        /// <summary>
        /// 空构造函数
        /// </summary>
        public DictProduct()
        {
        }

        /// <summary>
        /// 通过DataRow构造
        /// </summary>
        public DictProduct(DataRow dr)
        {
            // A DBNull value becomes an empty string here rather than null.
            this.RootCode = Convert.ToString(dr["RootCode"]);
            this.RootName = Convert.ToString(dr["RootName"]);
        }

    }
}
