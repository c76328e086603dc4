/*
 * Wraps five private int fields in get/set properties with no checks. Any value, including a
 * negative page number or page size, is stored as given, and every value starts at 0.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class PriceProtection
    {
        private int _UserID;
        private int _Status;
        private int _indexPage;
        /// <summary>
        /// Backing field for the RecordCount property.
        /// </summary>
        private int _ReCount;
        private int _PageSize;
        /// <summary>
        /// 用户ID
        /// </summary>
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }
        /// <summary>
        /// 价格保护状态
        /// </summary>
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// 索引页
        /// </summary>
        public int IndexPage
        {
            get { return _indexPage; }
            set { _indexPage = value; }
        }
        /// <summary>
        /// 记录数
        /// </summary>
        public int RecordCount
        {
            get { return _ReCount; }
            set { _ReCount = value; }
        }
        /// <summary>
        /// 每页记录数
        /// </summary>
        public int PageSize
        {
            get { return _PageSize; }
            set { _PageSize = value; }
        }
    }
}
