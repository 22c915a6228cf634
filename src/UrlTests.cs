using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SQLite;
using System.IO;


namespace JalmeNix
{
    class UrlTests
    {
		private static readonly int BLOCK_SIZE = 128;

		#region IE testing

		#region Index.dat parsing

		/// <summary>
		/// Walks every hash table in an Index.dat file. Header fields are the version text at 24,
		/// the file size at 28, and the first hash table offset at 32. An IOException comes back as
		/// Status 404 with its message, and any other failure as 500.
		/// </summary>
		public static IEParseResult ReadIEIndexDatFiles(string filePath)
		{
			IEParseResult result = new IEParseResult();
			result.IEEntries = new IEIndexEntries();

			// A missing file throws to the caller instead of returning a status result.
			if (!File.Exists(filePath))
				throw new ApplicationException("Data file does not exist", new FileNotFoundException(filePath));
			try
			{
				FileStream fs = null;
				try
				{
					fs = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
				}
				catch (IOException ex)
				{
					throw new IOException("failed to open file " + filePath, ex);
				}
				catch (Exception ex)
				{
					throw new ApplicationException("failed to open file" + filePath, ex);
				}
				using (fs)
				{
					int totalUrlsCount = 0;
					// read Index.dat header
					fs.Position = 0;

					int numRead = 0;
					byte[] buff = ReadData(fs, 4, 24, out numRead);
					// The version text is parsed with the invariant culture; it has to parse as a
					// number, because later offsets are chosen by comparing it with 5.0 and 5.2.
					double ver = double.Parse(Encoding.ASCII.GetString(buff), System.Globalization.CultureInfo.InvariantCulture);
					result.IEEntries.IEFileVersion = string.Format("{0}", ver);

					buff = ReadData(fs, 4, 28, out numRead);
					int fileSize = BytesToInt(buff);

					buff = ReadData(fs, 4, 32, out numRead);
					int offset = BytesToInt(buff);

					int next, rec, bcount;
					byte hashSect;
					char[] csType = new char[5];
					// Each table stores the offset of the next one at +8, and 0 ends the chain.
					while (offset != 0)
					{  // go thru all hash tables (usually 1 or 2)
							buff = ReadData(fs, 4, offset + 8, out numRead);
							next = BytesToInt(buff);

							buff = ReadData(fs, 4, offset + 4, out numRead);
							// The field at +4 counts 128-byte blocks, so 2 blocks span 256 bytes
							// of 8-byte slots starting at +16.
							bcount = BytesToInt(buff) * BLOCK_SIZE;

							for (int curRecOffset = offset + 16; curRecOffset < offset + bcount; curRecOffset += 8)
							{
									buff = ReadData(fs, 4, curRecOffset, out numRead);
									hashSect = buff[0];

									buff = ReadData(fs, 4, curRecOffset + 4, out numRead);
									rec = BytesToInt(buff);

									// Slots are skipped when the first byte is 0x03, when the
									// record offset is the 0x0BADF00D marker, or when the offset
									// is negative.
									if ((hashSect != 0x03) && (rec != 0x0BADF00D) && (rec >= 0))
									{
										buff = ReadData(fs, 4, rec, out numRead);
										for (var x = 0; x < 4; x++)
										{
											csType[x] = (char)buff[x];
										}
										csType[4] = '\0';

										if (csType[0] == 'R' && csType[1] == 'E' && csType[2] == 'D' && csType[3] == 'R')
										{  // is redirect? get URL
											// Records that fail to parse come back null and are
											// counted in Skipped rather than stopping the scan.
											var redr = IEParseREDR(fs, rec, fileSize, ver);
											if (redr != null)
											{
												result.IEEntries.IERedirectEntries.Add(redr);
											}
											else
												result.IEEntries.Skipped++;
										}
										else if ((csType[0] == 'U' && csType[1] == 'R' && csType[2] == 'L') ||
												(csType[0] == 'L' && csType[1] == 'E' && csType[2] == 'A' && csType[3] == 'K'))
										{
											var url = IEParseURL(fs, rec, fileSize, ver);
											if (url != null)
											{
												result.IEEntries.IEUrlEntries.Add(url);
											}
											else
												result.IEEntries.Skipped++;
										}
										else
										{
											IEParseUnknown();
										}

									}
							}
							offset = next;
						
						// update progress
						totalUrlsCount++;
						// Progress is counted once per hash table, so a step is reported only
						// after 5000 tables.
						if (totalUrlsCount >= 5000)
						{
							totalUrlsCount = 0;
							ProgramState.percentTime++;
							ReportCard.bgw.ReportProgress(ProgramState.percentTime);
						}
					}
				}
			} // try

			catch (IOException ex)
			{
				result.Status = 404;
				result.Message = ex.Message;
			}
			catch (Exception ex)
			{
				result.Status = 500;
				result.Message = ex.Message;
			}
			return result;
		}

