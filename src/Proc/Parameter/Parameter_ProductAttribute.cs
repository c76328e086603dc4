namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// Plain holder for product flag operations. No setter checks ranges, so values outside the
    /// listed codes pass through unchanged.
    /// </summary>
    public class Parameter_ProductAttribute
    {
        private int _actoionType;   // 修改还是新增 0 为新增,1为修改
        /// <summary>
        /// This field note lists codes 1 to 4, while the property note also lists 5 for the presale
        /// mark.
        /// </summary>
        private int _operateType;   // 操作类型 1:标新,2:标滞,3:取消标新,4:取消标滞
        private int _isNew;
        private int _temp;
        private int _ply;
        private string _productCode;


        /// <summary>
        /// 修改还是新增 0 为新增,1为修改
        /// </summary>
        public int ActionType
        {
            set { _actoionType = value; }
            get { return _actoionType; }
        }

        /// <summary>
        /// 操作类型 1:标新,2:标滞,3:取消标新,4:取消标滞,5:预售标记
        /// </summary>
        public int OperateType
        {
            set { _operateType = value; }
            get { return _operateType; }
        }

        /// <summary>
        /// 是否为新商品 0普通商品 1新品
        /// </summary>
        public int IsNew
        {
            set { _isNew = value; }
            get { return _isNew; }
        }

        /// <summary>
        /// 是否滞销品 0普通商品 1滞销品
        /// </summary>
        public int Temp
        {
            set { _temp = value; }
            get { return _temp; }
        }

        /// <summary>
        /// 是否为预售品 0:普通商品 1:预售品
        /// </summary>
        public int Ply
        {
            // Ply is the presale flag: 0 for an ordinary product, 1 for presale.
            set { _ply = value; }
            get { return _ply; }
        }

        /// <summary>
        /// 商品编号
        /// </summary>
        public string ProductCode
        {
            set { _productCode = value; }
            get { return _productCode; }
        }
    }
}
