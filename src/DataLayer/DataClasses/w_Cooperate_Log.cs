/*
 * Holds one log entry tying a source parameter to a user ID, the time it was added, a flag for
 * whether it was a registration, and a host name. Each value is kept in a private field and
 * exposed by a property with no checks.
 */
using System;
using System.Data.SqlClient;
using Selnotec.PMethod;
using Selnotec.PMethod.Sql;
using Selnotec.SqlProc;
using Selnotec.SqlProc.Parameter;
using Selnotec.www.DatasInfo.DataLayer.DBOper;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
  /// <summary>
  /// Unlike its sibling data classes, this one has no DataRow constructor. A new instance starts
  /// with null strings, 0, DateTime.MinValue and false until its properties are set.
  /// </summary>
  public class w_Cooperate_Log 
  {

    #region 字段
    ///<summary>来源参数</summary>
    private String _Source;
    ///<summary>用户编号，外键关联UsersInfo</summary>
    private Int32 _UserID;
    ///<summary>添加时间</summary>
    private DateTime _Addtime;
    ///<summary>是否是注册</summary>
    private Boolean _IsReg;
    ///<summary>主机名称</summary>
    private String _HostAddress;    

    #endregion

   #region 字段属性
    
    ///<summary>来源参数</summary>
    public String Source
    {
        get {return _Source;}
        set {_Source=value;}
    }
    ///<summary>用户编号，外键关联UsersInfo</summary>
    public Int32 UserID
    {
        get {return _UserID;}
        set {_UserID=value;}
    }
    ///<summary>添加时间</summary>
    public DateTime Addtime
    {
        get {return _Addtime;}
        set {_Addtime=value;}
    }
    ///<summary>是否是注册</summary>
    public Boolean IsReg
    {
        get {return _IsReg;}
        set {_IsReg=value;}
    }
    ///<summary>主机名称</summary>
    public String HostAddress
    {
        get {return _HostAddress;}
        set {_HostAddress=value;}
    }
    #endregion
  }
}
