/*
 * Turns a query text into source code, in one of several languages, that builds the same text in a
 * variable one segment at a time. A caller sets the six properties and then calls ProcessSQL,
 * which reads them all and, on success, overwrites StringEvaluation with the generated code. The
 * language and data type choose four fragments: a declaration, a prefix for the first segment, a
 * prefix for later segments and a line ending. The query is then flattened to one line, optionally
 * upper-cased, escaped, split on spaces and packed into segments of about Wrap characters.
 */
using System;
using System.Linq;
using System.Text;

namespace SQLString.Classes
{
    class StringManager
    {
        private string szStringforeval = string.Empty;
        private int iWrapValue;
        private bool bToUpper = false;
        private string szUserVar = string.Empty;
        private string szLang = string.Empty;
        private string szDataType = string.Empty;

        /// <summary>
        /// UserLanguage is lowered before it is compared with these names, so "CSharp" matches
        /// cSharp; UserDataType is compared case-sensitively, so "stringbuilder" selects no
        /// fragments.
        /// </summary>
        private const string cSharp  = "csharp";
        private const string cpp     = "c++";
        private const string java    = "java";
        private const string cUnix   = "c/unix";
        private const string msvb    = "visual basic";

        /// <summary>
        /// Both the getter and the setter trim, so whitespace and line breaks at the ends never
        /// reach ProcessSQL; assigning null throws, because Trim is called on the value.
        /// </summary>
        public string StringEvaluation
        {
            get
            {
                return this.szStringforeval.Trim();
            }
            set
            {
                this.szStringforeval = value.Trim();
            }
        }
        /// <summary>
        /// ProcessSQL returns false when this is zero or negative. A segment built from several
        /// words can reach Wrap plus one characters because of its leading space, and a word longer
        /// than Wrap still ends up in a segment.
        /// </summary>
        public int Wrap
        {
            get
            {
                return this.iWrapValue;
            }
            set
            {
                this.iWrapValue = value;
            }
        }
        public bool UpperCase
        {
            get
            {
                return this.bToUpper;
            }
            set
            {
                this.bToUpper = value;
            }
        }
        public string UserVariable
        {
            get
            {
                return this.szUserVar.Trim();
            }
            set
            {
                this.szUserVar = value.Trim();
            }
        } 
        public string UserLanguage
        {
            get
            {
                return szLang.Trim();
            }
            set
            {
                this.szLang = value.Trim();
            }
        }
        public string UserDataType
        {
            get
            {
                return szDataType.Trim();
            }
            set
            {
                this.szDataType = value.Trim();
            }
        }
        /// <summary>
        /// Returns false for empty input, a zero wrap or any exception; on success StringEvaluation
        /// is replaced by the generated code.
        /// </summary>
        public bool ProcessSQL()
        {
            // All four fragments stay empty for an unknown language or an unsupported data type,
            // so the output is then just the escaped text rejoined, with no declaration or
            // prefixes.
            string sPreOutContainer   = string.Empty;
            string sFirstPart         = string.Empty;
            string sNextPart          = string.Empty;
            string sEndOfLine         = string.Empty;

            // user setting lang
            switch (UserLanguage.ToLower().Trim())
            {
                case cSharp:
                    if (string.Compare(UserDataType, "StringBuilder") == 0 )
                    {
                        // The capacity is the length of the trimmed query before line breaks are
                        // replaced, for example 40 for a 40-character query. No maximum is given:
                        // the leading space of each segment makes the text one longer.
                        sPreOutContainer = "System.Text.StringBuilder " + UserVariable + " = new System.Text.StringBuilder(" + StringEvaluation.Length.ToString() + ");\n\n";
                        sFirstPart  = UserVariable + ".Append(\"";
                        sNextPart   = UserVariable.Trim() + ".Append(\"";
                        sEndOfLine  = "\");\n";
                    }
                    else if (string.Compare(UserDataType, "String") == 0)
                    {
                        sPreOutContainer = "String " + UserVariable + " = string.Empty;\n\n";
                        sFirstPart  = UserVariable + " = \"";
                        sNextPart   = UserVariable + " += \"";
                        sEndOfLine  = "\";\n";
                    }
                    break;
                case cpp:
                    if (string.Compare(UserDataType, "StringBuilder") == 0)
                    {
                        sPreOutContainer = "System::Text::StringBuilder^ " + UserVariable + " = gcnew System::Text::StringBuilder(" + StringEvaluation.Length.ToString() + ");\n\n";
                        sFirstPart  = UserVariable + "->Append(\"";
                        sNextPart   = UserVariable.Trim() + "->Append(\"";
                        sEndOfLine  = "\");\n";
                    }
                    else if (string.Compare(UserDataType, "String") == 0)
                    {
                        sPreOutContainer = "String^ " + UserVariable + ";\n\n";
                        sFirstPart  = UserVariable + " = \"";
                        sNextPart   = UserVariable + " += \"";
                        sEndOfLine  = "\";\n";
                    }
                    break;
                case java:
                    // StringBuffer is tested by a separate if, and its fragments are kept because
                    // neither test in the following chain matches that name.
                    if (string.Compare(UserDataType, "StringBuffer") == 0)
                    {
                        sPreOutContainer = "StringBuffer " + UserVariable + " = new StringBuffer(" + StringEvaluation.Length.ToString() + ");\n\n";
                        sFirstPart  = UserVariable + ".append(\"";
                        sNextPart   = UserVariable.Trim() + ".append(\"";
                        sEndOfLine  = "\");\n";
                    }
                    if (string.Compare(UserDataType, "StringBuilder") == 0)
                    {
                        sPreOutContainer = "StringBuilder " + UserVariable + " = new StringBuilder(" + StringEvaluation.Length.ToString() + ");\n\n";
                        sFirstPart = UserVariable + ".append(\"";
                        sNextPart = UserVariable.Trim() + ".append(\"";
                        sEndOfLine = "\");\n";
                    }
                    else if (string.Compare(UserDataType, "String") == 0)
                    {
                        sPreOutContainer = "String " + UserVariable + " = \"\";\n\n";
                        sFirstPart  = UserVariable + " = \"";
                        sNextPart   = UserVariable + " += \"";
                        sEndOfLine  = "\";\n";
                    }
                    break;
                case cUnix:
                    if (string.Compare(UserDataType, "String") == 0)
                    {
                        // The array holds the query, the leading space of the first segment and
                        // the terminator, and starts empty for strcat.
                        sPreOutContainer    = "char " + UserVariable + "[" + (StringEvaluation.Length + 2).ToString() + "] = \"\";\n\n";
                        sFirstPart          = "strcat(" + UserVariable + ",\"";
                        sNextPart           = "strcat(" + UserVariable + ",\"";
                        sEndOfLine          = "\");\n";
                    }
                    break;
                case msvb:
                    if (string.Compare(UserDataType, "StringBuilder") == 0)
                    {
                        sPreOutContainer = "Dim " + UserVariable + " As New System.Text.StringBuilder(" + StringEvaluation.Length.ToString() + ")\n\n";
                        sFirstPart  = UserVariable + ".Append(\"";
                        sNextPart   = UserVariable.Trim() + ".Append(\"";
                        sEndOfLine  = "\")\n";
                    }
                    else if (string.Compare(UserDataType, "String") == 0)
                    {
                        sPreOutContainer = "Dim " + UserVariable + " As String = string.Empty\n\n";
                        sFirstPart  = UserVariable + " = \"";
                        sNextPart   = UserVariable + " &= \"";
                        sEndOfLine  = "\"\n";
                    }
                    break;
                default:
                    sPreOutContainer = string.Empty;
                    sFirstPart  = string.Empty;
                    sNextPart   = string.Empty;
                    sEndOfLine  = string.Empty;
                    break;
            }

            string szLine = string.Empty;

            try
            {
                // This test runs after the switch and before any assignment, so a false result
                // here leaves StringEvaluation unchanged.
                if ((string.IsNullOrEmpty(StringEvaluation) == true) || (Wrap == 0))
                {
                    return (false);
                }

                // A negative Wrap passes the first test but fails this one, and it returns false
                // through the else branch below.
                if ((string.IsNullOrEmpty(StringEvaluation) == false) && (Wrap > 0))
                {
                    // This flag becomes 1 once the first segment is written, so only that segment
                    // gets sFirstPart and every later one gets sNextPart.
                    int iOneTimePass        = 0;
                    // Each line break becomes one space, so "A\r\nB" becomes "A B".
                    StringEvaluation = StringEvaluation.Replace("\r\n", " ").Replace("\n\r", " ").Replace("\n", " ").Replace("\r", " ");

                    // make all of the string uppercase
                    if (UpperCase == true)
                    {
                        StringEvaluation = StringEvaluation.ToUpper();
                    }

                    // Quotes and backslashes are escaped for the string literals of the language.
                    StringEvaluation = (UserLanguage.ToLower() == msvb) ? StringEvaluation.Replace("\"", "\"\"") : StringEvaluation.Replace("\\", "\\\\").Replace("\"", "\\\"");

                    // Splitting on single spaces keeps runs of spaces, because each extra space
                    // yields an empty word that adds one more space to the segment.
                    string[] vectorEval = StringEvaluation.Split(" ".ToCharArray());

                    string szContainer = string.Empty;

                    szContainer = sPreOutContainer;
                    foreach (var szItemEval in vectorEval)
                    {
                        // Example with Wrap 10 and the words SELECT, a, FROM and t: SELECT and a
                        // fit, giving " SELECT a" (9 characters). FROM would make 13, so the else
                        // branch writes the first segment and starts " FROM". Then t is appended,
                        // and the line after the loop writes " FROM t". For C# String with
                        // variable q, this produces q = " SELECT a"; followed by q += " FROM t";.
                        if (((szLine.Length + szItemEval.Length) < Wrap) || (iOneTimePass == 1))
                        {
                            // After the first segment, a word is still added when the total equals
                            // Wrap; before that, reaching Wrap exactly already ends the segment.
                            if ((szLine.Length + szItemEval.Length) <= Wrap)
                            {
                                szLine = szLine + " " + szItemEval;
                            }
                            else
                            {
                                // Writes the full segment as a continuation and starts the next
                                // segment with the word that did not fit.
                                szContainer = szContainer + sNextPart + szLine + sEndOfLine;
                                szLine = " " + szItemEval;
                            }
                        }
                        else
                        {
                            szContainer = szContainer + sFirstPart + szLine + sEndOfLine;
                            szLine = " " + szItemEval;
                            iOneTimePass = 1;
                        }
                    }

                    // When the loop ends, the last segment is still held in szLine, so it is
                    // written here with sNextPart.
                    szContainer = szContainer + sNextPart + szLine + sEndOfLine;
                    // TrimStart only has an effect when the declaration is empty, where it removes
                    // the leading space of the first segment.
                    StringEvaluation = szContainer.TrimStart();
                    
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception e)
            {
                // Any exception is written to the console and reported as false, and by then
                // StringEvaluation may already hold the flattened or escaped text.
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
