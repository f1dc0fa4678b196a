using System;

namespace SQLString.Classes
{
    /// <summary>
    /// Application error of the SQL management operations, caught beside SqlException.
    /// </summary>
    public class SQLManagementException : Exception
    {
    }
}
