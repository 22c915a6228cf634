/*
 * Handles two SQLite files: the downloaded reference database at Globals.db8DFile and the local
 * score-history database at Globals.dbStatFile. VerifyDBVersion compares the local Version row
 * with a number fetched from the web and downloads a new file when the local one is older.
 * ReadDBGuid, CountDBGuids and GetRiskyAppVersion then read from that file. For history,
 * CreateStatHistoryDB makes sure a 20-row table exists and GetStatHistory loads the scored rows
 * into Globals.statDates and Globals.statScores. WriteStatHistoryDB rebuilds from those lists, so
 * GetStatHistory must run before it. Errors are appended to Globals.outputText instead of being
 * thrown.
 */
using System;
using System.Data.SQLite;
using System.Net;
using System.Collections.Generic;
using System.Globalization;
using System.IO;


namespace JalmeNix
{
    class SQLTasks
    {
        /// <summary>
        /// Looks up one guid in the Data table and returns its details through out parameters,
        /// which is why each of them is given a default before the query runs.
        /// </summary>
        public static void ReadDBGuid(Guid guid, out bool domainExists, out DateTime startDate, out DateTime endDate, out bool isOriginal, out bool dbError)
        {
            try
            {
                domainExists = false;
                startDate = DateTime.Today;
                endDate = DateTime.Today;
                isOriginal = false;
                dbError = false;
                try
                {

                    using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.db8DFile))
                    {
                        cn.Open();
                        long startTime;
                        long endTime;
                        SQLiteCommand SQLCommand = new SQLiteCommand("SELECT g, es, ee, io FROM Data WHERE g = @guid", cn);
                        SQLCommand.Parameters.Add("@guid", System.Data.DbType.Guid, 16).Value = guid;

                        SQLiteDataReader SQLReader = SQLCommand.ExecuteReader();

                        // If several rows share the guid, the last one read wins.
                        while (SQLReader.Read())
                        {
                            domainExists = true;
                            startTime = (long)SQLReader["es"];
                            endTime = (long)SQLReader["ee"];
                            isOriginal = (bool)SQLReader["io"];
                            // es and ee are seconds after Globals.epochDB, so an es of 86400 gives
                            // the day after the epoch.
                            startDate = Globals.epochDB.AddSeconds(startTime);
                            endDate = Globals.epochDB.AddSeconds(endTime);
                        }
                        SQLReader.Close();
                        cn.Close();
                    }
                }

