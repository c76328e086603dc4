/*
 * Holds one country row read from a DataRow; Country_ takes the column named Country because a
 * member can't share its class's name, and a DBNull Field stays null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
	public class Country
	{
		public string CountryID;
		public string Country_;
		public string Field;
			
		public Country()
		{
		}

		public Country(DataRow dr)	
		{
			this.CountryID = Convert.ToString(dr["CountryID"]);
			this.Country_ = Convert.ToString(dr["Country"]);
            if(! (dr["Field"]  is System.DBNull) ) 
            {
                this.Field = Convert.ToString(dr["Field"]);
            }
		}
	}
}
