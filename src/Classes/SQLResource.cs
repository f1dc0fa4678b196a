using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.IO;

namespace SQLString.Classes
{
    /// <summary>
    /// class to hold program constants and runtime variables
    /// like ini file content, sql strings, etc
    /// </summary>
    public class SQLResource
    {
        #region Private Members

        /// <summary>
        /// contains the application
        /// title
        /// </summary>
        private string _szAppTitle = string.Empty;

        /// <summary>
        /// contains the application
        /// version in your production
        /// </summary>
        private string _szAppVersion = string.Empty;

        /// <summary>
        /// contains the application fileversion
        /// version in your production
        /// </summary>
        private string _szAssmVersion = string.Empty;
        
        /// <summary>
        /// contains the application
        /// build version in your production
        /// </summary>
        private string _szBUILD = string.Empty;

        /// <summary>
        /// Release Kind
        /// </summary>
        private string _szRELEASE = string.Empty;

        /// <summary>
        /// contains the application
        /// release detail in your production
        /// </summary>
        private string _szRELEASEDtl = string.Empty;

        /// <summary>
        /// EN: 
        /// contains whether you
        /// are going to build the application with
        /// database abilities
        /// 
        /// ES:
        /// contiene si se desea compilar la aplicacion con posibilidad de usar DB
        /// </summary>
        private bool _bDBBuild = false;

        /// <summary>
        /// IMPORTANT!
        /// EN: contains the name of the database to look for
        /// 
        /// ES: contiene el nombre de la DB a buscar
        /// </summary>
        private string _szDBName = string.Empty;

        /// <summary>
        /// internal, contains the name of the messagebox title
        /// </summary>
        private string _szMessageCap = string.Empty;

        /// <summary>
        /// internal, contains the name of the developer of the code
        /// </summary>
        private string _szCoder = string.Empty;

        /// <summary>
        /// internal, contains the description of the application
        /// </summary>
        private string _szDescrip = string.Empty;

        /// <summary>
        /// internal, contains the copyright text of the application
        /// </summary>
        private string _szCopyright = string.Empty;

        /// <summary>
        /// needed table names
        /// </summary>
        private string[] _szDBSchema = { "", "", "", "", "", "" };

        /// <summary>
        /// needed foreign key names
        /// </summary>
        private string[] _szDBFK = { "", "", "", "" };

        /// <summary>
        /// needed primary key names
        /// </summary>
        private string[] _szDBPK = { "", "", "", "", "", "" };

        /// <summary>
        /// needed language seeds
        /// </summary>
        private string[] _szDBSeedLang = { "", "", "", "", "", "", "", "" };

        /// <summary>
        /// needed project type seeds
        /// </summary>
        private string[] _szDBSeedProj = { "", "", "", "", "", "", "", "", "", "" };


        /// <summary>
        /// needed data type seeds
        /// </summary>
        private string[] _szDBSeedDType = { "", "", "", "" };
        #endregion

        /// <summary>
        /// needed data type seeds
        /// </summary>
        public string[] SEEDDataTypes
        {
            // Getters return the live array, so callers and LoadDBSchema write into it element by
            // element; holds four entries filled from DT1 to DT4.
            get { return _szDBSeedDType; }
            set { _szDBSeedDType = value; }
        }
        

        /// <summary>
        /// needed language seeds
        /// </summary>
        public string[] SEEDLangData
        {
            // Holds eight entries: TL1 to TL7 fill slots 0 to 6 and TLU fills slot 7.
            get { return _szDBSeedLang; }
            set { _szDBSeedLang = value; }
        }
        

        /// <summary>
        /// needed project type seeds
        /// </summary>
        public string[] SEEDProjectTypeData
        {
            // Holds ten entries filled from PT1 to PT10; a shorter array assigned here makes
            // LoadDBSchema fail with an index error, which its general catch reports.
            get { return _szDBSeedProj; }
            set { _szDBSeedProj = value; }
        }
        

        /// <summary>
        /// needed primary key names
        /// </summary>
        public string[] PrimaryKeys
        {
            // Six entries, PK1 to PK6, in the same order as the table slots filled from TB1 to
            // TB6.
            get { return _szDBPK; }
            set { _szDBPK = value; }
        }
        

        /// <summary>
        /// needed foreign key names
        /// </summary>
        public string[] ForeignKeys
        {
            // Four entries filled from FK1 to FK4.
            get { return _szDBFK; }
            set { _szDBFK = value; }
        }
        

