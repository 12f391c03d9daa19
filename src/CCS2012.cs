/*
 * Holds small serializable data types: an array of seek conditions, a user record, and LoadState,
 * which keeps a progress message, a maximum and a current value.
 */
using System;

namespace CCS2012
{
    /// <summary>
    /// 查询条件，每项为 列名=值
    /// </summary>
    [Serializable]
    public class SeekCondition
    {
        public string[] Conditions { get; set; }
    }

    /// <summary>
    /// 下载进度与提示信息
    /// </summary>
    public class LoadState
    {
        public string showMsg { get; set; }
        public int Maximum { get; set; }
        public int Value { get; set; }

        public void showMessage(string tMsg)
        {
            showMsg = tMsg;
        }

        public void InitprogressBar(int tMaximum)
        {
            Maximum = tMaximum;
            Value = 0;
        }

        public void SetprogressBar(int tValue)
        {
            // Clamps to Maximum, so InitprogressBar must run first. With Maximum still 0,
            // SetprogressBar(5) stores 0; after InitprogressBar(10), SetprogressBar(15) stores 10.
            Value = Math.Min(tValue, Maximum);
        }
    }
}

namespace CCS2012.Model
{
    [Serializable]
    public class suser
    {
        public string suserId { get; set; }
        public string password { get; set; }
        public string companyId { get; set; }
        public string parentId { get; set; }
        public string userType { get; set; }
    }
}
