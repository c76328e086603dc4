/*
 * Carries one email from a sender to a friend's address as five string properties, each backed by
 * a private field.
 */
using Selnotec.PMethod.Sql;
using System.Data.SqlClient;


namespace Selnotec.www.DatasInfo.Proc.Parameter{	public class SendMail	{
///<summary>///发送人昵称 ///</summary>
		public string UserName{get{return m_UserName;}set{m_UserName = value;}}
///<summary>///接收邮箱 ///</summary>
		public string FriendEMail{get{return m_FriendEMail;}set{m_FriendEMail = value;}}
///<summary>///发送人邮箱 ///</summary>
		public string MyEMail{get{return m_MyEMail;}set{m_MyEMail = value;}}
///<summary>///邮件标题 ///</summary>
		public string ETitle{get{return m_ETitle;}set{m_ETitle = value;}}
///<summary>///邮件内容 ///</summary>
		public string EText {get{return m_EText;}set{m_EText = value;}}
		/// <summary>
		/// The fields start as empty strings, so a property that was never set reads as "" rather
		/// than null.
		/// </summary>
		private string m_UserName = "";		private string m_FriendEMail = "";		private string m_MyEMail = "";		private string m_ETitle = "";		private string m_EText = "";	}}