        /// <summary>
        /// needed table objects names
        /// </summary>
        public string[] TableSchema
        {
            // Six entries filled from TB1 to TB6; LoadDBSchema writes by index into whatever array
            // is held here.
            get { return _szDBSchema; }
            set { _szDBSchema = value; }
        }
        

        /// <summary>
        /// application title property depends on c# retrieved app config file
        /// </summary>
        public string Title
        {
            // Stored and returned trimmed, so surrounding spaces from the resource text never
            // reach callers; a null value makes the setter throw.
            get { return _szAppTitle.Trim(); }
            set { _szAppTitle = value.Trim(); }
        }

        /// <summary>
        /// application version property depends on c# retrieved app config file
        /// </summary>
        public string Version
        {
            get { return _szAppVersion.Trim(); }
            set { _szAppVersion = value.Trim(); }
        }
        
        /// <summary>
        /// application file version property depends on c# retrieved app config file
        /// </summary>
        public string Assembly
        {
            get { return _szAssmVersion.Trim(); }
            set { _szAssmVersion = value.Trim(); }
        }

        /// <summary>
        /// application build property depends on c# retrieved app config file
        /// </summary>
        public string Build
        {
            get { return _szBUILD.Trim(); }
            set { _szBUILD = value.Trim(); }
        }

        /// <summary>
        /// application release property depends on c# retrieved app config file
        /// </summary>
        public string Release
        {
            get { return _szRELEASE.Trim(); }
            set { _szRELEASE = value.Trim(); }
        }

        /// <summary>
        /// application release detail property depends on c# retrieved app config file
        /// </summary>
        public string ReleaseDetail
        {
            get { return _szRELEASEDtl.Trim(); }
            set { _szRELEASEDtl = value.Trim(); }
        }

        /// <summary>
        /// project DB name
        /// </summary>
        public string Database
        {
            get { return _szDBName.Trim(); }
            set { _szDBName = value.Trim(); }
        }

        /// <summary>
        /// whether the project is built with database abilities
        /// </summary>
        public bool IsDatabaseEnabled
        {
            get { return _bDBBuild; }
            set { _bDBBuild = value; }
        }


        /// <summary>
        /// project default message box title
        /// </summary>
        public string MessageCaption
        {
            get { return _szMessageCap.Trim(); }
            set { _szMessageCap = value.Trim();
                // Also copies the caption into the static MessageCap so code without an instance
                // can title its message boxes; the two always match after this setter runs.
                MessageCap = value.Trim();
            }
        }

        /// <summary>
        /// project code developer
        /// </summary>
        public string Developer
        {
            get { return _szCoder.Trim(); }
            set { _szCoder = value.Trim(); }
        }

        /// <summary>
        /// application description property depends on c# retrieved app config file
        /// </summary>
        public string Description
        {
            get { return _szDescrip.Trim(); }
            set { _szDescrip = value.Trim(); }
        }

        /// <summary>
        /// application copyright property depends on c# retrieved app config file
        /// </summary>
        public string Copyright
        {
            get { return _szCopyright.Trim(); }
            set { _szCopyright = value.Trim(); }
        }
        

        /// <summary>
        /// default messagebox title
        /// </summary>
        public static string MessageCap = string.Empty;


