/*
 * Maps one photo row to public fields. ID and ProductCode are read unconditionally, while Image,
 * ImageNote, IsMain and UpLoadDate are optional.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using Selnotec.PMethod.DB;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;
using Selnotec.www.DatasInfo.Proc;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Product_Photo
    {
        public int ID;
        public string ProductCode;
        public string Image;
        public string ImageNote;
        public int IsMain;
        public DateTime UpLoadDate;
        public Product_Photo()
        {
        }
        /// <summary>
        /// An optional column holding DBNull leaves its field at its default: null, 0 or
        /// DateTime.MinValue for UpLoadDate. A DBNull in ID makes Convert.ToInt32 throw, and in
        /// ProductCode it gives an empty string.
        /// </summary>
        public Product_Photo(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            if (!(dr["Image"] is DBNull))
            {
                Image = Convert.ToString(dr["Image"]);
            }
            if (!(dr["ImageNote"] is DBNull))
            {
                ImageNote = Convert.ToString(dr["ImageNote"]);
            }
            if (!(dr["IsMain"] is DBNull))
            {
                IsMain = Convert.ToInt32(dr["IsMain"]);
            }
            if (!(dr["UpLoadDate"] is DBNull))
            {
                UpLoadDate = Convert.ToDateTime(dr["UpLoadDate"]);
            }
        }
    }
}
