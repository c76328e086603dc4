/*
 * Maps a row into a User_Suit_Cart with no DBNull checks. A NULL in any int or DateTime column
 * throws InvalidCastException, and a NULL SuitCode becomes an empty string.
 */
using System;
using System.Data;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class User_Suit_Cart
    {
        public int ID;
        public int UserID;
        public string SuitCode;
        public int Amount;
        public DateTime AddTime;
        public DateTime UpdateTime;
        public int IsOff;

        public User_Suit_Cart() { }
        public User_Suit_Cart(DataRow dr)
        {
            ID = Convert.ToInt32(dr["ID"]);
            UserID = Convert.ToInt32(dr["UserID"]);
            SuitCode = Convert.ToString(dr["SuitCode"]);
            Amount = Convert.ToInt32(dr["Amount"]);
            AddTime = Convert.ToDateTime(dr["AddTime"]);
            UpdateTime = Convert.ToDateTime(dr["UpdateTime"]);
            // IsOff is kept as the raw int.
            IsOff = Convert.ToInt32(dr["IsOff"]);
        }
    }
}
