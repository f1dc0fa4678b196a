/*
 * Exercises SQL-to-code generation in two ways. The window tests type into the main window's
 * controls and click its buttons. The direct tests set a StringManager's inputs, call ProcessSQL
 * and compare the code left in StringEvaluation. Window tests open the form through OpenMain
 * inside a ModalCloser, so any message box closes itself and is recorded in Seen. The direct tests
 * pin down word wrapping, the declaration for each language and data type, upper-casing, escaping
 * and the inputs that make ProcessSQL return false.
 */
using System.Linq;
using System.Windows.Forms;
using SQLString.Classes;
using SQLString.Dialogs;
using Xunit;

namespace SQLString.Tests
{
    public class GenerateTests
    {
        /// <summary>
        /// Three lines of 11, 10 and 11 characters joined by two newlines, 34 characters in all; in
        /// the generated code the newlines become spaces between words.
        /// </summary>
        private const string szQuery = "SELECT A, B\nFROM T_ONE\nWHERE A = 1";

        /// <summary>Shows the main window with its lists filled as the catalog fills them.</summary>
        private static fSQLString OpenMain(ModalCloser mc)
        {
            fSQLString frm = new fSQLString(null, null);
            frm.Show();
            // Replaces whatever the form put in the language and type lists with a known pair and
            // selects the first of each, so every window test generates CSharp String code.
            ComboBox lstLang = FormControls.Find<ComboBox>(frm, "lstLang");
            lstLang.Items.Clear();
            lstLang.Items.AddRange(new object[] { "CSharp", "Java" });
            lstLang.SelectedIndex = 0;
            ComboBox lstData = FormControls.Find<ComboBox>(frm, "lstData");
            lstData.Items.Clear();
            lstData.Items.AddRange(new object[] { "String", "StringBuilder" });
            lstData.SelectedIndex = 0;
            // Drops any window recorded while the form was being shown, so a test's checks on Seen
            // count only what its own clicks opened.
            mc.Seen.Clear();
            return frm;
        }

        private static StringManager Manager(string szSQL, int iWrap, string szLang, string szType)
        {
            // sSQL is the variable name that appears in every expected output below.
            return new StringManager { StringEvaluation = szSQL, Wrap = iWrap, UserVariable = "sSQL", UserLanguage = szLang, UserDataType = szType };
        }

        [Fact]
        public void GenerateWritesTheCodeAndItsCount()
        {
            using (ModalCloser mc = new ModalCloser())
            using (fSQLString frm = OpenMain(mc))
            {
                // With a wrap of 20, " SELECT A, B FROM" (17 characters) is full, because adding "
                // T_ONE" would make 23, so the rest starts a second segment of 18.
                FormControls.Find<TextBox>(frm, "txtWrap").Text = "20";
                FormControls.Find<RichTextBox>(frm, "rtfSQLSource").Text = szQuery;
                // Setting the source text alone updates the source count to 34 and enables
                // Generate.
                Assert.Equal(szQuery.Length.ToString(), FormControls.Find<Label>(frm, "lblSQLCnt").Text);
                Assert.True(FormControls.Find<Button>(frm, "cmdGen").Enabled);

                FormControls.Find<Button>(frm, "cmdGen").PerformClick();

                RichTextBox rtfSQLTarget = FormControls.Find<RichTextBox>(frm, "rtfSQLTarget");
                // When the query needs more than one segment, the first is assigned with = and
                // later ones are appended with +=; each segment begins with a space.
                Assert.Equal("String sSQL = string.Empty;\n\nsSQL = \" SELECT A, B FROM\";\nsSQL += \" T_ONE WHERE A = 1\";", rtfSQLTarget.Text);
                // The generated count follows the length of the target text.
                Assert.Equal(rtfSQLTarget.TextLength.ToString(), FormControls.Find<Label>(frm, "lblGENCnt").Text);
                Assert.Empty(mc.Seen);
            }
        }

        [Fact]
        public void GenerateWithAWrapThatIsNotANumberWritesNothingAndSaysSo()
        {
            using (ModalCloser mc = new ModalCloser())
            using (fSQLString frm = OpenMain(mc))
            {
                FormControls.Find<TextBox>(frm, "txtWrap").Text = "abc";
                FormControls.Find<RichTextBox>(frm, "rtfSQLSource").Text = szQuery;

                FormControls.Find<Button>(frm, "cmdGen").PerformClick();

                Assert.Equal(string.Empty, FormControls.Find<RichTextBox>(frm, "rtfSQLTarget").Text);
                Assert.Equal("0", FormControls.Find<Label>(frm, "lblGENCnt").Text);
                // Instead of code, exactly one modal window was opened and recorded.
                Assert.Single(mc.Seen);
            }
        }

        [Fact]
        public void ResetClearsSourceCodeAndCounts()
        {
            using (ModalCloser mc = new ModalCloser())
            using (fSQLString frm = OpenMain(mc))
            {
                FormControls.Find<RichTextBox>(frm, "rtfSQLSource").Text = szQuery;
                // Generates first so Reset has both texts and both counts to clear.
                FormControls.Find<Button>(frm, "cmdGen").PerformClick();

                FormControls.Find<Button>(frm, "cmdReset").PerformClick();

                Assert.Equal(string.Empty, FormControls.Find<RichTextBox>(frm, "rtfSQLSource").Text);
                Assert.Equal(string.Empty, FormControls.Find<RichTextBox>(frm, "rtfSQLTarget").Text);
                Assert.Equal("0", FormControls.Find<Label>(frm, "lblSQLCnt").Text);
                Assert.Equal("0", FormControls.Find<Label>(frm, "lblGENCnt").Text);
                // With the source empty again, Generate is disabled.
                Assert.False(FormControls.Find<Button>(frm, "cmdGen").Enabled);
            }
        }

