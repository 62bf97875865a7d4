/*
 * Looks up display strings in the shared language dictionary, returning an empty string, not null,
 * when the key is missing.
 */
namespace BriveZo
{
    public static class TransferString
    {
        public static string doGetString(string sclassname,string skey)
        {
            string value = "";
            // Keys are built as class_String_key, so ("Main", "Save") looks up "Main_String_Save".
            if (LanguageTransDic.dicLang.TryGetValue(sclassname+"_String_" + skey, out value ))
            {
                return value;
            }
            else
            {
                return "";
            }
        }

        public static string doGetString(string skey)
        {
            string value = "";
            if (LanguageTransDic.dicLang.TryGetValue( skey, out value))
            {
                return value;
            }
            else
            {
                return "";
            }
        }

    }
}