		/// <summary>
		/// Get URL Record Redirect
		/// </summary>
		/// <param name="fs">FileStream</param>
		/// <param name="curRecOffset"></param>
		/// <param name="fileVer">Version of IE saved Index.dat</param>
		/// <returns>Entry</returns>
		private static IERedirectEntry IEParseREDR(FileStream fs, int curRecOffset, int fileSize, double fileVer)
		{
			IERedirectEntry entry = new IERedirectEntry();
			try
			{
				// number of blocks to read:
				int numRead = 0;
				byte[] buff = ReadData(fs, 4, curRecOffset + 4, out numRead);
				int nBlocks = BytesToInt(buff) * BLOCK_SIZE;

				// The buffer holds blocks*128+1 chars; a URL running longer than the record
				// throws, and the record is then skipped.
				char[] csSite = new char[nBlocks + 1];
				var offset = 0;

				// Read URL
				buff = ReadData(fs, 1, curRecOffset + 16, out numRead);
				// The loop stops at a zero byte or before fileSize, reading one byte after another.
				while (buff[0] != 0x00 && curRecOffset + 16 + offset + 1 < fileSize)
				{
					csSite[offset] = (char)buff[0];
					offset++;
					buff = ReadData(fs, 1, curRecOffset + 16 + offset, out numRead);
				}
				csSite[offset] = '\0';
				entry.Url = new string(csSite, 0, offset);
			}
			catch (Exception ex) // catch unexpected exceptions, just carry on!
			{
				entry = null;
			}
			return (entry);
		}

