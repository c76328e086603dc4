/*
 * Holds a time range as strings, a source user name and an isDesc flag.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    public class Source_Order_List
    {
        public string StartTime;
        public string EndTime;
        public string WebSourceUserName;
        public int isDesc;
    }
}
