/*
 * Converts between punctuation or whitespace characters and fixed eight-character codes, using one
 * lookup table kept as a string. Each method parses that table with the same regex into code,
 * character and label fields. It then walks the entries in table order and applies String.Replace
 * to the whole input. doReplaceToSource turns characters into codes, doReplaceToTarget turns codes
 * back into characters, doGetReplaceCode looks up a single character, and doRemoveSpecialChar
 * deletes the listed characters. The table field is public and is read again on every call.
 */
using System;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
using System.Security.Cryptography;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Media;
using System.Windows;

namespace CommLibrary
{
    public static class clExportSpeicalChar
    {
        /// <summary>
        /// Each entry has the form {code,character,label} and must be followed by a semicolon,
        /// because the regex lookahead finds entry ends that way. The comma entry holds [!!] in its
        /// character field, since a literal comma would break the Split on commas.
        /// </summary>
        public static string sSpeicalChar = "{SChrxx01, ,空白};{SChrxx02,\",雙引號};{SChrxx03,\',單引號};{SChrxx04,`,強調符號};{SChrxx05,#,數字符號};{SChrxx06,%,百分比符號};{SChrxx07,>,大於};{SChrxx08,<,小於};{SChrxx09,!,驚嘆號};{SChrxx10,.,句號};{SChrxx11,[,角括號1};{SChrxx12,],角括號2};{SChrxx13,*,星號};{SChrxx14,$,貨幣符號};{SChrxx15,;,分號};{SChrxx16,:,冒號};{SChrxx17,?,問號};{SChrxx18,^,插入號};{SChrxx19,{,大括弧1};{SChrxx20,},大括弧2};{SChrxx21,+,加號};{SChrxx22,\\,反斜線};{SChrxx23,\t,Tab};{SChrxx24,[!!],逗號};";        
        

        public static string doReplaceToTarget(string sOrg)
        {            
            string sResult = sOrg;
            MatchCollection mc = Regex.Matches(sSpeicalChar, @"{.+?}(?=;)", RegexOptions.IgnoreCase);

            foreach(Match item in mc)
            {
                // Strips the braces and splits the entry into code, character and label. The brace
                // entries still parse because the lazy match stops only at a closing brace that is
                // followed by a semicolon.
                string[] arr = item.Value.Substring(1, item.Length - 2).Split(new char[] { ',' });
                // Decodes the text. For example, aSChrxx01b becomes a b, and SChrxx24 becomes a
                // comma.
                sResult = sResult.Replace(arr[0], arr[1] == "[!!]" ? "," : arr[1]);                
            }
            
            return sResult;
        }

        public static string doReplaceToSource(string sData)
        {
            string sResult = sData;
            MatchCollection mc = Regex.Matches(sSpeicalChar, @"{.+?}(?=;)", RegexOptions.IgnoreCase);

            foreach (Match item in mc)
            {
                string[] arr = item.Value.Substring(1, item.Length - 2).Split(new char[] { ',' });
                // Encodes the text. For example, a b becomes aSChrxx01b.
                sResult = sResult.Replace(arr[1], arr[0]);
            }

            return sResult;
        }

        public static string doGetReplaceCode(string sOrgChar)
        {
            string sResult = sOrgChar;

            // Commas are handled here because no table entry stores a literal comma. A character
            // that is not in the table is returned unchanged.
            if(sOrgChar == ",")
            {

                sResult = "SChrxx24";
            }
            else
            {
                MatchCollection mc = Regex.Matches(sSpeicalChar, @"{.+?}(?=;)", RegexOptions.IgnoreCase);

                foreach (Match item in mc)
                {
                    string[] arr = item.Value.Substring(1, item.Length - 2).Split(new char[] { ',' });
                    if(sOrgChar == arr[1])
                        sResult = arr[0];
                }
            }
            

            return sResult;
        }

        public static string doRemoveSpecialChar(string sSource, string sReplaceString)
        {
            string sResult = sSource;
            MatchCollection mc = Regex.Matches(sSpeicalChar, @"{.+?}(?=;)", RegexOptions.IgnoreCase);

            foreach (Match item in mc)
            {
                string[] arr = item.Value.Substring(1, item.Length - 2).Split(new char[] { ',' });
                sResult = sResult.Replace(arr[1], "");
            }

            return sResult;

        }
    }
}
