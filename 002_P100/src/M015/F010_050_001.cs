/*
 * Collects report filters (a date range, goods-scope selections, storage and typed codes) into a
 * table-keyed map and passes them to the inherited Search when the OK button is pressed. The
 * constructor builds the controls, then InitData attaches handlers, seeds both date criteria and
 * binds every popup editor to the FGT_Goods table of the dataset. Typing a code, changing a date,
 * picking in a popup and choosing in the selection dialog all end in requirementID. That method
 * keeps one entry per key in HtID, and a later value replaces an earlier one. Control Tags carry
 * the routing: text boxes hold "Table,true/false", buttons hold the dialog argument, and popups
 * hold their ValueList key.
 */
namespace P100.M015 {
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using P001.M010;
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;

	public class F010_050_001 : F001 {
		/// <summary>
		/// Shared by all eight popup editors. InitData points it at the "FGT_Goods" member of ds,
		/// so the popups read their ID/Name/Code columns from that one table.
		/// </summary>
		private BindingSource bsGoods = new BindingSource();
		private DataSet ds = new DSF001();
		/// <summary>
		/// Maps each criterion key ("StartAccDate", "EndAccDate" or a table name taken from a Tag)
		/// to its condition string. On OK, each entry becomes one key/value pair for Search.
		/// </summary>
		private Hashtable HtID = new Hashtable();
		private IContainer components = null;
		private SimpleButton btn_Cancel;
		private SimpleButton btn_OK;
		private GroupControl gcSort;
		private LabelControl labelControl16;
		private LabelControl labelControl15;
		private LabelControl labelControl14;
		private GroupControl gcStatisticsTwo;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		private GroupControl gcStatisticsOne;
		private RadioButton rbYear;
		private RadioButton rbSeason;
		private RadioButton rbWeek;
		private RadioButton rbMonth;
		private RadioButton rbDay;
		private GroupControl gcSupplierScope;
		private TextEdit txt_Storage;
		private SimpleButton btn_Storage;
		private PopupContainerEditBase pceb_Storage;
		private LabelControl labelControl11;
		private TextEdit textEdit10;
		private SimpleButton simpleButton8;
		private PopupContainerEditBase popupContainerEditBase8;
		private LabelControl labelControl12;
		private LabelControl labelControl1;
		private DateEdit deEndTime;
		private DateEdit deStartTime;
		private GroupControl gcGoodsScope;
		private TextEdit txt_Decade;
		private SimpleButton btn_Decade;
		private PopupContainerEditBase pceb_Decade;
		private TextEdit txt_GoodsCode;
		private TextEdit txt_GCodeCode;
		private LabelControl labelControl9;
		private LabelControl labelControl6;
		private TextEdit txt_PostSeason;
		private LabelControl labelControl8;
		private TextEdit txt_Series;
		private TextEdit txt_BSType;
		private TextEdit txt_BBType;
		private TextEdit txt_Brand;
		private SimpleButton btn_PostSeason;
		private SimpleButton btn_Series;
		private SimpleButton btn_BSType;
		private SimpleButton btn_BBType;
		private SimpleButton btn_Brand;
		private PopupContainerEditBase pceb_BSType;
		private LabelControl labelControl7;
		private PopupContainerEditBase pceb_PostSeason;
		private PopupContainerEditBase pceb_Series;
		private PopupContainerEditBase pceb_BBType;
		private PopupContainerEditBase pcbe_Brand;
		private LabelControl labelControl5;
		private LabelControl labelControl4;
		private LabelControl labelControl3;
		private LabelControl labelControl2;
		private PopupContainerEditBase pceb_Fabric;
		private TextEdit txt_Fabric;
		private SimpleButton btn_Fabric;
		private LabelControl labelControl17;

		/// <summary>
		/// InitializeComponent must run first, because InitData reads the Tags of the controls it
		/// creates and attaches handlers to them.
		/// </summary>
		public F010_050_001() {
			InitializeComponent();
			InitData();
		}

		private void InitData() {
			try {
				// EditValue is set before the TextChanged handlers are attached, so
				// Time_TextChanged does not run for these defaults; the two requirementID calls
				// below seed HtID directly instead.
				this.deStartTime.EditValue = ClientSys.User.DDate;
				this.deEndTime.EditValue = ClientSys.User.DDate;
				this.btn_OK.Click += new EventHandler(this.btn_Click);
				this.btn_Cancel.Click += new EventHandler(this.btn_Click);
				this.btn_Brand.Click += new EventHandler(this.btn_more_Click);
				this.btn_BBType.Click += new EventHandler(this.btn_more_Click);
				this.btn_BSType.Click += new EventHandler(this.btn_more_Click);
				this.btn_Series.Click += new EventHandler(this.btn_more_Click);
				this.btn_PostSeason.Click += new EventHandler(this.btn_more_Click);
				this.btn_Storage.Click += new EventHandler(this.btn_more_Click);
				this.btn_Decade.Click += new EventHandler(this.btn_more_Click);
				this.pcbe_Brand.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.pceb_BBType.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.pceb_BSType.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.pceb_Series.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.pceb_PostSeason.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.pceb_Storage.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.pceb_Decade.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.btn_Fabric.Click += new EventHandler(this.btn_more_Click);
				this.pceb_Fabric.TextChanged += new EventHandler(this.pcbe_TextChanged);
				this.deStartTime.TextChanged += new EventHandler(this.Time_TextChanged);
				this.deEndTime.TextChanged += new EventHandler(this.Time_TextChanged);
				this.txt_GoodsCode.TextChanged += new EventHandler(this.Text_TextChanged);
				this.txt_GCodeCode.TextChanged += new EventHandler(this.Text_TextChanged);
				this.requirementID("'" + this.deStartTime.Text.ToString() + "'", this.deStartTime.Tag.ToString());
				// The end date is stored one day later. For example, an end date of the 10th is
				// stored as the 11th at midnight, so the stored upper value lies a full day past
				// the chosen date.
				this.requirementID("'" + DateTime.Parse(this.deEndTime.Text.ToString()).AddDays(1d).ToString() + "'", this.deEndTime.Tag.ToString());
				this.bsGoods.DataSource = this.ds;
				this.bsGoods.DataMember = "FGT_Goods";
				this.pcbe_Brand.DataSource = this.bsGoods;
				this.pcbe_Brand.DataMember = "BrandName";
				// FieldsList maps the dataset columns to the popup's ID/Name/Code roles. The
				// storage popup below uses its column names as the role names.
				this.pcbe_Brand.FieldsList = new Fields[] {
					new Fields("BrandID", "ID"),
					new Fields("BrandName", "Name"),
					new Fields("BrandCode", "Code")
				};
				this.pcbe_Brand.PopupTypeStyle = PopupType.Brand;
				this.pceb_BBType.DataSource = this.bsGoods;
				this.pceb_BBType.DataMember = "BBTypeName";
				this.pceb_BBType.FieldsList = new Fields[] {
					new Fields("BBTypeID", "ID"),
					new Fields("BBTypeName", "Name"),
					new Fields("BBTypeCode", "Code")
				};
				this.pceb_BBType.PopupTypeStyle = PopupType.BrandBigType;
				this.pceb_BSType.DataSource = this.bsGoods;
				this.pceb_BSType.DataMember = "BSTypeName";
				this.pceb_BSType.FieldsList = new Fields[] {
					new Fields("BSTypeID", "ID"),
					new Fields("BSTypeName", "Name"),
					new Fields("BSTypeCode", "Code")
				};
				this.pceb_BSType.PopupTypeStyle = PopupType.BrandSmallType;
				this.pceb_PostSeason.DataSource = this.bsGoods;
				this.pceb_PostSeason.DataMember = "PostSeasonName";
				this.pceb_PostSeason.FieldsList = new Fields[] {
					new Fields("PostSeasonID", "ID"),
					new Fields("PostSeasonName", "Name"),
					new Fields("PostSeasonCode", "Code")
				};
				this.pceb_PostSeason.PopupTypeStyle = PopupType.PostSeason;
				this.pceb_Series.DataSource = this.bsGoods;
				this.pceb_Series.DataMember = "SeriesName";
				this.pceb_Series.FieldsList = new Fields[] {
					new Fields("SeriesID", "ID"),
					new Fields("SeriesName", "Name"),
					new Fields("SeriesCode", "Code")
				};
				this.pceb_Series.PopupTypeStyle = PopupType.Series;
				this.pceb_Storage.DataSource = this.bsGoods;
				this.pceb_Storage.DataMember = "StoName";
				this.pceb_Storage.FieldsList = new Fields[] {
					new Fields("StoID", "StoID"),
					new Fields("StoCode", "StoCode"),
					new Fields("StoName", "StoName")
				};
				this.pceb_Storage.PopupTypeStyle = PopupType.Storage;
				this.pceb_Decade.DataSource = this.bsGoods;
				this.pceb_Decade.DataMember = "DecadeName";
				this.pceb_Decade.FieldsList = new Fields[] {
					new Fields("DecadeID", "ID"),
					new Fields("DecadeName", "Name"),
					new Fields("DecadeCode", "Code")
				};
				this.pceb_Decade.PopupTypeStyle = PopupType.Decade;
				this.pceb_Fabric.DataSource = this.bsGoods;
				this.pceb_Fabric.DataMember = "FabricName";
				this.pceb_Fabric.FieldsList = new Fields[] {
					new Fields("FabricID", "ID"),
					new Fields("FabricName", "Name"),
					new Fields("FabricCode", "Code")
				};
				this.pceb_Fabric.PopupTypeStyle = PopupType.Fabric;
			} catch (Exception ex) {
				MessageBox.Show(ex.ToString());
			}
		}