		/// <summary>
		/// Field offsets depend on the version: URL, file name and headers sit 4 bytes earlier when
		/// the version is 5.0 or above. Any unexpected exception drops the whole record as null.
		/// </summary>
		private static IEUrlEntry IEParseURL(FileStream fs, int curRecOffset, int fileSize, double fileVer)
		{
			IEUrlEntry entry = new IEUrlEntry();
			try
			{
				// number of blocks to read:
				int numRead = 0;
				byte[] buff = ReadData(fs, 4, curRecOffset + 4, out numRead);
				int nBlocks = BytesToInt(buff) * BLOCK_SIZE;

				buff = ReadData(fs, 8, curRecOffset + 8, out numRead);
				long modifiedTime = WindowsTimeToUnix(buff);
				// A time that cannot be converted leaves the property at DateTime.MinValue instead
				// of dropping the record.
				try
				{
					entry.LastModifiedTime = ConvertFromUnixTimestamp(modifiedTime).ToUniversalTime();
				}
				catch
				{
				}

				buff = ReadData(fs, 8, curRecOffset + 16, out numRead);
				long loggedTime = WindowsTimeToUnix(buff);
				try
				{
					entry.LastAccessTime = ConvertFromUnixTimestamp(loggedTime).ToUniversalTime();
				}
				catch
				{
				}

				if (fileVer >= 5.0)
				{
					buff = ReadData(fs, 1, curRecOffset + 0x34, out numRead);  // URL offset in this rec
				}
				else
				{
					buff = ReadData(fs, 1, curRecOffset + 0x38, out numRead);  // URL offset in this rec
				}

				char[] csSite = new char[nBlocks * 2 + 1];
				var offset = 0;
				// The URL offset is a single byte taken relative to the record start, so it can
				// only be 0 to 255.
				var URLOffsetInRec = buff[0];

				// Read URL
				try
				{
					buff = ReadData(fs, 1, curRecOffset + URLOffsetInRec, out numRead);
					while (buff[0] != 0x00 && curRecOffset + URLOffsetInRec + offset + 1 < fileSize)
					{
						csSite[offset] = (char)buff[0];
						offset++;
						buff = ReadData(fs, 1, curRecOffset + URLOffsetInRec + offset, out numRead);
					}
					csSite[offset] = '\0';
				}
				catch (Exception ex)
				{ /* skip unreadable web addresses, same as Sleuth */}
				// An empty or unreadable URL leaves Url null, and the record is still returned.
				if (offset > 0)
				{
					entry.Url = new string(csSite, 0, offset);
				}

				char[] csFile = new char[nBlocks * 2 + 1];
				// Read FNAME offfset
				if (fileVer >= 5.0)
				{
					buff = ReadData(fs, 4, curRecOffset + 0x3C, out numRead);
				}
				else
				{
					buff = ReadData(fs, 4, curRecOffset + 0x40, out numRead);
				}
				var FNameOffset = BytesToInt(buff) + curRecOffset;
				offset = 0;
				// The file-name offset is used only when it points past the fixed 0x3C header. Like
				// the header offset, it is added to the record start.
				if (FNameOffset > curRecOffset + 0x3C)
				{
					buff = ReadData(fs, 1, FNameOffset, out numRead);
					while (buff[0] != 0x00 && FNameOffset + offset + 1 < fileSize)
					{
						csFile[offset] = (char)buff[0];
						offset++;
						buff = ReadData(fs, 1, FNameOffset + offset, out numRead);
					}
				}
				csFile[offset] = '\0';
				if (offset > 0)
				{
					entry.FileName = new string(csFile, 0, offset);
				}

				// Read CACHEDIR index:
				if (fileVer >= 5.2)
				{
					buff = ReadData(fs, 1, curRecOffset + 0x38, out numRead);
				}
				else if (fileVer >= 5)
				{
					buff = ReadData(fs, 1, curRecOffset + 0x39, out numRead);
				}
				else
				{
					buff = ReadData(fs, 1, curRecOffset + 0x3C, out numRead);
				}
				byte[] outbuff = new byte[9];
				var CDOffset = buff[0];
				// now fid hthe cachedir from Content.IE5/index.dat
				if (0x50 + 0x0c * CDOffset + 8 < fileSize)
				{
					outbuff = ReadData(fs, 8, 0x50 + 0x0c * CDOffset, out numRead);
					entry.DirectoryName = Encoding.ASCII.GetString(outbuff);
				}
				else
				{
					outbuff[0] = 0x00; // just skip cache file record as done in SLEUTH. 
				}

				// read extended data from second cache file
				char[] HeaderFTA = new char[nBlocks * 2 + 1];  // large array

				// HEADERS: points to headers
				if (fileVer >= 5.0)
				{
					buff = ReadData(fs, 4, curRecOffset + 0x44, out numRead); // positions to Headers field in the rec.
				}
				else
				{
					buff = ReadData(fs, 4, curRecOffset + 0x48, out numRead); // positions to Headers field in the rec.
				}

				int headerOffset = BytesToInt(buff) + curRecOffset;
				offset = 0;
				if (headerOffset > curRecOffset + 0x44)
				{
					buff = ReadData(fs, 1, headerOffset, out numRead);
					// Header text is kept inside the record's own blocks as well as inside the
					// file.
					while (buff[0] != 0x00 && headerOffset + offset + 1 < curRecOffset+nBlocks && headerOffset + offset + 1 < fileSize)
					{
						HeaderFTA[offset] = (char)buff[0];
						offset++;
						buff = ReadData(fs, 1, headerOffset + offset, out numRead);
					}
				}
				HeaderFTA[offset] = '\0';

				if (offset > 0)
				{
					entry.Headers = new string(HeaderFTA, 0, offset);
				}


			}
			catch (Exception ex) // catch unexpected exceptions, just carry on!
			{
				entry = null;
			}
			return (entry);
		}

		private static void IEParseUnknown()
		{
		}

		/// <summary>
		/// Every read seeks to an absolute offset first, so the callers never depend on where the
		/// stream was left. At end of file the returned array keeps its zero bytes, and the string
		/// loops stop on those zeros.
		/// </summary>
		private static byte[] ReadData(FileStream fs, int bytesToRead, int offset, out int bytesRead)
		{
			byte[] data = new byte[bytesToRead];
			try
			{
				fs.Seek(offset, SeekOrigin.Begin);
				bytesRead = fs.Read(data, 0, bytesToRead);
			}
			catch (IOException ex)
			{
				throw ex;
			}
			return data;
		}


		static DateTime ConvertFromUnixTimestamp(double timestamp)
		{
			return Globals.epochDate.AddSeconds(timestamp);
		}

