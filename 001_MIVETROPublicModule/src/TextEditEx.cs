/*
 * A DevExpress text editor bound to the current row of a SelectDataInfo's DataSource. It shows the
 * InputMember column while focused and the ShowMember column otherwise, and it switches between
 * them on focus changes and on row position changes. Enter or double-click opens
 * SelectModulesMgr's select form, or its search form when IsSearch is set. If that call returns
 * false and AllowNull is false, the user is asked whether to continue, and OK clears the selection
 * through SetSelectNull. Focus then moves to NextControl. In search mode, displayed values come
 * from the ValueList hashtable keyed by column name instead of the data source.
 */
using System;
using DevExpress.XtraEditors;

namespace MIVETRO.PublicModule {
    public class TextEditEx : TextEdit {
        SelectDataInfo smi;
        /// <summary>
        /// A non-null assignment subscribes to DataSource.PositionChanged and runs the handler at
        /// once, so Text matches the current row straight away. Assigning null does neither.
        /// </summary>
        public SelectDataInfo SDI { get { return smi; } set { smi = value; if (smi == null) return; smi.DataSource.PositionChanged += new EventHandler(DataSource_PositionChanged); DataSource_PositionChanged(null, null); } }
        System.Windows.Forms.Control nextControl;
        public System.Windows.Forms.Control NextControl { get { return nextControl; } set { nextControl = value; } }
        string showMember;
        public string ShowMember { get { return showMember; } set { showMember = value; } }
        string inputMember;
        public string InputMember { get { return inputMember; } set { inputMember = value; } }
        bool allowNull = false;
        public bool AllowNull { get { return allowNull; } set { allowNull = value; } }
        bool isSearch = false;
        public bool IsSearch { get { return isSearch; } set { isSearch = value; } }
        /// <summary>
        /// Passed to ShowSearchForm in search mode. The entries under the InputMember and
        /// ShowMember keys are then read back as the focused and unfocused text.
        /// </summary>
        System.Collections.Hashtable valueList = new System.Collections.Hashtable();
        public System.Collections.Hashtable ValueList { get { return valueList; } set { valueList = value; } }

        public TextEditEx()
            : base() {
            KeyDown += new System.Windows.Forms.KeyEventHandler(TextEditEx_KeyDown);
            GotFocus += new EventHandler(TextEditEx_GotFocus);
            LostFocus += new EventHandler(TextEditEx_LostFocus);
            DoubleClick += new EventHandler(TextEditEx_DoubleClick);
        }

        /// <summary>
        /// This writes the smi field directly rather than the SDI property, so there is no
        /// PositionChanged subscription and no initial Text refresh. Use SDI when those are needed.
        /// The return value is always true.
        /// </summary>
        public bool Init(SelectDataInfo smi, string showMember, string inputMember, bool allowNull) {
            this.smi = smi;
            this.ShowMember = showMember;
            this.InputMember = inputMember;
            this.AllowNull = allowNull;
            return true;
        }

        /// <summary>
        /// Returns in search mode because search results live in ValueList, not in the data source.
        /// A DBNull cell is not null, so it reaches ToString, which yields an empty string.
        /// </summary>
        void DataSource_PositionChanged(object sender, EventArgs e) {
            if (smi == null || smi.DataSource == null || smi.DataSource.Current == null) return;
            System.Data.DataRowView drv = (System.Data.DataRowView)smi.DataSource.Current;
            if (IsSearch) return;
            if (Focused) {
                if (drv[InputMember] != null) Text = drv[InputMember].ToString();
                else Text = "";
            } else {
                if (drv[ShowMember] != null) Text = drv[ShowMember].ToString();
                else Text = "";
            }
        }

