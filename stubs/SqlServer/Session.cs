// A stand-in for Microsoft SQL Server, for trying and testing the page: it speaks TDS to
// System.Data.SqlClient and runs the statements on SQLite through Mono.Data.Sqlite.
// This file: one client connection (pre-login, login, SQL batches, sp_executesql RPCs,
// transaction requests, attentions), run on its own thread with its own SQLite connection.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    class Session
    {
        const string ServerName = "SQLSTANDIN";
        const int SelectCommand = 0xC1, InsertCommand = 0xC3;

        readonly TcpClient client;
        readonly string dbPath;
        Stream stream;
        SqliteConnection db;
        int packetSize = 4096;
        bool inTransaction;
        long transactionId;

        public Session(TcpClient client, string dbPath)
        {
            this.client = client;
            this.dbPath = dbPath;
        }

        public void Run()
        {
            try
            {
                stream = client.GetStream();
                while (true)
                {
                    TdsMessage message = Packets.Read(stream);
                    if (message == null) break;
                    Handle(message);
                }
            }
            catch (IOException)
            {
                // the client went away
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer stand-in: " + e);
            }
            finally
            {
                if (db != null) db.Dispose();
                client.Close();
            }
        }

        /// <summary>
        /// The reset bits (0x08, 0x10) of a message only roll back an open transaction in this
        /// stub; SQL Server also resets the session's settings, and with only 0x10 set it keeps the
        /// transaction open.
        /// </summary>
        void Handle(TdsMessage message)
        {
            // A pooled connection handed out again: drop what the last user left open.
            if ((message.Status & 0x18) != 0 && inTransaction) RollbackQuietly();

            var w = new TdsWriter();
            int newPacketSize = packetSize;
            try
            {
                switch (message.Type)
                {
                    case Packets.PreLogin: PreLogin(w); break;
                    case Packets.Login7: newPacketSize = Login(message.Data, w); break;
                    case Packets.SqlBatch: Batch(message.Data, w); break;
                    case Packets.Rpc: Rpc(message.Data, w); break;
                    case Packets.TransactionManager: Transaction(message.Data, w); break;
                    // Attention is answered only after the previous request has been replied to in
                    // full, since messages are handled one at a time; SQL Server cancels a request
                    // that is still running.
                    case Packets.Attention: w.DoneToken(TdsWriter.Done, TdsWriter.DoneAttention, 0, 0); break;
                    default: throw new NotSupportedException("TDS packet type " + message.Type + " is not supported");
                }
            }
            catch (Exception e)
            {
                w = new TdsWriter();
                // Every failure is reported as error 50000, severity 16, unlike SQL Server, which
                // gives each error its own number and state.
                w.Error(50000, 16, MessageOf(e), ServerName);
                w.DoneToken(TdsWriter.Done, TdsWriter.DoneError, 0, 0);
            }
            Packets.Write(stream, Packets.Reply, w.ToArray(), packetSize);
            packetSize = newPacketSize;
        }

        // The SQLite message without Mono.Data.Sqlite's first line ("SQLite error").
        public static string MessageOf(Exception e)
        {
            string m = e.Message.Replace("\r\n", "\n").Trim();
            int newline = m.IndexOf('\n');
            return newline >= 0 && e is SqliteException ? m.Substring(newline + 1).Trim() : m;
        }

        static void PreLogin(TdsWriter w)
        {
            // Option table (token, offset, length), terminator, then the data.
            byte[][] options = {
                new byte[] { 12, 0, 0x07, 0xD0, 0, 0 }, // VERSION 12.0.2000
                new byte[] { 2 },                        // ENCRYPTION: ENCRYPT_NOT_SUP
                new byte[] { 0 },                        // INSTOPT
                new byte[] { 0 },                        // MARS off
            };
            byte[] tokens = { 0, 1, 2, 4 };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Byte(tokens[i]);
                w.Byte(offset >> 8); w.Byte(offset);
                w.Byte(0); w.Byte(options[i].Length);
                offset += options[i].Length;
            }
            w.Byte(0xFF);
            foreach (byte[] data in options) w.Bytes(data);
        }

        // Any user, password and database are accepted. Returns the packet size to use from now on.
        int Login(byte[] data, TdsWriter w)
        {
            int requested = BitConverter.ToInt32(data, 8);
            int size = requested < 512 ? 4096 : Math.Min(requested, 32767);
            int dbOffset = BitConverter.ToUInt16(data, 68), dbLength = BitConverter.ToUInt16(data, 70);
            string database = dbLength > 0 ? Encoding.Unicode.GetString(data, dbOffset, dbLength * 2) : "master";

            if (db == null) db = Program.OpenDatabase(dbPath);

            // The requested database is accepted without any check and never picks what data is
            // used; SQL Server refuses a login to a database that does not exist.
            w.EnvChange(1, database, "master");
            w.EnvChange(7, TdsWriter.Collation, new byte[0]);
            w.EnvChange(2, "us_english", "");
            w.LoginAck();
            w.EnvChange(4, size.ToString(), packetSize.ToString());
            w.DoneToken(TdsWriter.Done, 0, 0, 0);
            return size;
        }

        void Batch(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            string sql = r.Ucs2((data.Length - r.Pos) / 2);
            RunStatements(sql, new Dictionary<string, object>(), w, TdsWriter.Done);
        }

        // One or more RPC calls; only sp_executesql (by name or ProcID 10) is known.
        void Rpc(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            while (!r.AtEnd)
            {
                int nameLength = r.UShort();
                string procedure;
                if (nameLength == 0xFFFF)
                {
                    int id = r.UShort();
                    procedure = id == 10 ? "sp_executesql" : "procedure id " + id;
                }
                else procedure = r.Ucs2(nameLength);
                r.UShort(); // option flags

                var names = new List<string>();
                var values = new List<object>();
                while (!r.AtEnd && r.Peek() != 0xFF && r.Peek() != 0x80)
                {
                    names.Add(r.BVarChar());
                    // Parameter status flags are read and dropped, so output parameters get no
                    // value back; SQL Server sends them, and a return status, after the call.
                    r.Byte(); // status flags
                    values.Add(r.ParameterValue());
                }
                bool moreCalls = !r.AtEnd;
                if (moreCalls) r.Byte(); // batch separator

                bool ok;
                if (procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && values.Count > 0)
                {
                    // @stmt, @params (the declarations), then the values by name.
                    var parameters = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 2; i < values.Count; i++) parameters[names[i]] = values[i];
                    ok = RunStatements(values[0] as string ?? "", parameters, w, TdsWriter.DoneInProc);
                }
                else
                {
                    w.Error(2812, 16, "Could not find stored procedure '" + procedure + "'.", ServerName);
                    ok = false;
                }
                w.DoneToken(TdsWriter.DoneProc, (ok ? 0 : TdsWriter.DoneError) | (moreCalls ? TdsWriter.DoneMore : 0), 0, 0);
            }
        }

        // Runs the statements of a batch, each with its result (or row count) and DONE token.
        // Stops at the first failing one with an ERROR token; returns false then.
        bool RunStatements(string sql, Dictionary<string, object> parameters, TdsWriter w, int doneToken)
        {
            List<string> statements = TSql.Split(sql);
            bool inProc = doneToken == TdsWriter.DoneInProc;
            if (statements.Count == 0 && !inProc) w.DoneToken(doneToken, 0, 0, 0);
            for (int i = 0; i < statements.Count; i++)
            {
                int more = inProc || i < statements.Count - 1 ? TdsWriter.DoneMore : 0;
                try
                {
                    RunStatement(statements[i], parameters, w, doneToken, more);
                }
                catch (Exception e)
                {
                    w.Error(50000, 16, MessageOf(e), ServerName);
                    w.DoneToken(doneToken, TdsWriter.DoneError | (inProc ? TdsWriter.DoneMore : 0), 0, 0);
                    return false;
                }
            }
            return true;
        }

        void RunStatement(string statement, Dictionary<string, object> parameters, TdsWriter w, int doneToken, int more)
        {
            string sql = TSql.Rewrite(statement);
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                foreach (var p in parameters) cmd.Parameters.AddWithValue(p.Key, p.Value);
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.FieldCount > 0)
                    {
                        // Read it all before writing anything, so a failure leaves no half result.
                        ResultSet result = ResultSet.Read(reader);
                        result.Write(w);
                        w.DoneToken(doneToken, more | TdsWriter.DoneCount, SelectCommand, result.Rows.Count);
                    }
                    else if (TSql.ChangesRows(sql))
                        w.DoneToken(doneToken, more | TdsWriter.DoneCount, InsertCommand, reader.RecordsAffected);
                    else
                        w.DoneToken(doneToken, more, 0, 0);
                }
            }
        }

        // Transaction manager requests from SqlConnection.BeginTransaction, Commit, Rollback, Save.
        void Transaction(byte[] data, TdsWriter w)
        {
            var r = new TdsReader(data);
            r.SkipAllHeaders();
            int request = r.UShort();
            switch (request)
            {
                // Only the request type is read: the isolation level and transaction name that
                // follow in a begin request are ignored, while SQL Server applies them.
                case 5: // begin
                    Execute("BEGIN");
                    inTransaction = true;
                    transactionId++;
                    w.EnvChange(8, BitConverter.GetBytes(transactionId), new byte[0]);
                    break;
                case 7: // commit
                    Execute("COMMIT");
                    inTransaction = false;
                    w.EnvChange(9, new byte[0], BitConverter.GetBytes(transactionId));
                    break;
                case 8: // rollback, to a savepoint if named
                {
                    string name = r.BVarChar();
                    if (name.Length > 0)
                    {
                        Execute("ROLLBACK TO \"" + name.Replace("\"", "\"\"") + "\"");
                        break;
                    }
                    Execute("ROLLBACK");
                    inTransaction = false;
                    w.EnvChange(10, new byte[0], BitConverter.GetBytes(transactionId));
                    break;
                }
                case 9: // save
                    Execute("SAVEPOINT \"" + r.BVarChar().Replace("\"", "\"\"") + "\"");
                    break;
                default:
                    throw new NotSupportedException("transaction request " + request + " is not supported");
            }
            w.DoneToken(TdsWriter.Done, 0, 0, 0);
        }

        void Execute(string sql)
        {
            using (var cmd = db.CreateCommand())
            {
                cmd.CommandText = sql;
                cmd.ExecuteNonQuery();
            }
        }

        void RollbackQuietly()
        {
            inTransaction = false;
            try { Execute("ROLLBACK"); }
            catch (SqliteException) { }
        }
    }
}