		// Converts the Windows time to Unix timestamp value
		static long WindowsTimeToUnix(byte[] val)
		{
			// The low four bytes are read first, as the time is stored little-endian.
			long temp;
			byte[] tmp = new byte[4];
			tmp[0] = val[0];
			tmp[1] = val[1];
			tmp[2] = val[2];
			tmp[3] = val[3];
			// The low dword is unsigned: a top bit of 1 does not make it negative.
			temp = (uint)BytesToInt(tmp);
			tmp[0] = val[4];
			tmp[1] = val[5];
			tmp[2] = val[6];
			tmp[3] = val[7];

			// WindowsTime:
			var windowsTime = BytesToInt(tmp);
			// The high 32 bits are scaled by 2^32 and the low 32 bits added, giving 100-nanosecond
			// ticks since 1601-01-01.
			double windowsTimeCalc = windowsTime * Math.Pow(2, 32);
			windowsTimeCalc += temp;        // Windows file time
			// A zero file time stays 0 instead of becoming a negative offset before 1970.
			if (windowsTimeCalc == 0) { return 0; }
			// Ticks are 100 ns, so multiplying by 1e-7 gives seconds; 11644473600 is the number of
			// seconds from 1601-01-01 to 1970-01-01.
			windowsTimeCalc *= .0000001;
			windowsTimeCalc -= 11644473600;

			// unix time:
			return (long)windowsTimeCalc;
		}

		/// <summary>
		/// Little-endian decode: byte i is shifted left by 8*i, so {0x10,0x00,0x00,0x00} gives 16.
		/// A byte is never negative, so the sign branch never runs; a fourth byte of 0x80 or above
		/// yields a negative int.
		/// </summary>
		static int BytesToInt(byte[] buff)
		{
			int result = 0;
			int absValue;
			for (int i = 0; i < buff.Length; i++)
			{
				absValue = buff[i];
				if (absValue < 0)
				{
					absValue = (absValue * -1) + 128;
				}
				result += absValue << (8 * i);
			}
			return result;
		}

		/// <summary>
		/// Same little-endian decode, summed as uint and cast at the end, so a top byte of 0x80 or
		/// above also comes out negative.
		/// </summary>
		static int BytesToInt2(byte[] buff)
		{
			uint result = 0;
			for (int i = 0; i < buff.Length; i++)
			{
				result += (uint)(buff[i]) << (8 * i);
			}
			return (int)result;
		}

		#endregion
		#region Url packages
		/// <summary>
		/// Status is left at 0 when parsing finishes without an exception.
		/// </summary>
		public class IEParseResult
		{
			public int Status { get; internal set; }
			public IEIndexEntries IEEntries { get; internal set;  }
			public string Message { get; internal set; }
		}

		public class IEIndexEntries
		{
			public IEIndexEntries()
			{
				IEUrlEntries = new List<IEUrlEntry>();
				IERedirectEntries = new List<IERedirectEntry>();
			}

			public string IEFileVersion { get; internal set; }
			public int Skipped { get; internal set; }
			public List<IEUrlEntry> IEUrlEntries { get; internal set; }
			public List<IERedirectEntry> IERedirectEntries { get; internal set; }
		}
		public class IERedirectEntry
		{
			public string Url { get; internal set; }
		}

		public class IEUrlEntry
		{
			public string Url { get; internal set; }
			public DateTime LastModifiedTime { get; internal set; }
			public DateTime LastAccessTime { get; internal set; }
			public string FileName { get; internal set; }
			public string DirectoryName { get; internal set; }
			public string Headers { get; internal set; }
		}
		#endregion
		#endregion

		#region ChromeParsing

		/// <summary>
		/// Add domain to global list for a Url.  
		/// </summary>
		/// <param name="urlEntries"></param>
		public static void IEAddUrlToGlobalAllDomains(List<IEUrlEntry> urlEntries)
		{
			// Captures a host that has at least one dot and is followed by '/' or a space. An
			// entry is added as "domain,yyyyMMdd,1", and entries that do not match are ignored.
			string regexMask = @"://([-A-Za-z0-9\.]+[\.][-A-Za-z0-9]+)[/ ]";

			foreach (UrlTests.IEUrlEntry c in urlEntries)
			{
				try
				{
					string d = SystemTests.GetRegexFromString(regexMask, c.Url);
					if (d != null)
					{
						Globals.allDomains.Add(d + "," + c.LastAccessTime.ToUniversalTime().ToString("yyyyMMdd") + ",1");
					}
				}
				catch (Exception ex)
				{
					Globals.outputText.Append("Catch: IEAddUrlToGlobalAllDomains " + ex.Message);
				}
			}
		}

