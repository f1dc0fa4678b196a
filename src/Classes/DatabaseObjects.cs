/*
 * Rebuilds the application's SQL Server tables in a fixed sequence: drop foreign keys, drop
 * tables, read the table schema from the SQLResource, create tables, insert seed rows, then add
 * primary and foreign keys. RebuildDB starts the chain, and each private phase runs only if the
 * one before it returned true. Every phase opens its own SqlConnection from the settings form's
 * connection string and disposes it in finally. The drop phases record failing statements and
 * continue, while the create, seed and key phases stop the rebuild on any unexpected count,
 * reporting through AppResource.Monitor instead of throwing.
 */
using System;

using System.Data;
using System.Data.SqlClient;

/// <summary>
/// Class:          clsDatabaseObjects
/// Date:           01/07/2008 08:41:33
/// Source File:    clsDatabaseObjects.cs
/// Purpose:        Manages The Database Object Operations for SQLString.NET.  This includes
///                 rebuilding the database.
/// Associations:   Part of the SQLString.NET: SQLStringMaintenance Utility for Visual Studio.NET
/// </summary>
namespace SQLString.Classes
{
    /// <summary>
    /// Common Database functions for SQLString.NET Database - Verification, Drop, Create, 
    /// Rebuild and Backup
    /// </summary>
    public class DatabaseObjects
    {
        /// <summary>
        /// Supplies the Connection string that each phase reads when it opens its own connection.
        /// </summary>
        SQLString.Dialogs.fSQLStringSettings frmSettings = null;
        /// <summary>
        /// Supplies the SQL text for the later phases: TableSchema (filled by LoadDBSchema),
        /// SEEDLangData, SEEDProjectTypeData, SEEDDataTypes, PrimaryKeys and ForeignKeys.
        /// </summary>
        SQLResource RES = null;
        /// <summary>
        /// Used to show the list window of failing statements at the end of a phase.
        /// </summary>
        CommonFuntions FUNC = null;

        /// <summary>
        /// Backing field for DBOName, always stored trimmed by the setter.
        /// </summary>
        private string szObjectName = string.Empty;
        private int iObjectType = 0;

        /// <summary>
        /// Six table names in the same order as szSQLDropTables.
        /// </summary>
        private string[] szTableObjects =
            {
                "T_SQLSTRING_CODE",
                "T_SQLSTRING",
                "T_SQLSTRING_PROJECT",
                "T_DATA_TYPES",
                "T_LANG",
                "T_SQLSTRING_PROJECT_TYPES"
            };

        /// <summary>
        /// Like the two arrays after it, this starts as six empty strings, one per entry of
        /// szTableObjects. Its property hands out and replaces the array reference itself, so a
        /// caller that edits an element edits this object's copy.
        /// </summary>
        private string[] szVerifiedTableObjects =
            {
                "",
                "",
                "",
                "",
                "",
                ""
            };

        private string[] szretTableObjects =
            {
                "",
                "",
                "",
                "",
                "",
                ""
            };

        private string[] szMissingTableObj =
            {
                "",
                "",
                "",
                "",
                "",
                ""
            };

        /// <summary>
        /// Names the same five foreign keys that szSQLDropConstraints removes, in a different
        /// order.
        /// </summary>
        private string[] szConstraintObjects =
            {
                "FK_T_SQLSTRING_CODE_T_DATA_TYPES",
                "FK_T_SQLSTRING_PROJECT_T_SQLSTRING_PROJECT_TYPES",
                "FK_T_SQLSTRING_CODE_T_LANG1",
                "FK_T_SQLSTRING_T_SQLSTRING_PROJECT",
                "FK_T_SQLSTRING_CODE_T_SQLSTRING"
            };