		/// <summary>
		/// The HtID key is the part of the Tag before the comma; for example, txt_GoodsCode with
		/// Tag "FGT_Goods,false" gives "FGT_Goods". Single quotes are doubled and the text is
		/// wrapped in quotes, so ab'c becomes 'ab''c'. Empty text stores "" instead of removing the
		/// key, so the entry still reaches Search.
		/// </summary>
		private void Text_TextChanged(object sender, EventArgs e) {
			TextEdit textEdit = (TextEdit)sender;
			if (textEdit.Text != "") {
				this.requirementID("'" + textEdit.Text.ToString().Replace("'", "''") + "'", textEdit.Tag.ToString().Split(new char[] {
					','
				})[0].ToString());
			} else {
				this.requirementID("", textEdit.Tag.ToString().Split(new char[] {
					','
				})[0].ToString());
			}
		}

		/// <summary>
		/// Any Tag other than "StartAccDate" takes the end-date branch. That branch parses the text
		/// with DateTime.Parse, shifts it one day to match InitData, and lets a FormatException
		/// from unparsable text propagate.
		/// </summary>
		private void Time_TextChanged(object sender, EventArgs e) {
			DateEdit dateEdit = (DateEdit)sender;
			if (dateEdit.Tag.ToString() == "StartAccDate") {
				if (dateEdit.Text != "") {
					this.requirementID("'" + dateEdit.Text.ToString().Replace("'", "''") + "'", dateEdit.Tag.ToString());
					return;
				}
				this.requirementID("", dateEdit.Tag.ToString());
				return;
			} else {
				if (dateEdit.Text != "") {
					this.requirementID("'" + DateTime.Parse(dateEdit.Text.ToString()).AddDays(1d).ToString() + "'", dateEdit.Tag.ToString());
					return;
				}
				this.requirementID("", dateEdit.Tag.ToString());
				return;
			}
		}

		/// <summary>
		/// The text after the first underscore of the control name picks the display box:
		/// "pceb_Series" gives "Series", which matches "txt_Series", and that box's Tag
		/// "FGD_SeriesType,true" gives the key "FGD_SeriesType". The quoted popup text is shown in
		/// that box. The display boxes have no TextChanged handler, so writing to them does not
		/// trigger another update. If no box matches, text2 stays empty and the value is stored
		/// under the key "".
		/// </summary>
		private void pcbe_TextChanged(object sender, EventArgs e) {
			PopupContainerEditBase popupContainerEditBase = (PopupContainerEditBase)sender;
			string controlName = popupContainerEditBase.Name.ToString();
			char[] separators = new char[] {
				'_'
			};
			string text = controlName.Split(separators)[1].ToString();
			string text2 = string.Empty;
			foreach (object current in this.gcGoodsScope.Controls) {
				Control control = (Control)current;
				if (control.Name.ToString() == "txt_" + text) {
					control.Text = "'" + popupContainerEditBase.Text.ToString() + "'";
					text2 = control.Tag.ToString().Split(new char[] {
						','
					})[0].ToString();
				}
			}
			foreach (object current2 in this.gcSupplierScope.Controls) {
				Control control2 = (Control)current2;
				if (control2.Name.ToString() == "txt_" + text) {
					control2.Text = "'" + popupContainerEditBase.Text.ToString() + "'";
					text2 = control2.Tag.ToString().Split(new char[] {
						','
					})[0].ToString();
				}
			}
			// The condition value comes from the popup's ValueList, looked up by the popup's own
			// Tag (for example, "SeriesID").
			this.requirementID(popupContainerEditBase.ValueList[popupContainerEditBase.Tag.ToString()].ToString(), text2);
		}

		/// <summary>
		/// Opens the selection form modally with this button's Tag (for example,
		/// "系列,FGD_SeriesType,FGD_SeriesType"). The two delegates let that form write the display
		/// text back through requirement and the condition through requirementID. Both are
		/// subscribed before ShowDialog, so they are in place while the form is open.
		/// </summary>
		private void btn_more_Click(object sender, EventArgs e) {
			SimpleButton simpleButton = (SimpleButton)sender;
			P001.M160.F001 f = new P001.M160.F001();
			f.StartPosition = FormStartPosition.CenterScreen;
			f.Search(simpleButton.Tag.ToString());
			f.requirement += new P001.M160.F001.Requirement(this.requirement);
			f.requirementID += new P001.M160.F001.RequirementID(this.requirementID);
			f.ShowDialog();
		}

