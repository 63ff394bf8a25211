/*
 * Pairs a selection-popup definition (SelectModulesInfo) with up to two BindingSources. The
 * constructors either take a definition directly or look one up by SelectPopupType through
 * SelectModulesRegister, and some replace the looked-up definition with a Clone copy.
 */
using System;
using System.Windows.Forms;

namespace MIVETRO.PublicModule
{
    public class SelectDataInfo
    {
        private SelectModulesInfo smi;

        public SelectModulesInfo SMI
        {
            get { return smi; }
            set { smi = value; }
        }

        /// <summary>
        /// Both sources start as new empty BindingSources, so DataSource and DataSourceEx are
        /// non-null unless a caller assigns null.
        /// </summary>
        private BindingSource dataSource = new BindingSource() ;

        public BindingSource DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        private BindingSource dataSourceEx = new BindingSource();

        public BindingSource DataSourceEx
        {
            get { return dataSourceEx; }
            set { dataSourceEx = value; }
        }

        public SelectDataInfo(SelectModulesInfo smi)
        {
            this.smi = smi;
        }

        public SelectDataInfo(SelectPopupType type)
        {
            this.smi =SelectModulesRegister.GetSelectModulesInfo(type);
        }

        /// <summary>
        /// Always clones the looked-up definition; the bool only selects this overload.
        /// </summary>
        public SelectDataInfo(SelectPopupType type,bool clone)
        {
            this.smi = SelectModulesRegister.GetSelectModulesInfo(type);
            this.smi = this.smi.Clone();
        }

        public SelectDataInfo(SelectModulesInfo smi,BindingSource bs)
        {
            this.smi = smi;
            this.DataSource = bs;
        }

        public SelectDataInfo(SelectModulesInfo smi, BindingSource bs, BindingSource bsExtra)
        {
            this.smi = smi;
            this.DataSource = bs;
            this.DataSourceEx = bsExtra;
        }


        /// <summary>
        /// Special case for sheet 40110、采购订单 with the 供应商_地址_联系人 popup. When system option 1021
        /// equals y in any letter case and the user is not a system user, the definition for
        /// 供应商_地址_联系人1 is used instead. Every other combination uses type as given. SheetName
        /// defaults to an empty string, which never matches the special case.
        /// </summary>
        public SelectDataInfo(SelectPopupType type, BindingSource bs,string SheetName= "")
        {
            if (SheetName== "40110、采购订单" && type == SelectPopupType.供应商_地址_联系人)
            {
                if (ClientUtility.SysOptionManage.GetStringOption("1021").ToLower() == "y" && !ClientSys.User.IsSys)
                {
                    this.smi = SelectModulesRegister.GetSelectModulesInfo(SelectPopupType.供应商_地址_联系人1);
                    this.DataSource = bs;
                }
                else
                {
                    this.smi = SelectModulesRegister.GetSelectModulesInfo(type);
                    this.DataSource = bs;
                }
            }
            else
            {
                this.smi = SelectModulesRegister.GetSelectModulesInfo(type);
                this.DataSource = bs;
            }
        }

        public SelectDataInfo(SelectPopupType type, BindingSource bs, bool clone)
        {
            this.smi = SelectModulesRegister.GetSelectModulesInfo(type);
            // With clone true, this instance gets its own SelectModulesInfo object. The copy's
            // array properties still refer to the same arrays as the registered definition.
            if (clone) this.smi = this.smi.Clone();
            this.DataSource = bs;
        }

        public SelectDataInfo(SelectPopupType type, BindingSource bs, BindingSource bsExtra)
        {
            this.smi = SelectModulesRegister.GetSelectModulesInfo(type);
            this.DataSource = bs;
            this.DataSourceEx = bsExtra;
        }

        public SelectDataInfo(SelectPopupType type, BindingSource bs, BindingSource bsExtra,bool clone)
        {
            this.smi = SelectModulesRegister.GetSelectModulesInfo(type);
            if (clone) this.smi = this.smi.Clone();
            this.DataSource = bs;
            this.DataSourceEx = bsExtra;
        }


    }
}