        /// <summary>
        /// Runs before szSQLDropTables because SQL Server refuses to drop a table that a foreign
        /// key still references. A constraint that does not exist raises a SqlException; that
        /// statement is listed and the rebuild goes on.
        /// </summary>
        private string[] szSQLDropConstraints = 
        {
            "ALTER TABLE [dbo].[T_SQLSTRING_CODE] DROP CONSTRAINT FK_T_SQLSTRING_CODE_T_DATA_TYPES",

            "ALTER TABLE [dbo].[T_SQLSTRING_CODE] DROP CONSTRAINT FK_T_SQLSTRING_CODE_T_LANG1",

            "ALTER TABLE [dbo].[T_SQLSTRING_PROJECT] DROP CONSTRAINT FK_T_SQLSTRING_PROJECT_T_SQLSTRING_PROJECT_TYPES",

            "ALTER TABLE [dbo].[T_SQLSTRING] DROP CONSTRAINT FK_T_SQLSTRING_T_SQLSTRING_PROJECT",

            "ALTER TABLE [dbo].[T_SQLSTRING_CODE] DROP CONSTRAINT FK_T_SQLSTRING_CODE_T_SQLSTRING"
        };

        /// <summary>
        /// Tables are listed child first, so each table is dropped before any table it references.
        /// This order matters when a constraint drop failed and the foreign key still exists,
        /// because SQL Server lets a referencing table be dropped but not a referenced one.
        /// </summary>
        private string[] szSQLDropTables =
            {
            "DROP TABLE [DBO].[T_SQLSTRING_CODE]",
                
            "DROP TABLE [DBO].[T_SQLSTRING]",
                
            "DROP TABLE [DBO].[T_SQLSTRING_PROJECT]",
                
            "DROP TABLE [dbo].[T_DATA_TYPES]",

            "DROP TABLE [DBO].[T_LANG]",

            "DROP TABLE [DBO].[T_SQLSTRING_PROJECT_TYPES]"
            };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="_frm">Connection Setting Form Object</param>
        /// <param name="_res">Form Resource Object</param>
        public DatabaseObjects(SQLString.Dialogs.fSQLStringSettings _frm, SQLResource _res)
        {
            // Only references are kept here, so each phase reads the form's Connection value at
            // the moment it runs rather than at construction.
            frmSettings = _frm;
            RES = _res;
            FUNC = new CommonFuntions();
        }

        /// <summary>
        /// Database Object Name
        /// </summary>
        public string DBOName
        {
            // Trimming on both get and set keeps outer spaces out of the name; setting null throws
            // NullReferenceException from Trim.
            get { return szObjectName.Trim(); }
            set { szObjectName = value.Trim(); }
        }

        /// <summary>
        /// Database Object Type
        /// </summary>
        public int DBObjectType
        {
            get { return iObjectType; }
            set { iObjectType = value; }
        }

        /// <summary>
        /// Object Collection of Database Constraint Objects
        /// </summary>
        public string[] DBOConstraintsObjectCollection
        {
            // Returns the live array rather than a copy, so changes a caller makes to elements are
            // seen here.
            get { return szConstraintObjects; }
            set { szConstraintObjects = value; }
        }

        /// <summary>
        /// Object Collection of Database Table Objects
        /// </summary>
        public string[] DBOTableObjectCollection
        {
            get { return szTableObjects; }
            set { szTableObjects = value; }
        }

        /// <summary>
        /// Object Collection of Database Objects Verified as Present
        /// </summary>
        public string[] DBOVerifiedTableObjectCollection
        {
            get { return szVerifiedTableObjects; }
            set { szVerifiedTableObjects = value; }
        }

        /// <summary>
        /// Object Collection of Database Objects Retrieved During Verification
        /// </summary>
        public string[] DBORetrievedTableObjectCollection
        {
            get { return szretTableObjects; }
            set { szretTableObjects = value; }
        }

        /// <summary>
        /// Object Collection of Database Objects Missing in Verification
        /// </summary>
        public string[] DBMissingObjects
        {
            get { return szMissingTableObj; }
            set { szMissingTableObj = value; }
        }

