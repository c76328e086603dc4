/*
 * Carries search and paging settings through plain get/set properties with no checks. All int
 * properties start at 0, and the string properties start as null. Nothing here computes
 * RecordCount; it is just a slot a caller can write a total into.
 */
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
    public class ProductSaleOut
    {
        /// <summary>
        /// Each setter stores the value as given, so negative or out-of-range numbers pass through
        /// unchanged.
        /// </summary>
        private int _FirstCategory = 0;
        public int FirstCategory
        {
            get
            {
                return _FirstCategory;
            }
            set
            {
                _FirstCategory = value;
            }
        }

        private int _SecondCategory = 0;
        public int SecondCategory
        {
            get
            {
                return _SecondCategory;
            }
            set
            {
                _SecondCategory = value;
            }
        }

        private int _PageIndex = 0;
        public int PageIndex
        {
            get
            {
                return _PageIndex;
            }
            set
            {
                _PageIndex = value;
            }
        }

        /// <summary>
        /// PgaeSize is the page size slot under that exact spelling. Renaming it breaks every
        /// caller that uses the property.
        /// </summary>
        private int _PgaeSize = 0;
        public int PgaeSize
        {
            get
            {
                return _PgaeSize;
            }
            set
            {
                _PgaeSize = value;
            }
        }

        private int _RecordCount = 0;
        public int RecordCount
        {
            get
            {
                return _RecordCount;
            }
            set
            {
                _RecordCount = value;
            }
        }

        private int _NoticeWay = 0;
        public int NoticeWay
        {
            get
            {
                return _NoticeWay;
            }
            set
            {
                _NoticeWay = value;
            }
        }

        private int _DisplayWay = 0;
        public int DisplayWay
        {
            get
            {
                return _DisplayWay;
            }
            set
            {
                _DisplayWay = value;
            }
        }

        /// <summary>
        /// KeyWord and append1 have no initial value, so they read as null until set.
        /// </summary>
        private string _KeyWord;
        public string KeyWord
        {
            get
            {
                return _KeyWord;
            }
            set
            {
                _KeyWord = value;
            }
        }

        private string _append1;
        public string append1
        {
            get
            {
                return _append1;
            }
            set
            {
                _append1 = value;
            }
        }

        private int _UserID = 0;
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
            }
        }
    }
}
