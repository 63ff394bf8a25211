using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace MIVETRO.PublicModule
{
    /// <summary>Creates the parameter editors of a bill list from their settings rows (DLL file and type name) and reads their values.</summary>
    public static class ControlMgr
    {
        /// <summary>Creates the control; width 0 leaves its own width (labels size themselves).</summary>
        public static Control CreateControl(string dll, string typeName, string name, int x, int y, int width, int tabIndex)
        {
            Assembly asm = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dll));
            Control ctl = (Control)Activator.CreateInstance(asm.GetType(typeName, true, true));
            ctl.Name = name;
            ctl.Location = new Point(x, y);
            if (width > 0) ctl.Width = width;
            else if (ctl is Label || ctl.GetType().Name == "LabelControl") ctl.AutoSize = true;
            ctl.TabIndex = tabIndex;
            return ctl;
        }

        /// <summary>Creates the editor and makes it the NextControl of the editor before it (where that has one).</summary>
        public static Control CreateControl(string dll, string typeName, string name, int x, int y, int width, int tabIndex, Control previous, string sheetName)
        {
            Control ctl = CreateControl(dll, typeName, name, x, y, width, tabIndex);
            PropertyInfo next = previous == null ? null : previous.GetType().GetProperty("NextControl");
            if (next != null && next.CanWrite) next.SetValue(previous, ctl, null);
            return ctl;
        }

        /// <summary>The editor's value as the stored procedure takes it: a lookup's chosen key, a date as yyyy-MM-dd, else the edit value or text.</summary>
        public static object GetControlValue(Control ctl, string asType)
        {
            object v;
            if (ctl is SelectEdit) v = ((SelectEdit)ctl).Value;
            else
            {
                PropertyInfo p = ctl.GetType().GetProperty("EditValue");
                v = p != null ? p.GetValue(ctl, null) : ctl.Text;
            }
            if (v == null || v == DBNull.Value) v = "";
            if (asType == "string") return v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd") : v.ToString();
            return v;
        }
    }
}
