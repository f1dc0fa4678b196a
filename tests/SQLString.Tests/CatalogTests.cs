/*
 * Drives the program's settings window, main window and DatabaseObjects against one shared
 * catalog, and checks the results through separate SqlClient connections. Each test first saves a
 * login into Properties.Settings with SaveLogin, because the windows read their connection from
 * those saved settings. A ModalCloser is kept open while the windows run. Its Seen list holds the
 * messages and modal windows that appeared, and its Answer is used for questions. Tests that break
 * the catalog or the saved login restore them at the end with BuildCatalog or SaveLogin, because
 * later tests rely on both.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using SQLString.Classes;
using SQLString.Dialogs;
using Xunit;

namespace SQLString.Tests
{
    /// <summary>
    /// The database jobs through the SQL Server stand-in (stubs/start-sqlserver.sh), with its
    /// catalog sqlstring and SQL login sqlstring.
    /// </summary>
    public class CatalogTests
    {
        private const string szPassword = "sqlstring_pwd";
        /// <summary>
        /// The same server, catalog, login and password that SaveLogin stores, so the direct checks
        /// see the catalog the windows work on.
        /// </summary>
        private const string szConnect = "Data Source=localhost;Initial Catalog=sqlstring;User ID=sqlstring;Password=" + szPassword;

        /// <summary>
        /// Tests pass "wrong" to make the windows' connection fail, and szPassword to put back the
        /// working login.
        /// </summary>
        private static void SaveLogin(string szPwd)
        {
            Properties.Settings mUser = new Properties.Settings();
            mUser.DatabaseServer = "localhost";
            mUser.DatabaseCatalog = "sqlstring";
            mUser.DatabaseUserID = "sqlstring";
            mUser.DatabaseUserPassword = szPwd;
            // The access method is stored as the enum's name, here the SQL login choice rather
            // than integrated security.
            mUser.DatabaseAccessMethod = SecurityOption.UserDefined.ToString();
            mUser.Save();
        }

        /// <summary>
        /// Each call opens and closes its own connection, independent of any connection a window
        /// holds, and converts the first column of the first row to an int.
        /// </summary>
        private static int Count(string szSQL)
        {
            using (SqlConnection conn = new SqlConnection(szConnect))
            {
                conn.Open();
                return Convert.ToInt32(new SqlCommand(szSQL, conn).ExecuteScalar());
            }
        }

        /// <summary>Drops the rebuild's six tables, children first, so the catalog is empty again.</summary>
        private static void DropTables()
        {
            using (SqlConnection conn = new SqlConnection(szConnect))
            {
                conn.Open();
                // Tables are dropped in the order of DatabaseObjects' table list, and a failing
                // drop is ignored, so this works even when some or all tables are already gone.
                foreach (string szTable in new DatabaseObjects(null, null).DBOTableObjectCollection)
                {
                    try
                    {
                        new SqlCommand("DROP TABLE " + szTable, conn).ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                    }
                }
            }
        }

        /// <summary>Rebuilds the six tables with the saved login, as Create New DB does.</summary>
        private static void BuildCatalog()
        {
            // The working login is saved first because GetSQLConnectString reads it; with a wrong
            // password that call gives an empty string, as
            // WrongPasswordLeavesTheConnectStringEmpty shows.
            SaveLogin(szPassword);
            using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
            {
                frm.GetSQLConnectString();
                new DatabaseObjects(frm, new SQLResource()).RebuildDB();
            }
        }

        private static void AssertCatalogIsBuilt()
        {
            // A rebuild seeds the lookup tables with 8, 10 and 4 rows, leaves the three project
            // tables empty (their summed count must be 0), and creates 5 foreign keys.
            Assert.Equal(8, Count("SELECT COUNT(*) FROM T_LANG"));
            Assert.Equal(10, Count("SELECT COUNT(*) FROM T_SQLSTRING_PROJECT_TYPES"));
            Assert.Equal(4, Count("SELECT COUNT(*) FROM T_DATA_TYPES"));
            Assert.Equal(0, Count("SELECT COUNT(*) FROM T_SQLSTRING_PROJECT") + Count("SELECT COUNT(*) FROM T_SQLSTRING") + Count("SELECT COUNT(*) FROM T_SQLSTRING_CODE"));
            Assert.Equal(5, Count("SELECT COUNT(*) FROM INFORMATION_SCHEMA.REFERENTIAL_CONSTRAINTS"));
        }

        [Fact]
        public void CreateNewDbBuildsAnEmptyCatalogAndAgainAFullOne()
        {
            SaveLogin(szPassword);
            // Dropping the tables first makes Create New DB start from an empty catalog.
            DropTables();
            using (ModalCloser mc = new ModalCloser())
            using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
            {
                frm.Show();
                // Create New DB stays enabled even when the catalog has no tables.
                Assert.True(FormControls.Find<Button>(frm, "cmdCreateDB").Enabled);

                FormControls.Find<Button>(frm, "cmdCreateDB").PerformClick();

                AssertCatalogIsBuilt();
                Assert.Equal(4, mc.Seen.Count);
                // On an empty catalog the drop phase has nothing to drop, so the constraint and
                // table drop errors are listed, at entries 0 and 2 of the four.
                Assert.StartsWith("fCommList Constraint(s) Erroring During the Drop Phase: ALTER TABLE", mc.Seen[0]);
                Assert.StartsWith("fCommList Table(s) Erroring During the Drop Phase: DROP TABLE", mc.Seen[2]);

                mc.Seen.Clear();
                // The tables now exist, so the second click asks before building; Answer is set to
                // Yes first so that the rebuild goes ahead.
                mc.Answer = DialogResult.Yes;
                FormControls.Find<Button>(frm, "cmdCreateDB").PerformClick();

                AssertCatalogIsBuilt();
                // With the tables present, the confirmation question is the only message, and no
                // drop errors are listed.
                Assert.Equal(new[] { "There are DB Objects in the current database which will be lost.  Continue with Creation Operation?" }, mc.Seen);
            }
        }

        [Fact]
        public void StartFillsTheListsFromTheCatalog()
        {
            using (ModalCloser mc = new ModalCloser())
            {
                // BuildCatalog runs inside the ModalCloser because the rebuild shows windows; Seen
                // is then cleared so that only the main window's start is checked.
                BuildCatalog();
                mc.Seen.Clear();
                using (fSQLString frm = new fSQLString(null, null))
                {
                    frm.Show();

                    Assert.Empty(mc.Seen);
                    ComboBox lstLang = FormControls.Find<ComboBox>(frm, "lstLang");
                    // T_LANG has 8 rows and T_DATA_TYPES 4, yet fewer items are listed;
                    // StartWithAnEmptyListSaysSo shows that the lists are filtered on R_STATUS_CD.
                    Assert.Equal(new[] { "C++", "C/Unix", "CSharp", "Java", "Visual Basic" }, lstLang.Items.Cast<string>());
                    Assert.Equal(new[] { "String", "StringBuffer", "StringBuilder" }, FormControls.Find<ComboBox>(frm, "lstData").Items.Cast<string>());
                    Assert.Equal(3, FormControls.Find<ComboBox>(frm, "lstframe").Items.Count);
                    // Each list preselects its first item when it is filled.
                    Assert.Equal(0, lstLang.SelectedIndex);
                    Assert.Equal(0, FormControls.Find<ComboBox>(frm, "lstData").SelectedIndex);
                    Assert.Equal(0, FormControls.Find<ComboBox>(frm, "lstframe").SelectedIndex);
                }
            }
        }

        [Fact]
        public void StartWithAnEmptyListSaysSo()
        {
            using (ModalCloser mc = new ModalCloser())
            {
                BuildCatalog();
                using (SqlConnection conn = new SqlConnection(szConnect))
                {
                    conn.Open();
                    // Marking every data type 'I' leaves the Data Type list with nothing to show.
                    new SqlCommand("UPDATE T_DATA_TYPES SET R_STATUS_CD = 'I'", conn).ExecuteNonQuery();
                }
                mc.Seen.Clear();
                using (fSQLString frm = new fSQLString(null, null))
                {
                    frm.Show();

                    // Exactly one message is shown; the language and framework rows are untouched,
                    // yet the start still reports the lists as not all filled.
                    Assert.StartsWith("The Language, Data Type and Framework lists could not all be filled.", mc.Seen.Single());
                    Assert.Empty(FormControls.Find<ComboBox>(frm, "lstData").Items);
                }
                // Rebuilding puts back the status codes that later tests expect.
                BuildCatalog();
            }
        }

        [Fact]
        public void StartWithNoCatalogSavedWarnsAndOpensDatabaseProperties()
        {
            SaveLogin(szPassword);
            Properties.Settings mUser = new Properties.Settings();
            // A second Settings instance blanks only the catalog; the server, user and password
            // from SaveLogin stay saved.
            mUser.DatabaseCatalog = string.Empty;
            mUser.Save();
            using (ModalCloser mc = new ModalCloser())
            using (fSQLString frm = new fSQLString(null, null))
            {
                frm.Show();

                Assert.Equal("SQLString Settings not established.  Please enter the required information.", mc.Seen[0]);
                // After the warning, the settings window opens as a modal window, and the language
                // list stays empty.
                Assert.Contains(mc.Seen, s => s.StartsWith("fSQLStringSettings"));
                Assert.Empty(FormControls.Find<ComboBox>(frm, "lstLang").Items);
            }
            // Restores the catalog name that the later tests connect with.
            SaveLogin(szPassword);
        }

        [Fact]
        public void SaveWithASqlLoginSavesVerifiesAndIsShownAgain()
        {
            using (ModalCloser mc = new ModalCloser())
            {
                BuildCatalog();
                // With the wrong password saved, the window opens on a failing login; the messages
                // from opening are cleared below so that only the save is checked.
                SaveLogin("wrong");
                using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
                {
                    frm.Show();
                    mc.Seen.Clear();
                    FormControls.Find<TextBox>(frm, "txtDBServer").Text = "localhost";
                    FormControls.Find<TextBox>(frm, "txtDBCatalog").Text = "sqlstring";
                    // Unchecking integrated security enables the user and password boxes that a
                    // SQL login needs.
                    FormControls.Find<CheckBox>(frm, "chkSecurityOpt").Checked = false;
                    Assert.True(FormControls.Find<TextBox>(frm, "txtUserID").Enabled);
                    FormControls.Find<TextBox>(frm, "txtUserID").Text = "sqlstring";
                    FormControls.Find<TextBox>(frm, "txtUserPWD").Text = szPassword;

                    FormControls.Find<Button>(frm, "cmdSave").PerformClick();

                    // Save connects with the entered values; the verification message alone shows
                    // that no missing-table report followed.
                    Assert.Equal(new[] { "SQL Server Connection Verified for Provided Parameters." }, mc.Seen);
                    Assert.True(FormControls.Find<Button>(frm, "cmdCreateDB").Enabled);
                }
                // A new window reads the values back from the saved settings; the password box is
                // not compared.
                using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
                {
                    frm.Show();
                    Assert.Equal("localhost/sqlstring/sqlstring", FormControls.Find<TextBox>(frm, "txtDBServer").Text + "/" + FormControls.Find<TextBox>(frm, "txtDBCatalog").Text + "/" + FormControls.Find<TextBox>(frm, "txtUserID").Text);
                    Assert.Equal(CheckState.Unchecked, FormControls.Find<CheckBox>(frm, "chkSecurityOpt").CheckState);

                    // Checking integrated security disables both login boxes.
                    FormControls.Find<CheckBox>(frm, "chkSecurityOpt").Checked = true;
                    Assert.False(FormControls.Find<TextBox>(frm, "txtUserID").Enabled);
                    Assert.False(FormControls.Find<TextBox>(frm, "txtUserPWD").Enabled);
                }
            }
        }

        [Fact]
        public void SaveNamesTheTableMissingFromTheCatalog()
        {
            using (ModalCloser mc = new ModalCloser())
            {
                BuildCatalog();
                using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
                {
                    frm.Show();
                    // The first save, with a SQL login, stores the login and finds a full catalog;
                    // only then is a table dropped through a separate connection.
                    FormControls.Find<CheckBox>(frm, "chkSecurityOpt").Checked = false;
                    FormControls.Find<Button>(frm, "cmdSave").PerformClick();
                    using (SqlConnection conn = new SqlConnection(szConnect))
                    {
                        conn.Open();
                        new SqlCommand("DROP TABLE T_SQLSTRING_CODE", conn).ExecuteNonQuery();
                    }
                    mc.Seen.Clear();

                    FormControls.Find<Button>(frm, "cmdSave").PerformClick();

                    // The second save verifies the connection, counts one missing table, then
                    // lists its name in a list window.
                    Assert.Equal(new[] { "SQL Server Connection Verified for Provided Parameters.", "The SQL String System has 1 table objects which are missing from the configuration.  Please check the setup.", "fCommList Missing Table Objects: T_SQLSTRING_CODE" }, mc.Seen);
                }
                // Restores the dropped table for later tests.
                BuildCatalog();
            }
        }

        [Fact]
        public void CreateNewDbAsksFirstWhenTheTableLookupFails()
        {
            using (ModalCloser mc = new ModalCloser())
            {
                BuildCatalog();
                using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
                {
                    frm.Show();
                    // The server ends the window's pooled session, as a restart would.
                    using (SqlConnection conn = new SqlConnection(szConnect))
                    {
                        conn.Open();
                        // Lists every other session of the sqlstring login, including those the
                        // window holds, but not this connection itself.
                        SqlDataReader rdr = new SqlCommand("SELECT ID FROM INFORMATION_SCHEMA.PROCESSLIST WHERE USER = 'sqlstring' AND ID <> CONNECTION_ID()", conn).ExecuteReader();
                        List<long> lIds = new List<long>();
                        while (rdr.Read())
                        {
                            lIds.Add(Convert.ToInt64(rdr.GetValue(0)));
                        }
                        // The reader must be closed before KILL runs, because a SqlClient
                        // connection cannot run a command while a reader is open on it.
                        rdr.Close();
                        lIds.ForEach(id => new SqlCommand("KILL " + id, conn).ExecuteNonQuery());
                    }
                    mc.Seen.Clear();

                    FormControls.Find<Button>(frm, "cmdCreateDB").PerformClick();

                    // The failed lookup is reported as missing objects, the creation question
                    // follows, and since Answer is not set to Yes here, the creation is cancelled.
                    Assert.Equal(3, mc.Seen.Count);
                    Assert.StartsWith("The Dtaabase Objects for SQLString doe not exist", mc.Seen[0]);
                    Assert.Equal("There are DB Objects in the current database which will be lost.  Continue with Creation Operation?", mc.Seen[1]);
                    Assert.Equal("Operation Cancelled.", mc.Seen[2]);
                }
                // Clearing the pools throws away pooled connections whose sessions were killed, so
                // that Count opens fresh ones; the catalog is intact because nothing was rebuilt.
                SqlConnection.ClearAllPools();
                AssertCatalogIsBuilt();
            }
        }

        /// <summary>
        /// One case per required box: each run empties only that box and expects that box's message
        /// and no other.
        /// </summary>
        [Theory]
        [InlineData("txtDBCatalog", "Please provide the Database CATALOG for the Database Connection.")]
        [InlineData("txtDBServer", "Please provide the Database SERVER for the Database Connection.")]
        [InlineData("txtUserID", "For the Security Option chosen, please provide the User Id for the Database Connection.")]
        [InlineData("txtUserPWD", "For the Security Option chosen, please provide the User Password for the Database Connection.")]
        public void SaveStopsAtEachEmptyField(string szBox, string szMessage)
        {
            SaveLogin(szPassword);
            using (ModalCloser mc = new ModalCloser())
            using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
            {
                frm.Show();
                mc.Seen.Clear();
                // Integrated security is turned off so that the user and password boxes are
                // required as well.
                FormControls.Find<CheckBox>(frm, "chkSecurityOpt").Checked = false;
                FormControls.Find<TextBox>(frm, szBox).Text = string.Empty;

                FormControls.Find<Button>(frm, "cmdSave").PerformClick();

                Assert.Equal(new[] { szMessage }, mc.Seen);
            }
            // Restores the working login that the window may have saved.
            SaveLogin(szPassword);
        }

        [Fact]
        public void WrongPasswordLeavesTheConnectStringEmpty()
        {
            SaveLogin("wrong");
            using (ModalCloser mc = new ModalCloser())
            using (fSQLStringSettings frm = new fSQLStringSettings(new SQLResource()))
            {
                // With a failing login the connect string comes back empty, and exactly one
                // message explains why.
                Assert.Equal(string.Empty, frm.GetSQLConnectString());
                Assert.StartsWith("The Information Provided for the Database Parameters, did not allow a Connection", mc.Seen.Single());
            }
            SaveLogin(szPassword);
        }
    }
}
