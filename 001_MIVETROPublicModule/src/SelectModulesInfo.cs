/*
 * Holds the settings of one selection popup: a caption, a table name, SQL text with its where and
 * order parts, the fields to show and to return, and a second SQL text, where clause and
 * return-field list in the Changed properties. Return-field entries are colon-separated strings,
 * and SpiltField picks one part of such an entry by index.
 */
using System;
using DevExpress.XtraGrid.Columns;

namespace MIVETRO.PublicModule
{
    public class SelectModulesInfo
    {
        /// <summary>
        /// Text settings default to empty strings, not null.
        /// </summary>
        private string caption = "";
        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }


        private string tableName = "";
        public string TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        private string sql = "";
        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        private string whereSql = "";
        public string WhereSql
        {
            get { return whereSql; }
            set { whereSql = value; }
        }

        private string orderSql = "";
        public string OrderSql
        {
            get { return orderSql; }
            set { orderSql = value; }
        }
        /// <summary>
        /// Array settings stay null until a constructor or setter assigns them.
        /// </summary>
        private string[] showFields;
        public string[] ShowFields
        {
            get { return showFields; }
            set { showFields = value; }
        }

        private string[] retFields;
        public string[] RetFields
        {
            get { return retFields; }
            set { retFields = value; }
        }

        private string changedSql = "";
        public string ChangedSql
        {
            get { return changedSql; }
            set { changedSql = value; }
        }
        private string changedWhereSql = "";
        public string ChangedWhereSql
        {
            get { return changedWhereSql; }
            set { changedWhereSql = value; }
        }

        private string[] changeRetFields;
        public string[] ChangeRetFields
        {
            get { return changeRetFields; }
            set { changeRetFields = value; }
        }

        /// <summary>
        /// Seven-argument form: the Changed text settings stay empty strings and ChangeRetFields
        /// stays null.
        /// </summary>
        public SelectModulesInfo(string Caption, string TableName, string Sql, string WhereSql, string OrderSql, string[] showFields, string[] retFields)
        {
            this.Caption = Caption;
            this.TableName = TableName;
            this.Sql = Sql;
            this.WhereSql = WhereSql;
            this.orderSql = OrderSql;
            this.ShowFields = showFields;
            this.RetFields = retFields;
        }

        public SelectModulesInfo(string Caption, string TableName, string Sql, string WhereSql, string OrderSql, string[] showFileds, string[] retFileds, string changedSql, string changedWhereSql, string[] changedRetFields)
        {
            this.Caption = Caption;
            this.TableName = TableName;
            this.Sql = Sql;
            this.WhereSql = WhereSql;
            this.orderSql = OrderSql;
            this.ShowFields = showFileds;
            this.RetFields = retFileds;
            this.ChangedSql = changedSql;
            this.ChangedWhereSql = changedWhereSql;
            this.ChangeRetFields = changedRetFields;
        }

        /// <summary>
        /// Copies every setting into a new object. The text settings become independent, but the
        /// three array properties share the same array instances, so changing an element through
        /// the clone also changes the source.
        /// </summary>
        public SelectModulesInfo Clone()
        {
            return new SelectModulesInfo(this.Caption, this.TableName, this.Sql, this.WhereSql, this.orderSql, this.ShowFields, this.RetFields,this.ChangedSql,this.ChangedWhereSql,this.ChangeRetFields);
        }

        //获得字符串拆分
        public string SpiltField(string field, int pos)
        {
            // Splits at every ':' and returns the part at index pos, or an empty string when there
            // are too few parts. For a:b:c, pos 1 gives b and pos 5 gives an empty string. A null
            // field throws.
            string[] values =  field .Split(':');
            if (values.Length > pos)
                return values[pos];
            else
                return "";
        }
    }
}
