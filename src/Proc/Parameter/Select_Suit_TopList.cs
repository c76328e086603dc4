/*
 * Holds only the number of rows to fetch.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Select_Suit_TopList
    {
        /// <summary>
        /// 获取最新
        /// </summary>
        public int TopRow;
    }
}
