/*
 * Writes small browser history stores under the current user's folders so scans have something to
 * find: a SQLite History file in Chrome's layout, a places.sqlite in Firefox's layout, and a
 * binary index.dat for Internet Explorer. The two SQLite writers share Write, which rebuilds the
 * file from scratch with a schema and one inserted row, while the IE writer lays out bytes by
 * hand. Clear removes the top vendor folders so each test starts with only the histories it
 * writes.
 */
using System;
using System.Data.SQLite;
using System.IO;

namespace JalmeNix.Tests
{
    /// <summary>
    /// Browser history files of the test's own HOME, in the places and schemas the browsers use.
    /// </summary>
    static class Browsers
    {
        public static void Chrome(string url, DateTime visit)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google", "Chrome", "User Data", "Default");
            // The cast to long binds to TotalSeconds before the multiply, so fractions are
            // dropped: 90.7 seconds after Globals.epochChrome is stored as 90000000.
            Write(Path.Combine(dir, "History"), "CREATE TABLE urls (id INTEGER PRIMARY KEY, url LONGVARCHAR, last_visit_time INTEGER NOT NULL)",
                "INSERT INTO urls (url, last_visit_time) VALUES (@url, @time)", url, (long)(visit - Globals.epochChrome).TotalSeconds * 1000000);
        }

        public static void Firefox(string url, DateTime visit)
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mozilla", "Firefox", "Profiles", "test.default");
            // Both statements use place id 1, so the single visit row points at the single place
            // row; the time is computed as for Chrome but from Globals.epochDate.
            Write(Path.Combine(dir, "places.sqlite"), "CREATE TABLE moz_places (id INTEGER PRIMARY KEY, url LONGVARCHAR); CREATE TABLE moz_historyvisits (id INTEGER PRIMARY KEY, place_id INTEGER, visit_date INTEGER)",
                "INSERT INTO moz_places (id, url) VALUES (1, @url); INSERT INTO moz_historyvisits (place_id, visit_date) VALUES (1, @time)", url, (long)(visit - Globals.epochDate).TotalSeconds * 1000000);
        }

        /// <summary>
        /// An IE index.dat holding one URL record: the header, one hash table whose first slot
        /// points at the record, and the record with its access time, address and cache file name.
        /// </summary>
        public static void InternetExplorer(string url, DateTime visit)
        {
            byte[] data = new byte[0x2000];
            System.Text.Encoding.ASCII.GetBytes("Client UrlCache MMF Ver 5.2\0").CopyTo(data, 0);
            BitConverter.GetBytes(data.Length).CopyTo(data, 28);
            BitConverter.GetBytes(0x800).CopyTo(data, 32);
            System.Text.Encoding.ASCII.GetBytes("HASH").CopyTo(data, 0x800);
            BitConverter.GetBytes(1).CopyTo(data, 0x804);
            // Fourteen 8-byte slots from 0x810 up to 0x880 get 0x03; the first is then overwritten
            // to point at the record.
            for (int slot = 0x810; slot < 0x880; slot += 8)
                data[slot] = 0x03;
            data[0x810] = 0x01;
            // The first slot's second dword holds the record's offset, 0x1000.
            BitConverter.GetBytes(0x1000).CopyTo(data, 0x814);
            System.Text.Encoding.ASCII.GetBytes("URL ").CopyTo(data, 0x1000);
            BitConverter.GetBytes(2).CopyTo(data, 0x1004);
            BitConverter.GetBytes(visit.ToFileTimeUtc()).CopyTo(data, 0x1010);
            // The address goes at 0x1000 + 0x68 = 0x1068, so this offset counts from the record's
            // start.
            data[0x1034] = 0x68;
            System.Text.Encoding.ASCII.GetBytes(url).CopyTo(data, 0x1068);
            // Likewise 0x1000 + 0xC0 = 0x10C0 holds the file name, so an address must fit in 0x58
            // = 88 bytes or the name overwrites its tail.
            BitConverter.GetBytes(0xC0).CopyTo(data, 0x103C);
            System.Text.Encoding.ASCII.GetBytes("page[1].htm").CopyTo(data, 0x10C0);
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft", "Windows", "History", "History.IE5");
            Directory.CreateDirectory(dir);
            File.WriteAllBytes(Path.Combine(dir, "index.dat"), data);
        }

        static void Write(string file, string schema, string insert, string url, long time)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Deleting any earlier file matters because the schema's CREATE TABLE statements would
            // fail on tables already present.
            File.Delete(file);
            using (SQLiteConnection cn = new SQLiteConnection("data source = " + file))
            {
                cn.Open();
                // One command may hold several statements separated by semicolons, as Firefox's
                // schema and insert do, and all of them run.
                new SQLiteCommand(schema, cn).ExecuteNonQuery();
                SQLiteCommand cmd = new SQLiteCommand(insert, cn);
                cmd.Parameters.AddWithValue("@url", url);
                cmd.Parameters.AddWithValue("@time", time);
                cmd.ExecuteNonQuery();
            }
        }

        public static void Clear()
        {
            // Whole vendor folders go, including IE's under Microsoft, so no test's leftovers
            // reach the next scan.
            foreach (string dir in new[] { Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Google"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Mozilla"),
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft") })
            {
                if (Directory.Exists(dir))
                    Directory.Delete(dir, true);
            }
        }
    }
}
