using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Reflection.Emit;
using System.Data.SqlClient;
using System.Data;

namespace SQLString.Classes
{
    /// <summary>
    /// EN: internal SQL Server Tools Object
    /// </summary>
    class SQLObjectManager
    {
        /// <summary>
        /// internal SystemResource Object
        /// </summary>
        private SQLResource AppRes = null;

        /// <summary>
        /// SQL connection to use to server
        /// </summary>
        private string Connection = string.Empty;
        

        /// <summary>
        /// EN: constructor
        /// </summary>
        /// <param name="res">SystemResource Object</param>
        /// <param name="ODBCConnect">SQL Server connection string</param>
        public SQLObjectManager(SQLResource res, string ODBCConnect)
        {
            // With a null resource or empty connection string the fields keep their defaults and
            // LoadCombos returns an empty list without touching the database.
            if (res != null && !string.IsNullOrEmpty(ODBCConnect))
            {
                AppRes = res;
                Connection = ODBCConnect.Trim();
            }
        }


        /// <summary>
        /// EN:
        /// this methos allows you to specify by SQL normalized statement what kind
        /// of SQL query wants to send to the said server
        /// this uses the SqlClient classes to connect it
        /// </summary>
        /// <param name="lstcnt">combo box to fill</param>
        /// <param name="szSQLNeeded">
        /// EN: database caller sql statement</param>
        /// <returns>combo items aka cnt servers, combos databases, databases</returns>
        public SortedList LoadCombos(System.Windows.Forms.ComboBox lstcnt, string szSQLNeeded)
        {
            // Always returned, never null; callers get an empty list on every failure path.
            SortedList _lResult = new SortedList();

            if (!string.IsNullOrEmpty(Connection))
            {
                SqlConnection _oCon = new SqlConnection(Connection);

                if (_oCon != null)
                {
                    //validate our list sent is not empty
                    if (lstcnt.Items.Count > 0)
                    {
                        // The combo box is cleared before the query runs, so on an error it stays
                        // empty rather than showing old items.
                        lstcnt.Items.Clear();
                    }

                    //validate our list sent is not empty
                    if (_lResult.Count > 0)
                    {
                        _lResult.Clear();
                    }
                    

                    try
                    {
                        string _sqlComm = string.Empty;

                        //just validate our sql is not empty and strip white spaces
                        _sqlComm = szSQLNeeded.Trim();

                        //validate our connection object is not empty
                        if (_oCon != null)
                        {
                            //build our SQL Command object with sql and connection
                            SqlCommand _sqlCmd = new SqlCommand(_sqlComm);
                            _sqlCmd.Connection = _oCon;

                            //open the SQL Connection
                            _oCon.Open();

                            //read the rows returned by the server
                            if (_oCon.State == ConnectionState.Open)
                            {
                                // The query must return a string in column 0 and a smallint in
                                // column 1; a different type in either throws and is shown as an
                                // error.
                                SqlDataReader _lrdr = _sqlCmd.ExecuteReader();

                                while (_lrdr.Read())
                                {
                                    if (_lrdr.HasRows)
                                    {
                                        // Null names are added as empty strings so the combo and
                                        // the sorted list stay in step.
                                        lstcnt.Items.Add(!_lrdr.IsDBNull(0) ? _lrdr.GetString(0).Trim() : string.Empty);
                                        // Keyed by the smallint in column 1, so keys must be
                                        // unique; a duplicate throws, shows an error, and returns
                                        // the rows read so far.
                                        _lResult.Add(_lrdr.GetInt16(1), !_lrdr.IsDBNull(0) ? _lrdr.GetString(0).Trim() : string.Empty);
                                    }
                                }

                                if (!_lrdr.IsClosed)
                                {
                                    _lrdr.Close();
                                }

                                _sqlCmd.Dispose();

                                return _lResult;

                            }
                            else
                            {
                                return _lResult;
                            }



                        }
                        else
                        {
                            return _lResult;
                        }

                    }
                    catch (SqlException e)
                    {
                        // Errors are shown to the user and swallowed; the caller only sees a
                        // possibly partial list.
                        MessageBox.Show("SQL Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return _lResult;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("System Error: " + e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return _lResult;
                    }
                    finally
                    {
                        // Runs on every exit from the try, closing the connection even after an
                        // early return.
                        _oCon.Dispose();
                    }
                }
                else
                {
                    return _lResult;
                }
            }

            return _lResult;
        }
    }
}
