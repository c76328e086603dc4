/*
 * String constants naming the Source_Feedback table and its five columns; each column constant's
 * value equals its identifier, and __TableName holds the table name.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    /// <summary>
    /// Source_Feedback表和类的数据映射
    /// </summary>
    public class Source_Feedback
    {
        public const string __TableName = "Source_Feedback";
        public const string ID = "ID";
        public const string AddTime = "AddTime";
        public const string Source = "Source";
        public const string Isoff = "Isoff";
        public const string Url = "Url";
    }
}
