/*
 * Manages database maintenance over one shared SqlConnection and SqlCommand. The constructor reads
 * connection settings from InitPrg.txt beside the executable and combines them with the install
 * mode in SplashForm's static flags. It then test-opens a connection and stores the final
 * connection string in ConStr. The other methods back up and restore databases, keep an
 * Alias_Welvevik table of database name, description and path, and list or check databases in
 * master.dbo.sysdatabases. Every method rewrites the shared command's text and parameters and
 * opens and closes the shared connection itself, so calls on one instance must run one at a time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
    public class DataBaseDA
    {
        public int mypercent = 0;
        public bool IsComplete = false;
        /// <summary>
        /// Shared by every method. It is bound to m_sqlconn at the end of the constructor, and each
        /// method resets CommandType, CommandText and Parameters because earlier calls leave theirs
        /// behind.
        /// </summary>
        private SqlCommand m_sqlcommand = null;
        private SqlConnection m_sqlconn = null;
        /// <summary>
        /// Becomes true only after InitPrg.txt is read without error. It is set back to false when
        /// the test connection or another step of the constructor throws.
        /// </summary>
        public bool InitTrue;
        string InitFilePath = "";
        public string ConStr = "";
        public string myServerName = "";
        public string myLockPath = "";

        public string myCatalog = "";
        public string myUserId = "";
        public string myPassword = "";

        public DataBaseDA()
        {
            m_sqlcommand = new System.Data.SqlClient.SqlCommand();
            m_sqlconn = new System.Data.SqlClient.SqlConnection();
            // This is 1800 seconds, or 30 minutes, so that long backup and restore statements
            // outlast the default command timeout of 30 seconds.
            m_sqlcommand.CommandTimeout = 1800;
            InitFilePath = Application.StartupPath + "\\InitPrg.txt";
            try
            {
                try
                {
                    // A missing settings file is created empty so that the read below always has a
                    // file to open. An empty file leaves every setting at its empty default.
                    if (!System.IO.File.Exists(Application.StartupPath + "\\InitPrg.txt"))
                    {
                        System.IO.StreamWriter myFile = System.IO.File.CreateText(Application.StartupPath + "\\InitPrg.txt");
                        myFile.Close();
                    }
                    System.IO.StreamReader myStreamFile = System.IO.File.OpenText(Application.StartupPath + "\\InitPrg.txt");

                    int myCounter = 1;
                    while (myStreamFile.Peek() != -1)
                    {
                        String myString = myStreamFile.ReadLine();
                        switch (myCounter)
                        {
                            case 1:
                                // The prefix is matched case-insensitively on the untrimmed line,
                                // so leading spaces prevent a match. The value is the untrimmed
                                // rest of the line: 'Catalog=Shop ' gives 'Shop ' with its
                                // trailing space. The trimmed length is never larger than the real
                                // length, so Substring stays in range.
                                if (myString.Trim().Length >= 8)
                                {
                                    if (myString.Substring(0, 8).ToLower() == "catalog=")
                                    {
                                        myCatalog = myString.Substring(8);
                                    }
                                }
                                break;
                            case 2:
                                if (myString.Trim().Length >= 11)
                                {
                                    if (myString.Substring(0, 11).ToLower() == "servername=")
                                    {
                                        myServerName = myString.Substring(11);
                                    }
                                }
                                break;
                            case 3:
                                if (myString.Trim().Length >= 7)
                                {
                                    if (myString.Substring(0, 7).ToLower() == "userid=")
                                    {
                                        myUserId = myString.Substring(7);
                                    }
                                }
                                break;
                            case 4:
                                if (myString.Trim().Length >= 9)
                                {
                                    if (myString.Substring(0, 9).ToLower() == "password=")
                                    {
                                        myPassword = myString.Substring(9);
                                    }
                                }
                                break;
                            case 5:
                                if (myString.Trim().Length >= 9)
                                {
                                    if (myString.Substring(0, 9).ToLower() == "lockpath=")
                                    {
                                        myLockPath = myString.Substring(9);
                                    }
                                }
                                break;
                        }
                        myCounter++;
                    }
                    myStreamFile.Close();
                    InitTrue = true;
                }
                catch (Exception ex)
                {
                    // A read failure only shows the message. InitTrue stays false, and the
                    // constructor goes on with whatever settings were read before the failure.
                    MessageBox.Show(ex.Message);
                }

                System.Data.SqlClient.SqlConnection sqlConn = new System.Data.SqlClient.SqlConnection();

                // Three modes choose the string. _Network false with _ShowShobeSelect false uses
                // the local host, master and Windows authentication. _Network false with
                // _ShowShobeSelect true uses the remote IP, an optional port and the SQL login
                // from SplashForm. _Network true uses the server, catalog, user and password from
                // the file.
                if (Telbelor.WinUI.Forms.SplashForm._Network == false)
                {
                    if (Telbelor.WinUI.Forms.SplashForm._ShowShobeSelect == false) //Then it must be a standAlon installed
                    {
                        // The host name is lowercased, and _SQLInstance is appended with no
                        // separator added here. The user and password are assigned but left out of
                        // this string, because SSPI logs on with the Windows account.
                        myServerName = System.Net.Dns.GetHostName().Trim().ToLower();
                        myCatalog = "master";
                        myUserId = "sa";
                        myPassword = "";
                        sqlConn.ConnectionString = "Data Source=" + myServerName + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=SSPI;";
                    }
                    
                    else //Then it must be a Network installed not standAlon
                    {
                        myCatalog = "master";
                        myUserId = Telbelor.WinUI.Forms.SplashForm._RemoteSQLUser;
                        myPassword = Telbelor.WinUI.Forms.SplashForm._RemoteSQLPass;
                        // A non-empty port follows a comma in Data Source. For example, port 1433
                        // makes Data Source the IP and instance followed by ',1433'.
                        if (Telbelor.WinUI.Forms.SplashForm._RemotePort!="")
                        sqlConn.ConnectionString = "Data Source=" + Telbelor.WinUI.Forms.SplashForm._RemoteIp + Telbelor.WinUI.Forms.SplashForm._SQLInstance + "," + Telbelor.WinUI.Forms.SplashForm._RemotePort + ";Initial Catalog=" + myCatalog + ";Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";
                        else
                            sqlConn.ConnectionString = "Data Source=" + Telbelor.WinUI.Forms.SplashForm._RemoteIp + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";

                    }
                }
                else
                {
                    // The file's server name is compared case-sensitively with the lowercased host
                    // name, so only a lower-case entry takes this branch. For example, 'PC1' never
                    // equals 'pc1' and falls through to the SQL-login branch.
                    if (myServerName == System.Net.Dns.GetHostName().Trim().ToLower()) //Server db installed on the same machine(Server) backup-restore
                    {
                        sqlConn.ConnectionString = "Data Source=" + myServerName + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=True;User Id=" + myUserId + ";Password=" + myPassword + ";";
                    }
                    else //Server db installed on Other machine(Remote Server) backup-restore
                    {
                        sqlConn.ConnectionString = "Data Source=" + myServerName + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";
                    }
                }

                try
                {
                    sqlConn.Open();
                }
                catch (Exception ex)
                {
                    // On failure the user is told to run ConfigServer, InitTrue is cleared and
                    // Application.Exit is called. Application.Exit returns to this code, so the
                    // constructor still finishes and the caller still gets an instance.
                    MessageBox.Show("لطفا فایل اجرایی ConfigServer رااجرا نمائید " + ex.Message, " ", MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                    this.InitTrue = false;
                    Application.Exit();
                }
                finally
                {
                    sqlConn.Close();
                }
               
            }
            catch (Exception ex)
            {
                // This handles failures outside the file read and the open, such as GetHostName
                // throwing, and shows the same ConfigServer instruction.
                string myMsg = "لطفا فايل اجرايي ";
                myMsg += "ConfigServer.exe ";
                myMsg += " را اجرا نماييد";
                myMsg += " " + ex.Message;
                MessageBox.Show(myMsg, "", MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
                this.InitTrue = false;
            }
            // The same mode logic runs again for the shared connection and sets the same fields to
            // the same values, so m_sqlconn gets the string the test used, even if the test
            // failed. This block is outside any try, so an exception here leaves the constructor.
            if (Telbelor.WinUI.Forms.SplashForm._Network == false)
            {
                if (Telbelor.WinUI.Forms.SplashForm._ShowShobeSelect == false) //Then it must be a standAlon installed
                {
                    myServerName = System.Net.Dns.GetHostName().Trim().ToLower();
                    myCatalog = "master";
                    myUserId = "sa";
                    myPassword = "";
                    m_sqlconn.ConnectionString = "Data Source=" + myServerName + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=SSPI;";
                }
                
                else //Then it must be a Network installed not standAlon
                {
                    myCatalog = "master";
                    myUserId = Telbelor.WinUI.Forms.SplashForm._RemoteSQLUser;
                    myPassword = Telbelor.WinUI.Forms.SplashForm._RemoteSQLPass;
                    if(Telbelor.WinUI.Forms.SplashForm._RemotePort!="")
                    m_sqlconn.ConnectionString = "Data Source=" + Telbelor.WinUI.Forms.SplashForm._RemoteIp + Telbelor.WinUI.Forms.SplashForm._SQLInstance + "," + Telbelor.WinUI.Forms.SplashForm._RemotePort + ";Initial Catalog=" + myCatalog + ";Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";
                    else
                        m_sqlconn.ConnectionString = "Data Source=" + Telbelor.WinUI.Forms.SplashForm._RemoteIp + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";

                }
            }
            else
            {
                if (myServerName == System.Net.Dns.GetHostName().Trim().ToLower()) //Server db installed on the same machine(Server) backup-restore
                {
                    m_sqlconn.ConnectionString = "Data Source=" + myServerName + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=True;User Id=" + myUserId + ";Password=" + myPassword + ";";
                }
                else //Server db installed on Other machine(Remote Server) backup-restore
                {
                    m_sqlconn.ConnectionString = "Data Source=" + myServerName + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + myCatalog + ";Integrated Security=False;User Id=" + myUserId + ";Password=" + myPassword + ";";
                }
            }

            // ConStr is only valid once the constructor has reached this point.
            ConStr = m_sqlconn.ConnectionString;
            m_sqlcommand.Connection = m_sqlconn;


        }

        /// <summary>
        /// Runs BACKUP DATABASE with both the database name and the target file as parameters,
        /// which T-SQL accepts in both places. The server resolves the path on its own machine.
        /// Returns true only when the statement completes, and false after showing the error.
        /// </summary>
        public bool GetBackup(string myBackupName, string myDatabase)
        {
            bool myReturn = false;
            try
            {
                m_sqlcommand.CommandTimeout = 1800;
                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                m_sqlcommand.CommandText = "Backup DataBase @DatabaseName TO DISK=@BackupName";
                // Clearing drops the parameters of the previous call. Without it, AddWithValue
                // would add duplicate names and the statement would fail.
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@DatabaseName", myDatabase);
                m_sqlcommand.Parameters.AddWithValue("@BackupName", myBackupName);
                m_sqlconn.Open();
                m_sqlcommand.ExecuteNonQuery();
                myReturn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
            return myReturn;
        }

        public bool GetRestore(string DatabaseAliasName, string BakFile, string destPath)
        {
            bool myReturn = false;
            try
            {
                m_sqlcommand.CommandTimeout = 1800;
                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // The batch holds two statements. RESTORE FILELISTONLY returns a result set that
                // ExecuteNonQuery discards, then RESTORE DATABASE runs with REPLACE, which
                // overwrites an existing database of that name. The MOVE clauses name the logical
                // files 'Welvevik' and 'Welvevik_Log', so a backup with other logical names fails
                // and the method returns false.
                m_sqlcommand.CommandText = "RESTORE FILELISTONLY  FROM DISK = @BakFile RESTORE DATABASE @DatabaseName FROM DISK = @BakFile WITH MOVE  'Welvevik' TO @DataFile, move 'Welvevik_Log' TO @LogFile,REPLACE ";
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@BakFile", BakFile);
                m_sqlcommand.Parameters.AddWithValue("@DatabaseName", DatabaseAliasName);
                // The C# literal holds two backslashes, so destPath D:\Data gives
                // D:\Data\\Welvevik.mdf. The server opens this path on its own machine.
                m_sqlcommand.Parameters.AddWithValue("@DataFile", destPath + "\\\\Welvevik.mdf");
                m_sqlcommand.Parameters.AddWithValue("@LogFile", destPath + "\\\\Welvevik_Log.ldf");
                m_sqlconn.Open();
                m_sqlcommand.ExecuteNonQuery();
                myReturn = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
            return myReturn;
        }

        /// <summary>
        /// Sets DatabasePath on the alias row for mydatabase. If no row matches, nothing changes
        /// and no error is raised. There is no catch, so failures throw to the caller.
        /// </summary>
        public void setRestoreDatabase(String mydatabase, string mydatabasepath)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "update Alias_Welvevik  set DatabasePath=@DatabasePath  Where DatabaseName=@DatabaseName ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DatabaseName", mydatabase);
            m_sqlcommand.Parameters.AddWithValue("@DatabasePath", mydatabasepath);
            m_sqlconn.Open();
            m_sqlcommand.ExecuteNonQuery();
            m_sqlconn.Close();
        }
        /// <summary>
        /// Returns the path from the first row for DBName, or an empty string when there is no row
        /// or the path is NULL.
        /// </summary>
        public string GetRestoreDatabase(String DBName)
        {
            String myDatabasePath = "";
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "select DatabasePath  from Alias_Welvevik  Where DatabaseName=@DatabaseName ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DatabaseName", DBName);
            m_sqlconn.Open();
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            if (myreader.Read())
            {
                int iB = myreader.GetOrdinal("DatabasePath");
                if (!myreader.IsDBNull(iB))
                {
                    myDatabasePath = myreader["DatabasePath"].ToString();
                }
            }
            myreader.Close();
            m_sqlconn.Close();
            return myDatabasePath;

        }
        /// <summary>
        /// When a row is found, DatabaseName comes from the argument rather than the row, and a
        /// NULL description or path keeps the default. With no row, or after an error, a fresh
        /// empty Alias_PracticeDATA is returned.
        /// </summary>
        public Alias_PracticeDATA GetByDbName(String DBName)
        {
            
            Alias_PracticeDATA myAlias_Data = new Alias_PracticeDATA();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Select DataBaseName,DatabaseDesc,DatabasePath  from Alias_Welvevik Where DatabaseName=@DatabaseName ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DatabaseName", DBName);
            m_sqlconn.Open();
            // The reader is opened before the try, so a failure in Open or ExecuteReader throws to
            // the caller instead of showing a message.
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            try
            {
                if (myreader.Read())
                {
                    int iB = myreader.GetOrdinal("DatabaseDesc");
                    int iC = myreader.GetOrdinal("DatabasePath");

                    myAlias_Data.DatabaseName = DBName;
                    if (!myreader.IsDBNull(iB))
                    {
                        myAlias_Data.DatabaseDesc = myreader.GetString(iB);
                    }
                    if (!myreader.IsDBNull(iC))
                    {
                        myAlias_Data.DatabasePath = myreader.GetString(iC);
                    }
                }
            }
            catch (Exception ex)
            {
                myAlias_Data = new Alias_PracticeDATA();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                myreader.Close();
                m_sqlconn.Close();
            }
            return myAlias_Data;

        }
        /// <summary>
        /// Replaces the alias row for Alias_Data.DatabaseName. The old row is deleted and the new
        /// one inserted in one transaction, so a failed insert rolls back the delete and the old
        /// row survives. Errors are shown, not thrown.
        /// </summary>
        public void Insert(Alias_PracticeDATA Alias_Data)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = "Delete from Alias_Welvevik where DatabaseName=@DatabaseName ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DatabaseName", Alias_Data.DatabaseName);
            m_sqlconn.Open();

            SqlTransaction myTransaction = m_sqlconn.BeginTransaction();
            // A command on a connection with an open local transaction must carry that
            // transaction, so it is attached before the first ExecuteNonQuery.
            m_sqlcommand.Transaction = myTransaction;
            try
            {
                m_sqlcommand.ExecuteNonQuery();
                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // The CREATE TABLE in IsMYAliasDatabaseInSQL sizes these columns at 20, 50 and 200
                // characters. Under default settings a longer value makes the insert fail, and the
                // delete is rolled back.
                m_sqlcommand.CommandText = "Insert Into Alias_Welvevik (DatabaseName,DatabaseDesc,DatabasePath ) Values  (@DatabaseName,@DatabaseDesc,@DatabasePath) ";
                m_sqlcommand.Parameters.Clear();
                m_sqlcommand.Parameters.AddWithValue("@DatabaseName", Alias_Data.DatabaseName);
                m_sqlcommand.Parameters.AddWithValue("@DatabaseDesc", Alias_Data.DatabaseDesc);
                m_sqlcommand.Parameters.AddWithValue("@DatabasePath", Alias_Data.DatabasePath);
                m_sqlcommand.ExecuteNonQuery();
                myTransaction.Commit();
            }
            catch (Exception ex)
            {
                myTransaction.Rollback();
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }

        }

        /// <summary>
        /// Returns database names that start with 'welvevik' in any case and contain no underscore,
        /// in name order. For example, 'Welvevik2' is included, but 'Welvevik_A' and 'Other' are
        /// not.
        /// </summary>
        public IList<String> GetmyDBList()
        {
            IList<String> myList = new List<String>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT name FROM master.dbo.sysdatabases order by name ";
            m_sqlcommand.Parameters.Clear();
            // Setting ConnectionString on an open connection throws, so the shared connection must
            // be closed when this runs.
            m_sqlconn.ConnectionString = ConStr;
            m_sqlconn.Open();
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            while (myreader.Read())
            {
                int iName = myreader.GetOrdinal("name");
                if (!myreader.IsDBNull(iName))
                {
                    if (myreader[iName].ToString().ToLower().StartsWith("welvevik") && myreader[iName].ToString().IndexOf("_") < 0)
                        myList.Add(myreader[iName].ToString());
                }
            }
            myreader.Close();
            m_sqlconn.Close();

            return myList;

        }
        public IList<String> GetmyOldDBList()
        {
            IList<String> myList = new List<String>();
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT name FROM master.dbo.sysdatabases ";
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.ConnectionString = ConStr;
            m_sqlconn.Open();
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            while (myreader.Read())
            {
                int iName = myreader.GetOrdinal("name");
                if (!myreader.IsDBNull(iName))
                {
                    // Counterpart of GetmyDBList. IndexOf > 0 excludes only a leading underscore,
                    // which a name starting with 'welvevik' cannot have, so every such name
                    // containing an underscore is returned. There is no ORDER BY here.
                    if (myreader[iName].ToString().ToLower().StartsWith("welvevik") && myreader[iName].ToString().IndexOf("_") > 0)
                        myList.Add(myreader[iName].ToString());
                }
            }
            myreader.Close();
            m_sqlconn.Close();

            return myList;

        }
        /// <summary>
        /// Returns true when a database named DBName exists, and the loop confirms the match
        /// case-insensitively. A null DBName is sent as DBNull, which matches no row, so
        /// DBName.ToLower is never reached and the result is false.
        /// </summary>
        public bool IsMYDatabaseInSQL(String DBName)
        {
            bool myIsExist = false;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " SELECT name FROM master.dbo.sysdatabases WHERE name = @DatabaseName ";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DatabaseName", (object)DBName ?? DBNull.Value);
            m_sqlconn.ConnectionString = ConStr;
            m_sqlconn.Open();
            SqlDataReader myreader = m_sqlcommand.ExecuteReader();
            while (myreader.Read())
            {
                int iName = myreader.GetOrdinal("name");
                if (!myreader.IsDBNull(iName))
                {
                    if (myreader[iName].ToString().ToLower() == DBName.ToLower())
                    {
                        myIsExist = true;
                        break;
                    }
                }
            }
            myreader.Close();
            m_sqlconn.Close();

            return myIsExist;
        }
        /// <summary>
        /// Ensures Alias_Welvevik exists in the connection's current catalog. Returns true if the
        /// table existed or was just created. A failed CREATE TABLE throws to the caller.
        /// </summary>
        public bool IsMYAliasDatabaseInSQL()
        {
            bool myIsExist = false;
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            m_sqlcommand.CommandText = " exec sp_tables ";
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.ConnectionString = ConStr;
            m_sqlconn.Open();
            try
            {
                SqlDataReader myreader = m_sqlcommand.ExecuteReader();
                while (myreader.Read())
                {
                    int iName = myreader.GetOrdinal("TABLE_NAME");
                    if (!myreader.IsDBNull(iName))
                    {
                        if (myreader[iName].ToString().ToLower() == "alias_welvevik")
                        {
                            myIsExist = true;
                            break;
                        }
                    }
                }
            }
            finally
            {
                // Closing the connection also ends the open reader, so the connection can be
                // reopened for the CREATE TABLE.
                m_sqlconn.Close();
            }
            if (myIsExist == false)
            {
                m_sqlcommand.CommandType = System.Data.CommandType.Text;
                // DatabaseName has no key, so one row per name depends only on the
                // delete-then-insert in Insert.
                m_sqlcommand.CommandText = " CREATE TABLE [dbo].[Alias_Welvevik] (  [DatabaseName] [varchar] (20) COLLATE Arabic_CI_AS NOT NULL ,  [DatabaseDesc] [varchar] (50) COLLATE Arabic_CI_AS NULL ,  [DatabasePath] [varchar] (200) COLLATE Arabic_CI_AS NULL   ) ON [PRIMARY]";
                m_sqlcommand.Parameters.Clear();
                m_sqlconn.Open();
                try
                {
                    m_sqlcommand.ExecuteNonQuery();
                    myIsExist = true;
                }
                finally
                {
                    m_sqlconn.Close();
                }
            }
            return myIsExist;
        }
        private void ShrinkDB(string myDatebase)
        {
            m_sqlcommand.CommandType = System.Data.CommandType.Text;
            // DBCC SHRINKDATABASE takes the name inside the statement rather than as a parameter,
            // so single quotes are doubled to keep the literal closed: a'b becomes N'a''b'. A null
            // name gives an empty literal instead of throwing.
            m_sqlcommand.CommandText = " DBCC SHRINKDATABASE(N'" + (myDatebase ?? "").Replace("'", "''") + "' )";
            m_sqlcommand.Parameters.Clear();
            m_sqlconn.Open();
            try
            {
                m_sqlcommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }
        }
     
    }
}