		/// <summary>
		/// Read chrome history file and place a record for each Domain in gloabl list: Globals.allDomains
		/// </summary>
		/// <param name="fileName">Chrome history file</param>
		/// <param name="regExMask">Regex mask to apply to the url</param>
		public static void ReadChromeHistory(string fileName, string regExMask)
		{
			try
			{
				// mode=ro is passed in the connection string for Chrome only.
				SQLiteConnection dbConnection = new SQLiteConnection("data source = " + fileName + ";mode=ro");
				SQLiteCommand sqlCommand = new SQLiteCommand("SELECT url, last_visit_time FROM urls", dbConnection);
				dbConnection.Open();

				try
				{
					SQLiteDataReader sqliteDatareader = sqlCommand.ExecuteReader();
					while (sqliteDatareader.Read())
					{
						try
						{
							string domain = SystemTests.GetRegexFromString(regExMask, sqliteDatareader["url"].ToString());
							if (domain != null)
							{
								// Chrome's last_visit_time is in microseconds, so it is divided by
								// 1,000,000 to get the seconds added to Globals.epochChrome.
								long chromeDate = (long)sqliteDatareader["last_visit_time"] / 1000000;
								DateTime dt = Globals.epochChrome.AddSeconds(chromeDate).ToUniversalTime();
								Globals.allDomains.Add(domain + "," + dt.ToString("yyyyMMdd") + ",1");
								Globals.chromeDomainCounter++;
							}
						}
						catch (Exception ex)
						{
							Globals.outputText.Append("Catch: ReadChromeHistory: " + ex.Message + "\r\n");
						}
					}
					sqliteDatareader.Close();
				}
				catch (Exception ex)
				{
					Globals.outputText.Append("Catch: ReadChromeHistory: " + ex.Message + "\r\n");
				}
				dbConnection.Close();
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("Catch: ReadChromeHistory: " + ex.Message);
			}
		}