        /// <summary>
        /// load the current application assembly local resources
        /// </summary>
        /// <returns>true when the actions succeed, otherwise false</returns>
        public bool LoadApplicationValueResources()
        {
            // Starts false, so any exception path returns false even if some properties were
            // already assigned.
            bool _bResult = false;

            try
            {
                ResourceManager _rman;
                //our resources are located on the current assembly!
                _rman = new ResourceManager("SQLString.Properties.SQLStringResource", System.Reflection.Assembly.GetExecutingAssembly());

                if (_rman != null)
                {
                    // Double quotes are stripped before trimming, so a value stored as "1.0"
                    // becomes 1.0; an empty resource value becomes an empty string.
                    Assembly  = (_rman.GetString("appAssemblyVer").Length > 0 ? _rman.GetString("appAssemblyVer").Replace("\"", "") : string.Empty);
                    Build = (_rman.GetString("appBUILD").Length > 0 ? _rman.GetString("appBUILD").Replace("\"","") : string.Empty);
                    Copyright = (_rman.GetString("szCopyRight").Length > 0 ? _rman.GetString("szCopyRight").Replace("\"","") : string.Empty);
                    Database = (_rman.GetString("appDB").Length > 0 ? _rman.GetString("appDB").Replace("\"","") : string.Empty);
                    Description = (_rman.GetString("szDescrip").Length > 0 ? _rman.GetString("szDescrip").Replace("\"","") : string.Empty);
                    Title = (_rman.GetString("appTitle").Length > 0 ? _rman.GetString("appTitle").Replace("\"","") : string.Empty);
                    // Goes through MessageCaption so the static MessageCap is refreshed as well.
                    MessageCaption = (_rman.GetString("appMessageCaption").Length > 0 ? _rman.GetString("appMessageCaption").Replace("\"","") : string.Empty);
                    Release = (_rman.GetString("appRelease").Length > 0 ? _rman.GetString("appRelease").Replace("\"","") : string.Empty);
                    ReleaseDetail = (_rman.GetString("appReleaseDetail").Length > 0 ? _rman.GetString("appReleaseDetail").Replace("\"","") : string.Empty);
                    Version = (_rman.GetString("appVersion").Length > 0 ? _rman.GetString("appVersion").Replace("\"","") : string.Empty);
                    Developer = (_rman.GetString("szDeveloper").Length > 0 ? _rman.GetString("szDeveloper").Replace("\"","") : string.Empty);
                    
                    // Only reached when every lookup above succeeded; one failing lookup leaves
                    // later properties at their previous values.
                    _bResult = true;
                }
                else
                {
                    _bResult = false;
                }
            }
            catch (MissingManifestResourceException e)
            {
                // Every failure is reported through the monitor and turned into a false return, so
                // callers never see the exception.
                AppResource.Monitor.sErrMsg(e.Message);
                _bResult = false;
            }
            catch(IOException e)
            {
                AppResource.Monitor.sErrMsg(e.Message);
                _bResult = false;
            }
            catch (Exception e)
            {
                AppResource.Monitor.sErrMsg(e.Message);
                _bResult = false;
            }

            return _bResult;
        }


