/*
 * A label paired with a text box, whose properties read and write those controls directly. When
 * Isdevicetype is true, setting Textvalue turns a known device code into a longer display string,
 * and for two codes it also widens the box.
 */
using System;
using System.Windows.Forms;

namespace TalriTix
{
    public class ucPelvobexLabelText : UserControl
    {
        private PelvobexLabel pelvobexLabel1;
        private TextBox textBox1;

        /// <summary>
        /// Must be set before Textvalue for the code mapping to apply.
        /// </summary>
        private Boolean _isdevicetype = false;
        private string _labelcaption = "";
        private string _textvalue = "";

        private System.ComponentModel.IContainer components = null;

        #region "屬性"


        public Boolean Isdevicetype
        {
            get { return _isdevicetype; }
            set { _isdevicetype = value; }
        }

        public string Labelcaption
        {
            get 
            {
                // Reads the label each time, so text set directly on pelvobexLabel1 is returned too.
                _labelcaption = pelvobexLabel1.Text;
                return _labelcaption; 
            }
            set 
            { 
                _labelcaption = value;
                pelvobexLabel1.Text = _labelcaption;
            }
        }


        public string Textvalue
        {
            get
            {
                // Reads the text box each time, so a mapped code reads back as its display string
                // rather than the code that was set, and any text the user typed is included.
                _textvalue = textBox1.Text;
                return _textvalue;
            }
            set
            {
                _textvalue = value;

                // Unknown codes fall to the default case and are shown as given. Only the two
                // widening cases change textBox1.Width, so a width of 300 remains after a later
                // value that does not widen it.
                if (_isdevicetype)
                {
                    switch (value)
                    {
                        case "HTA-860PM":
                            _textvalue = "HTA-860PM/PE,HTA-870PM/PE";
                            textBox1.Width = 300;
                            break;
                        case "HTA-860PMF":
                            _textvalue = "HTA-860PMF/PEF,HTA-870PMF/PEF";
                            textBox1.Width = 300;
                            break;
                        case "RAC-960PM":
                            _textvalue = "RAC-960PM/PE";
                            break;
                        case "RAC-960PMF":
                            _textvalue = "RAC-960PMF/PEF";
                            break;
                        case "RAC-970PM":
                            _textvalue = "RAC-970PM/PE";
                            break;
                        case "RAC-970PMF":
                            _textvalue = "RAC-970PMF/PEF";
                            break;
                        case "RAC-4600":
                            _textvalue = "RAC-4600/N";
                            break;
                        case "RAC2000P":
                            _textvalue = "RAC-2000WS/WSN";
                            break;
                        case "RAC2000EL":
                            _textvalue = "HDE-100WS";
                            break;
                        case "RAC852PMFV":
                            _textvalue = "RAC-852PMFV";
                            break;
                        default:
                            break;
                    }
                }
                textBox1.Text = _textvalue;
            }
        }


        #endregion

        public ucPelvobexLabelText()
        {
            InitializeComponent();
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
            this.pelvobexLabel1 = new PelvobexLabel();
            this.textBox1 = new TextBox();
            this.SuspendLayout();
            // 
            // pelvobexLabel1
            // 
            this.pelvobexLabel1.AutoSize = true;
            this.pelvobexLabel1.PelvobexTrans = true;
            this.pelvobexLabel1.Location = new System.Drawing.Point(3, 3);
            this.pelvobexLabel1.Name = "pelvobexLabel1";
            this.pelvobexLabel1.Size = new System.Drawing.Size(55, 12);
            this.pelvobexLabel1.TabIndex = 0;
            this.pelvobexLabel1.Text = "pelvobexLabel1";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 18);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(130, 22);
            this.textBox1.TabIndex = 1;
            // 
            // ucPelvobexLabelText
            // 
            this.AutoScaleMode = AutoScaleMode.Inherit;
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.pelvobexLabel1);
            this.Name = "ucPelvobexLabelText";
            this.Size = new System.Drawing.Size(153, 41);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
