/*
 * Maps one clothing-item row of a DataTable onto public fields: codes and descriptive attributes
 * as strings, order and stock counts as ints, and a price as a double. The DataRow constructor
 * reads each column by name, so the row must carry every column it names.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class Clothes
    {
        public string ClothesCode;
        public string ProductCode;
        public string Materail;
        public string Color;
        public string Size;
        public string Sex;
        public string Tech;
        public string Style;
        public string Spec;
        public int ForOrder;
        public int Storage;
        public double XPrice;
        public string BarCode;

        public Clothes() { }
        /// <summary>
        /// Optional text columns holding DBNull leave their field null. ClothesCode and ProductCode
        /// go through Convert.ToString with no check, which turns DBNull into an empty string.
        /// </summary>
        public Clothes(DataRow dr)
        {
            ClothesCode = Convert.ToString(dr["ClothesCode"]);
            ProductCode = Convert.ToString(dr["ProductCode"]);
            if (!(dr["Materail"] is System.DBNull))
            {
                Materail = Convert.ToString(dr["Materail"]);
            }
            if (!(dr["Color"] is System.DBNull))
            {
                Color = Convert.ToString(dr["Color"]);
            }
            if (!(dr["Size"] is System.DBNull))
            {
                Size = Convert.ToString(dr["Size"]);
            }
            if (!(dr["Sex"] is System.DBNull))
            {
                Sex = Convert.ToString(dr["Sex"]);
            }
            if (!(dr["Tech"] is System.DBNull))
            {
                Tech = Convert.ToString(dr["Tech"]);
            }
            if (!(dr["Style"] is System.DBNull))
            {
                Style = Convert.ToString(dr["Style"]);
            }
            if (!(dr["Spec"] is System.DBNull))
            {
                Spec = Convert.ToString(dr["Spec"]);
            }
            // These numeric columns have no DBNull check, so a null ForOrder, Storage or XPrice
            // makes Convert throw and the object is not built.
            ForOrder = Convert.ToInt32(dr["ForOrder"]);
            Storage = Convert.ToInt32(dr["Storage"]);
            XPrice = Convert.ToDouble(dr["XPrice"]);
            if (!(dr["BarCode"] is System.DBNull))
            {
                BarCode = Convert.ToString(dr["BarCode"]);
            }
        }
    }
}