        [Fact]
        public void FirstOverflowingSegmentAssignsAndTheRestAppend()
        {
            StringManager SMgr = Manager(szQuery, 20, "CSharp", "StringBuilder");

            Assert.True(SMgr.ProcessSQL());

            // The builder's capacity 34 is the query's length, and with a builder both segments
            // use Append.
            Assert.Equal("System.Text.StringBuilder sSQL = new System.Text.StringBuilder(34);\n\n"
                + "sSQL.Append(\" SELECT A, B FROM\");\n"
                + "sSQL.Append(\" T_ONE WHERE A = 1\");", SMgr.StringEvaluation);
        }

        [Fact]
        public void QueryThatFitsOneLineIsOneAppendAndALongWordOverrunsTheWrap()
        {
            // A query that fits the wrap is one segment, and a lone segment appends even for
            // String, here with VB's &= and no semicolon.
            StringManager SMgr = Manager("SELECT X FROM T_A", 80, "Visual Basic", "String");
            Assert.True(SMgr.ProcessSQL());
            Assert.Equal("Dim sSQL As String = string.Empty\n\nsSQL &= \" SELECT X FROM T_A\"", SMgr.StringEvaluation);

            // At wrap 10 the 23-character column name fits nowhere, so it stands whole in its own
            // segment rather than being split; capacity 37 is the query's length.
            SMgr = Manager("SELECT A_VERY_LONG_COLUMN_NAME FROM T", 10, "Java", "StringBuffer");
            Assert.True(SMgr.ProcessSQL());
            Assert.Equal("StringBuffer sSQL = new StringBuffer(37);\n\n"
                + "sSQL.append(\" SELECT\");\n"
                + "sSQL.append(\" A_VERY_LONG_COLUMN_NAME\");\n"
                + "sSQL.append(\" FROM T\");", SMgr.StringEvaluation);
        }

        [Fact]
        public void UppercaseRaisesTheQueryBracesIncluded()
        {
            StringManager SMgr = Manager("select a from b", 80, "C/Unix", "String");
            SMgr.UpperCase = true;
            Assert.True(SMgr.ProcessSQL());
            Assert.Equal("char sSQL[17] = \"\";\n\nstrcat(sSQL,\" SELECT A FROM B\");", SMgr.StringEvaluation);

            // Upper-casing also reaches the text inside braces.
            SMgr = Manager("select {fn now()} from b", 80, "C/Unix", "String");
            SMgr.UpperCase = true;
            Assert.True(SMgr.ProcessSQL());
            Assert.EndsWith("strcat(sSQL,\" SELECT {FN NOW()} FROM B\");", SMgr.StringEvaluation);
        }

        [Fact]
        public void QuotesAndBackslashesAreEscapedForTheLanguage()
        {
            // C# puts a backslash before each double quote and doubles each backslash, while VB
            // instead doubles each double quote.
            StringManager SMgr = Manager("SELECT \"A\" FROM T WHERE B = '\\'", 80, "CSharp", "String");
            Assert.True(SMgr.ProcessSQL());
            Assert.EndsWith("sSQL += \" SELECT \\\"A\\\" FROM T WHERE B = '\\\\'\";", SMgr.StringEvaluation);

            SMgr = Manager("SELECT \"A\" FROM T", 80, "Visual Basic", "String");
            Assert.True(SMgr.ProcessSQL());
            Assert.EndsWith("sSQL &= \" SELECT \"\"A\"\" FROM T\"", SMgr.StringEvaluation);
        }

        [Theory]
        [InlineData("CSharp", "String", "String sSQL = string.Empty;\n\nsSQL += \" SELECT 1\";")]
        [InlineData("C++", "StringBuilder", "System::Text::StringBuilder^ sSQL = gcnew System::Text::StringBuilder(8);\n\nsSQL->Append(\" SELECT 1\");")]
        [InlineData("C++", "String", "String^ sSQL;\n\nsSQL += \" SELECT 1\";")]
        [InlineData("Java", "StringBuilder", "StringBuilder sSQL = new StringBuilder(8);\n\nsSQL.append(\" SELECT 1\");")]
        [InlineData("Java", "String", "String sSQL = \"\";\n\nsSQL += \" SELECT 1\";")]
        [InlineData("Visual Basic", "StringBuilder", "Dim sSQL As New System.Text.StringBuilder(8)\n\nsSQL.Append(\" SELECT 1\")")]
        [InlineData("Cobol", "String", "SELECT 1")]
        public void EachLanguageAndDataTypeHasItsCode(string szLang, string szType, string szCode)
        {
            StringManager SMgr = Manager("SELECT 1", 80, szLang, szType);

            Assert.True(SMgr.ProcessSQL());

            Assert.Equal(szCode, SMgr.StringEvaluation);
        }

        [Fact]
        public void EmptyQueryZeroOrNegativeWrapGenerateNothing()
        {
            // A whitespace-only query, and a wrap of zero or less, make ProcessSQL return false.
            Assert.False(Manager("   ", 80, "CSharp", "String").ProcessSQL());
            Assert.False(Manager("SELECT 1", 0, "CSharp", "String").ProcessSQL());
            Assert.False(Manager("SELECT 1", -5, "CSharp", "String").ProcessSQL());
        }
    }
}