        /// <summary>
        /// load the database schema names and seeds from the local resources
        /// </summary>
        /// <returns>true when the actions succeed, otherwise false</returns>
        public bool LoadDBSchema()
        {
            bool _bResult = false;

            try
            {
                ResourceManager _rman;

                //our resources are located on the current assembly!
                _rman = new ResourceManager("SQLString.Properties.Schema_TABLES", System.Reflection.Assembly.GetExecutingAssembly());

                if (_rman != null)
                {
                    //load the tables
                    TableSchema[0]  = (_rman.GetString("TB1").Length > 0 ? _rman.GetString("TB1").Replace("\"","") : string.Empty);
                    TableSchema[1]  = (_rman.GetString("TB2").Length > 0 ? _rman.GetString("TB2").Replace("\"", "") : string.Empty);
                    TableSchema[2]  = (_rman.GetString("TB3").Length > 0 ? _rman.GetString("TB3").Replace("\"", "") : string.Empty);
                    TableSchema[3]  = (_rman.GetString("TB4").Length > 0 ? _rman.GetString("TB4").Replace("\"", "") : string.Empty);
                    TableSchema[4]  = (_rman.GetString("TB5").Length > 0 ? _rman.GetString("TB5").Replace("\"", "") : string.Empty);
                    TableSchema[5]  = (_rman.GetString("TB6").Length > 0 ? _rman.GetString("TB6").Replace("\"", "") : string.Empty);

                    PrimaryKeys[0] = (_rman.GetString("PK1").Length > 0 ? _rman.GetString("PK1").Replace("\"", "") : string.Empty);
                    PrimaryKeys[1] = (_rman.GetString("PK2").Length > 0 ? _rman.GetString("PK2").Replace("\"", "") : string.Empty);
                    PrimaryKeys[2] = (_rman.GetString("PK3").Length > 0 ? _rman.GetString("PK3").Replace("\"", "") : string.Empty);
                    PrimaryKeys[3] = (_rman.GetString("PK4").Length > 0 ? _rman.GetString("PK4").Replace("\"", "") : string.Empty);
                    PrimaryKeys[4] = (_rman.GetString("PK5").Length > 0 ? _rman.GetString("PK5").Replace("\"", "") : string.Empty);
                    PrimaryKeys[5] = (_rman.GetString("PK6").Length > 0 ? _rman.GetString("PK6").Replace("\"", "") : string.Empty);

                    ForeignKeys[0] = (_rman.GetString("FK1").Length > 0 ? _rman.GetString("FK1").Replace("\"", "") : string.Empty);
                    ForeignKeys[1] = (_rman.GetString("FK2").Length > 0 ? _rman.GetString("FK2").Replace("\"", "") : string.Empty);
                    ForeignKeys[2] = (_rman.GetString("FK3").Length > 0 ? _rman.GetString("FK3").Replace("\"", "") : string.Empty);
                    ForeignKeys[3] = (_rman.GetString("FK4").Length > 0 ? _rman.GetString("FK4").Replace("\"", "") : string.Empty);

                    SEEDLangData[0] = (_rman.GetString("TL1").Length > 0 ? _rman.GetString("TL1").Replace("\"", "") : string.Empty);
                    SEEDLangData[1] = (_rman.GetString("TL2").Length > 0 ? _rman.GetString("TL2").Replace("\"", "") : string.Empty);
                    SEEDLangData[2] = (_rman.GetString("TL3").Length > 0 ? _rman.GetString("TL3").Replace("\"", "") : string.Empty);
                    SEEDLangData[3] = (_rman.GetString("TL4").Length > 0 ? _rman.GetString("TL4").Replace("\"", "") : string.Empty);
                    SEEDLangData[4] = (_rman.GetString("TL5").Length > 0 ? _rman.GetString("TL5").Replace("\"", "") : string.Empty);
                    SEEDLangData[5] = (_rman.GetString("TL6").Length > 0 ? _rman.GetString("TL6").Replace("\"", "") : string.Empty);
                    SEEDLangData[6] = (_rman.GetString("TL7").Length > 0 ? _rman.GetString("TL7").Replace("\"", "") : string.Empty);
                    // The last language slot is keyed TLU, not TL8.
                    SEEDLangData[7] = (_rman.GetString("TLU").Length > 0 ? _rman.GetString("TLU").Replace("\"", "") : string.Empty);

                    SEEDProjectTypeData[0]  = (_rman.GetString("PT1").Length > 0 ? _rman.GetString("PT1").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[1]  = (_rman.GetString("PT2").Length > 0 ? _rman.GetString("PT2").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[2]  = (_rman.GetString("PT3").Length > 0 ? _rman.GetString("PT3").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[3]  = (_rman.GetString("PT4").Length > 0 ? _rman.GetString("PT4").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[4]  = (_rman.GetString("PT5").Length > 0 ? _rman.GetString("PT5").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[5]  = (_rman.GetString("PT6").Length > 0 ? _rman.GetString("PT6").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[6]  = (_rman.GetString("PT7").Length > 0 ? _rman.GetString("PT7").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[7]  = (_rman.GetString("PT8").Length > 0 ? _rman.GetString("PT8").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[8]  = (_rman.GetString("PT9").Length > 0 ? _rman.GetString("PT9").Replace("\"", "") : string.Empty);
                    SEEDProjectTypeData[9]  = (_rman.GetString("PT10").Length > 0 ? _rman.GetString("PT10").Replace("\"", "") : string.Empty);

                    SEEDDataTypes[0] = (_rman.GetString("DT1").Length > 0 ? _rman.GetString("DT1").Replace("\"", "") : string.Empty);
                    SEEDDataTypes[1] = (_rman.GetString("DT2").Length > 0 ? _rman.GetString("DT2").Replace("\"", "") : string.Empty);
                    SEEDDataTypes[2] = (_rman.GetString("DT3").Length > 0 ? _rman.GetString("DT3").Replace("\"", "") : string.Empty);
                    SEEDDataTypes[3] = (_rman.GetString("DT4").Length > 0 ? _rman.GetString("DT4").Replace("\"", "") : string.Empty);

                    // True only when all thirty-eight lookups completed; a failure partway leaves
                    // earlier slots already overwritten.
                    _bResult = true;
                }
                else
                {
                    _bResult = false;
                }
            }
            catch (MissingManifestResourceException e)
            {
                AppResource.Monitor.sErrMsg(e.Message);
                _bResult = false;
            }
            catch (IOException e)
            {
                AppResource.Monitor.sErrMsg(e.Message);
                _bResult = false;
            }
            catch (Exception e)
            {
                AppResource.Monitor.sErrMsg(e.Message);
                _bResult = false;
            }

            return _bResult;
        }

        
    }
}
