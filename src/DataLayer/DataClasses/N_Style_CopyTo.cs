/*
 * Plain property containers with no logic, used to carry a style together with its lists of
 * product ids, washing ids and attribute entries, plus its images, colours and products. The list
 * and dictionary properties are reference-typed fields with no initializer, so they read null
 * until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// Each property only reads or writes its private field; nothing checks or converts the values.
    /// </summary>
    public class N_Style_CopyTo
    {
        private int _styleId;
        private string _name;
        private string _description;
        private string _commend;
        private DateTime _addTime;
        private int _isOff;
        private int _isShow;
        private int _thickness;
        private int _temperature;
        private int _sizeID;
        /// <summary>
        /// ProductIds holds strings while WashingId holds ints, so the two id lists are not
        /// interchangeable.
        /// </summary>
        private List<string> _productIds;
        private List<int> _washingId;
        /// <summary>
        /// Attribute entries are stored as N_Style_CopyAttribute objects rather than bare ids, so
        /// each entry also keeps its Position and SortVal.
        /// </summary>
        private List<N_Style_CopyAttribute> _attributeDisplay;

        /// <summary>
        /// 款式ID
        /// </summary>
        public int StyleId { get { return _styleId; } set { _styleId = value; } }

        /// <summary>
        /// 款式名称
        /// </summary>
        public string Name { get { return _name; } set { _name = value; } }

        /// <summary>
        /// 款式描述
        /// </summary>
        public string Description { get { return _description; } set { _description = value; } }

        /// <summary>
        /// 推介语
        /// </summary>
        public string Commend { get { return _commend; } set { _commend = value; } }

        /// <summary>
        /// 上架时间
        /// </summary>
        public DateTime AddTime { get { return _addTime; } set { _addTime = value; } }

        /// <summary>
        /// 是否停产
        /// </summary>
        public int IsOff { get { return _isOff; } set { _isOff = value; } }

        /// <summary>
        /// 是否显示
        /// </summary>
        public int IsShow { get { return _isShow; } set { _isShow = value; } }

        /// <summary>
        /// 厚薄度
        /// </summary>
        public int Thickness { get { return _thickness; } set { _thickness = value; } }

        /// <summary>
        /// 适温度
        /// </summary>
        public int Temperature { get { return _temperature; } set { _temperature = value; } }

        /// <summary>
        /// 尺码表Id
        /// </summary>
        public int SizeID { get { return _sizeID; } set { _sizeID = value; } }

        /// <summary>
        /// 商品ID集合
        /// </summary>
        public List<string> ProductIds { get { return _productIds; } set { _productIds = value; } }

        /// <summary>
        ///洗涤标识符号ID
        /// </summary>
        public List<int> WashingId { get { return _washingId; } set { _washingId = value; } }

        /// <summary>
        ///属性ID集合
        /// </summary>
        public List<N_Style_CopyAttribute> AttributeDisplay { get { return _attributeDisplay; } set { _attributeDisplay = value; } }
    }

    /// <summary>
    /// A single attribute entry within N_Style_CopyTo.AttributeDisplay: an SPID plus two ints for
    /// position and order, with no range checks.
    /// </summary>
    public class N_Style_CopyAttribute
    {
        private int _SPID;
        private int _Position;
        private int _SortVal;

        /// <summary>
        /// 属性表Id
        /// </summary>
        public int SPID { get { return _SPID; } set { _SPID = value; } }

        /// <summary>
        /// 位置
        /// </summary>
        public int Position { get { return _Position; } set { _Position = value; } }

        /// <summary>
        /// 排序
        /// </summary>
        public int SortVal { get { return _SortVal; } set { _SortVal = value; } }
    }

    /// <summary>
    /// Groups image, colour and product lists. Images can be held both as a dictionary of lists and
    /// as a flat list.
    /// </summary>
    public class N_Style_CopyImageAndColor
    {
        /// <summary>
        /// _StyleCopyImage and _styleCopyImage differ only by case. They are separate fields: the
        /// first backs StyleCopyImageDictionary and the second backs StyleCopyImage.
        /// </summary>
        private Dictionary<string, List<N_Style_CopyImage>> _StyleCopyImage;
        private List<N_Style_CopyImage> _styleCopyImage;
        private List<N_Style_Color> _styleCopyColor;
        private List<N_Product> _styleProduct;

        /// <summary>
        /// 款式图片
        /// </summary>
        public Dictionary<string, List<N_Style_CopyImage>> StyleCopyImageDictionary { get { return _StyleCopyImage; } set { _StyleCopyImage = value; } }

        /// <summary>
        /// 款式图片
        /// </summary>
        public List<N_Style_CopyImage> StyleCopyImage { get { return _styleCopyImage; } set { _styleCopyImage = value; } }

        /// <summary>
        /// 款式颜色
        /// </summary>
        public List<N_Style_Color> StyleCopyColor { get { return _styleCopyColor; } set { _styleCopyColor = value; } }


        /// <summary>
        /// 商品ID，在款式图片中,有效
        /// </summary>
        public List<N_Product> StyleProduct { get { return _styleProduct; } set { _styleProduct = value; } }
    }

    /// <summary>
    /// One picture record. PhotoType and IsMain are plain ints, and nothing here limits them to the
    /// values named in the property comments.
    /// </summary>
    public class N_Style_CopyImage
    {
        private string _productCode;
        private string _photoPath;
        private string _photoNote;
        private int _photoType;
        private int _isMain;

        /// <summary>
        /// 款式i或者商品ID
        /// </summary>
        public string ProductCode { get { return _productCode; } set { _productCode = value; } }

        /// <summary>
        /// 路径
        /// </summary>
        public string PhotoPath { get { return _photoPath; } set { _photoPath = value; } }

        /// <summary>
        ///图片说明
        /// </summary>
        public string PhotoNote { get { return _photoNote; } set { _photoNote = value; } }

        /// <summary>
        ///图片类型1 原图 2大图  3缩略图
        /// </summary>
        public int PhotoType { get { return _photoType; } set { _photoType = value; } }

        /// <summary>
        /// 是否主图
        /// </summary>
        public int IsMain { get { return _isMain; } set { _isMain = value; } }
    }


    /// <summary>
    /// Pairs a string ProductID with a Url string.
    /// </summary>
    public class N_Style_Color
    {
        private string _productID;
        private string _url;

        /// <summary>
        /// 商品ID为款式ID
        /// </summary>
        public string ProductID { get { return _productID; } set { _productID = value; } }

        /// <summary>
        ///颜色图片地址
        /// </summary>
        public string Url { get { return _url; } set { _url = value; } }
    }


    /// <summary>
    /// Carries a product code and an int field. Neither is computed or checked here.
    /// </summary>
    public class N_Product
    {
        private string _productCode;
        private int _redundancy1;

        /// <summary>
        /// 商品ID
        /// </summary>
        public string ProductCode { get { return _productCode; } set { _productCode = value; } }

        /// <summary>
        /// 无意义
        /// </summary>
        public int redundancy1 { get { return _redundancy1; } set { _redundancy1 = value; } }
    }
}
