/*
 * Declares plain serializable data holders: a parameter bag, lists of seek-form field names, a
 * menu item, and record types nested under SaleManager, SmsManager and LampManager, which have no
 * members of their own. The [Serializable] mark lets BinaryFormatter write them, as in
 * ZipClass.BZipCompress. Their public properties are what ConvertTableAndList matches to column
 * names.
 */
using System;
using System.Collections.Generic;

namespace ConvertDataTableAndList
{
    /// <summary>
    /// FunctionMenu.Execute 的参数包
    /// </summary>
    [Serializable]
    public class DataBag
    {
        public string InterFace { get; set; }
        public string Contant { get; set; }
        public string UserCode { get; set; }
        public string UserPassword { get; set; }
        public string TempName { get; set; }
    }

    /// <summary>
    /// 查询窗体的合计字段
    /// </summary>
    [Serializable]
    public class SeekFormTotalItem
    {
        /// <summary>
        /// Items has no initializer, so a new instance holds null until a list is assigned.
        /// </summary>
        public List<string> Items { get; set; }
    }

    /// <summary>
    /// 查询窗体的字段
    /// </summary>
    [Serializable]
    public class SeekFormListItem
    {
        /// <summary>
        /// Also starts null; assign a list before adding names.
        /// </summary>
        public List<string> Items { get; set; }
    }

    /// <summary>
    /// 菜单项
    /// </summary>
    [Serializable]
    public class HLSMenu
    {
        public string FunCode { get; set; }
        public string ParentCode { get; set; }
        public string FunNameChs { get; set; }
        public string OpenControl { get; set; }
    }

    /// <summary>
    /// 经销管理的明细
    /// </summary>
    public class SaleManager
    {
        /// <summary>
        /// Pd and the other SaleManager types carry only recId. ConvertTableToList therefore fills
        /// just a recId column from a row and ignores the rest, and ConvertListToDataTable makes a
        /// one-column table.
        /// </summary>
        [Serializable]
        public class Pd
        {
            public int recId { get; set; }
        }

        [Serializable]
        public class Ap
        {
            public int recId { get; set; }
        }

        [Serializable]
        public class allotdetail
        {
            public int recId { get; set; }
        }

        [Serializable]
        public class salesMaintiondetail
        {
            public int recId { get; set; }
        }

        [Serializable]
        public class salesMaintiondetialstart
        {
            public int recId { get; set; }
        }

        [Serializable]
        public class TradeDetail
        {
            public int recId { get; set; }
        }
    }

    /// <summary>
    /// 物联网系统的资料
    /// </summary>
    public class SmsManager
    {
        [Serializable]
        public class DownClerk
        {
            public string mobile { get; set; }
        }

        [Serializable]
        public class DownProductList
        {
            public string product_id { get; set; }
        }

        /// <summary>
        /// Carries an int recId and a string company_id. A recId cell of another numeric type is
        /// converted by ConvertTableToList through Convert.ChangeType.
        /// </summary>
        [Serializable]
        public class DownOneCompRecharge
        {
            public int recId { get; set; }
            public string company_id { get; set; }
        }

        [Serializable]
        public class DownTwoCompPointSet
        {
            public int recId { get; set; }
            public string company_id { get; set; }
        }

        [Serializable]
        public class StepInfo
        {
            /// <summary>
            /// Decimal gives a System.Decimal column in ConvertListToDataTable, and a Double cell
            /// read back by ConvertTableToList is converted to decimal.
            /// </summary>
            public decimal StepRade { get; set; }
        }

        [Serializable]
        public class DownModelm
        {
            public string modelm { get; set; }
        }

        [Serializable]
        public class DownProductyear
        {
            public string productyear { get; set; }
        }
    }

    /// <summary>
    /// 灯箱管理系统的资料
    /// </summary>
    public class LampManager
    {
        [Serializable]
        public class DownLampno
        {
            public int recId { get; set; }
            public string apply_no { get; set; }
        }

        [Serializable]
        public class DownLamp
        {
            public int recId { get; set; }
            public string lamp_no { get; set; }
        }

        [Serializable]
        public class DownLampMaterial
        {
            public string material { get; set; }
        }

        [Serializable]
        public class DownMate
        {
            public string matebarcode { get; set; }
        }
    }
}

namespace ConvertDataTableAndList.CommonSH
{
    /// <summary>
    /// Two strings; a DBNull cell leaves either one null after ConvertTableToList.
    /// </summary>
    [Serializable]
    public class CommonData
    {
        public string Code { get; set; }
        public string Value { get; set; }
    }
}

namespace ConvertDataTableAndList.SysSetManager
{
    [Serializable]
    public class DownLset
    {
        public string reptitle { get; set; }
    }
}
