/*
 * Holds the settings for one listing query as settable properties: a channel ID, property string,
 * color, size, a price range, a search word, paging values, a record count and an order type.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
   public  class ChannelList
    {
        /// <summary>
        /// SpecialKeyTag is backed by an explicit field set to 0, the same as the int default, so a
        /// new instance reads 0 until it is assigned.
        /// </summary>
        int specialKeyTag = 0;
        public int SpecialKeyTag
        {
            get { return specialKeyTag; }
            set { specialKeyTag = value; }
        }
        public string ChPCID { get; set; }
        public string PropertyString { get; set; }
        public string Color { get; set; }
        public string Size { get; set; }
        public decimal MinPrice { get; set; }
        public decimal MaxPrice { get; set; }
        public string SearchWord { get; set; }
        public int IndexPage { get; set; }
        public int PageSize { get; set; }
        public int RecordCount { get; set; }
        public int OrderType { get; set; }
    }
}
