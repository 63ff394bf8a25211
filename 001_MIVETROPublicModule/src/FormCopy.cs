/*
 * Form derived from FormBase that carries a SheetCopy delegate field, so code holding the form can
 * attach a handler that receives a DataSet. Its designer setup sets only a 1012 by 500 client
 * size, the location and the name.
 */
using System.Windows.Forms;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using ClientSys;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ClientUtility;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

namespace MIVETRO.PublicModule
{
    public class FormCopy : FormBase
    {
        /// <summary>
        /// Null until a handler is assigned, and invoking it while null throws
        /// NullReferenceException.
        /// </summary>
        public SheetCopy SheetCopyEvent;
        private System.ComponentModel.IContainer components = null;

        #region 定义委托
        public delegate void SheetCopy(DataSet ds);
        #endregion

        public FormCopy()
        {
            InitializeComponent();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(1012, 500);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FormCopy";
            this.ResumeLayout(false);
        }
        #endregion
    }
}
