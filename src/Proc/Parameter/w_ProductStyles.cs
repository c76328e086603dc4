/*
 * Stores one product style's values behind get/set properties. Each property reads and writes a
 * private field with no checks or conversion. A property therefore returns exactly what was last
 * assigned, or its default (0, null or DateTime.MinValue) if never set. The parameterless
 * constructor sets nothing, so every value starts at that default.
 */
using System;

namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class w_ProductStyles
    {
		/// <summary>
		/// These are the backing fields. Each one is read and written only by its matching property
		/// below.
		/// </summary>
		private int _styleId;
		private string _styleName;
		private int _PCID;
		private int _SortVal;
		private string _DefaultProduct;
		private int _IsShow;
		private DateTime _AddTime;
		private int _BakCol1;
		private string _BakCol2;
        public w_ProductStyles()
        {
        }

        public int StyleID
        {
            get
            {
                return _styleId;
            }
            set
            {
                _styleId = value;
            }
        }
		public string StyleName
		{
			get
			{
				return _styleName;
			}
			set
			{
				_styleName=value;
			}
		}
		public int PCID
		{
			get
			{
				return _PCID;
			}
			set
			{
				_PCID=value;
			}
		}
		public int SortVal
		{
			get
			{
				return _SortVal;
			}
			set
			{
				_SortVal=value;
			}
		}
		public string DefaultProduct
		{
			get
			{
				return _DefaultProduct;
			}
			set
			{
				_DefaultProduct=value;
			}
		}
		public int IsShow
		{
			get
			{
				return _IsShow;
			}
			set
			{
				_IsShow=value;
			}
		}
		public DateTime AddTime
		{
			get
			{
				return _AddTime;
			}
			set
			{
				_AddTime=value;
			}
		}
		public int BakCol1
		{
			get
			{
				return _BakCol1;
			}
			set
			{
				_BakCol1=value;
			}
		}
		public string BakCol2
		{
			get
			{
				return _BakCol2;
			}
			set
			{
				_BakCol2=value;
			}
		}
    }
}