                catch (Exception e)
                {
                    // When the open or the query fails, the defaults above stay and only dbError
                    // is set.
                    dbError = true;
                    Globals.outputText.Append("Catch: C/ompareDBGuid: " + e.Message + "\r\n");
                }


            }
            catch (Exception e)
            {
                Globals.outputText.Append("ReadDBGuid: " + e.Message);
                // This outer path reports domainExists as true, while the inner catch leaves it
                // false.
                domainExists = true;
                startDate = DateTime.Today;
                endDate = DateTime.Today;
                isOriginal = false;
                dbError = true;
            }
        }

        public static void CountDBGuids()
        {
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.db8DFile))
                {
                    cn.Open();
                    SQLiteCommand SQLCommand = new SQLiteCommand("SELECT COUNT(g) FROM Data", cn);
                    // COUNT(g) skips rows where g is NULL. On failure Risk.countDBDomains keeps
                    // its earlier value, and the log line includes the file path.
                    Risk.countDBDomains = (long)SQLCommand.ExecuteScalar();
                    cn.Close();
                }
            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: CountDBGuids: " + e.Message + " " + Globals.db8DFile + "\r\n");
            }

        }

        /// <summary>
        /// The web version is refreshed only when online; offline it keeps whatever value it held
        /// before. The local version is read from the file every time. A local version of 0 still
        /// forces a download attempt.
        /// </summary>
        public static void VerifyDBVersion()
        {
            try
            {
                if (Globals.internetConnected)
                {
                    GetWebDBVersion();
                }
                GetLocalDBVersion();

                // Local 3 with web 5 starts a download; local 5 with web 5 does not.
                if (AppVersion.dbVersionLocal < AppVersion.dbVersionWeb || AppVersion.dbVersionLocal == 0)
                {
                    // The progress counter grows only when the download path is taken.
                    ProgramState.percentTime += 5;
                    // The old file is removed before the download writes to the same path.
                    if (File.Exists(Globals.db8DFile))
                    {
                        File.Delete(Globals.db8DFile);
                    }
                    GetNewDBVersion();
                }
            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: VerifyDBVersion: " + e.Message + "\r\n");
            }
        }

        private static void GetLocalDBVersion()
        {
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.db8DFile + ";"))
                {
                    cn.Open();
                    using (SQLiteCommand SQLCommand = new SQLiteCommand("SELECT VersionNum FROM Version WHERE ID='1'", cn))
                    {
                        using (SQLiteDataReader SQLReader = SQLCommand.ExecuteReader())
                        {
                            while (SQLReader.Read())
                            {
                                // Only the row with ID 1 is read. If that row is missing, or the
                                // read fails, dbVersionLocal keeps its earlier value.
                                AppVersion.dbVersionLocal = (long)SQLReader["VersionNum"];
                            }
                            SQLReader.Close();
                        }

                    }

                    cn.Close();
                    cn.Dispose();
                }

            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetLocalDBVersion: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Reads the published database version from WebPages.dbVersion as plain text.
        /// </summary>
        private static void GetWebDBVersion()
        {
            try
            {
                using (WebClient w = new WebClient())
                {
                    string downloadedDBVersion = w.DownloadString(WebPages.dbVersion);
                    w.Dispose();
                    int testval;
                    // Int32.TryParse accepts whitespace around the number, so a reply of 5
                    // followed by a newline parses. Any other text leaves dbVersionWeb unchanged.
                    if (Int32.TryParse(downloadedDBVersion, out testval))
                    {
                        AppVersion.dbVersionWeb = testval;
                    }
                }

            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetWebDBVersion: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Downloads the reference database to the path in Globals.db8DFile.
        /// </summary>
        private static void GetNewDBVersion()
        {
            try
            {
                using (WebClient w = new WebClient())
                {
                    w.DownloadFile(WebPages.db8DFile, Globals.db8DFile);
                    // Reads the version again so dbVersionLocal describes the file just
                    // downloaded.
                    GetLocalDBVersion();
                }

            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetNewDBVersion: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Makes sure a readable history file with a Data table exists, and builds a new one when
        /// the file is missing or cannot be read.
        /// </summary>
        public static void CreateStatHistoryDB()
        {
            try
            {
                // An existing file is kept only if every row reads back with the expected column
                // types; the method then returns without building a new file.
                if (File.Exists(Globals.dbStatFile))
                {
                    using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.dbStatFile + ";"))
                    {
                        cn.Open();
                        SQLiteCommand SQLCommand = new SQLiteCommand("SELECT ID, StatDate, SO FROM Data", cn);
                        using (SQLiteDataReader SQLReader = SQLCommand.ExecuteReader())
                        {
                            while (SQLReader.Read())
                            {
                                Int64 statDBID = (Int64)SQLReader["ID"];
                                DateTime statDBDate = (DateTime)SQLReader["StatDate"];
                                Int64 statDBScore = (Int64)SQLReader["SO"];

                            }
                            SQLReader.Close();

                        }
                        cn.Close();
                        return;
                    }
                }
            }

            catch (Exception e)
            {

                // A read failure deletes the file, and control falls through to build a new one. A
                // missing file falls through the same way.
                try
                {
                    File.Delete(Globals.dbStatFile);
                }
                catch (Exception e2)
                {
                    Globals.outputText.Append("Catch: CreateStatHistory: " + e2.Message + "\r\n");
                }
                Globals.outputText.Append("Catch: CreateStatHistory: " + e.Message + "\r\n");
            }

            try
            {
                SQLiteConnection.CreateFile(Globals.dbStatFile);

                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.dbStatFile + ";"))
                {
                    cn.Open();
                    SQLiteCommand SQLCommand = new SQLiteCommand("CREATE TABLE [Data]([ID] INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, [StatDate] DATE DEFAULT CURRENT_DATE NOT NULL, [SO] INTEGER DEFAULT '0' NOT NULL)", cn);
                    SQLCommand.ExecuteNonQuery();
                    cn.Close();
                }

                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.dbStatFile + ";"))
                {
                    cn.Open();
                    SQLiteCommand SQLCommand = new SQLiteCommand("INSERT INTO Data (StatDate, SO) VALUES (CURRENT_DATE, '0')", cn);

                    // On a new table AUTOINCREMENT gives these 20 rows IDs 1 to 20. These are the
                    // fixed slots WriteStatHistoryDB updates, and their score of 0 marks them as
                    // empty for GetStatHistory.
                    for (int i = 1; i <= 20; i++)
                    {
                        SQLCommand.ExecuteNonQuery();
                    }
                    cn.Close();

                }
            }
            catch (Exception e)
            {
                Globals.outputText.Append("Catch: CreateStatHistory: " + e.Message + "\r\n");
            }


        }

        /// <summary>
        /// Writes a rolling window of at most 20 daily scores back into the fixed rows, ending with
        /// today's RiskScore.scoreOverall.
        /// </summary>
        public static void WriteStatHistoryDB()
        {
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.dbStatFile + ";"))
                {
                    cn.Open();

                    List<DateTime> newStatDates = new List<DateTime>(20);
                    List<Int64> newStatScores = new List<Int64>(20);


                    // With 20 or more loaded entries, the oldest at index 0 is dropped and indexes
                    // 1 to 19 are kept, so adding today's entry brings the count back to 20. With
                    // fewer, all are kept and today's entry is added.
                    if (Globals.statDates.Count >= 20)
                    {
                        for (int i = 0; i <= 18; i++)
                        {
                            // GetStatHistory fills both lists together, so their indexes line up.
                            newStatDates.Add(Globals.statDates[i + 1]);
                            newStatScores.Add(Globals.statScores[i + 1]);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < Globals.statDates.Count; i++)
                        {
                            newStatDates.Add(Globals.statDates[i]);
                            newStatScores.Add(Globals.statScores[i]);
                        }
                    }


                    newStatDates.Add(DateTime.Today);
                    newStatScores.Add(RiskScore.scoreOverall);


                    // Rows are updated by ID from 1 upward. With 5 loaded entries, IDs 1 to 6 are
                    // written and IDs 7 to 20 keep their old values.
                    for (int i = 0; i < newStatDates.Count; i++)
                    {
                        string id = (i + 1).ToString();
                        // The date is written as yyyy-MM-dd with the invariant culture, whatever
                        // the machine's settings are.
                        string statDate = newStatDates[i].ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                        string score = newStatScores[i].ToString();
                        string sql = "UPDATE Data SET statDate=@statDate, SO=@score WHERE ID = @id";
                        SQLiteCommand SQLCommand = new SQLiteCommand(sql) { Connection = cn };
                        SQLCommand.Parameters.AddWithValue("@statDate", statDate);
                        SQLCommand.Parameters.AddWithValue("@score", score);
                        SQLCommand.Parameters.AddWithValue("@id", id);
                        SQLCommand.ExecuteNonQuery();

                    }
                    cn.Close();

                }
            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: WriteStatHistoryDB: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Reloads history from the file, replacing the contents of Globals.statDates and
        /// Globals.statScores with rows in the order the query returns them.
        /// </summary>
        public static void GetStatHistory()
        {
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.dbStatFile + ";"))
                {
                    cn.Open();
                    SQLiteCommand SQLCommand = new SQLiteCommand("SELECT StatDate, SO FROM Data", cn);
                    using (SQLiteDataReader SQLReader = SQLCommand.ExecuteReader())
                    {
                        // The lists are cleared only after the query runs, so a failure to open or
                        // query leaves their earlier contents in place.
                        Globals.statDates.Clear();
                        Globals.statScores.Clear();
                        while (SQLReader.Read())
                        {
                            // Rows with a score of 0, such as the unused slots made by
                            // CreateStatHistoryDB, are left out, so a new file gives empty lists.
                            if ((Int64)SQLReader["SO"] != 0)

                            {
                                Globals.statDates.Add((DateTime)SQLReader["statDate"]);
                                Globals.statScores.Add((Int64)SQLReader["SO"]);
                            }
                        }
                        SQLReader.Close();

                    }
                    cn.Close();
                    Console.WriteLine(Globals.statDates.Count.ToString());
                }

            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetStatHistory: " + e.Message + "\r\n");
            }
        }

        /// <summary>
        /// Loads the listed application versions from row 1 of AppVersions into the AppVersion
        /// fields.
        /// </summary>
        public static void GetRiskyAppVersion()
        {
            try
            {
                using (SQLiteConnection cn = new SQLiteConnection("data source = " + Globals.db8DFile + ";"))
                {
                    cn.Open();
                    SQLiteCommand SQLCommand = new SQLiteCommand("SELECT AdobeReader, AdobeFlash, Chrome, Firefox, IE, Java FROM AppVersions WHERE ID='1'", cn);

                    using (SQLiteDataReader SQLReader = SQLCommand.ExecuteReader())
                    {
                        while (SQLReader.Read())
                        {
                            // Each column is cast to string. If there is no row with ID 1, the
                            // AppVersion fields keep their earlier values.
                            AppVersion.adobeReaderVersionDB = (string)SQLReader["AdobeReader"];
                            AppVersion.adobeFlashVersionDB = (string)SQLReader["AdobeFlash"];
                            AppVersion.chromeVersionDB = (string)SQLReader["Chrome"];
                            AppVersion.firefoxVersionDB = (string)SQLReader["Firefox"];
                            AppVersion.ieVersionDB = (string)SQLReader["IE"];
                            AppVersion.javaVersionDB = (string)SQLReader["Java"];
                        }
                        SQLReader.Close();

                    }
                    cn.Close();
                }
            }

            catch (Exception e)
            {
                Globals.outputText.Append("Catch: GetLocalDBVersion: " + e.Message + "\r\n");
            }

        }

    }
}
