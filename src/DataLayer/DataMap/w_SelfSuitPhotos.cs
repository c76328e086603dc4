/*
 * Names the w_SelfSuitPhotos table and its six columns as constants whose values equal their
 * names.
 */
namespace Selnotec.www.DatasInfo.DataLayer.DataMap
{
    public class w_SelfSuitPhotos
    {
        public const string __TableName = "w_SelfSuitPhotos";
        public const string IsMain = "IsMain";
        public const string SuitCode = "SuitCode";
        public const string UpLoadDate = "UpLoadDate";
        public const string ImgPath = "ImgPath";
        public const string SPID = "SPID";
        public const string ImgNote = "ImgNote";
    }
}
