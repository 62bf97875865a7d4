/*
 * Lets a user pick which elevator floors an authorization covers, plus a week-time group and a
 * holiday-control choice, and turns that into the SET part of an EL_TEMPLATE_D update. Floor rows
 * come from Refresh_dgvLevel and week-time items from Refresh_PubTimeGroup. The setDefualt_
 * methods then load a stored hex LEVELVALUE into the chk column and preselect the two combos.
 * MakeLevelAccess reverses that decoding, reading the checked rows back into 16 hex digits, which
 * OutPutSQL puts into the statement. The Load handler fills the captions and the holiday items
 * from the language file, so bind and preselect only after it has run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using CommLibrary;
using System.Windows.Forms;

namespace TalriTix
{
    public class ucEmpElvListVer2_Auth : UserControl
    {
        /// <summary>
        /// Holiday-control combo index kept as text; HolidayControlIndex exposes it, and the
        /// holiday combo's change handler overwrites it.
        /// </summary>
        String _FF1;

        private PelvobexGroupBox pelvobexGroupBox1;
        private PelvobexLabel pelvobexLabel2_control;
        private PelvobexLabel pelvobexLabel_timeIndex;
        private PelvobexComboBox pelvobexCBHolidayControl;
        private PelvobexComboBox pelvobexComboBox1;
        private PelvobexDataGridView dgvLevel;
        private PelvobexGroupBox pelvobexGroupBox2;
        private DataGridViewTextBoxColumn LevelIndex;
        private DataGridViewTextBoxColumn Level_Dedc;

        #region "屬性"
        /// <summary>
        /// Also set by the three-argument setDefualt_LEVELVALUE from its inGroupEdit argument.
        /// </summary>
        public Boolean IsGroupEdit
        {
            get { return _isGroupEdit; }
            set { _isGroupEdit = value; }
        }

        /// <summary>
        /// Caption_cks, Caption_index and Caption_indexDesc are the headers Refresh_dgvLevel
        /// reapplies after rebinding; the Load handler overwrites all three from the language file.
        /// </summary>
        public String Caption_cks
        {
            get { return _caption_cks; }
            set { _caption_cks = value; }
        }

        public String Caption_index
        {
            get { return _caption_index; }
            set { _caption_index = value; }
        }

        public string Caption_indexDesc
        {
            get { return _caption_indexDesc; }
            set { _caption_indexDesc = value; }
        }

        public String DeployDevice_Id
        {
            get { return _DeployDevice_Id; }
            set { _DeployDevice_Id = value; }
        }

        /// <summary>
        /// Setting this only stores the value and does not move the combo selection;
        /// setDefualt_weekTimeID moves the selection, which then overwrites this field through the
        /// change handler.
        /// </summary>
        public String WeekTimeID
        {
            get { return _weekTimeID; }
            set { _weekTimeID = value; }
        }

        /// <summary>
        /// As with WeekTimeID, setting this does not change the holiday combo.
        /// </summary>
        public String HolidayControlIndex
        {
            get { return _FF1; }
            set { _FF1 = value; }
        }

        private String _strHQMS_msg_dropCardStatus0136 = "";
        private String _strHQMS_msg_dropCardStatus0129 = "";
        private String _strucELVAccessListAll_pelvobexGroupBox1_0405_pelvobexDgvELVAccessListAll_LV1 = "";
        private Boolean _isGroupEdit = false;

        private String _caption_cks = "";
        private String _caption_index = "";
        private String _caption_indexDesc = "";
        private String _DeviceType_Id = "RAC2000EL";
        private String _DeployDevice_Id = "";
        private String _weekTimeID = "";

        private System.ComponentModel.IContainer components = null;

        #endregion
        public ucEmpElvListVer2_Auth()
        {
            InitializeComponent();
            // The chk column is unbound and inserted at position 0, so it sits left of the
            // designer columns; every method looks it up by the name chk.
            DataGridViewCheckBoxColumn newColumn = new DataGridViewCheckBoxColumn();
            dgvLevel.Columns.Insert(0, newColumn);
            newColumn.HeaderText = "選取";
            newColumn.Name = "chk";

        }


        public void Refresh_dgvLevel(DataTable dtPubTimeGroup)
        {
            // Rebinding recreates the rows, so any chk values are lost; load LEVELVALUE with a
            // setDefualt_LEVELVALUE method after this call. The header texts are whatever the Load
            // handler stored, or empty before it runs.
            dgvLevel.DataSource = dtPubTimeGroup;

            // 重三款名稱
            dgvLevel.Columns["LevelIndex"].HeaderText = _caption_index;
            dgvLevel.Columns["Level_Dedc"].HeaderText = _caption_indexDesc;
            dgvLevel.Columns["chk"].HeaderText = _caption_cks;
            this.Refresh();
        }

        public void Refresh_dgvLevel_caption()
        {
        }

        public void Refresh_PubTimeGroup(DataTable dtPubTimeGroup)
        {
            List<clListItem> cbWeekTimeGroup = new List<clListItem>();

            // weekTimeName becomes the shown Text and weekTimeID the Value, both trimmed; an empty
            // table leaves the combo with no items.
            foreach (DataRow row in dtPubTimeGroup.Rows)
            {
                cbWeekTimeGroup.Add(new clListItem(row["weekTimeName"].ToString().Trim(), row["weekTimeID"].ToString().Trim()));
            }
            // Binding a non-empty list selects its first item, which raises SelectedIndexChanged
            // and sets WeekTimeID to that item's ID.
            pelvobexComboBox1.DataSource = cbWeekTimeGroup;
            pelvobexComboBox1.DisplayMember = "Text";
            pelvobexComboBox1.ValueMember = "Value";

            Refresh_dgvLevel_caption();

        }

        /// <summary>
        /// Loads a stored hex LEVELVALUE into the chk column and locks every row whose floor bit is
        /// set, so those floors cannot be unticked; rows for clear bits are unticked but keep any
        /// ReadOnly state an earlier call left.
        /// </summary>
        public void setDefualt_LEVELVALUE(String LEVELVALUE)
        {
            byte[] bytLevelValue = CommMsg.HexStrToBytes(LEVELVALUE);
            char[] charArray;
            String hexSHEXCODE = LEVELVALUE;
            String hexTemp = "";
            String shex2HexCode = "";
            String biHexCode = "";

            String LevelIndex = "";
            int intLevelIndex = 0;
            DataGridViewCheckBoxCell dgvc;

            // Each byte is written as 8 binary digits and reversed so its lowest bit comes first;
            // character k of shex2HexCode is then bit k mod 8 of byte k / 8. Example: byte 0x05
            // gives 00000101, reversed 10100000, so floors 1 and 3 are set.
            for (int i = 0; i < bytLevelValue.Length; i++)
            {
                //byte 轉成2進位字串
                hexTemp = "00000000" + Convert.ToString(bytLevelValue[i], 2);

                // Padding with eight zeros and then keeping the last 8 characters gives a fixed
                // width; for example 5 becomes 101 and then 00000101.
                hexTemp = hexTemp.Substring(hexTemp.Length - 8, 8);
                charArray = hexTemp.ToCharArray();
                Array.Reverse(charArray);
                hexTemp = new string(charArray);
                shex2HexCode += hexTemp;
            }

            dgvc = new DataGridViewCheckBoxCell();

            for (int x = 0; x < dgvLevel.Rows.Count; x++)
            {

                LevelIndex = dgvLevel.Rows[x].Cells["LevelIndex"].Value.ToString().Trim();
                // LevelIndex is 1-based; it must be a whole number no larger than 8 times the
                // decoded byte count, or Convert or Substring throws.
                intLevelIndex = Convert.ToInt32(LevelIndex) - 1;

                dgvc = dgvLevel.Rows[x].Cells["chk"] as DataGridViewCheckBoxCell;

                if (shex2HexCode.Substring(intLevelIndex, 1) == "1")
                {
                    dgvc.Value = true;
                    dgvLevel.Rows[x].ReadOnly = true;
                }
                else
                    dgvc.Value = false;
            }
        }

        /// <summary>
        /// Same decoding as setDefualt_LEVELVALUE, but every row is first made editable, so earlier
        /// locks are cleared and only the ticks are set.
        /// </summary>
        public void setDefualt_LEVELVALUE_GROUP(String LEVELVALUE)
        {
            byte[] bytLevelValue = CommMsg.HexStrToBytes(LEVELVALUE);
            char[] charArray;
            String hexSHEXCODE = LEVELVALUE;
            String hexTemp = "";
            String shex2HexCode = "";
            String biHexCode = "";

            String LevelIndex = "";
            int intLevelIndex = 0;
            DataGridViewCheckBoxCell dgvc;

            for (int i = 0; i < bytLevelValue.Length; i++)
            {
                //byte 轉成2進位字串
                hexTemp = "00000000" + Convert.ToString(bytLevelValue[i], 2);

                hexTemp = hexTemp.Substring(hexTemp.Length - 8, 8);
                charArray = hexTemp.ToCharArray();
                Array.Reverse(charArray);
                hexTemp = new string(charArray);
                shex2HexCode += hexTemp;
            }

            dgvc = new DataGridViewCheckBoxCell();

            for (int x = 0; x < dgvLevel.Rows.Count; x++)
            {

                LevelIndex = dgvLevel.Rows[x].Cells["LevelIndex"].Value.ToString().Trim();
                intLevelIndex = Convert.ToInt32(LevelIndex) - 1;

                dgvc = dgvLevel.Rows[x].Cells["chk"] as DataGridViewCheckBoxCell;

                dgvLevel.Rows[x].ReadOnly = false;
                if (shex2HexCode.Substring(intLevelIndex, 1) == "1")
                {
                    dgvc.Value = true;
                }
                else
                    dgvc.Value = false;
            }
        }

        /// <summary>
        /// Adds lock rules to the decoding. In group edit, both combos are enabled and no row is
        /// locked. Otherwise a non-empty AuthRule_Id disables both combos and locks rows whose bit
        /// is set, while an empty one enables the combos and leaves ticked rows editable.
        /// AuthRule_Id must not be null.
        /// </summary>
        public void setDefualt_LEVELVALUE(String LEVELVALUE, String AuthRule_Id, Boolean inGroupEdit = false)
        {
            _isGroupEdit = inGroupEdit;
            Boolean haveAuthRule_Id = AuthRule_Id.Length > 0 ? true : false;
            if (_isGroupEdit)
            {
                pelvobexComboBox1.Enabled = _isGroupEdit;
                pelvobexCBHolidayControl.Enabled = _isGroupEdit;
                // Clearing the flag here makes the ReadOnly assignment below false for every
                // ticked row in group edit.
                haveAuthRule_Id = false;
            }
            else
            {
                pelvobexComboBox1.Enabled = !haveAuthRule_Id;
                pelvobexCBHolidayControl.Enabled = !haveAuthRule_Id;
            }

            byte[] bytLevelValue = CommMsg.HexStrToBytes(LEVELVALUE);
            char[] charArray;
            String hexSHEXCODE = LEVELVALUE;
            String hexTemp = "";
            String shex2HexCode = "";
            String biHexCode = "";

            String LevelIndex = "";
            int intLevelIndex = 0;
            DataGridViewCheckBoxCell dgvc;

            for (int i = 0; i < bytLevelValue.Length; i++)
            {
                //byte 轉成2進位字串
                hexTemp = "00000000" + Convert.ToString(bytLevelValue[i], 2);

                hexTemp = hexTemp.Substring(hexTemp.Length - 8, 8);
                charArray = hexTemp.ToCharArray();
                Array.Reverse(charArray);
                hexTemp = new string(charArray);
                shex2HexCode += hexTemp;
            }

            dgvc = new DataGridViewCheckBoxCell();

            for (int x = 0; x < dgvLevel.Rows.Count; x++)
            {

                LevelIndex = dgvLevel.Rows[x].Cells["LevelIndex"].Value.ToString().Trim();
                intLevelIndex = Convert.ToInt32(LevelIndex) - 1;

                dgvc = dgvLevel.Rows[x].Cells["chk"] as DataGridViewCheckBoxCell;

                if (shex2HexCode.Substring(intLevelIndex, 1) == "1")
                {
                    dgvc.Value = true;
                    // Only ticked rows get ReadOnly assigned; unticked rows keep their previous
                    // state.
                    dgvLevel.Rows[x].ReadOnly = haveAuthRule_Id;
                }
                else
                    dgvc.Value = false;
            }
        }

        /// <summary>
        /// Selects the first week-time item whose Value equals weekTimeID; if none matches, the
        /// current selection stays as it is.
        /// </summary>
        public void setDefualt_weekTimeID(String weekTimeID)
        {
            for (int idx = 0; idx < pelvobexComboBox1.Items.Count; idx++)
            {
                if (((clListItem)pelvobexComboBox1.Items[idx]).Value == weekTimeID)
                {
                    pelvobexComboBox1.SelectedIndex = idx;
                    return;
                }
                else
                    continue;
            }
        }

        /// <summary>
        /// A successful selection raises the holiday handler, which stores the index in
        /// HolidayControlIndex.
        /// </summary>
        public void setDefualt_FF1(String FF1)
        {
            int intFF1 = 0;

            //若傳來的字串轉為數值失敗,不除存
            try
            {
                intFF1 = Convert.ToInt32(FF1);
            }
            catch
            {
            }

            // A value that does not convert falls back to 0, the first item; a number outside the
            // item range makes the ComboBox throw ArgumentOutOfRangeException, for example 2 when
            // there are two items.
            pelvobexCBHolidayControl.SelectedIndex = intFF1;
        }


        /// <summary>
        /// Builds only the UPDATE and SET text for EL_TEMPLATE_D; no WHERE clause is added here. A
        /// week-time item must be selected, since a null SelectedItem fails at .Value.
        /// </summary>
        public String OutPutSQL()
        {
            String strRtn = "";
            String strLevelValue = MakeLevelAccess();
            // FF1 gets the holiday combo index as text: "0" or "1" for the two items, or "-1" when
            // nothing is selected.
            String strSelectHolidayVal = pelvobexCBHolidayControl.SelectedIndex.ToString();

            clListItem mSelectedWeekTimeGroup = (clListItem)pelvobexComboBox1.SelectedItem;
            // WeekTimeGroupCaption holds the item's Value, the weekTimeID, not its shown text;
            // single quotes are doubled so they stay inside the SQL literal.
            String WeekTimeGroupCaption = (mSelectedWeekTimeGroup.Value ?? "").Replace("'", "''");



            strRtn = "update EL_TEMPLATE_D set LEVELVALUE='{0}',TimeSecGP_Id='{1}',FF1='{2}',COMPANYID='AR',CREATEMAN='SUPERVISOR',CREATEDATE='{3}',CREATETIME='{4}'  ";

            // CREATEDATE uses yyyyMMdd and CREATETIME uses HHmmss, taken from two separate reads
            // of the clock.
            strRtn = string.Format(strRtn, strLevelValue, WeekTimeGroupCaption, strSelectHolidayVal,
                                    DateTime.Now.ToString("yyyyMMdd"), DateTime.Now.ToString("HHmmss"));



            return strRtn;
        }

        /// <summary>
        /// Encodes the ticked rows into 16 hex digits for floors 1 to 64, the inverse of the
        /// setDefualt_LEVELVALUE decoding.
        /// </summary>
        public String MakeLevelAccess()
        {
            String result = "";

            // Commits a checkbox that is still being edited, so its new value is read below.
            dgvLevel.EndEdit();

            String studArray = "0";
            string bitArray = "";
            String hexstr = "";
            int result10 = 0;

            //預設64個0			
            for (int i = 0; i < 64; i++)
            {
                bitArray += studArray;
            }
            String LevelIndex = "";
            int intLevelIndex = 0;

            DataGridViewCheckBoxCell dgvc;
            dgvc = new DataGridViewCheckBoxCell();
            for (int z = 0; z < dgvLevel.Rows.Count; z++)
            {

                LevelIndex = dgvLevel.Rows[z].Cells["LevelIndex"].Value.ToString().Trim();
                // intLevelIndex must be 0 to 63 or Substring throws; a duplicate LevelIndex just
                // sets the same bit again.
                intLevelIndex = Convert.ToInt32(LevelIndex) - 1;

                dgvc = dgvLevel.Rows[z].Cells["chk"] as DataGridViewCheckBoxCell;
                // Cells that were never set hold null rather than a Boolean, so the type test
                // counts them as unticked.
                if (dgvc.Value is Boolean && (Boolean)dgvc.Value == true)
                {
                    bitArray = bitArray.Substring(0, intLevelIndex) + "1" + bitArray.Substring(intLevelIndex + 1);
                }
            }

            String sSplit;
            String sReverse;


            // Each 8-character block is reversed back so its first character becomes the lowest
            // bit. Example: floors 1 and 3 ticked give 10100000, reversed 00000101, value 5, hex
            // 05; no ticks give sixteen zeros.
            for (int i = 0; i < 64; i += 8)
            {
                sSplit = bitArray.Substring(i, 8);

                sReverse = "";

                for (int j = 0; j < 8; j++)
                {
                    sReverse = sSplit.Substring(j, 1) + sReverse;
                }

                result10 = Convert.ToInt32(sReverse, 2);
                hexstr = result10.ToString("X2").ToUpper();

                result += hexstr;
            }

            return result;
        }

        #region --- Event  ---

        /// <summary>
        /// Keeps WeekTimeID in step with the selected week-time item, including selections made in
        /// code.
        /// </summary>
        private void pelvobexComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            clListItem mSelectedWeekTimeGroup = (clListItem)pelvobexComboBox1.SelectedItem;
            _weekTimeID = mSelectedWeekTimeGroup.Value;
        }

        /// <summary>
        /// Stores the index rather than the item text, so the value does not depend on the
        /// language.
        /// </summary>
        private void pelvobexCBHolidayControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            _FF1 = pelvobexCBHolidayControl.SelectedIndex.ToString();
        }

        private void ucEmpElvListVer2_Auth_Load(object sender, EventArgs e)
        {
            // Skipped in design mode, so the language file is read only at run time.
            if (!this.DesignMode)
            {
                #region HQMS語系載入

                // Each key starts with an empty value; keys not found in the language file stay
                // empty.
                Dictionary<String, String> dicLang = new Dictionary<string, string>();
                dicLang.Add("ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_chk", "");
                dicLang.Add("ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_Level_Dedc", "");
                dicLang.Add("ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_LevelIndex", "");
                dicLang.Add("ucEmpElvListVer2_Auth_pelvobexGroupBox1_pelvobexLabel_timeIndex", "");
                dicLang.Add("ucEmpElvListVer2_Auth_pelvobexGroupBox1_pelvobexLabel2_control", "");
                dicLang.Add("HQMS_msg_dropCardStatus0136", "");
                dicLang.Add("HQMS_msg_dropCardStatus0129", "");
                dicLang.Add("ucELVAccessListAll_pelvobexGroupBox1_0405_pelvobexDgvELVAccessListAll_LV1", "");
                this.LoadHQMSlanguage(dicLang);

                pelvobexLabel_timeIndex.Text = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_pelvobexLabel_timeIndex"];
                pelvobexLabel2_control.Text = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_pelvobexLabel2_control"];
                LevelIndex.HeaderText = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_LevelIndex"];
                Level_Dedc.HeaderText = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_Level_Dedc"];
                dgvLevel.Columns["chk"].HeaderText = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_chk"];

                // Kept so that Refresh_dgvLevel can reapply the headers after a rebind.
                _caption_cks = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_chk"];
                _caption_index = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_LevelIndex"];
                _caption_indexDesc = dicLang["ucEmpElvListVer2_Auth_pelvobexGroupBox1_dgvLevel_Level_Dedc"];
                _strucELVAccessListAll_pelvobexGroupBox1_0405_pelvobexDgvELVAccessListAll_LV1 = dicLang["ucELVAccessListAll_pelvobexGroupBox1_0405_pelvobexDgvELVAccessListAll_LV1"];
                _strHQMS_msg_dropCardStatus0136 = dicLang["HQMS_msg_dropCardStatus0136"];
                _strHQMS_msg_dropCardStatus0129 = dicLang["HQMS_msg_dropCardStatus0129"];


                // Replaces the designer items with two texts from the language file; FF1 stores
                // only the index, so index 0 and 1 depend on this order. Clearing drops any
                // earlier selection, so call setDefualt_FF1 after Load.
                pelvobexCBHolidayControl.Items.Clear();
                pelvobexCBHolidayControl.Items.Add(_strHQMS_msg_dropCardStatus0136);
                pelvobexCBHolidayControl.Items.Add(_strHQMS_msg_dropCardStatus0129);


                // This overwrites the label text set from the _control key above with the LV1
                // text.
                pelvobexLabel2_control.Text = _strucELVAccessListAll_pelvobexGroupBox1_0405_pelvobexDgvELVAccessListAll_LV1;
                pelvobexLabel2_control.Text = _strucELVAccessListAll_pelvobexGroupBox1_0405_pelvobexDgvELVAccessListAll_LV1;
                #endregion
            }
        }
        /// <summary>
        /// 讀取HQMS語系檔
        /// </summary>
        /// <param name="dicLang">語系檔Attribute Name</param>
        private void LoadHQMSlanguage(Dictionary<String, String> dicLang)
        {
            // The file name is built from clHQMSInfo's path and language code; XDocument.Load
            // throws if the file is missing or malformed.
            XDocument xDoc = XDocument.Load(clHQMSInfo.pHQMSPath + "hqmslanguage_" + clHQMSInfo.strHQMSLang + ".xml");
            // Keys are copied first so the dictionary can be written inside the loop.
            List<String> keys = dicLang.Keys.ToList<String>();
            foreach (String kv in keys)
            {
                // Matches Language elements under the Languages root by LangKey; with several
                // matches the last one wins, and a missing Value attribute stores null.
                IEnumerable<XElement> el = from _xml in xDoc.Elements("Languages").Elements("Language") where (String)_xml.Attribute("LangKey") == kv select _xml;
                foreach (XElement vv in el)
                    dicLang[kv] = (String)vv.Attribute("Value");
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out group box 2 with the two combos docked on top, and dgvLevel filling the rest of
        /// group box 1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pelvobexGroupBox1 = new PelvobexGroupBox();
            this.dgvLevel = new PelvobexDataGridView(this.components);
            this.LevelIndex = new DataGridViewTextBoxColumn();
            this.Level_Dedc = new DataGridViewTextBoxColumn();
            this.pelvobexGroupBox2 = new PelvobexGroupBox();
            this.pelvobexCBHolidayControl = new PelvobexComboBox();
            this.pelvobexLabel_timeIndex = new PelvobexLabel();
            this.pelvobexLabel2_control = new PelvobexLabel();
            this.pelvobexComboBox1 = new PelvobexComboBox();
            this.pelvobexGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).BeginInit();
            this.pelvobexGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pelvobexGroupBox1
            // 
            this.pelvobexGroupBox1.Controls.Add(this.dgvLevel);
            this.pelvobexGroupBox1.Controls.Add(this.pelvobexGroupBox2);
            this.pelvobexGroupBox1.Dock = DockStyle.Fill;
            this.pelvobexGroupBox1.PelvobexTrans = true;
            this.pelvobexGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexGroupBox1.Name = "pelvobexGroupBox1";
            this.pelvobexGroupBox1.Size = new System.Drawing.Size(220, 586);
            this.pelvobexGroupBox1.TabIndex = 0;
            this.pelvobexGroupBox1.TabStop = false;
            this.pelvobexGroupBox1.Text = "電梯樓層控制";
            // 
            // dgvLevel
            // 
            this.dgvLevel.AllowUserToAddRows = false;
            this.dgvLevel.AllowUserToDeleteRows = false;
            this.dgvLevel.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLevel.Columns.AddRange(new DataGridViewColumn[] {
            this.LevelIndex,
            this.Level_Dedc});
            this.dgvLevel.Dock = DockStyle.Fill;
            this.dgvLevel.PelvobexTrans = true;
            this.dgvLevel.Location = new System.Drawing.Point(3, 151);
            this.dgvLevel.Name = "dgvLevel";
            this.dgvLevel.RowTemplate.Height = 24;
            this.dgvLevel.Size = new System.Drawing.Size(214, 432);
            this.dgvLevel.TabIndex = 5;
            // 
            // LevelIndex
            // 
            this.LevelIndex.DataPropertyName = "LevelIndex";
            this.LevelIndex.HeaderText = "LevelIndex";
            this.LevelIndex.Name = "LevelIndex";
            // 
            // Level_Dedc
            // 
            this.Level_Dedc.DataPropertyName = "Level_Dedc";
            this.Level_Dedc.HeaderText = "Level_Dedc";
            this.Level_Dedc.Name = "Level_Dedc";
            // 
            // pelvobexGroupBox2
            // 
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexCBHolidayControl);
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexLabel_timeIndex);
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexLabel2_control);
            this.pelvobexGroupBox2.Controls.Add(this.pelvobexComboBox1);
            this.pelvobexGroupBox2.Dock = DockStyle.Top;
            this.pelvobexGroupBox2.PelvobexTrans = true;
            this.pelvobexGroupBox2.Location = new System.Drawing.Point(3, 18);
            this.pelvobexGroupBox2.Name = "pelvobexGroupBox2";
            this.pelvobexGroupBox2.Size = new System.Drawing.Size(214, 133);
            this.pelvobexGroupBox2.TabIndex = 4;
            this.pelvobexGroupBox2.TabStop = false;
            this.pelvobexGroupBox2.Text = "電梯參數";
            // 
            // pelvobexCBHolidayControl
            // 
            this.pelvobexCBHolidayControl.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pelvobexCBHolidayControl.FormattingEnabled = true;
            this.pelvobexCBHolidayControl.PelvobexTrans = true;
            this.pelvobexCBHolidayControl.Items.AddRange(new object[] {
            "不管制",
            "管制"});
            this.pelvobexCBHolidayControl.Location = new System.Drawing.Point(14, 91);
            this.pelvobexCBHolidayControl.Name = "pelvobexCBHolidayControl";
            this.pelvobexCBHolidayControl.Size = new System.Drawing.Size(174, 20);
            this.pelvobexCBHolidayControl.TabIndex = 1;
            this.pelvobexCBHolidayControl.SelectedIndexChanged += new EventHandler(this.pelvobexCBHolidayControl_SelectedIndexChanged);
            // 
            // pelvobexLabel_timeIndex
            // 
            this.pelvobexLabel_timeIndex.AutoSize = true;
            this.pelvobexLabel_timeIndex.PelvobexTrans = true;
            this.pelvobexLabel_timeIndex.Location = new System.Drawing.Point(14, 28);
            this.pelvobexLabel_timeIndex.Name = "pelvobexLabel_timeIndex";
            this.pelvobexLabel_timeIndex.Size = new System.Drawing.Size(41, 12);
            this.pelvobexLabel_timeIndex.TabIndex = 2;
            this.pelvobexLabel_timeIndex.Text = "時段表";
            // 
            // pelvobexLabel2_control
            // 
            this.pelvobexLabel2_control.AutoSize = true;
            this.pelvobexLabel2_control.PelvobexTrans = true;
            this.pelvobexLabel2_control.Location = new System.Drawing.Point(14, 76);
            this.pelvobexLabel2_control.Name = "pelvobexLabel2_control";
            this.pelvobexLabel2_control.Size = new System.Drawing.Size(53, 12);
            this.pelvobexLabel2_control.TabIndex = 3;
            this.pelvobexLabel2_control.Text = "假日管制";
            // 
            // pelvobexComboBox1
            // 
            this.pelvobexComboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pelvobexComboBox1.FormattingEnabled = true;
            this.pelvobexComboBox1.PelvobexTrans = true;
            this.pelvobexComboBox1.Location = new System.Drawing.Point(14, 43);
            this.pelvobexComboBox1.Name = "pelvobexComboBox1";
            this.pelvobexComboBox1.Size = new System.Drawing.Size(174, 20);
            this.pelvobexComboBox1.TabIndex = 0;
            this.pelvobexComboBox1.SelectedIndexChanged += new EventHandler(this.pelvobexComboBox1_SelectedIndexChanged);
            // 
            // ucEmpElvListVer2_Auth
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.pelvobexGroupBox1);
            this.Name = "ucEmpElvListVer2_Auth";
            this.Size = new System.Drawing.Size(220, 586);
            this.Load += new EventHandler(this.ucEmpElvListVer2_Auth_Load);
            this.pelvobexGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLevel)).EndInit();
            this.pelvobexGroupBox2.ResumeLayout(false);
            this.pelvobexGroupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
