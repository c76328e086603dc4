using Selnotec.PMethod.Sql;
using System.Data.SqlClient;


namespace Selnotec.www.DatasInfo.Proc.Parameter{	public class API_Product_List	{
///<summary>///第几页 ///</summary>
		public int IndexPage;
///<summary>///总记录数 ///</summary>
		public int RecordCount;
///<summary>///每页记录数 ///</summary>
		public int PageSize;
///<summary>///商品号码(多个以,逗号隔开) ///</summary>
		public string ProductID;
///<summary>///顺序默认为0（为1是倒叙） ///</summary>
		 public int isDesc;	}}
