/*
 * Holds a user id, the card number used to log in, and the time they were bound. Each value sits
 * in a private field behind a plain get/set property.
 */
using System;

namespace Selnotec.www.DatasInfo.DataLayer.DataClasses
{
    /// <summary>
    /// 对应WebSourceGuoHang表
    /// </summary>
    public class WebSourceGuoHang
    {
        /// <summary>
        /// The backing fields have no validation, so each property stores and returns exactly what
        /// was assigned.
        /// </summary>
        private int userId;
        private string cardNum;
        private DateTime setTime;
        /// <summary>
        /// 登录者的Id
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// 用户登录使用的卡号
        /// </summary>
        public string CardNum
        {
            get { return cardNum; }
            set { cardNum = value; }
        }
        /// <summary>
        /// 绑定的时间
        /// </summary>
        public DateTime SetTime
        {
            get { return setTime; }
            set { setTime = value; }
        }
    }
}
