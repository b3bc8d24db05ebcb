// A stand-in for Microsoft SQL Server, for trying and testing the page: it speaks TDS to
// System.Data.SqlClient and runs the statements on SQLite through Mono.Data.Sqlite.
// This file: one result set read from SQLite, its SQL Server column types, and writing it as
// COLMETADATA and ROW tokens.
//
// Column types come from SQLite's declared type where there is one (INT → int, or bigint if a
// value doesn't fit; BIGINT → bigint; REAL/FLOAT/DOUBLE/DECIMAL/NUMERIC/MONEY → float;
// DATE/DATETIME → datetime; BIT → bit; BLOB/BINARY → varbinary(max); else nvarchar), otherwise
// from the values. Strings longer than 4000 characters make the column nvarchar(max).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    enum Declared { None, Int, BigInt, Float, Bit, Date, Blob, Text }

    enum ColumnType { Int, BigInt, Float, Bit, DateTime, NVarChar, NVarCharMax, VarBinaryMax }

    class ResultSet
    {
        public string[] Names;
        public ColumnType[] Types;
        public readonly List<object[]> Rows = new List<object[]>();

        public static ResultSet Read(SqliteDataReader reader)
        {
            int n = reader.FieldCount;
            var result = new ResultSet { Names = new string[n], Types = new ColumnType[n] };
            var declared = new Declared[n];
            for (int i = 0; i < n; i++)
            {
                result.Names[i] = reader.GetName(i) ?? "";
                declared[i] = DeclaredType(reader.GetDataTypeName(i));
            }
            while (reader.Read())
            {
                var row = new object[n];
                for (int i = 0; i < n; i++) row[i] = ReadValue(reader, i, declared[i]);
                result.Rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                result.Types[i] = ChooseType(declared[i], result.Rows, i);
                foreach (object[] row in result.Rows) row[i] = Convert(row[i], result.Types[i]);
            }
            return result;
        }

        static Declared DeclaredType(string name)
        {
            string t = (name ?? "").ToUpperInvariant();
            if (t == "") return Declared.None;
            if (t == "BIT") return Declared.Bit;
            if (t.Contains("BIGINT")) return Declared.BigInt;
            if (t.Contains("INT")) return Declared.Int;
            foreach (string f in new[] { "REAL", "FLOA", "DOUB", "DEC", "NUM", "MONEY" })
                if (t.Contains(f)) return Declared.Float;
            if (t.Contains("DATE")) return Declared.Date;
            if (t.Contains("BLOB") || t.Contains("BINARY") || t.Contains("IMAGE")) return Declared.Blob;
            return Declared.Text;
        }

        // The value as stored: the getter matching the declared type first (Mono.Data.Sqlite's
        // GetValue converts by declared type, e.g. REAL to float), GetValue if the storage differs.
        static object ReadValue(SqliteDataReader reader, int i, Declared declared)
        {
            if (reader.IsDBNull(i)) return null;
            try
            {
                switch (declared)
                {
                    case Declared.Int: case Declared.BigInt: case Declared.Bit: return reader.GetInt64(i);
                    case Declared.Float: return reader.GetDouble(i);
                    case Declared.Date: case Declared.Text: return reader.GetString(i);
                    default: return reader.GetValue(i);
                }
            }
            catch (InvalidCastException)
            {
            }
            try
            {
                return reader.GetValue(i);
            }
            catch (Exception)
            {
                return null; // e.g. text in a DATETIME column that doesn't parse
            }
        }

        static ColumnType ChooseType(Declared declared, List<object[]> rows, int i)
        {
            switch (declared)
            {
                // A declared INT column becomes bigint in any result set where a value lies
                // outside the int range, so its type can change from one query to the next. SQL
                // Server keeps an int column int. SqlDataReader.GetInt32 then throws on such a
                // column.
                case Declared.Int: return AllFitInt(rows, i) ? ColumnType.Int : ColumnType.BigInt;
                case Declared.BigInt: return ColumnType.BigInt;
                // REAL, DECIMAL, NUMERIC and MONEY columns all come back as 8-byte float, so
                // SqlClient gives double. SQL Server would give float (Single) for real and
                // decimal for decimal, numeric and money.
                case Declared.Float: return ColumnType.Float;
                case Declared.Bit: return ColumnType.Bit;
                case Declared.Date: return ColumnType.DateTime;
                case Declared.Blob: return ColumnType.VarBinaryMax;
                case Declared.Text: return LongText(rows, i) ? ColumnType.NVarCharMax : ColumnType.NVarChar;
            }
            // No declared type (an expression): by the values.
            bool any = false, allInteger = true, allNumber = true, allBlob = true;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v == null) continue;
                any = true;
                bool integer = v is long || v is int;
                allInteger &= integer;
                allNumber &= integer || v is double || v is float || v is decimal;
                allBlob &= v is byte[];
            }
            if (any && allInteger) return AllFitInt(rows, i) ? ColumnType.Int : ColumnType.BigInt;
            if (any && allNumber) return ColumnType.Float;
            if (any && allBlob) return ColumnType.VarBinaryMax;
            return LongText(rows, i) ? ColumnType.NVarCharMax : ColumnType.NVarChar;
        }

        static bool AllFitInt(List<object[]> rows, int i)
        {
            foreach (object[] row in rows)
            {
                object v = Convert(row[i], ColumnType.BigInt);
                if (v != null && ((long)v < int.MinValue || (long)v > int.MaxValue)) return false;
            }
            return true;
        }

        static bool LongText(List<object[]> rows, int i)
        {
            foreach (object[] row in rows)
            {
                var s = Convert(row[i], ColumnType.NVarChar) as string;
                if (s != null && s.Length > 4000) return true;
            }
            return false;
        }

        // The value as the column's type (long, double, bool, DateTime, string, byte[]), or null.
        static object Convert(object v, ColumnType type)
        {
            if (v == null || v is DBNull) return null;
            var inv = CultureInfo.InvariantCulture;
            string s = v as string;
            switch (type)
            {
                case ColumnType.Int:
                case ColumnType.BigInt:
                {
                    long l;
                    double d;
                    if (v is long || v is int || v is short || v is byte || v is bool) return System.Convert.ToInt64(v);
                    if (v is double || v is float || v is decimal) d = System.Convert.ToDouble(v);
                    else if (s != null && long.TryParse(s.Trim(), NumberStyles.Integer, inv, out l)) return l;
                    else if (s == null || !double.TryParse(s, NumberStyles.Float, inv, out d)) return null;
                    return d >= long.MinValue && d <= long.MaxValue ? (object)(long)d : null;
                }
                case ColumnType.Float:
                {
                    double d;
                    if (s == null) return v is DateTime || v is byte[] ? null : (object)System.Convert.ToDouble(v);
                    return double.TryParse(s, NumberStyles.Float, inv, out d) ? (object)d : null;
                }
                case ColumnType.Bit:
                {
                    bool b;
                    double d;
                    if (s == null) return v is DateTime || v is byte[] ? null : (object)(System.Convert.ToDouble(v) != 0);
                    if (bool.TryParse(s.Trim(), out b)) return b;
                    return double.TryParse(s, NumberStyles.Float, inv, out d) ? (object)(d != 0) : null;
                }
                case ColumnType.DateTime:
                    // A DateTime before 1753 becomes NULL here, whereas SQL Server's datetime
                    // cannot hold such a value at all.
                    if (v is DateTime) return InSqlRange((DateTime)v);
                    return s != null ? ParseDate(s) : null;
                case ColumnType.VarBinaryMax:
                    return v as byte[] ?? Encoding.UTF8.GetBytes(System.Convert.ToString(v, inv));
                default:
                    if (s != null) return s;
                    if (v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss", inv);
                    if (v is double) return ((double)v).ToString("R", inv);
                    if (v is bool) return (bool)v ? "1" : "0";
                    if (v is byte[]) return "0x" + BitConverter.ToString((byte[])v).Replace("-", "");
                    return System.Convert.ToString(v, inv);
            }
        }

        static readonly string[] DateFormats = {
            "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF",
            "yyyy-MM-ddTHH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss",
        };

        // Dates stored as text; null when the text isn't one.
        static object ParseDate(string s)
        {
            DateTime d;
            if (DateTime.TryParseExact(s.Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return InSqlRange(d);
            return null;
        }

        // SQL Server's datetime holds 1753-01-01 to 9999-12-31.
        static object InSqlRange(DateTime d) { return d.Year < 1753 ? null : (object)d; }

        public void Write(TdsWriter w)
        {
            w.Byte(0x81); // COLMETADATA
            w.UShort(Names.Length);
            for (int i = 0; i < Names.Length; i++)
            {
                w.Int(0);    // user type
                // Every column is marked nullable, even one that SQLite declares NOT NULL. SQL
                // Server marks a NOT NULL column as not nullable, so the column schema SqlClient
                // builds here allows nulls in every column.
                w.UShort(1); // flags: nullable
                switch (Types[i])
                {
                    case ColumnType.Int: w.Byte(0x26); w.Byte(4); break;
                    case ColumnType.BigInt: w.Byte(0x26); w.Byte(8); break;
                    case ColumnType.Float: w.Byte(0x6D); w.Byte(8); break;
                    case ColumnType.Bit: w.Byte(0x68); w.Byte(1); break;
                    case ColumnType.DateTime: w.Byte(0x6F); w.Byte(8); break;
                    // The length is always 8000 bytes (4000 characters), whatever length the
                    // column was declared with, where SQL Server reports the declared length.
                    case ColumnType.NVarChar: w.Byte(0xE7); w.UShort(8000); w.Bytes(TdsWriter.Collation); break;
                    case ColumnType.NVarCharMax: w.Byte(0xE7); w.UShort(0xFFFF); w.Bytes(TdsWriter.Collation); break;
                    case ColumnType.VarBinaryMax: w.Byte(0xA5); w.UShort(0xFFFF); break;
                }
                string name = Names[i].Length > 128 ? Names[i].Substring(0, 128) : Names[i];
                w.BVarChar(name);
            }

            foreach (object[] row in Rows)
            {
                w.Byte(0xD1); // ROW
                for (int i = 0; i < row.Length; i++) WriteValue(w, Types[i], row[i]);
            }
        }

        static void WriteValue(TdsWriter w, ColumnType type, object v)
        {
            switch (type)
            {
                case ColumnType.NVarChar:
                    if (v == null) { w.UShort(0xFFFF); return; }
                    byte[] text = Encoding.Unicode.GetBytes((string)v);
                    w.UShort(text.Length);
                    w.Bytes(text);
                    return;
                case ColumnType.NVarCharMax:
                    w.Plp(v == null ? null : Encoding.Unicode.GetBytes((string)v));
                    return;
                case ColumnType.VarBinaryMax:
                    w.Plp((byte[])v);
                    return;
            }
            if (v == null) { w.Byte(0); return; }
            switch (type)
            {
                case ColumnType.Int: w.Byte(4); w.Int((int)(long)v); break;
                case ColumnType.BigInt: w.Byte(8); w.Long((long)v); break;
                case ColumnType.Float: w.Byte(8); w.Long(BitConverter.DoubleToInt64Bits((double)v)); break;
                case ColumnType.Bit: w.Byte(1); w.Byte((bool)v ? 1 : 0); break;
                case ColumnType.DateTime:
                {
                    // Days since 1900-01-01, then the time of day in 1/300 seconds.
                    var d = (DateTime)v;
                    int days = (d.Date - new DateTime(1900, 1, 1)).Days;
                    long ticks = (long)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3);
                    if (ticks >= 300L * 86400) ticks = 300L * 86400 - 1;
                    w.Byte(8);
                    w.Int(days);
                    w.Int((int)ticks);
                    break;
                }
            }
        }
    }
}
