// A stand-in for Microsoft SQL Server, for trying and testing the page: it speaks TDS to
// System.Data.SqlClient and runs the statements on SQLite through Mono.Data.Sqlite.
// This file: the command line, making the SQLite database from the .sql scripts, and the listener.
//
//   mono SqlServer.exe --port 14330 --db run/college.db file1.sql [file2.sql ...]
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = 14330;
            string dbPath = null;
            var scripts = new List<string>();
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--db" && i + 1 < args.Length) dbPath = args[++i];
                else if (args[i].StartsWith("--")) return Usage("unknown option " + args[i]);
                else scripts.Add(args[i]);
            }
            if (dbPath == null) return Usage("--db is required");

            try
            {
                CreateDatabase(dbPath, scripts);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer stand-in: " + e.Message);
                return 1;
            }

            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("ready");
            Console.Out.Flush();

            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                var session = new Session(client, dbPath);
                var thread = new Thread(session.Run);
                thread.IsBackground = true;
                thread.Start();
            }
        }

        static int Usage(string problem)
        {
            Console.Error.WriteLine("SqlServer stand-in: " + problem);
            Console.Error.WriteLine("usage: mono SqlServer.exe --port 14330 --db run/college.db file1.sql [file2.sql ...]");
            return 2;
        }

        // Deletes the database file, makes it anew and runs each script in order (SQLite runs
        // the several statements of a script itself).
        static void CreateDatabase(string dbPath, List<string> scripts)
        {
            foreach (string suffix in new[] { "", "-journal", "-wal", "-shm" })
                if (File.Exists(dbPath + suffix)) File.Delete(dbPath + suffix);
            string dir = Path.GetDirectoryName(Path.GetFullPath(dbPath));
            Directory.CreateDirectory(dir);

            using (SqliteConnection con = OpenDatabase(dbPath))
            {
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA journal_mode=WAL";
                    cmd.ExecuteNonQuery();
                }
                foreach (string script in scripts)
                {
                    using (var cmd = con.CreateCommand())
                    {
                        cmd.CommandText = File.ReadAllText(script);
                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (SqliteException e)
                        {
                            throw new Exception(script + ": " + Session.MessageOf(e));
                        }
                    }
                }
            }
        }

        // One SQLite connection; each client connection gets its own.
        public static SqliteConnection OpenDatabase(string dbPath)
        {
            var con = new SqliteConnection("Data Source=" + dbPath);
            con.Open();
            using (var cmd = con.CreateCommand())
            {
                cmd.CommandText = "PRAGMA busy_timeout=10000";
                cmd.ExecuteNonQuery();
            }
            return con;
        }
    }
}
