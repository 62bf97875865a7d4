/*
 * Lets the user pick one of three interface languages and stores it as the "FACELang" key through
 * an XmlINI instance. On load the stored key picks the initial selection and loads the matching
 * hqmslanguage_<lang>.xml file. On save the choice is written to clHQMSInfo and the key, the XML
 * is reloaded, and DialogResult reports whether the language differs from the one read at load.
 * Double-clicking the caption label reveals hidden debug controls that open or free a console and
 * toggle log writing.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TalriTix;
using CommLibrary;
using CHIP;
using System.Globalization;

namespace BriveZo
{
    public class frmMultiLanguage : TransferForm
    {
        //======
        private const uint StdOutputHandle = 0xFFFFFFF5;
        


        private PelvobexComboBox pelvobexComboBox1;
        private PelvobexFunctionKey pelvobexFunctionKey1;
        private PelvobexLabel pelvobexLabel1;
        private Button button12;
        private Button btnDebugConsole;
        private CheckBox chkDebugConsole;
        private Label label9;
        private CheckBox checkBox2;
        //---------
        XmlINI xini = new XmlINI();

        //==============
        [System.Runtime.InteropServices.DllImport("kernel32.dll", SetLastError = true)]
        static extern bool AllocConsole();
        [System.Runtime.InteropServices.DllImport("Kernel32")]     //幹掉Console窗口
        public static extern void FreeConsole();
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern IntPtr GetStdHandle(uint nStdHandle);
        [System.Runtime.InteropServices.DllImport("kernel32.dll")]
        static extern void SetStdHandle(uint nStdHandle, IntPtr handle);
        //======
        private string sOrginLang = "";
        private System.ComponentModel.IContainer components = null;
        public frmMultiLanguage()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it configures and subscribes to
            // pelvobexFunctionKey1, which is null until then.
            bindPelvobexFunction();
        }
        //---------
        void bindPelvobexFunction()
        {
            CommMsg.SetFormFont(this);

            // Replaces the designer's longer ControlVisiable list so that only the save and exit
            // buttons are named.
            pelvobexFunctionKey1.ControlVisiable = "tsbSave,tsbExit";
            pelvobexFunctionKey1.ShowModeEx("");
            pelvobexFunctionKey1.DotsbSave += new EventHandler(pelvobexFunctionKey1_DotsbSave);
            pelvobexFunctionKey1.DotsbExit += new EventHandler(pelvobexFunctionKey1_DotsbExit);
            pelvobexFunctionKey1.Font=this.Font;
        }
        //---
        void pelvobexFunctionKey1_DotsbExit(object sender, EventArgs e)
        {
            this.Close();
        }
        //--
        void pelvobexFunctionKey1_DotsbSave(object sender, EventArgs e)
        {
            // Indexes follow the order items are added in frmMultiLanguage_Load: 0 en-us, 1
            // zh-CHS, 2 zh-CHT. With no selection (-1) no branch runs, and strHQMSLang keeps the
            // value read at load.
            if (this.pelvobexComboBox1.SelectedIndex == 0)
            {
                clHQMSInfo.CurrentUICulture = new CultureInfo("en-us");
                xini.SaveKey("FACELang", "en-us");
                clHQMSInfo.strHQMSLang = "en-us";
            }
            if (this.pelvobexComboBox1.SelectedIndex == 1)
            {
                clHQMSInfo.CurrentUICulture = new CultureInfo("zh-CHS");
                xini.SaveKey("FACELang", "zh-CHS");
                clHQMSInfo.strHQMSLang = "zh-CHS";
            }
            if (this.pelvobexComboBox1.SelectedIndex == 2)
            {
                clHQMSInfo.CurrentUICulture = new CultureInfo("zh-CHT");
                xini.SaveKey("FACELang", "zh-CHT");
                clHQMSInfo.strHQMSLang = "zh-CHT";
            }

            //--重新加载语言文件
            LanguageTransDic.doLoadFromLanguageXml(clHQMSInfo.pHQMSPath + "hqmslanguage_" + clHQMSInfo.strHQMSLang + ".xml");
            //--end

            if (this.sOrginLang != clHQMSInfo.strHQMSLang)
            {
                // For example, load read "en-us" and index 1 saved "zh-CHS", so OK is returned;
                // saving the same language again returns Cancel.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
            this.Close();
        }
        //--
        private void frmMultiLanguage_Load(object sender, EventArgs e)
        {
            pelvobexComboBox1.Items.Clear();
            // Texts come from rmGlobalString in the current UI culture, and their order fixes the
            // index-to-language mapping used by the save handler.
            this.pelvobexComboBox1.Items.Add(clHQMSInfo.rmGlobalString.GetString("lang_en", clHQMSInfo.CurrentUICulture));
            this.pelvobexComboBox1.Items.Add(clHQMSInfo.rmGlobalString.GetString("lang_zh_chs", clHQMSInfo.CurrentUICulture));
            this.pelvobexComboBox1.Items.Add(clHQMSInfo.rmGlobalString.GetString("lang_zh_cht", clHQMSInfo.CurrentUICulture));

            // The empty default makes a missing key come back as an empty string, which takes the
            // else branch below.
            clHQMSInfo.strHQMSLang = xini.GetKey("FACELang", "");
            this.sOrginLang = clHQMSInfo.strHQMSLang;

            // A stored value other than the three known codes still loads its XML file but leaves
            // the combo box with no selection.
            if (clHQMSInfo.strHQMSLang.Length > 0)
            {
                //--load string resource from xml file
                LanguageTransDic.doLoadFromLanguageXml(clHQMSInfo.pHQMSPath + "hqmslanguage_" + clHQMSInfo.strHQMSLang + ".xml");
                //--end;

                if (clHQMSInfo.strHQMSLang == "en-us")
                {
                    this.pelvobexComboBox1.SelectedIndex = 0;
                }
                else if(clHQMSInfo.strHQMSLang == "zh-CHS")
                {
                    this.pelvobexComboBox1.SelectedIndex = 1;
                }
                else if(clHQMSInfo.strHQMSLang == "zh-CHT")
                {
                    this.pelvobexComboBox1.SelectedIndex = 2;
                }
            }
            else
            {
                // With no stored language, doInitLanguage sets up the dictionary and English is
                // preselected; sOrginLang stays empty, so saving any choice returns OK.
                LanguageTransDic.doInitLanguage();
                this.pelvobexComboBox1.SelectedIndex = 0;
            }
        }
        //--debug mode
        private void pelvobexLabel1_DoubleClick(object sender, EventArgs e)
        {
            // chkDebugConsole is not shown here and stays hidden.
            this.label9.Visible = true;
            this.btnDebugConsole.Visible = true;
            this.button12.Visible = true;
            this.checkBox2.Visible = true;
        }
        //--
        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            clHamsConfig.bDebugWriteLog = checkBox2.Checked;
        }
        //---
        private void btnDebugConsole_Click(object sender, EventArgs e)
        {
             // AllocConsole returns false when the call fails, for example when the process
             // already has a console, and that result is kept in clHamsConfig.bDebugConsole.
             bool bRTN=AllocConsole();
             clHamsConfig.bDebugConsole = bRTN;

            IntPtr ptrStdOutHandle = new IntPtr(7);
            IntPtr ptrStdOutG = GetStdHandle(StdOutputHandle);
            // If the current standard output handle is not the value 7, it is replaced with that
            // value before the stream is opened.
            if (ptrStdOutG != ptrStdOutHandle) SetStdHandle(StdOutputHandle, ptrStdOutHandle);
            //---文本输出转为控制台输出  
            StreamWriter tw = new System.IO.StreamWriter(Console.OpenStandardOutput());
            // AutoFlush makes each Console.WriteLine reach the console at once instead of waiting
            // in the writer's buffer.
            tw.AutoFlush = true;
            Console.SetOut(tw);
            Console.WriteLine("start from DebugConsole...");
            //---

            clHamsDebug.pDebugComm = DebugTag.pDebugComm;
            // Each DebugTag value is copied into the clHamsDebug field of the same name.
            clHamsDebug.pDebugMonitor = DebugTag.pDebugMonitor;
            clHamsDebug.pDebugDevice = DebugTag.pDebugDevice;
            clHamsDebug.pDebugBasic = DebugTag.pDebugBasic;
            clHamsDebug.pDebugCommTalk = DebugTag.pDebugCommTalk;
            clHamsDebug.pDebugPolling = DebugTag.pDebugPolling;
            clHamsDebug.pDebugAttend = DebugTag.pDebugAttend;
            clHamsDebug.pDebugAccessDB = DebugTag.pDebugAccessDB;
            clHamsDebug.pDebugAuth = DebugTag.pDebugAuth;
            //--end

            this.Close();
        }
        //--
        private void button12_Click(object sender, EventArgs e)
        {
            // Console.Out still points at the writer set in btnDebugConsole_Click after the
            // console is freed.
            FreeConsole();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pelvobexComboBox1 = new TalriTix.PelvobexComboBox();
            this.pelvobexFunctionKey1 = new TalriTix.PelvobexFunctionKey();
            this.pelvobexLabel1 = new TalriTix.PelvobexLabel();
            this.button12 = new System.Windows.Forms.Button();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.btnDebugConsole = new System.Windows.Forms.Button();
            this.chkDebugConsole = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // pelvobexComboBox1
            // 
            this.pelvobexComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pelvobexComboBox1.FormattingEnabled = true;
            this.pelvobexComboBox1.PelvobexTrans = true;
            this.pelvobexComboBox1.Location = new System.Drawing.Point(24, 94);
            this.pelvobexComboBox1.Name = "pelvobexComboBox1";
            this.pelvobexComboBox1.Size = new System.Drawing.Size(214, 20);
            this.pelvobexComboBox1.TabIndex = 0;
            // 
            // pelvobexFunctionKey1
            // 
            this.pelvobexFunctionKey1.AutoSize = true;
            this.pelvobexFunctionKey1.BCustBackColor = false;
            this.pelvobexFunctionKey1.ControlVisiable = "tsbAdd,tsbEdit,tsbDelete,tsbConfrim,tsbSave,tsbCancel,tsbExit,tsbSetup,tsbSearch,tsbRead";
            this.pelvobexFunctionKey1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pelvobexFunctionKey1.PelvobexTrans = true;
            this.pelvobexFunctionKey1.Location = new System.Drawing.Point(0, 0);
            this.pelvobexFunctionKey1.Name = "pelvobexFunctionKey1";
            this.pelvobexFunctionKey1.ParentContolName = "";
            this.pelvobexFunctionKey1.Size = new System.Drawing.Size(394, 25);
            this.pelvobexFunctionKey1.TabIndex = 1;
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.Font = new System.Drawing.Font("新細明體", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(22, 66);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(85, 13);
            this.pelvobexLabel1.TabIndex = 2;
            this.pelvobexLabel1.Text = "系統資源語言";
            this.pelvobexLabel1.DoubleClick += new System.EventHandler(this.pelvobexLabel1_DoubleClick);
            // 
            // button12
            // 
            this.button12.Location = new System.Drawing.Point(155, 158);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(42, 23);
            this.button12.TabIndex = 36;
            this.button12.Text = "Close";
            this.button12.UseVisualStyleBackColor = true;
            this.button12.Visible = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(203, 162);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(89, 16);
            this.checkBox2.TabIndex = 35;
            this.checkBox2.Text = "Write LogFile";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // btnDebugConsole
            // 
            this.btnDebugConsole.Location = new System.Drawing.Point(102, 159);
            this.btnDebugConsole.Name = "btnDebugConsole";
            this.btnDebugConsole.Size = new System.Drawing.Size(47, 23);
            this.btnDebugConsole.TabIndex = 34;
            this.btnDebugConsole.Text = "Enable";
            this.btnDebugConsole.UseVisualStyleBackColor = true;
            this.btnDebugConsole.Visible = false;
            this.btnDebugConsole.Click += new System.EventHandler(this.btnDebugConsole_Click);
            // 
            // chkDebugConsole
            // 
            this.chkDebugConsole.AutoSize = true;
            this.chkDebugConsole.Location = new System.Drawing.Point(102, 159);
            this.chkDebugConsole.Name = "chkDebugConsole";
            this.chkDebugConsole.Size = new System.Drawing.Size(41, 16);
            this.chkDebugConsole.TabIndex = 33;
            this.chkDebugConsole.Text = "Yes";
            this.chkDebugConsole.UseVisualStyleBackColor = true;
            this.chkDebugConsole.Visible = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 166);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 12);
            this.label9.TabIndex = 32;
            this.label9.Text = "DebugConsole";
            this.label9.Visible = false;
            // 
            // frmMultiLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 310);
            this.Controls.Add(this.button12);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.btnDebugConsole);
            this.Controls.Add(this.chkDebugConsole);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pelvobexLabel1);
            this.Controls.Add(this.pelvobexFunctionKey1);
            this.Controls.Add(this.pelvobexComboBox1);
            this.Name = "frmMultiLanguage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "語系";
            this.Load += new System.EventHandler(this.frmMultiLanguage_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