        /// <summary>
        /// DB Rebuild Operation:
        /// 1)   Drop Constraints
        /// 2)   Drop Tables
        /// 3)   Load the Table Schema
        /// 4)   Create Tables
        /// 5)   Seed Data
        /// 6)   Generate Primary Keys
        /// 7)   Generate Foreign Keys
        /// </summary>
        /// <returns>Return True if Rebuild Completes, False on Error</returns>
        public bool RebuildDB()
        {
            // This connection stays open for the whole rebuild while each phase opens a second one
            // from the same string.
            SqlConnection dbconn = new SqlConnection(frmSettings.Connection);
            try
            {
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = dbconn;
                dbconn.Open();

                // The nested checks make the phases strictly sequential: a false from any phase
                // returns false at once and later phases are skipped. Nothing already dropped is
                // restored, since only the seed phase runs inside a transaction.
                if (this.DropConstraints())
                {
                    if (this.DropTables())
                    {
                        if (this.CreateDataBase())
                        {
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            catch (SQLManagementException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("The Table Object Creation Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (SqlException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("The Table Object Creation Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (Exception e)
            {
                SQLString.AppResource.Monitor.sErrMsg(
                    "Application Error: " + e.Message);
                return false;
            }
            finally
            {
                // Closes the connection opened above whether the rebuild succeeded, failed or
                // threw.
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Drop operation for constraints
        /// </summary>
        /// <returns>Returns True if Contraints Drop Somehow; False on exception</returns>
        private bool DropConstraints()
        {
            SqlConnection dbconn = new SqlConnection(frmSettings.Connection);
            try
            {
                // Six slots cover the five drop statements. A statement's slot is filled only if
                // it fails or reports a row count other than -1, and unused slots stay empty in the
                // list window.
                string[] retCnst =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                string szSQL = string.Empty;
                // iCol advances once per statement, so slot i of retCnst always pairs with
                // statement i of szSQLDropConstraints; for example, a failure of the third
                // statement fills slot 2 and leaves the others blank.
                int iCol = 0;
                int ret = 0;

                bool bErrorsRecorded = false;
                
                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = dbconn;
                dbconn.Open();

                foreach (string szConstraint in this.szSQLDropConstraints)
                {
                    szSQL = szConstraint.Trim();
                    sqlcmd.CommandText = szSQL;
                    try
                    {
                        ret = sqlcmd.ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                        // A missing constraint fails here; it is listed like an unexpected count and the
                        // drop phase goes on.
                        ret = 0;
                    }
                    // ExecuteNonQuery returns -1 for DDL such as ALTER TABLE, so any other value
                    // is recorded for display.
                    if (ret != -1)
                    {
                        retCnst[iCol] = szConstraint.Trim();
                        bErrorsRecorded = true;
                    }
                    sqlcmd.Dispose();
                    iCol++;
                }

                // The list and message appear once, after all five statements have run. The method
                // still returns true, so a failed drop never stops the rebuild.
                if (bErrorsRecorded)
                {
                    FUNC.DisplayCommonList(retCnst, "Constraint(s) Erroring During the Drop Phase");
                    SQLString.AppResource.Monitor.sMsg(
                        "Continuing to Create Database.  Please note the Error.", 
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                
                return true;
            }
            catch (SQLManagementException e)
            {
                // Reached only for failures outside the per-statement try, such as opening the
                // connection; returning false stops RebuildDB before any table is dropped.
                SQLString.AppResource.Monitor.sErrMsg("Database Object Delete Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (SqlException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Delete Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (Exception e)
            {
                SQLString.AppResource.Monitor.sErrMsg(
                    "Application Error: " + e.Message);
                return false;
            }
            finally
            {
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Drop Operation for tables
        /// </summary>
        /// <returns>Returns True if Tables Drop Somehow, False on exception</returns>
        private bool DropTables()
        {
            SqlConnection dbconn = new SqlConnection(frmSettings.Connection);
            try
            {
                // Six slots match the six DROP TABLE statements one to one; a table that is
                // already absent lands in its own slot while the rest stay blank.
                string[] retTbl =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                string szSQL = string.Empty;
                int iCol = 0;
                int ret = 0;

                bool bErrorsRecorded = false;

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = dbconn;
                dbconn.Open();

                foreach (string szTable in this.szSQLDropTables)
                {
                    szSQL = szTable.Trim();
                    sqlcmd.CommandText = szSQL;
                    // As with constraints, a missing table throws a SqlException; it is recorded
                    // and the drop phase goes on.
                    try
                    {
                        ret = sqlcmd.ExecuteNonQuery();
                    }
                    catch (SqlException)
                    {
                        ret = 0;
                    }
                    if (ret != -1)
                    {
                        retTbl[iCol] = szTable.Trim();
                        bErrorsRecorded = true;
                    }
                    sqlcmd.Dispose();
                    iCol++;
                }
                
                // As in DropConstraints, errors are only displayed; the true result lets RebuildDB
                // go on to CreateDataBase.
                if (bErrorsRecorded)
                {
                    FUNC.DisplayCommonList(retTbl, "Table(s) Erroring During the Drop Phase");
                    SQLString.AppResource.Monitor.sMsg(
                        "Continuing to Create Database.  Please note the Error.", 
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
                
                return true;
            }
            catch (SQLManagementException e)
            {
                // Like the constraint phase, these handlers cover failures outside the
                // per-statement try, chiefly opening the connection.
                SQLString.AppResource.Monitor.sErrMsg("Database Object Delete Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (SqlException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Delete Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (Exception e)
            {
                SQLString.AppResource.Monitor.sErrMsg(
                    "Application Error: " + e.Message);
                return false;
            }
            finally
            {
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Initializes a Database with seed Data
        /// </summary>
        /// <returns>True if Init completes, false on error</returns>
        private bool InitializeDatabase()
        {
            // A separate connection is opened here because the transaction below must own every
            // seed insert run on it.
            SqlConnection dbconn = new SqlConnection(frmSettings.Connection);
            SqlTransaction sqlTran = null;
            SqlCommand sqlcmd = null;
            try
            {
                // Only the first seven language statements are checked: the iCol < 7 test lets
                // indexes 0 to 6 record into this eight-slot array.
                string[] retLang =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                // Ten slots with no index guard in its loop; a bad count at index 10 or later
                // throws IndexOutOfRangeException, which the outer catch reports before rolling
                // back.
                string[] retSQLPrjTp =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                // Four slots, matched by the iDTCtl < 4 test, so only the first four data type
                // statements are checked.
                string[] retDatTp =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                string szSQL = string.Empty;
                // One counter per seed list, each advanced for every statement run, so slot i of
                // each result array pairs with statement i of its list.
                int iCol = 0, iPrjCol = 0, iDTCtl = 0;
                int ret = 0;

                // bLng, bPrj and bDT remember which list had a bad count; bErrorsRecorded is set
                // with any of them and decides between commit and rollback.
                bool bErrorsRecorded = false, bLng = false, bPrj = false, bDT = false;

                dbconn.Open();
                sqlcmd = dbconn.CreateCommand();
                // The named transaction makes all three seed lists one unit: either every insert
                // commits or, on any bad count or exception, none do. The same name is passed to
                // Rollback.
                sqlTran = dbconn.BeginTransaction("DBINITIALIZATION");

                sqlcmd.Connection = dbconn;
                // SqlClient requires a command on a connection with a pending transaction to carry
                // that transaction; without it ExecuteNonQuery throws InvalidOperationException.
                sqlcmd.Transaction = sqlTran;

                ret = 0;
                foreach (string szLangInit in RES.SEEDLangData)
                {
                    szSQL = szLangInit.Trim();
                    sqlcmd.CommandText = szSQL;
                    // Unlike the drop phases, no per-statement catch exists here: a SqlException
                    // from any seed insert leaves all three loops and goes to the outer catch,
                    // which rolls back.
                    ret = sqlcmd.ExecuteNonQuery();
                    // Each seed statement is expected to insert exactly one row. A count of 0 or 2
                    // is recorded, the loops go on, and the seed load is rolled back after them.
                    if (ret != 1 && iCol < 7)
                    {
                        retLang[iCol] = szLangInit.Trim();
                        bErrorsRecorded = true;
                        bLng  = true;
                    }
                    sqlcmd.Dispose();
                    iCol++;
                }

                ret = 0;
                foreach (string szPrjTp in RES.SEEDProjectTypeData)
                {
                    szSQL = szPrjTp.Trim();
                    sqlcmd.CommandText = szSQL;
                    ret = sqlcmd.ExecuteNonQuery();
                    if (ret != 1)
                    {
                        retSQLPrjTp[iPrjCol] = szPrjTp.Trim();
                        bErrorsRecorded = true;
                        bPrj = true;
                    }
                    sqlcmd.Dispose();
                    iPrjCol++;
                }

                ret = 0;
                foreach (string szDataTpInit in RES.SEEDDataTypes)
                {
                    szSQL = szDataTpInit.Trim();
                    sqlcmd.CommandText = szSQL;
                    ret = sqlcmd.ExecuteNonQuery();
                    if (ret != 1 && iDTCtl < 4)
                    {
                        retDatTp[iDTCtl] = szDataTpInit.Trim();
                        bErrorsRecorded = true;
                        bDT  = true;
                    }
                    sqlcmd.Dispose();
                    iDTCtl++;
                }
                    
                if (bErrorsRecorded)
                {
                    // Only one list is shown even when several seed lists failed; the else-if
                    // chain gives languages priority, then project types, then data types. For
                    // example, bad counts in both T_LANG and T_DATA_TYPES show only the language
                    // list, yet both are rolled back.
                    if (bLng)
                    {
                        FUNC.DisplayCommonList(retLang, 
                            "Initialization Data for T_LANG Which Errored in Data Init Phase of Database Creation");
                        SQLString.AppResource.Monitor.sMsg(
                            "Database Create Process did not complete.  Please check Permissions and re-execute.",
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    else if (bPrj)
                    {
                        FUNC.DisplayCommonList(retSQLPrjTp, 
                            "Initialization Data for T_PROJECT_TYPES Which Errored in Data Init Phase of Database Creation");
                        SQLString.AppResource.Monitor.sMsg(
                            "Database Create Process did not complete.  Please check Permissions and re-execute.",
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    else if (bDT)
                    {
                        FUNC.DisplayCommonList(retDatTp, 
                            "Initialization Data for T_DATA_TYPES Which Errored in Data Init Phase of Database Creation");
                        SQLString.AppResource.Monitor.sMsg(
                            "Database Create Process did not complete.  Please check Permissions and re-execute.",
                            System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
                    // Undoes every insert from all three lists, including those that returned 1.
                    sqlTran.Rollback("DBINITIALIZATION");
                    return false;
                }
                sqlTran.Commit();

                return true;
            }
            catch (Exception e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Insert Error.  " +
                    "ATTEMPTING TO ROLLBACK TRANSACTION" +
                        ".  \nERROR DETAIL:\n" + e.Message);
                // The rollback has its own try because it can fail too, for example on a broken
                // connection; that second failure is reported and false is still returned.
                try
                {
                    sqlTran.Rollback("DBINITIALIZATION");
                    return false;
                }
                catch (Exception Ex)
                {
                    SQLString.AppResource.Monitor.sErrMsg("Database Transaction Error.  " +
                        "ROLLBACK EXCEPTION. \nERROR DETAIL:\n" + Ex.Message);
                    return false;
                }
            }
            finally
            {
                // sqlTran stays null when the failure came before BeginTransaction, hence the
                // check before Dispose.
                if (sqlTran != null)
                {
                    sqlTran.Dispose();
                }
                dbconn.Dispose();
            }
        }

        /// <summary>
        /// Create Primary and Foreign Keys in the Database
        /// </summary>
        /// <returns>True if Operation Completes, False on Error</returns>
        private bool CreateKEYS()
        {
            SqlConnection dbconn = new SqlConnection(frmSettings.Connection);
            // Key statements run without a transaction, so keys created before a failure stay in
            // place when false is returned.
            try
            {
                string[] retPrkey =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                // Six slots for primary keys and three for foreign keys; a bad count from a
                // statement past the end of its array throws IndexOutOfRangeException, reported by
                // the last catch as an application error.
                string[] retFrnkey =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                string szSQL = string.Empty;
                int iPkCol = 0;
                int iFkCol = 0;
                int ret = 0;

                bool bErrorsRecorded = false;
                bool bDBOpPK = false;
                bool bDBOpFK = false;

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = dbconn;
                dbconn.Open();

                // Primary keys go first because a SQL Server foreign key must reference a primary
                // key or unique constraint on the referenced table.
                foreach (string szPKSQL in RES.PrimaryKeys)
                {
                    szSQL = szPKSQL.Trim();
                    sqlcmd.CommandText = szSQL;
                    // Key statements are expected to return -1 like other DDL. A SqlException is
                    // not caught per statement, so the first such failure ends both loops and
                    // returns false from the SqlException handler.
                    ret = sqlcmd.ExecuteNonQuery();
                    if (ret != -1)
                    {
                        retPrkey[iPkCol] = szPKSQL.Trim();
                        bErrorsRecorded = true;
                        bDBOpPK = true;
                    }
                    sqlcmd.Dispose();
                    iPkCol++;
                }
                
                ret = 0;
                foreach (string szFKSQL in RES.ForeignKeys)
                {
                    szSQL = szFKSQL.Trim();
                    sqlcmd.CommandText = szSQL;
                    ret = sqlcmd.ExecuteNonQuery();
                    if (ret != -1)
                    {
                        retFrnkey[iFkCol] = szFKSQL.Trim();
                        bErrorsRecorded = true;
                        bDBOpFK = true;
                    }
                    sqlcmd.Dispose();
                    iFkCol++;
                }
                
                // When both loops recorded failures, only the primary key list is shown.
                if (bErrorsRecorded)
                {
                    if (bDBOpPK)
                    {
                        FUNC.DisplayCommonList(retPrkey, 
                            "Primary Key Creation Phase");
                        SQLString.AppResource.Monitor.sMsg(
                            "Database Create Process did not complete.  Please check Permissions and re-execute.", 
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return false;
                    }
                    else if (bDBOpFK)
                    {
                        FUNC.DisplayCommonList(retFrnkey, 
                            "Primary Key Creation Phase");
                        SQLString.AppResource.Monitor.sMsg(
                            "Database Create Process did not complete.  Please check Permissions and re-execute.",
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                        return false;
                    }
                }
                return true;
            }
            catch (SQLManagementException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Creation Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (SqlException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Creation Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (Exception e)
            {
                SQLString.AppResource.Monitor.sErrMsg(
                    "Application Error: " + e.Message);
                return false;
            }
            finally
            {
                dbconn.Dispose();
            }
        }
        
        /// <summary>
        /// Create Tables, Seed Data and Keys in the Database
        /// </summary>
        /// <returns>True if Operation Completes, False on Error</returns>
        private bool CreateDataBase()
        {
            SqlConnection dbconn = new SqlConnection(frmSettings.Connection);
            try
            {
                string[] retTbl =
                    {
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty,
                        string.Empty
                    };

                string szSQL = string.Empty;
                int iCol = 0;
                int ret = 0;

                bool bErrorsRecorded = false;

                SqlCommand sqlcmd = new SqlCommand();
                sqlcmd.Connection = dbconn;
                dbconn.Open();


                // LoadDBSchema must succeed before RES.TableSchema is read; when it returns false
                // no table is created and control falls through to the final return false.
                if (RES.LoadDBSchema())
                {
                    foreach (string szTable in RES.TableSchema)
                    {
                        szSQL = szTable.Trim();
                        sqlcmd.CommandText = szSQL;
                        // A CREATE statement that raises SqlException ends the loop at once and is
                        // reported by the catch below rather than listed; only statements
                        // returning something other than -1 are listed.
                        ret = sqlcmd.ExecuteNonQuery();
                        if (ret != -1)
                        {
                            retTbl[iCol] = szTable.Trim();
                            bErrorsRecorded = true;
                        }
                        sqlcmd.Dispose();
                        iCol++;
                    }

                    if (bErrorsRecorded)
                    {
                        FUNC.DisplayCommonList(retTbl, 
                            "Table(s) Erroring Creation Phase");
                        SQLString.AppResource.Monitor.sMsg(
                            "Database Create Process did not complete.  Please check Permissions and re-execute.",
                                System.Windows.Forms.MessageBoxIcon.Asterisk);
                        // Stops before seeding, so no inserts run against a partial set of tables.
                        return false;
                    }

                    // Always true here because of the return above. Seeding and then key creation
                    // follow, each opening its own connection while this one remains open until
                    // finally.
                    if (!bErrorsRecorded)
                    {
                        if (InitializeDatabase())
                        {
                            if (CreateKEYS())
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }

                // LoadDBSchema has reported why the schema could not be read.
                return false;
            }
            catch (SQLManagementException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Creation Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (SqlException e)
            {
                SQLString.AppResource.Monitor.sErrMsg("Database Object Creation Error.  \n" +
                    "ERROR DETAIL:\n" + e.Message);
                return false;
            }
            catch (Exception e)
            {
                SQLString.AppResource.Monitor.sErrMsg(
                    "Application Error: " + e.Message);
                return false;
            }
            finally
            {
                // Closes this phase's connection after the nested seed and key phases have
                // finished with theirs.
                dbconn.Dispose();
            }
        }
    }
}
