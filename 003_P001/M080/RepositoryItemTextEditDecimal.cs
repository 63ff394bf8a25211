using System.Text.RegularExpressions;
using DevExpress.XtraEditors.Repository;
using ClientUtility;

namespace P001.M080
{
    /// <summary>Number cell editor: decimals, mask and display format follow the system option of its DecimalType
    /// ("1001" quantity, "1002" price, "1003" amount, "1004"), unless Dot gives them (-1 = from the option).</summary>
    public class RepositoryItemTextEditDecimal : RepositoryItemTextEdit
    {
        string decimalType = "", maskType = "f";
        int dot = -1;

        public string DecimalType { get { return decimalType; } set { decimalType = value ?? ""; Apply(); } }
        public int Dot { get { return dot; } set { dot = value; Apply(); } }
        /// <summary>Format letter of the mask ("f" fixed point).</summary>
        public string MaskType { get { return maskType; } set { maskType = string.IsNullOrEmpty(value) ? "f" : value; Apply(); } }
        /// <summary>Rounding mode code ("A"); the shown value is rounded by the format.</summary>
        public string Rounding { get; set; } = "A";

        /// <summary>Format string for footers of this column ("{0:Fn}").</summary>
        public string DecimalStandardFormat => decimalType == "" && dot < 0 ? null : "{0:F" + Decimals + "}";

        int Decimals
        {
            get
            {
                if (dot >= 0 || decimalType == "") return dot < 0 ? 2 : dot;
                Match m = Regex.Match(SysOptionManage.GetSumFormat(decimalType), @"F(\d+)");
                return m.Success ? int.Parse(m.Groups[1].Value) : 2;
            }
        }

        void Apply()
        {
            if (decimalType == "" && dot < 0) return;
            Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            Mask.EditMask = maskType + Decimals;
            Mask.UseMaskAsDisplayFormat = true;
            OnPropertiesChanged();
        }
    }

    /// <summary>Date cell editor: DecimalType "d" shows the date, "dt" date and time (formats from the system options when set there).</summary>
    public class RepositoryItemTextEditDateTime : RepositoryItemTextEdit
    {
        string decimalType = "";

        public string DecimalType
        {
            get { return decimalType; }
            set
            {
                decimalType = value ?? "";
                if (decimalType == "") return;
                string f = SysOptionManage.GetStringOption(decimalType);
                if (f == "") f = decimalType == SysDecimalType.DT_DateTime ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd";
                Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
                Mask.EditMask = f;
                Mask.UseMaskAsDisplayFormat = true;
                OnPropertiesChanged();
            }
        }
    }
}
