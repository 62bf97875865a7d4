using System;
using System.Windows.Forms;

namespace BriveZo
{
    /// <summary>
    /// The form twin of TransferUC: a form whose captions are translated from the language
    /// dictionary when it loads, before its own Load handlers run.
    /// </summary>
    public class TransferForm : Form
    {
        public TransferForm()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            doTransForm(this);
            base.OnLoad(e);
        }

        public void doTransForm(Form f)
        {
            LanguageTransDic.blnHaveNewKey = false;
            new TransferUCObjectLanguage().doTrans(f, f.Name);
            if (LanguageTransDic.blnHaveNewKey) LanguageTransDic.doSaveToLanguageXml();
        }
    }
}
