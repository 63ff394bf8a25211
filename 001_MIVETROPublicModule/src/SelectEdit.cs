/*
 * A text editor that lets the user pick a record through SelectModulesMgr popup forms, passing
 * them ValueList and then reading the chosen record's fields from it by field name. Enter or a
 * double-click starts the lookup with the current text. While focused, the editor shows the
 * InputMember field; after focus leaves it shows the ShowMember field, and Value returns the
 * ValueMemeber field. After a lookup it raises ValueChanged and focuses NextControl. When its own
 * popup has the caption 选择查询类型, the picked Code reconfigures NextControl, which must then be a
 * SelectEdit.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using ClientUtility;
using System.ComponentModel;
using DevExpress.XtraEditors.DXErrorProvider;
using ClientSys;
using DevExpress.XtraEditors.Controls;

namespace MIVETRO.PublicModule
{
    //选择编辑框实现类
    public class SelectEdit : DevExpress.XtraEditors.TextEdit
    {
        public delegate void ValueChangedEvent();//选择值变化委托

        public event ValueChangedEvent ValueChanged;//选择值变化事件
        private SelectDataInfo smi;//关联SelectDataInfo对象
        public SelectDataInfo SDI
        {
            get { return smi; }
            set
            {
                smi = value;
            }
        }

        private Control nextControl;//下一控件对象
        public Control NextControl
        {
            get { return nextControl; }
            set { nextControl = value; }
        }
       
        private string showMember;//显示成员名
        public string ShowMember
        {
            get { return showMember; }
            set { showMember = value; }
        }

        private string inputMember;//输入成员名
        public string InputMember
        {
            get { return inputMember; }
            set { inputMember = value; }
        }

        private string valueMemeber;//值成员名
        public string ValueMemeber
        {
            get { return valueMemeber; }
            set { valueMemeber = value; }
        }

        private bool allowNull = false;//是否允许为空

        public bool AllowNull
        {
            get { return allowNull; }
            set { allowNull = value; }
        }

        private Hashtable reqDataSource; //请求参数

        public Hashtable ReqDataSource
        {
            get { return reqDataSource; }
            set { reqDataSource = value; }
        }


        /// <summary>
        /// The current selection, mapping field names to values. An empty table means nothing is
        /// selected.
        /// </summary>
        private Hashtable valueList=new Hashtable();

        public Hashtable ValueList
        {
            get { return valueList; }
            set { valueList = value; }
        }

        /// <summary>
        /// Returns null when nothing is selected or ValueMemeber is not among the stored keys.
        /// ValueMemeber must be set first, because Hashtable.ContainsKey throws on a null key.
        /// </summary>
        public object Value
        {
            get
            {
                if (valueList.ContainsKey(ValueMemeber))
                    return valueList[ValueMemeber];
                else
                    return null;
            }
        }

        /// <summary>
        /// Only wires the keyboard, focus and double-click handlers. SDI and the member names must
        /// be set, for example through Init, before a lookup runs.
        /// </summary>
        public SelectEdit()
        {
            KeyDown += new KeyEventHandler(SelectEdit_KeyDown);
            GotFocus += new EventHandler(SelectEdit_GotFocus);
            LostFocus += new EventHandler(SelectEdit_LostFocus);
            DoubleClick +=new EventHandler(SelectEdit_DoubleClick);
        }
   

        /// <summary>
        /// Sets the definition and all member names in one call, and always returns true.
        /// </summary>
        public bool Init( SelectDataInfo smi,string showMember, string inputMember,bool allowNull,string valueMemeber)
        {
            this.smi = smi;
            this.ShowMember = showMember;
            this.InputMember = inputMember;
            this.AllowNull = allowNull;
            this.ValueMemeber = valueMemeber;
            return true;
        }

        private void SelectEdit_DoubleClick(object sender, EventArgs e)
        {
            if (Properties.ReadOnly || !Enabled) return;
            // When ShowSearchForm returns false and the field may not be empty, the user is asked
            // whether to continue, and OK clears the selection through SetSelectNull. Otherwise
            // the text becomes the picked InputMember value. If ValueList has no such key,
            // ShowSelectForm is opened with the current text, and the same empty-field prompt
            // follows if it returns false.
            if (!SelectModulesMgr.ShowSearchForm(smi, Text, ValueList,ReqDataSource) && !AllowNull)
            {
                if (MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                {
                    SelectModulesMgr.SetSelectNull(smi);
                }
            }
            else
            {
                if (ValueList.ContainsKey(InputMember))
                    Text = ValueList[InputMember].ToString();
                else
                {
                    if (!SelectModulesMgr.ShowSelectForm(smi, Text))
                    {
                        if (!AllowNull)
                        {
                            if (MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                            {
                                SelectModulesMgr.SetSelectNull(smi);
                            }
                        }
                    }
                }
            }
            // Raised after every double-click that gets past the read-only check, whether or not
            // the selection changed.
            if (ValueChanged != null) ValueChanged();
            
            if (NextControl != null)
            {
                // Chained lookup: the picked row's Code is parsed as a SelectPopupType name, and
                // the next editor is given that type's definition. Its value, show and input
                // members come from RetFields entries 0, 2 and 3, each split at ':' with part 1
                // kept. This requires at least four RetFields entries, and a Code that is not an
                // enum name makes Enum.Parse throw.
                if (smi.SMI.Caption == "选择查询类型" && ValueList.Count>0)
                {
                    SelectPopupType tempType = (SelectPopupType)Enum.Parse(typeof(SelectPopupType), ValueList["Code"].ToString());
                    ((SelectEdit)NextControl).SDI = new SelectDataInfo( tempType);
                    ((SelectEdit)NextControl).ValueMemeber = new SelectDataInfo(tempType).SMI.SpiltField(new SelectDataInfo(tempType).SMI.RetFields[0], 1);
                    ((SelectEdit)NextControl).ShowMember = new SelectDataInfo(tempType).SMI.SpiltField(new SelectDataInfo(tempType).SMI.RetFields[2], 1);
                    ((SelectEdit)NextControl).InputMember = new SelectDataInfo(tempType).SMI.SpiltField(new SelectDataInfo(tempType).SMI.RetFields[3], 1);
                }
                NextControl.Focus();
            }

        }
        /// <summary>
        /// Same flow as the double-click, started by Enter, with two differences: there is no
        /// ShowSelectForm fallback when InputMember is missing, and focus moves only if NextControl
        /// is enabled. SuppressKeyPress stops the Enter key from reaching the editor.
        /// </summary>
        private void SelectEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (Properties.ReadOnly || !Enabled) return;

                if (!SelectModulesMgr.ShowSearchForm(smi, Text, ValueList,ReqDataSource) && !AllowNull)
                {
                    if (MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        SelectModulesMgr.SetSelectNull(smi);
                    }
                }
                else
                    if (ValueList.ContainsKey(InputMember))
                        Text = ValueList[InputMember].ToString();
                

                if (ValueChanged != null) ValueChanged();
                
                e.SuppressKeyPress = true;
                if (NextControl != null)
                {
                    if (smi.SMI.Caption == "选择查询类型" && ValueList.Count > 0)
                    {
                        SelectPopupType tempType = (SelectPopupType)Enum.Parse(typeof(SelectPopupType), ValueList["Code"].ToString());
                        ((SelectEdit)NextControl).SDI = new SelectDataInfo( tempType);
                        ((SelectEdit)NextControl).ValueMemeber = new SelectDataInfo(tempType).SMI.SpiltField(new SelectDataInfo(tempType).SMI.RetFields[0], 1);
                        ((SelectEdit)NextControl).ShowMember = new SelectDataInfo(tempType).SMI.SpiltField(new SelectDataInfo(tempType).SMI.RetFields[2], 1);
                        ((SelectEdit)NextControl).InputMember = new SelectDataInfo(tempType).SMI.SpiltField(new SelectDataInfo(tempType).SMI.RetFields[3], 1);
                    }
                    if (NextControl.Enabled)
                        NextControl.Focus();
                }
            }      
        }

        /// <summary>
        /// On leaving, an emptied text clears the whole selection, so Value becomes null. Otherwise
        /// the text is set back to the ShowMember value, discarding any other typed text.
        /// </summary>
        private void SelectEdit_LostFocus(object sender, EventArgs e)
        {
            if (ValueList.Count <= 0) return;
            if (Text == "")
            {
                ValueList.Clear();
            }
            else if (ValueList.ContainsKey(ShowMember)) Text = ValueList[ShowMember].ToString();
        }

        /// <summary>
        /// On entering, the text becomes the InputMember value, which is the text Enter or a
        /// double-click then hands to the search form.
        /// </summary>
        private void SelectEdit_GotFocus(object sender, EventArgs e)
        {
            if (ValueList.Count <= 0) return;
            if (ValueList.ContainsKey(InputMember)) Text = ValueList[InputMember].ToString();
        }
        /// <summary>
        /// Hands ValueMemeber, the given value and ValueList to SelectModulesMgr.InitValue, then
        /// displays the ShowMember field if ValueList has that key.
        /// </summary>
        public void InitValue(string value)
        {
            SelectModulesMgr.InitValue(smi, ValueMemeber, value, ValueList,ReqDataSource);
            if (ValueList.ContainsKey(ShowMember))
                Text = ValueList[ShowMember].ToString();
        }
    }
}