		/// <summary>
		/// Writes the display text into the first TextEdit whose Tag is exactly TableName +
		/// ",true", searching the goods group before the supplier group. Typed-code boxes end in
		/// ",false" and are never matched. A control with a null Tag throws inside the try, and
		/// that control is skipped.
		/// </summary>
		private void requirement(string condition, string TableName) {
			foreach (object current in this.gcGoodsScope.Controls) {
				Control control = (Control)current;
				if (control is TextEdit) {
					try {
						if (control.Tag.ToString() == TableName + ",true") {
							control.Text = condition;
							return;
						}
					} catch {
					}
				}
			}
			foreach (object current2 in this.gcSupplierScope.Controls) {
				Control control2 = (Control)current2;
				if (control2 is TextEdit) {
					try {
						if (control2.Tag.ToString() == TableName + ",true") {
							control2.Text = condition;
							return;
						}
					} catch {
					}
				}
			}
		}

		/// <summary>
		/// Upsert: Hashtable.Add throws on a duplicate key, and the catch then overwrites the
		/// existing value. Repeated edits to one criterion therefore leave only the latest value.
		/// </summary>
		private void requirementID(string conditionID, string TableName) {
			try {
				this.HtID.Add(TableName, conditionID);
			} catch {
				this.HtID[TableName] = conditionID;
			}
		}

