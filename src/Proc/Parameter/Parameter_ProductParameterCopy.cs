/*
 * Carries the source, target and execution-type strings for a product parameter copy, as plain
 * read/write properties over private fields. Nothing is validated or defaulted, so values left
 * unset stay null.
 */
namespace Selnotec.www.DatasInfo.Proc.Parameter
{
    /// <summary>
    /// 商品参数
    /// </summary>
    public class Parameter_ProductParameterCopy
    {
        private string _copyFrom;
        private string _copyTo;
        private string _execType;
        public string CopyFrom
        {
            get { return _copyFrom; }
            set { _copyFrom = value; }
        }
        public string CopyTo
        {
            get { return _copyTo; }
            set { _copyTo = value; }
        }
        public string ExecType
        {
            get { return _execType; }
            set { _execType = value; }
        }
    }
}