        /// <summary>
        /// Runs the same flow as Enter in KeyDown. The one difference is that focus moves to
        /// NextControl without checking whether it is enabled.
        /// </summary>
        void TextEditEx_DoubleClick(object sender, EventArgs e) {
            if (Properties.ReadOnly || !Enabled) return;
            if (IsSearch) {
                // The else branch runs when the search succeeded or nulls are allowed. It copies
                // the InputMember entry into Text because the editor still has focus.
                if (!SelectModulesMgr.ShowSearchForm(smi, Text, ValueList, null) && !AllowNull) {
                    if (System.Windows.Forms.MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK) {
                        SelectModulesMgr.SetSelectNull(smi);
                    }
                } else if (ValueList.ContainsKey(InputMember)) Text = ValueList[InputMember].ToString();
            } else {
                if (!SelectModulesMgr.ShowSelectForm(smi, Text) && !AllowNull) {
                    if (System.Windows.Forms.MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK) {
                        SelectModulesMgr.SetSelectNull(smi);
                    }
                }
            }
            if (NextControl != null) NextControl.Focus();
        }

        void TextEditEx_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            if (e.KeyCode == System.Windows.Forms.Keys.Return) {
                if (Properties.ReadOnly || !Enabled) return;
                if (IsSearch) {
                    if (!SelectModulesMgr.ShowSearchForm(smi, Text, ValueList, null) && !AllowNull) {
                        if (System.Windows.Forms.MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK) {
                            SelectModulesMgr.SetSelectNull(smi);
                        }
                    } else if (ValueList.ContainsKey(InputMember)) Text = ValueList[InputMember].ToString();
                } else {
                    if (!SelectModulesMgr.ShowSelectForm(smi, Text) && !AllowNull) {
                        if (System.Windows.Forms.MessageBox.Show("此列不允许为空，是否继续输入？", "系统提示", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.OK) {
                            SelectModulesMgr.SetSelectNull(smi);
                        }
                    }
                }
                // Stops Return from being processed further as a key press after the selection has
                // been handled.
                e.SuppressKeyPress = true;
                if (NextControl != null) {
                    if (NextControl.Enabled) NextControl.Focus();
                }
            }
        }

        /// <summary>
        /// In search mode with results present, an empty Text clears ValueList, which discards the
        /// earlier search choice. Otherwise Text switches to the ShowMember entry. Outside search
        /// mode, Text is reloaded from the ShowMember column of the current row.
        /// </summary>
        void TextEditEx_LostFocus(object sender, EventArgs e) {
            if (IsSearch) {
                if (ValueList.Count <= 0) return;
                if (Text == "") {
                    ValueList.Clear();
                } else if (ValueList.ContainsKey(ShowMember)) Text = ValueList[ShowMember].ToString();
            } else {
                if (smi == null || smi.DataSource == null || smi.DataSource.Current == null) return;
                System.Data.DataRowView drv = (System.Data.DataRowView)smi.DataSource.Current;
                if (drv[ShowMember] != null) Text = drv[ShowMember].ToString();
                else Text = "";
            }
        }

        /// <summary>
        /// The counterpart of LostFocus: Text switches to the InputMember value, taken from
        /// ValueList in search mode or from the current row otherwise.
        /// </summary>
        void TextEditEx_GotFocus(object sender, EventArgs e) {
            if (IsSearch) {
                if (ValueList.Count <= 0) return;
                if (ValueList.ContainsKey(InputMember)) Text = ValueList[InputMember].ToString();
            } else {
                if (smi == null || smi.DataSource == null || smi.DataSource.Current == null) return;
                System.Data.DataRowView drv = (System.Data.DataRowView)smi.DataSource.Current;
                if (drv[InputMember] != null) Text = drv[InputMember].ToString();
                else Text = "";
            }
        }

        /// <summary>
        /// Picks the column by focus, as the PositionChanged handler does, but without the IsSearch
        /// check. It calls ToString on the cell directly, with no null test.
        /// </summary>
        public void UpdateText() {
            if (smi == null || smi.DataSource == null || smi.DataSource.Current == null) return;
            System.Data.DataRowView drv = (System.Data.DataRowView)smi.DataSource.Current;
            if (Focused) Text = drv[InputMember].ToString();
            else Text = drv[ShowMember].ToString();
        }
    }
}
