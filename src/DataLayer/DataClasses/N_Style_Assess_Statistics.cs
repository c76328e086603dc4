/*
 * Maps one DataRow into a style ID and three double scores; the parameterless constructor leaves
 * every field at its default.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
   public  class N_Style_Assess_Statistics
    {
      public N_Style_Assess_Statistics(System.Data.DataRow dr)
      {
          // StyleID is read without a DBNull check, so a null there throws InvalidCastException;
          // each of the three scores stays 0.0 when its column is DBNull.
          StyleID = Convert.ToInt32(dr["StyleID"]);
          if (!(dr["Colligation"] is System.DBNull))
          {
              Colligation = Convert.ToDouble(dr["Colligation"]);
          }
          if (!(dr["Appearance"] is System.DBNull))
          {
              Appearance = Convert.ToDouble(dr["Appearance"]);
          }
          if (!(dr["Comfort"] is System.DBNull))
          {
              Comfort = Convert.ToDouble(dr["Comfort"]);
          }
      }

      public N_Style_Assess_Statistics() { }
        public int StyleID;
        public double Colligation;
        public double Appearance;
        public double Comfort;
    }
}
