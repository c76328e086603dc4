/*
 * Groups two plain field holders for user data as nested classes. The outer class has no members
 * of its own beyond an empty constructor.
 */
using System;
using System.Security.Cryptography;
using System.Web;
using Selnotec.www.DatasInfo.DataLayer.DataClasses;
using Selnotec.PMethod.DB;
using Selnotec.PMethod.Sql;
using Selnotec.www.DatasInfo.DataLayer.DataMap;
using Selnotec.www.DatasInfo.DataLayer.DBOper;
using Selnotec.www.DatasInfo.DataLayer.DBOper.DataMap;
using Selnotec.www.DatasInfo.DataLayer.EntityInfo;
using Selnotec.www.DatasInfo.Proc;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    public class UserDetail_New
    {
        public UserDetail_New()
        {
        }

        /// <summary>
        /// None of the fields are set by the constructor: the int starts at 0 and every string
        /// starts as null.
        /// </summary>
        public class UserInfo
        {
            public UserInfo()
            {
            }

            public int UserID;
            public string TrueName;
            public string Sex;
            public string Email;
            public string Province;
            public string Area;
            public string City;
            public string Address;
            public string PostalCode;
            public string Mobile;
            public string Phone;
            public string NewUserName;
        }

        /// <summary>
        /// Birthday and ChildBirthday are non-nullable DateTime fields, so an unset date reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public class UserDetailInfo
        {
            public UserDetailInfo() { }

            public int UserID;
            public string AddressType;
            public DateTime Birthday;
            public string Height;
            public string Weight;
            public string MarriageStatus;
            public DateTime ChildBirthday;
            public string EducationLevel;
            public string Vocation;
            public string Industry;
            public string MonthEarning;
            public string ShoeSize;
            public string FavorateColor;
            public string OftenClothesCategory;
            public string FavorClothesBrand;
            public string Interest;
            public string SelfIntro;
        }
    }
}
