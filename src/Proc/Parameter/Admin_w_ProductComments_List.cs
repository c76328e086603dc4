/*
 * Holds the paging, filter and sort inputs for an admin product comment list query. All fields are
 * public, and only IsRe has a non-default start value, -1.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
	public class Admin_w_ProductComments_List
	{
        public int IndexPage;
        public int RecordCount;
        public int PageSize;
        public string ProductID;
        public string BeginTime;
        public string EndTime;
        public string UserName;
        public int isDesc;
        public int IsShow;
        public int IsHot;
        public int RootCateID;
        /// <summary>
        /// 调查问卷句柄 ，-1为全部，0为没有，1为有,2为意见箱,3为普通评论，4为好评，5为差评,6为中评,
        /// 7为幸运用户未处理,8为幸运用户已处理,9为评论回复，10为二次提问回复 11为心选用户 12为促销问卷 13为举报提交 14为查看留言 15为幸运用户文字提交 16为幸运用户图片提交
        /// </summary>
	    public int IsRe = -1;	
	}
}