		#endregion
		#region Firefox testing
		/// <summary>
		/// Read firefox history file and place a record for each Domain in gloabl list: Globals.allDomains
		/// </summary>
		/// <param name="fileName">Firefox history file</param>
		/// <param name="regExMask">Regex mask to apply to the url</param>
		public static void ReadFirefoxHistory(string fileName, string regExMask)
		{
			try
			{
				SQLiteConnection dbConnection = new SQLiteConnection("data source = " + fileName);
				// SQLite converts microseconds to "yyyy-MM-dd HH:mm:ss" UTC text, which is then
				// parsed back below.
				SQLiteCommand sqlCommand = new SQLiteCommand("SELECT datetime(moz_historyvisits.visit_date/1000000,'unixepoch'), moz_places.url FROM moz_places, moz_historyvisits WHERE moz_places.id = moz_historyvisits.place_id", dbConnection);
				dbConnection.Open();

				try
				{
					SQLiteDataReader sqliteDatareader = sqlCommand.ExecuteReader();
					while (sqliteDatareader.Read())
					{
						try
						{
							string domain = SystemTests.GetRegexFromString(regExMask, sqliteDatareader[1].ToString());
							if (domain != null)
							{
								DateTime dt;
								if (DateTime.TryParseExact(sqliteDatareader[0].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
								{
									Globals.allDomains.Add(domain + "," + dt.ToUniversalTime().ToString("yyyyMMdd") + ",1");
									Globals.firefoxHistoryDomainCounter++;
								}
								else
								{
									Globals.outputText.Append("Catch: ReadFirefoxHistory: Unable to TryParseExact, " + sqliteDatareader[0].ToString() + "\r\n");
								}

							}
						}
						catch (Exception ex)
						{
							Globals.outputText.Append("Catch: ReadFirefoxHistory: " + ex.Message + "\r\n");
						}
					}
					sqliteDatareader.Close();
				}
				catch (Exception ex)
				{
					Globals.outputText.Append("Catch: ReadFirefoxHistory: " + ex.Message + "\r\n");
				}
				dbConnection.Close();
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("Catch: ReadFirefoxHistory: " + ex.Message + "\r\n");
			}
		}

		/// <summary>
		/// Firefox cache file. Find and add domain nmes to gloabl list: Globals.allDomains
		/// </summary>
		/// <param name="fileName">Cache file</param>
		/// <param name="fileCreationDate">Creation date of the cache file</param>
		public static void ReadFirefoxCacheFile(string fileName, DateTime fileCreationDate)
		{
			string hostRegex = "HTTP:http://([-A-Za-z0-9\\.]+[\\.][-A-Za-z0-9]+)[/]";
			string lastModifiedRegex = @"^Last-Modified:\s(?<DateOnly>[a-zA-Z]{3}[\,]\s[0-9]{2}\s[a-zA-Z]{3}\s[0-9]{4}\s\d\d:\d\d:\d\d\s[A-Z]{3})";

			string line;
			bool findLastModified = false;
			string domain = "";
			DateTime cacheDate;
			System.IO.StreamReader file = null;
			try
			{
				file = new System.IO.StreamReader(fileName);
				int i = 0;
				while ((line = file.ReadLine()) != null)
				{
					i++;
					if (i >= 5000)
					{
						i = 0;
						ProgramState.percentTime++;
						ReportCard.bgw.ReportProgress(ProgramState.percentTime);
					}
					string host = SystemTests.GetRegexFromString(hostRegex, line);
					if (host != null)
					{
						findLastModified = true;
						domain = host;
					}
					else
					{
						string lastModified = SystemTests.GetRegexFromString(lastModifiedRegex, line);
						if (lastModified != null)
						{
							if (findLastModified)
							{
								if (DateTime.TryParse(lastModified, out cacheDate))
								{
									// Dates earlier than the cache file's creation are raised to
									// that creation date.
									if (cacheDate < fileCreationDate)
									{
										cacheDate = fileCreationDate;
									}
									Globals.allDomains.Add(domain + "," + cacheDate.ToUniversalTime().ToString("yyyyMMdd") + ",1");
									Globals.firefoxCacheDomainCounter++;
									findLastModified = false;
								}
								else
								{
									Globals.outputText.Append("Catch: ReadFirefoxCacheFile: Unable to TryParse cacheDate: " + lastModified + "\r\n");
									findLastModified = false;
								}
							}
						}
					}
				}
				file.Close();
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("Catch: ReadFirefoxCacheFile: Regex Error, " + ex.ToString() + "\r\n");
			}
		}
		#endregion

		#region URLs finding and processing
		/// <summary>
		/// Find URLs in base dir
		/// </summary>
		/// <param name="baseDir">Base dir</param>
		/// <param name="fileName">file name to search for</param>
		/// <param name="dirName">dir to start in</param>
		/// <param name="regExMask">Regex mask</param>
		/// <returns>List of all URLs found in files</returns>
		public static List<string> FindUrls(string baseDir, string fileName, string dirName, string regExMask)
		{
			List<string> urlList = new List<string>();
			try
			{
				// Find all targeted "dirs"
				List<string> reqDirs = FileTasks.GetDirs(baseDir, dirName);

				// find all files (in given dirs) that match target filename
				List<string> listOfFiles = FileTasks.GetFileNames(reqDirs, fileName);

				foreach (string curFileName in listOfFiles)
				{
					//id file exists
					if (File.Exists(curFileName))
					{
						// now read all urls from the file
						string tempFileName = SysParms.applicationDataFilePath() + "TAOdsTempFile";
						// The source is copied to one fixed temporary name before it is read. This
						// name is reused for every file, so two scans must not run at the same
						// time.
						File.Delete(tempFileName);
						File.Copy(curFileName, tempFileName);
						System.IO.StreamReader file = null;
						try
						{
							file = new System.IO.StreamReader(tempFileName);
							string line;
							while ((line = file.ReadLine()) != null)
							{
								try
								{
									string url = SystemTests.GetRegexFromString(regExMask, line);

									if (url != null)
									{
										// found a url, save all
										urlList.Add(url);
									}
								}

								catch (Exception ex)
								{
									Globals.outputText.Append("Catch: FindUrls: " + ex.Message + "\r\n");
								}
							}
						}
						finally
						{
							if (file != null)
							{
								file.Close();
							}
						}
					}
					// Cancellation is checked once per file, and the URLs found so far are
					// returned.
					if (ReportCard.bgw.CancellationPending)
						return urlList;
				}

				//return all urls that had valid web addresses (based on the given maskRegEx)
				return urlList;
			}

			catch (Exception ex)
			{
				Globals.outputText.Append("FindURLs: " + ex.Message);
				return urlList;
			}
		}

		/// <summary>
		/// Find URLs from a list of file URLs
		/// </summary>
		/// <param name="files">files to search</param>
		/// <param name="regExMask">Regex mask</param>
		/// <returns>List of all URLs found in files</returns>
		public static List<string> FindUrls(List<string> files, string regExMask)
		{
			List<string> urlList = new List<string>();
			try
			{
				foreach (string curFileName in files)
				{
					//id file exists
					if (File.Exists(curFileName))
					{
						// now read all urls from the file
						string tempFileName = SysParms.applicationDataFilePath() + "TAOdsTempFile";
						File.Delete(tempFileName);
						File.Copy(curFileName, tempFileName);
						System.IO.StreamReader file = null;
						try
						{
							file = new System.IO.StreamReader(tempFileName);
							string line;
							while ((line = file.ReadLine()) != null)
							{
								try
								{
									string url = SystemTests.GetRegexFromString(regExMask, line);

									if (url != null)
									{
										// found a url, save all
										urlList.Add(url);
									}
								}

								catch (Exception ex)
								{
									Globals.outputText.Append("Catch: FindUrls: " + ex.Message + "\r\n");
								}
							}
						}
						finally
						{
							if (file != null)
							{
								file.Close();
							}
						}
					}
					if (ReportCard.bgw.CancellationPending)
						return urlList;
				}

				//return all urls that had valid web addresses (based on the given maskRegEx)
				return urlList;
			}

			catch (Exception ex)
			{
				Globals.outputText.Append("FindURLs: " + ex.Message);
				return urlList;
			}
		}

		/// <summary>
		/// Remove Duplicates
		/// </summary>
		/// <param name="allUrls">List of urls</param>
		/// <returns>List of urls without the duplicate entries</returns>
		public static List<string> RemoveDuplicateURLs(List<string> allUrls)
		{
			try
			{
				Dictionary<string, int> unique = new Dictionary<string, int>();
				List<string> deDupList = new List<string>();
				foreach (var s in allUrls)
				{
					if (!unique.ContainsKey(s))
					{
						unique.Add(s, 0);
						deDupList.Add(s);
					}
				}

				//return deduplicated list
				return deDupList;
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("RemoveDuplicateURLs: " + ex.Message);
				return new List<string>();
			}
		}

		/// <summary>
		/// Create Global List of Domains and all sub Domains. Also create a list of unique of IP addresses.
		/// This must run on a single thread, not parallel
		/// </summary>
		/// <param name="allDomains">All the domains found</param>
		public static List<string> GetSubDomains(List<string> allDomains)
		{
			try
			{
				List<string> domainsWithSubDomains = new List<string>();
				string riskScore = "0"; // add a risk score, 0 or 1 for white/blacklist, sub domains only
				string ipRegex = @"([0-9]+[\.][0-9]+[\.][0-9]+[\.][0-9]+)";
				foreach (var dom in allDomains)
				{
					string[] fields = dom.Split(',');

					// Calculate the earliest date and latest date. Used in display screen
					SetRiskDomainDates(fields[1]);

					// count the domains one level, two levels deep and three levels deep
					// need first level covered for IP addresses
					try
					{
						string ip = SystemTests.GetRegexFromString(ipRegex, dom);
						if (ip == null)
						{
							string[] labels = fields[0].Split('.');
							Array.Reverse(labels);

							// for counting the sub sub domains only: count only three deep max
							if (labels.Length > 4)
							{
								domainsWithSubDomains.Add(labels[3] + "." + labels[2] + "." + labels[1] + "." + labels[0] + "," + fields[1] + "," + riskScore);
								domainsWithSubDomains.Add(labels[2] + "." + labels[1] + "." + labels[0] + "," + fields[1] + "," + riskScore);
								domainsWithSubDomains.Add(labels[1] + "." + labels[0] + "," + fields[1] + "," + riskScore);
							}

							// for counting sub domains: count only two deep
							else if (labels.Length == 4)
							{
								domainsWithSubDomains.Add(labels[2] + "." + labels[1] + "." + labels[0] + "," + fields[1] + "," + riskScore);
								domainsWithSubDomains.Add(labels[1] + "." + labels[0] + "," + fields[1] + "," + riskScore);
							}

							// for counting root domains: only count root domains
							else if (labels.Length == 3)
							{
								domainsWithSubDomains.Add(labels[1] + "." + labels[0] + "," + fields[1] + "," + riskScore);
							}
						}
					}
					catch (Exception ex)
					{
						Globals.outputText.Append("Catch: GetSubDomains: " + ex.Message + "\r\n");
					}
				}
				return domainsWithSubDomains;
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("GetSubDomains: " + ex.Message);
				return new List<string>();
			}
		}

		/// <summary>
		/// Take a string date, return if greater than latest, less than earliest, for domain dates.
		/// </summary>
		/// <param name="inDate"></param>
		public static void SetRiskDomainDates(string inDate)
		{
			try
			{
				DateTime dt;
				if (DateTime.TryParseExact(inDate, "yyyyMMdd", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out dt))
				{
					if (dt < Risk.domainDateFirst)
					{
						Risk.domainDateFirst = dt;
					}
					if (dt > Risk.domainDateLast)
					{
						Risk.domainDateLast = dt;
					}
				}
				else
				{
					Globals.outputText.Append("Catch: SetRiskDomainDates: Unable to TryParseExact, " + inDate + "\r\n");
				}
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("SetRiskDomainDates: " + ex.Message);
			}
		}


		/// <summary>
		/// Hash all the domains to a GUID and maintain a relationship to it.
		/// They needs to be saved to the system in the same order as the domains
		/// are stored. When the DB is read, they are then matched to up, one to one.
		/// This must run on a single thread, not parallel
		/// </summary>
		/// <param name="domains">Unhashed Globals.allDomains</param>
		public static List<Guid> HashDomainsToGuid(List<string> domains)
		{
			try
			{
				List<Guid> guids = new List<Guid>();
				foreach (var dom in domains)
				{
					string[] fields = dom.Split(',');
					string d = fields[0] + "DOMAIN_HASH_SALT_PLACEHOLDER";
					guids.Add(GetGuid(d));
				}
				return guids;
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("HashDomainsToGuid: " + ex.Message);
				return new List<Guid>();
			}
		}

		/// <summary>
		/// Convert a string to a hash value and then a GUID
		/// </summary>
		/// <param name="domain"></param>
		/// <returns></returns>
		private static Guid GetGuid(string domain)
		{
			var md5 = new System.Security.Cryptography.MD5CryptoServiceProvider();
			// Encoding.Default depends on the machine's code page, so non-ASCII domains can hash
			// differently on different systems.
			byte[] domainBytes = System.Text.Encoding.Default.GetBytes(domain);
			byte[] hash = md5.ComputeHash(domainBytes);
			// The 16-byte MD5 becomes the GUID bytes directly, so the same salted domain always
			// gives the same GUID.
			return new Guid(hash);
		}

		/// <summary>
		/// Hit test the the database backwards to see if these are blacklisted URLs.  If they are then activate the
		/// risk flag for that domain
		/// </summary>
		public static void MatchGuidToDB()
		{
			try
			{
				int i = 0;
				Risk.gridDateFirst = Risk.domainDateFirst;
				Risk.gridDateLast = Risk.domainDateLast;
				bool found;
				DateTime cDate, lDate;
				bool isOriginal;
				string active = "0";
				bool dbError = false;
				foreach (var g in Globals.allDomainGuids)
				{
					// flag for match, first, last, found bad, riskscore
					SQLTasks.ReadDBGuid(g, out found, out cDate, out lDate, out isOriginal, out dbError);
					if (dbError)
						return;
					if (found)
					{
						active = "0";
						string[] fields = Globals.allDomains[i].Split(',');
						string domain = fields[0];
						// A row is active only when the database flag is set and the entry's third
						// field is "1".
						if (isOriginal && fields[2] == "1") // tainted and whitelist, then mark active
						{
							active = "1";
						}
						// The row format is active,domain,seen date,first date,last date.
						Globals.riskyDomains.Add(active + "," + domain + "," + fields[1] + "," + cDate.ToString("yyyyMMdd") + "," + lDate.ToString("yyyyMMdd"));

						// check for earliest and latest domain dates
						if (cDate < Risk.gridDateFirst)
						{
							Risk.gridDateFirst = cDate;
						}
						if (lDate < Risk.gridDateFirst)
						{
							Risk.gridDateFirst = lDate;
						}
						if (cDate > Risk.gridDateLast)
						{
							Risk.gridDateLast = cDate;
						}
						if (lDate > Risk.gridDateLast)
						{
							Risk.gridDateLast = lDate;
						}
						Risk.countRiskyDomains++;
					}

					i++;
				}
			}
			catch (Exception ex)
			{
				Globals.outputText.Append("MatchGuidToDB: " + ex.Message);
			}
		}
		#endregion
	}
}