		private void btn_Click(object sender, EventArgs e) {
			// The button Tags map onto DialogResult values: "1" is OK and "2" is Cancel. Any other
			// value leaves the form open.
			DialogResult dialogResult = (DialogResult)Convert.ToInt32((sender as SimpleButton).Tag);
			if (dialogResult == DialogResult.OK) {
				ArrayList arrayList = new ArrayList();
				// Hashtable enumeration order is unspecified, so Search receives the pairs in no
				// guaranteed order.
				foreach (DictionaryEntry dictionaryEntry in this.HtID) {
					ArrayList arrayList2 = new ArrayList();
					arrayList2.Add(dictionaryEntry.Key.ToString());
					arrayList2.Add(dictionaryEntry.Value.ToString());
					arrayList.Add(arrayList2);
				}
				try {
					// When no storage was chosen, the indexer returns null and ToString throws.
					// The catch then stores "" in the static F001.Storage.
					F001.Storage = this.HtID["FOT_Storage"].ToString();
				} catch {
					F001.Storage = "";
				}
				// Search runs before Close, while the form and its controls still exist.
				this.Search(arrayList);
				base.Close();
				return;
			}
			if (dialogResult == DialogResult.Cancel) {
				base.Close();
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && this.components != null) {
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls. It sets the Tags that drive all routing above and
		/// loads each popup's ValueList Hashtable from the form's resources by name.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(F010_050_001));
			this.btn_Cancel = new SimpleButton();
			this.btn_OK = new SimpleButton();
			this.gcSort = new GroupControl();
			this.labelControl16 = new LabelControl();
			this.labelControl15 = new LabelControl();
			this.labelControl14 = new LabelControl();
			this.gcStatisticsTwo = new GroupControl();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.radioButton8 = new RadioButton();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.gcStatisticsOne = new GroupControl();
			this.rbYear = new RadioButton();
			this.rbSeason = new RadioButton();
			this.rbWeek = new RadioButton();
			this.rbMonth = new RadioButton();
			this.rbDay = new RadioButton();
			this.gcSupplierScope = new GroupControl();
			this.txt_Storage = new TextEdit();
			this.btn_Storage = new SimpleButton();
			this.pceb_Storage = new PopupContainerEditBase();
			this.labelControl11 = new LabelControl();
			this.textEdit10 = new TextEdit();
			this.simpleButton8 = new SimpleButton();
			this.popupContainerEditBase8 = new PopupContainerEditBase();
			this.labelControl12 = new LabelControl();
			this.labelControl1 = new LabelControl();
			this.deEndTime = new DateEdit();
			this.deStartTime = new DateEdit();
			this.gcGoodsScope = new GroupControl();
			this.txt_Decade = new TextEdit();
			this.btn_Decade = new SimpleButton();
			this.pceb_Decade = new PopupContainerEditBase();
			this.txt_GoodsCode = new TextEdit();
			this.txt_GCodeCode = new TextEdit();
			this.labelControl9 = new LabelControl();
			this.labelControl6 = new LabelControl();
			this.txt_PostSeason = new TextEdit();
			this.labelControl8 = new LabelControl();
			this.txt_Series = new TextEdit();
			this.txt_BSType = new TextEdit();
			this.txt_BBType = new TextEdit();
			this.txt_Brand = new TextEdit();
			this.btn_PostSeason = new SimpleButton();
			this.btn_Series = new SimpleButton();
			this.btn_BSType = new SimpleButton();
			this.btn_BBType = new SimpleButton();
			this.btn_Brand = new SimpleButton();
			this.pceb_BSType = new PopupContainerEditBase();
			this.labelControl7 = new LabelControl();
			this.pceb_PostSeason = new PopupContainerEditBase();
			this.pceb_Series = new PopupContainerEditBase();
			this.pceb_BBType = new PopupContainerEditBase();
			this.pcbe_Brand = new PopupContainerEditBase();
			this.labelControl5 = new LabelControl();
			this.labelControl4 = new LabelControl();
			this.labelControl3 = new LabelControl();
			this.labelControl2 = new LabelControl();
			this.pceb_Fabric = new PopupContainerEditBase();
			this.txt_Fabric = new TextEdit();
			this.btn_Fabric = new SimpleButton();
			this.labelControl17 = new LabelControl();
			((ISupportInitialize)(this.gcSort)).BeginInit();
			this.gcSort.SuspendLayout();
			((ISupportInitialize)(this.gcStatisticsTwo)).BeginInit();
			this.gcStatisticsTwo.SuspendLayout();
			((ISupportInitialize)(this.gcStatisticsOne)).BeginInit();
			this.gcStatisticsOne.SuspendLayout();
			((ISupportInitialize)(this.gcSupplierScope)).BeginInit();
			this.gcSupplierScope.SuspendLayout();
			((ISupportInitialize)(this.txt_Storage.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_Storage.Properties)).BeginInit();
			((ISupportInitialize)(this.textEdit10.Properties)).BeginInit();
			((ISupportInitialize)(this.popupContainerEditBase8.Properties)).BeginInit();
			((ISupportInitialize)(this.deEndTime.Properties)).BeginInit();
			((ISupportInitialize)(this.deStartTime.Properties)).BeginInit();
			((ISupportInitialize)(this.gcGoodsScope)).BeginInit();
			this.gcGoodsScope.SuspendLayout();
			((ISupportInitialize)(this.txt_Decade.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_Decade.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_GoodsCode.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_GCodeCode.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_PostSeason.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_Series.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_BSType.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_BBType.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_Brand.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_BSType.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_PostSeason.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_Series.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_BBType.Properties)).BeginInit();
			((ISupportInitialize)(this.pcbe_Brand.Properties)).BeginInit();
			((ISupportInitialize)(this.pceb_Fabric.Properties)).BeginInit();
			((ISupportInitialize)(this.txt_Fabric.Properties)).BeginInit();
			this.SuspendLayout();
			// btn_Cancel
			this.btn_Cancel.Location = new Point(506, 620);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new Size(75, 23);
			this.btn_Cancel.TabIndex = 59;
			this.btn_Cancel.Tag = "2";
			this.btn_Cancel.Text = "取消";
			// btn_OK
			this.btn_OK.Location = new Point(425, 620);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Size = new Size(75, 23);
			this.btn_OK.TabIndex = 58;
			this.btn_OK.Tag = "1";
			this.btn_OK.Text = "查询";
			// gcSort
			this.gcSort.Controls.Add(this.labelControl16);
			this.gcSort.Controls.Add(this.labelControl15);
			this.gcSort.Controls.Add(this.labelControl14);
			this.gcSort.Location = new Point(200, 418);
			this.gcSort.Name = "gcSort";
			this.gcSort.Size = new Size(381, 196);
			this.gcSort.TabIndex = 57;
			this.gcSort.Text = "排序方式";
			// labelControl16
			this.labelControl16.Location = new Point(351, 27);
			this.labelControl16.Name = "labelControl16";
			this.labelControl16.Size = new Size(24, 14);
			this.labelControl16.TabIndex = 31;
			this.labelControl16.Text = "升序";
			// labelControl15
			this.labelControl15.Location = new Point(184, 27);
			this.labelControl15.Name = "labelControl15";
			this.labelControl15.Size = new Size(24, 14);
			this.labelControl15.TabIndex = 30;
			this.labelControl15.Text = "列名";
			// labelControl14
			this.labelControl14.Location = new Point(5, 27);
			this.labelControl14.Name = "labelControl14";
			this.labelControl14.Size = new Size(36, 14);
			this.labelControl14.TabIndex = 29;
			this.labelControl14.Text = "源数据";
			// gcStatisticsTwo
			this.gcStatisticsTwo.Controls.Add(this.radioButton6);
			this.gcStatisticsTwo.Controls.Add(this.radioButton7);
			this.gcStatisticsTwo.Controls.Add(this.radioButton8);
			this.gcStatisticsTwo.Controls.Add(this.radioButton1);
			this.gcStatisticsTwo.Controls.Add(this.radioButton2);
			this.gcStatisticsTwo.Controls.Add(this.radioButton3);
			this.gcStatisticsTwo.Controls.Add(this.radioButton4);
			this.gcStatisticsTwo.Controls.Add(this.radioButton5);
			this.gcStatisticsTwo.Location = new Point(13, 519);
			this.gcStatisticsTwo.Name = "gcStatisticsTwo";
			this.gcStatisticsTwo.Size = new Size(181, 95);
			this.gcStatisticsTwo.TabIndex = 56;
			this.gcStatisticsTwo.Text = "统计方式二";
			// radioButton6
			this.radioButton6.AutoSize = true;
			this.radioButton6.Location = new Point(61, 73);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(49, 18);
			this.radioButton6.TabIndex = 12;
			this.radioButton6.TabStop = true;
			this.radioButton6.Text = "门店";
			this.radioButton6.UseVisualStyleBackColor = true;
			// radioButton7
			this.radioButton7.AutoSize = true;
			this.radioButton7.Location = new Point(6, 73);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new Size(49, 18);
			this.radioButton7.TabIndex = 11;
			this.radioButton7.TabStop = true;
			this.radioButton7.Text = "商品";
			this.radioButton7.UseVisualStyleBackColor = true;
			// radioButton8
			this.radioButton8.AutoSize = true;
			this.radioButton8.Location = new Point(116, 49);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new Size(49, 18);
			this.radioButton8.TabIndex = 10;
			this.radioButton8.TabStop = true;
			this.radioButton8.Text = "款号";
			this.radioButton8.UseVisualStyleBackColor = true;
			// radioButton1
			this.radioButton1.AutoSize = true;
			this.radioButton1.Location = new Point(61, 49);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(49, 18);
			this.radioButton1.TabIndex = 9;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "款式";
			this.radioButton1.UseVisualStyleBackColor = true;
			// radioButton2
			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new Point(6, 49);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(49, 18);
			this.radioButton2.TabIndex = 8;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "系列";
			this.radioButton2.UseVisualStyleBackColor = true;
			// radioButton3
			this.radioButton3.AutoSize = true;
			this.radioButton3.Location = new Point(61, 25);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(49, 18);
			this.radioButton3.TabIndex = 7;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "大类";
			this.radioButton3.UseVisualStyleBackColor = true;
			// radioButton4
			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new Point(116, 25);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(49, 18);
			this.radioButton4.TabIndex = 6;
			this.radioButton4.TabStop = true;
			this.radioButton4.Text = "小类";
			this.radioButton4.UseVisualStyleBackColor = true;
			// radioButton5
			this.radioButton5.AutoSize = true;
			this.radioButton5.Location = new Point(6, 25);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(49, 18);
			this.radioButton5.TabIndex = 5;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "品牌";
			this.radioButton5.UseVisualStyleBackColor = true;
			// gcStatisticsOne
			this.gcStatisticsOne.Controls.Add(this.rbYear);
			this.gcStatisticsOne.Controls.Add(this.rbSeason);
			this.gcStatisticsOne.Controls.Add(this.rbWeek);
			this.gcStatisticsOne.Controls.Add(this.rbMonth);
			this.gcStatisticsOne.Controls.Add(this.rbDay);
			this.gcStatisticsOne.Location = new Point(13, 418);
			this.gcStatisticsOne.Name = "gcStatisticsOne";
			this.gcStatisticsOne.Size = new Size(181, 95);
			this.gcStatisticsOne.TabIndex = 55;
			this.gcStatisticsOne.Text = "统计方式一";
			// rbYear
			this.rbYear.AutoSize = true;
			this.rbYear.Location = new Point(61, 49);
			this.rbYear.Name = "rbYear";
			this.rbYear.Size = new Size(37, 18);
			this.rbYear.TabIndex = 4;
			this.rbYear.TabStop = true;
			this.rbYear.Text = "年";
			this.rbYear.UseVisualStyleBackColor = true;
			// rbSeason
			this.rbSeason.AutoSize = true;
			this.rbSeason.Location = new Point(6, 49);
			this.rbSeason.Name = "rbSeason";
			this.rbSeason.Size = new Size(37, 18);
			this.rbSeason.TabIndex = 3;
			this.rbSeason.TabStop = true;
			this.rbSeason.Text = "季";
			this.rbSeason.UseVisualStyleBackColor = true;
			// rbWeek
			this.rbWeek.AutoSize = true;
			this.rbWeek.Location = new Point(61, 25);
			this.rbWeek.Name = "rbWeek";
			this.rbWeek.Size = new Size(37, 18);
			this.rbWeek.TabIndex = 2;
			this.rbWeek.TabStop = true;
			this.rbWeek.Text = "周";
			this.rbWeek.UseVisualStyleBackColor = true;
			// rbMonth
			this.rbMonth.AutoSize = true;
			this.rbMonth.Location = new Point(116, 25);
			this.rbMonth.Name = "rbMonth";
			this.rbMonth.Size = new Size(37, 18);
			this.rbMonth.TabIndex = 1;
			this.rbMonth.TabStop = true;
			this.rbMonth.Text = "月";
			this.rbMonth.UseVisualStyleBackColor = true;
			// rbDay
			this.rbDay.AutoSize = true;
			this.rbDay.Location = new Point(6, 25);
			this.rbDay.Name = "rbDay";
			this.rbDay.Size = new Size(37, 18);
			this.rbDay.TabIndex = 0;
			this.rbDay.TabStop = true;
			this.rbDay.Text = "日";
			this.rbDay.UseVisualStyleBackColor = true;
			// gcSupplierScope
			this.gcSupplierScope.Controls.Add(this.txt_Storage);
			this.gcSupplierScope.Controls.Add(this.btn_Storage);
			this.gcSupplierScope.Controls.Add(this.pceb_Storage);
			this.gcSupplierScope.Controls.Add(this.labelControl11);
			this.gcSupplierScope.Controls.Add(this.textEdit10);
			this.gcSupplierScope.Controls.Add(this.simpleButton8);
			this.gcSupplierScope.Controls.Add(this.popupContainerEditBase8);
			this.gcSupplierScope.Controls.Add(this.labelControl12);
			this.gcSupplierScope.Location = new Point(13, 322);
			this.gcSupplierScope.Name = "gcSupplierScope";
			this.gcSupplierScope.Size = new Size(568, 90);
			this.gcSupplierScope.TabIndex = 54;
			this.gcSupplierScope.Text = "供应商范围";
			// txt_Storage
			this.txt_Storage.Location = new Point(353, 51);
			this.txt_Storage.Name = "txt_Storage";
			this.txt_Storage.Properties.ReadOnly = true;
			this.txt_Storage.Size = new Size(200, 23);
			this.txt_Storage.TabIndex = 50;
			this.txt_Storage.Tag = "FOT_Storage,true";
			// btn_Storage
			this.btn_Storage.Location = new Point(272, 52);
			this.btn_Storage.Name = "btn_Storage";
			this.btn_Storage.Size = new Size(75, 23);
			this.btn_Storage.TabIndex = 49;
			this.btn_Storage.Tag = "仓库,FOT_Storage,FOT_Storage";
			this.btn_Storage.Text = "更多仓库";
			// pceb_Storage
			this.pceb_Storage.DataMember = "";
			this.pceb_Storage.DataSource = null;
			this.pceb_Storage.FieldsList = null;
			this.pceb_Storage.FilterString = "";
			this.pceb_Storage.InitDataSet = null;
			this.pceb_Storage.Location = new Point(66, 52);
			this.pceb_Storage.Name = "pceb_Storage";
			this.pceb_Storage.PopupTypeStyle = PopupType.Default;
			this.pceb_Storage.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_Storage.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_Storage.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Storage.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Storage.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_Storage.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Storage.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Storage.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_Storage.Properties.PopupSizeable = false;
			this.pceb_Storage.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_Storage.Properties.ShowPopupCloseButton = false;
			this.pceb_Storage.Properties.ShowPopupShadow = false;
			this.pceb_Storage.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_Storage.Size = new Size(200, 23);
			this.pceb_Storage.TabIndex = 48;
			this.pceb_Storage.Tag = "StoID";
			this.pceb_Storage.ValueList = (Hashtable)resources.GetObject("pceb_Storage.ValueList");
			this.pceb_Storage.WhereString = "";
			// labelControl11
			this.labelControl11.Location = new Point(24, 56);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new Size(36, 14);
			this.labelControl11.TabIndex = 47;
			this.labelControl11.Text = "仓库：";
			// textEdit10
			this.textEdit10.Location = new Point(353, 25);
			this.textEdit10.Name = "textEdit10";
			this.textEdit10.Properties.ReadOnly = true;
			this.textEdit10.Size = new Size(200, 23);
			this.textEdit10.TabIndex = 40;
			// simpleButton8
			this.simpleButton8.Location = new Point(272, 25);
			this.simpleButton8.Name = "simpleButton8";
			this.simpleButton8.Size = new Size(75, 23);
			this.simpleButton8.TabIndex = 36;
			this.simpleButton8.Text = "更多类型";
			// popupContainerEditBase8
			this.popupContainerEditBase8.DataMember = "";
			this.popupContainerEditBase8.DataSource = null;
			this.popupContainerEditBase8.Enabled = false;
			this.popupContainerEditBase8.FieldsList = null;
			this.popupContainerEditBase8.FilterString = "";
			this.popupContainerEditBase8.InitDataSet = null;
			this.popupContainerEditBase8.Location = new Point(66, 25);
			this.popupContainerEditBase8.Name = "popupContainerEditBase8";
			this.popupContainerEditBase8.PopupTypeStyle = PopupType.Default;
			this.popupContainerEditBase8.Properties.AppearanceDisabled.BackColor = Color.White;
			this.popupContainerEditBase8.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.popupContainerEditBase8.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.popupContainerEditBase8.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.popupContainerEditBase8.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.popupContainerEditBase8.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.popupContainerEditBase8.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.popupContainerEditBase8.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.popupContainerEditBase8.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.popupContainerEditBase8.Properties.PopupSizeable = false;
			this.popupContainerEditBase8.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.popupContainerEditBase8.Properties.ShowPopupCloseButton = false;
			this.popupContainerEditBase8.Properties.ShowPopupShadow = false;
			this.popupContainerEditBase8.Properties.TextEditStyle = TextEditStyles.Standard;
			this.popupContainerEditBase8.Size = new Size(200, 23);
			this.popupContainerEditBase8.TabIndex = 31;
			this.popupContainerEditBase8.ValueList = (Hashtable)resources.GetObject("popupContainerEditBase8.ValueList");
			this.popupContainerEditBase8.WhereString = "";
			// labelControl12
			this.labelControl12.Location = new Point(24, 28);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new Size(36, 14);
			this.labelControl12.TabIndex = 28;
			this.labelControl12.Text = "类型：";
			// labelControl1
			this.labelControl1.Location = new Point(13, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new Size(60, 14);
			this.labelControl1.TabIndex = 53;
			this.labelControl1.Text = "统计日期：";
			// deEndTime
			this.deEndTime.EditValue = null;
			this.deEndTime.Location = new Point(185, 8);
			this.deEndTime.Name = "deEndTime";
			this.deEndTime.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.deEndTime.Size = new Size(100, 23);
			this.deEndTime.TabIndex = 52;
			this.deEndTime.Tag = "EndAccDate";
			// deStartTime
			this.deStartTime.EditValue = null;
			this.deStartTime.Location = new Point(79, 8);
			this.deStartTime.Name = "deStartTime";
			this.deStartTime.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.deStartTime.Size = new Size(100, 23);
			this.deStartTime.TabIndex = 51;
			this.deStartTime.Tag = "StartAccDate";
			// gcGoodsScope
			this.gcGoodsScope.Controls.Add(this.pceb_Fabric);
			this.gcGoodsScope.Controls.Add(this.txt_Fabric);
			this.gcGoodsScope.Controls.Add(this.btn_Fabric);
			this.gcGoodsScope.Controls.Add(this.labelControl17);
			this.gcGoodsScope.Controls.Add(this.txt_Decade);
			this.gcGoodsScope.Controls.Add(this.btn_Decade);
			this.gcGoodsScope.Controls.Add(this.pceb_Decade);
			this.gcGoodsScope.Controls.Add(this.txt_GoodsCode);
			this.gcGoodsScope.Controls.Add(this.txt_GCodeCode);
			this.gcGoodsScope.Controls.Add(this.labelControl9);
			this.gcGoodsScope.Controls.Add(this.labelControl6);
			this.gcGoodsScope.Controls.Add(this.txt_PostSeason);
			this.gcGoodsScope.Controls.Add(this.labelControl8);
			this.gcGoodsScope.Controls.Add(this.txt_Series);
			this.gcGoodsScope.Controls.Add(this.txt_BSType);
			this.gcGoodsScope.Controls.Add(this.txt_BBType);
			this.gcGoodsScope.Controls.Add(this.txt_Brand);
			this.gcGoodsScope.Controls.Add(this.btn_PostSeason);
			this.gcGoodsScope.Controls.Add(this.btn_Series);
			this.gcGoodsScope.Controls.Add(this.btn_BSType);
			this.gcGoodsScope.Controls.Add(this.btn_BBType);
			this.gcGoodsScope.Controls.Add(this.btn_Brand);
			this.gcGoodsScope.Controls.Add(this.pceb_BSType);
			this.gcGoodsScope.Controls.Add(this.labelControl7);
			this.gcGoodsScope.Controls.Add(this.pceb_PostSeason);
			this.gcGoodsScope.Controls.Add(this.pceb_Series);
			this.gcGoodsScope.Controls.Add(this.pceb_BBType);
			this.gcGoodsScope.Controls.Add(this.pcbe_Brand);
			this.gcGoodsScope.Controls.Add(this.labelControl5);
			this.gcGoodsScope.Controls.Add(this.labelControl4);
			this.gcGoodsScope.Controls.Add(this.labelControl3);
			this.gcGoodsScope.Controls.Add(this.labelControl2);
			this.gcGoodsScope.Location = new Point(13, 35);
			this.gcGoodsScope.Name = "gcGoodsScope";
			this.gcGoodsScope.Size = new Size(568, 268);
			this.gcGoodsScope.TabIndex = 50;
			this.gcGoodsScope.Text = "商品范围";
			// txt_Decade
			this.txt_Decade.Location = new Point(353, 159);
			this.txt_Decade.Name = "txt_Decade";
			this.txt_Decade.Properties.ReadOnly = true;
			this.txt_Decade.Size = new Size(200, 23);
			this.txt_Decade.TabIndex = 58;
			this.txt_Decade.Tag = "FGD_DecadeType,true";
			// btn_Decade
			this.btn_Decade.Location = new Point(272, 158);
			this.btn_Decade.Name = "btn_Decade";
			this.btn_Decade.Size = new Size(75, 23);
			this.btn_Decade.TabIndex = 57;
			this.btn_Decade.Tag = "年代,FGD_DecadeType,FGD_DecadeType";
			this.btn_Decade.Text = "更多年代";
			// pceb_Decade
			this.pceb_Decade.DataMember = "";
			this.pceb_Decade.DataSource = null;
			this.pceb_Decade.FieldsList = null;
			this.pceb_Decade.FilterString = "";
			this.pceb_Decade.InitDataSet = null;
			this.pceb_Decade.Location = new Point(66, 159);
			this.pceb_Decade.Name = "pceb_Decade";
			this.pceb_Decade.PopupTypeStyle = PopupType.Default;
			this.pceb_Decade.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_Decade.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_Decade.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Decade.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Decade.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_Decade.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_Decade.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Decade.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Decade.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_Decade.Properties.PopupSizeable = false;
			this.pceb_Decade.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_Decade.Properties.ShowPopupCloseButton = false;
			this.pceb_Decade.Properties.ShowPopupShadow = false;
			this.pceb_Decade.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_Decade.Size = new Size(200, 23);
			this.pceb_Decade.TabIndex = 56;
			this.pceb_Decade.Tag = "DecadeID";
			this.pceb_Decade.ValueList = (Hashtable)resources.GetObject("pceb_Decade.ValueList");
			this.pceb_Decade.WhereString = "";
			// txt_GoodsCode
			this.txt_GoodsCode.Location = new Point(66, 226);
			this.txt_GoodsCode.Name = "txt_GoodsCode";
			this.txt_GoodsCode.Size = new Size(200, 23);
			this.txt_GoodsCode.TabIndex = 55;
			this.txt_GoodsCode.Tag = "FGT_Goods,false";
			// txt_GCodeCode
			this.txt_GCodeCode.Location = new Point(353, 226);
			this.txt_GCodeCode.Name = "txt_GCodeCode";
			this.txt_GCodeCode.Size = new Size(200, 23);
			this.txt_GCodeCode.TabIndex = 54;
			this.txt_GCodeCode.Tag = "FGT_GoodsCode,false";
			// labelControl9
			this.labelControl9.Location = new Point(24, 229);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new Size(36, 14);
			this.labelControl9.TabIndex = 53;
			this.labelControl9.Text = "款号：";
			// labelControl6
			this.labelControl6.Location = new Point(24, 162);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new Size(36, 14);
			this.labelControl6.TabIndex = 51;
			this.labelControl6.Text = "年代：";
			// txt_PostSeason
			this.txt_PostSeason.Location = new Point(353, 132);
			this.txt_PostSeason.Name = "txt_PostSeason";
			this.txt_PostSeason.Properties.ReadOnly = true;
			this.txt_PostSeason.Size = new Size(200, 23);
			this.txt_PostSeason.TabIndex = 27;
			this.txt_PostSeason.Tag = "FGD_PostSeasonType,true";
			// labelControl8
			this.labelControl8.Location = new Point(311, 229);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new Size(36, 14);
			this.labelControl8.TabIndex = 52;
			this.labelControl8.Text = "编码：";
			// txt_Series
			this.txt_Series.Location = new Point(353, 105);
			this.txt_Series.Name = "txt_Series";
			this.txt_Series.Properties.ReadOnly = true;
			this.txt_Series.Size = new Size(200, 23);
			this.txt_Series.TabIndex = 26;
			this.txt_Series.Tag = "FGD_SeriesType,true";
			// txt_BSType
			this.txt_BSType.Location = new Point(353, 78);
			this.txt_BSType.Name = "txt_BSType";
			this.txt_BSType.Properties.ReadOnly = true;
			this.txt_BSType.Size = new Size(200, 23);
			this.txt_BSType.TabIndex = 25;
			this.txt_BSType.Tag = "FGD_BrandSmallType,true";
			// txt_BBType
			this.txt_BBType.Location = new Point(353, 51);
			this.txt_BBType.Name = "txt_BBType";
			this.txt_BBType.Properties.ReadOnly = true;
			this.txt_BBType.Size = new Size(200, 23);
			this.txt_BBType.TabIndex = 24;
			this.txt_BBType.Tag = "FGD_BrandBigType,true";
			// txt_Brand
			this.txt_Brand.Location = new Point(353, 24);
			this.txt_Brand.Name = "txt_Brand";
			this.txt_Brand.Properties.ReadOnly = true;
			this.txt_Brand.Size = new Size(200, 23);
			this.txt_Brand.TabIndex = 23;
			this.txt_Brand.Tag = "FGD_Brand,true";
			// btn_PostSeason
			this.btn_PostSeason.Location = new Point(272, 131);
			this.btn_PostSeason.Name = "btn_PostSeason";
			this.btn_PostSeason.Size = new Size(75, 23);
			this.btn_PostSeason.TabIndex = 22;
			this.btn_PostSeason.Tag = "发布季,FGD_PostSeasonType,FGD_PostSeasonType";
			this.btn_PostSeason.Text = "更多发布季";
			// btn_Series
			this.btn_Series.Location = new Point(272, 104);
			this.btn_Series.Name = "btn_Series";
			this.btn_Series.Size = new Size(75, 23);
			this.btn_Series.TabIndex = 21;
			this.btn_Series.Tag = "系列,FGD_SeriesType,FGD_SeriesType";
			this.btn_Series.Text = "更多系列";
			// btn_BSType
			this.btn_BSType.Location = new Point(272, 77);
			this.btn_BSType.Name = "btn_BSType";
			this.btn_BSType.Size = new Size(75, 23);
			this.btn_BSType.TabIndex = 20;
			this.btn_BSType.Tag = "商品小类,FGD_BrandSmallType,FGD_BrandSmallType";
			this.btn_BSType.Text = "更多小类";
			// btn_BBType
			this.btn_BBType.Location = new Point(272, 50);
			this.btn_BBType.Name = "btn_BBType";
			this.btn_BBType.Size = new Size(75, 23);
			this.btn_BBType.TabIndex = 19;
			this.btn_BBType.Tag = "商品大类,FGD_BrandBigType,FGD_BrandBigType";
			this.btn_BBType.Text = "更多大类";
			// btn_Brand
			this.btn_Brand.Location = new Point(272, 23);
			this.btn_Brand.Name = "btn_Brand";
			this.btn_Brand.Size = new Size(75, 23);
			this.btn_Brand.TabIndex = 18;
			this.btn_Brand.Tag = "商品品牌,FGD_Brand,FGD_Brand";
			this.btn_Brand.Text = "更多品牌";
			// pceb_BSType
			this.pceb_BSType.DataMember = "";
			this.pceb_BSType.DataSource = null;
			this.pceb_BSType.FieldsList = null;
			this.pceb_BSType.FilterString = "";
			this.pceb_BSType.InitDataSet = null;
			this.pceb_BSType.Location = new Point(66, 78);
			this.pceb_BSType.Name = "pceb_BSType";
			this.pceb_BSType.PopupTypeStyle = PopupType.Default;
			this.pceb_BSType.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_BSType.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_BSType.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_BSType.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_BSType.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_BSType.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_BSType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_BSType.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_BSType.Properties.PopupSizeable = false;
			this.pceb_BSType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_BSType.Properties.ShowPopupCloseButton = false;
			this.pceb_BSType.Properties.ShowPopupShadow = false;
			this.pceb_BSType.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_BSType.Size = new Size(200, 23);
			this.pceb_BSType.TabIndex = 15;
			this.pceb_BSType.Tag = "BSTypeID";
			this.pceb_BSType.ValueList = (Hashtable)resources.GetObject("pceb_BSType.ValueList");
			this.pceb_BSType.WhereString = "";
			// labelControl7
			this.labelControl7.Location = new Point(24, 81);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new Size(36, 14);
			this.labelControl7.TabIndex = 14;
			this.labelControl7.Text = "小类：";
			// pceb_PostSeason
			this.pceb_PostSeason.DataMember = "";
			this.pceb_PostSeason.DataSource = null;
			this.pceb_PostSeason.FieldsList = null;
			this.pceb_PostSeason.FilterString = "";
			this.pceb_PostSeason.InitDataSet = null;
			this.pceb_PostSeason.Location = new Point(66, 132);
			this.pceb_PostSeason.Name = "pceb_PostSeason";
			this.pceb_PostSeason.PopupTypeStyle = PopupType.Default;
			this.pceb_PostSeason.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_PostSeason.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_PostSeason.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_PostSeason.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_PostSeason.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_PostSeason.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_PostSeason.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_PostSeason.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_PostSeason.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_PostSeason.Properties.PopupSizeable = false;
			this.pceb_PostSeason.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_PostSeason.Properties.ShowPopupCloseButton = false;
			this.pceb_PostSeason.Properties.ShowPopupShadow = false;
			this.pceb_PostSeason.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_PostSeason.Size = new Size(200, 23);
			this.pceb_PostSeason.TabIndex = 12;
			this.pceb_PostSeason.Tag = "PostSeasonID";
			this.pceb_PostSeason.ValueList = (Hashtable)resources.GetObject("pceb_PostSeason.ValueList");
			this.pceb_PostSeason.WhereString = "";
			// pceb_Series
			this.pceb_Series.DataMember = "";
			this.pceb_Series.DataSource = null;
			this.pceb_Series.FieldsList = null;
			this.pceb_Series.FilterString = "";
			this.pceb_Series.InitDataSet = null;
			this.pceb_Series.Location = new Point(66, 105);
			this.pceb_Series.Name = "pceb_Series";
			this.pceb_Series.PopupTypeStyle = PopupType.Default;
			this.pceb_Series.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_Series.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_Series.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Series.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Series.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_Series.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_Series.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Series.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Series.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_Series.Properties.PopupSizeable = false;
			this.pceb_Series.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_Series.Properties.ShowPopupCloseButton = false;
			this.pceb_Series.Properties.ShowPopupShadow = false;
			this.pceb_Series.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_Series.Size = new Size(200, 23);
			this.pceb_Series.TabIndex = 11;
			this.pceb_Series.Tag = "SeriesID";
			this.pceb_Series.ValueList = (Hashtable)resources.GetObject("pceb_Series.ValueList");
			this.pceb_Series.WhereString = "";
			// pceb_BBType
			this.pceb_BBType.DataMember = "";
			this.pceb_BBType.DataSource = null;
			this.pceb_BBType.FieldsList = null;
			this.pceb_BBType.FilterString = "";
			this.pceb_BBType.InitDataSet = null;
			this.pceb_BBType.Location = new Point(66, 51);
			this.pceb_BBType.Name = "pceb_BBType";
			this.pceb_BBType.PopupTypeStyle = PopupType.Default;
			this.pceb_BBType.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_BBType.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_BBType.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_BBType.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_BBType.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_BBType.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_BBType.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_BBType.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_BBType.Properties.PopupSizeable = false;
			this.pceb_BBType.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_BBType.Properties.ShowPopupCloseButton = false;
			this.pceb_BBType.Properties.ShowPopupShadow = false;
			this.pceb_BBType.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_BBType.Size = new Size(200, 23);
			this.pceb_BBType.TabIndex = 10;
			this.pceb_BBType.Tag = "BBTypeID";
			this.pceb_BBType.ValueList = (Hashtable)resources.GetObject("pceb_BBType.ValueList");
			this.pceb_BBType.WhereString = "";
			// pcbe_Brand
			this.pcbe_Brand.DataMember = "";
			this.pcbe_Brand.DataSource = null;
			this.pcbe_Brand.FieldsList = null;
			this.pcbe_Brand.FilterString = "";
			this.pcbe_Brand.InitDataSet = null;
			this.pcbe_Brand.Location = new Point(66, 24);
			this.pcbe_Brand.Name = "pcbe_Brand";
			this.pcbe_Brand.PopupTypeStyle = PopupType.Default;
			this.pcbe_Brand.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pcbe_Brand.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pcbe_Brand.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pcbe_Brand.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pcbe_Brand.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pcbe_Brand.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pcbe_Brand.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pcbe_Brand.Properties.PopupSizeable = false;
			this.pcbe_Brand.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pcbe_Brand.Properties.ShowPopupCloseButton = false;
			this.pcbe_Brand.Properties.ShowPopupShadow = false;
			this.pcbe_Brand.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pcbe_Brand.Size = new Size(200, 23);
			this.pcbe_Brand.TabIndex = 9;
			this.pcbe_Brand.Tag = "BrandID";
			this.pcbe_Brand.ValueList = (Hashtable)resources.GetObject("pcbe_Brand.ValueList");
			this.pcbe_Brand.WhereString = "";
			// labelControl5
			this.labelControl5.Location = new Point(12, 135);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new Size(48, 14);
			this.labelControl5.TabIndex = 7;
			this.labelControl5.Text = "发布季：";
			// labelControl4
			this.labelControl4.Location = new Point(24, 108);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new Size(36, 14);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "系列：";
			// labelControl3
			this.labelControl3.Location = new Point(24, 54);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new Size(36, 14);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "大类：";
			// labelControl2
			this.labelControl2.Location = new Point(24, 27);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new Size(36, 14);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "品牌：";
			// pceb_Fabric
			this.pceb_Fabric.DataMember = "";
			this.pceb_Fabric.DataSource = null;
			this.pceb_Fabric.FieldsList = null;
			this.pceb_Fabric.FilterString = "";
			this.pceb_Fabric.InitDataSet = null;
			this.pceb_Fabric.Location = new Point(65, 192);
			this.pceb_Fabric.Name = "pceb_Fabric";
			this.pceb_Fabric.PopupTypeStyle = PopupType.Default;
			this.pceb_Fabric.Properties.AppearanceDisabled.BackColor = Color.White;
			this.pceb_Fabric.Properties.AppearanceDisabled.ForeColor = Color.Black;
			this.pceb_Fabric.Properties.AppearanceDisabled.Options.UseBackColor = true;
			this.pceb_Fabric.Properties.AppearanceDisabled.Options.UseForeColor = true;
			this.pceb_Fabric.Properties.AppearanceReadOnly.BackColor = Color.White;
			this.pceb_Fabric.Properties.AppearanceReadOnly.ForeColor = Color.Black;
			this.pceb_Fabric.Properties.AppearanceReadOnly.Options.UseBackColor = true;
			this.pceb_Fabric.Properties.AppearanceReadOnly.Options.UseForeColor = true;
			this.pceb_Fabric.Properties.Buttons.AddRange(new EditorButton[] {
				new EditorButton(ButtonPredefines.Combo)
			});
			this.pceb_Fabric.Properties.PopupSizeable = false;
			this.pceb_Fabric.Properties.ShowDropDown = ShowDropDown.DoubleClick;
			this.pceb_Fabric.Properties.ShowPopupCloseButton = false;
			this.pceb_Fabric.Properties.ShowPopupShadow = false;
			this.pceb_Fabric.Properties.TextEditStyle = TextEditStyles.Standard;
			this.pceb_Fabric.Size = new Size(196, 23);
			this.pceb_Fabric.TabIndex = 100;
			this.pceb_Fabric.Tag = "FabricID";
			this.pceb_Fabric.ValueList = (Hashtable)resources.GetObject("pceb_Fabric.ValueList");
			this.pceb_Fabric.WhereString = "";
			// txt_Fabric
			this.txt_Fabric.Location = new Point(352, 192);
			this.txt_Fabric.Name = "txt_Fabric";
			this.txt_Fabric.Properties.ReadOnly = true;
			this.txt_Fabric.Size = new Size(200, 23);
			this.txt_Fabric.TabIndex = 99;
			this.txt_Fabric.Tag = "FGT_Fabric,true";
			// btn_Fabric
			this.btn_Fabric.Location = new Point(272, 192);
			this.btn_Fabric.Name = "btn_Fabric";
			this.btn_Fabric.Size = new Size(75, 23);
			this.btn_Fabric.TabIndex = 98;
			this.btn_Fabric.Tag = "面料,FGT_Fabric,FGT_Fabric";
			this.btn_Fabric.Text = "更多面料";
			// labelControl17
			this.labelControl17.Location = new Point(26, 196);
			this.labelControl17.Name = "labelControl17";
			this.labelControl17.Size = new Size(36, 14);
			this.labelControl17.TabIndex = 97;
			this.labelControl17.Text = "面料：";
			// F010_050_001
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(594, 656);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btn_OK);
			this.Controls.Add(this.gcSort);
			this.Controls.Add(this.gcStatisticsTwo);
			this.Controls.Add(this.gcStatisticsOne);
			this.Controls.Add(this.gcSupplierScope);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.deEndTime);
			this.Controls.Add(this.deStartTime);
			this.Controls.Add(this.gcGoodsScope);
			this.Name = "F010_050_001";
			((ISupportInitialize)(this.gcSort)).EndInit();
			this.gcSort.ResumeLayout(false);
			this.gcSort.PerformLayout();
			((ISupportInitialize)(this.gcStatisticsTwo)).EndInit();
			this.gcStatisticsTwo.ResumeLayout(false);
			this.gcStatisticsTwo.PerformLayout();
			((ISupportInitialize)(this.gcStatisticsOne)).EndInit();
			this.gcStatisticsOne.ResumeLayout(false);
			this.gcStatisticsOne.PerformLayout();
			((ISupportInitialize)(this.gcSupplierScope)).EndInit();
			this.gcSupplierScope.ResumeLayout(false);
			this.gcSupplierScope.PerformLayout();
			((ISupportInitialize)(this.txt_Storage.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_Storage.Properties)).EndInit();
			((ISupportInitialize)(this.textEdit10.Properties)).EndInit();
			((ISupportInitialize)(this.popupContainerEditBase8.Properties)).EndInit();
			((ISupportInitialize)(this.deEndTime.Properties)).EndInit();
			((ISupportInitialize)(this.deStartTime.Properties)).EndInit();
			((ISupportInitialize)(this.gcGoodsScope)).EndInit();
			this.gcGoodsScope.ResumeLayout(false);
			this.gcGoodsScope.PerformLayout();
			((ISupportInitialize)(this.txt_Decade.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_Decade.Properties)).EndInit();
			((ISupportInitialize)(this.txt_GoodsCode.Properties)).EndInit();
			((ISupportInitialize)(this.txt_GCodeCode.Properties)).EndInit();
			((ISupportInitialize)(this.txt_PostSeason.Properties)).EndInit();
			((ISupportInitialize)(this.txt_Series.Properties)).EndInit();
			((ISupportInitialize)(this.txt_BSType.Properties)).EndInit();
			((ISupportInitialize)(this.txt_BBType.Properties)).EndInit();
			((ISupportInitialize)(this.txt_Brand.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_BSType.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_PostSeason.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_Series.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_BBType.Properties)).EndInit();
			((ISupportInitialize)(this.pcbe_Brand.Properties)).EndInit();
			((ISupportInitialize)(this.pceb_Fabric.Properties)).EndInit();
			((ISupportInitialize)(this.txt_Fabric.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
