/*
 * Gives the w_PublishChannelXPLMark table name and its column names as string constants, each
 * holding the same text as its name.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_PublishChannelXPLMark
    {
        public w_PublishChannelXPLMark()
        { }
        #region Model
        public const string __TableName = "w_PublishChannelXPLMark";
        public const string MID = "MID";
        public const string MarkTxt = "MarkTxt";
        public const string ChannelID = "ChannelID";
        public const string ChannelName = "ChannelName";
        #endregion Model
    }
}
