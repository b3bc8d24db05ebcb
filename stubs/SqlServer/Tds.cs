// A stand-in for Microsoft SQL Server, for trying and testing the page: it speaks TDS to
// System.Data.SqlClient and runs the statements on SQLite through Mono.Data.Sqlite.
// This file: TDS packets, a writer for the response tokens and a reader for the requests,
// including the typed parameter values of an RPC call.
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace SqlServerStandIn
{
    class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Data;
    }

    static class Packets
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;

        // Reads one message: packets up to the one with the end-of-message bit. Null at end of stream.
        public static TdsMessage Read(Stream stream)
        {
            var data = new MemoryStream();
            var header = new byte[8];
            TdsMessage message = null;
            while (true)
            {
                if (!ReadExactly(stream, header, 8)) return null;
                int length = (header[2] << 8) | header[3];
                if (length < 8) throw new IOException("bad TDS packet length " + length);
                var body = new byte[length - 8];
                if (!ReadExactly(stream, body, body.Length)) return null;
                if (message == null) message = new TdsMessage { Type = header[0], Status = header[1] };
                data.Write(body, 0, body.Length);
                if ((header[1] & 1) != 0) break;
            }
            message.Data = data.ToArray();
            return message;
        }

        static bool ReadExactly(Stream stream, byte[] buffer, int count)
        {
            int done = 0;
            while (done < count)
            {
                int n = stream.Read(buffer, done, count - done);
                if (n <= 0) return false;
                done += n;
            }
            return true;
        }

        // Sends one message, split into packets of at most packetSize bytes.
        public static void Write(Stream stream, byte type, byte[] data, int packetSize)
        {
            int chunk = packetSize - 8;
            int pos = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(chunk, data.Length - pos);
                bool last = pos + n >= data.Length;
                var packet = new byte[n + 8];
                packet[0] = type;
                packet[1] = (byte)(last ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                // Every reply carries SPID 51, whereas SQL Server puts each session's own process
                // id here.
                packet[5] = 51; // SPID
                packet[6] = packetId++;
                Buffer.BlockCopy(data, pos, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                pos += n;
            } while (pos < data.Length);
            stream.Flush();
        }
    }

    // Builds a response: little-endian numbers, UCS-2 strings and the tokens.
    class TdsWriter
    {
        public const int DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttention = 0x20;
        public const int Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        // SQL_Latin1_General_CP1_CI_AS
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        readonly MemoryStream ms = new MemoryStream();

        public void Byte(int b) { ms.WriteByte((byte)b); }
        public void UShort(int v) { Byte(v); Byte(v >> 8); }
        public void Int(int v) { UShort(v); UShort(v >> 16); }
        public void Long(long v) { Int((int)v); Int((int)(v >> 32)); }
        public void Bytes(byte[] b) { ms.Write(b, 0, b.Length); }
        public void Ucs2(string s) { Bytes(Encoding.Unicode.GetBytes(s)); }
        public void BVarChar(string s) { Byte(s.Length); Ucs2(s); }
        public void USVarChar(string s) { UShort(s.Length); Ucs2(s); }
        public byte[] ToArray() { return ms.ToArray(); }

        // A token whose body is preceded by its length as USHORT.
        void Token(int type, TdsWriter body)
        {
            byte[] b = body.ToArray();
            Byte(type);
            UShort(b.Length);
            Bytes(b);
        }

        public void DoneToken(int token, int status, int curCmd, long count)
        {
            Byte(token);
            UShort(status);
            UShort(curCmd);
            Long(count);
        }

        public void EnvChange(int type, string newValue, string oldValue)
        {
            var b = new TdsWriter();
            b.Byte(type);
            b.BVarChar(newValue);
            b.BVarChar(oldValue);
            Token(0xE3, b);
        }

        public void EnvChange(int type, byte[] newValue, byte[] oldValue)
        {
            var b = new TdsWriter();
            b.Byte(type);
            b.Byte(newValue.Length);
            b.Bytes(newValue);
            b.Byte(oldValue.Length);
            b.Bytes(oldValue);
            Token(0xE3, b);
        }

        public void LoginAck()
        {
            var b = new TdsWriter();
            b.Byte(1);                              // SQL_TSQL
            // TDS 7.4 and version 12.0.2000 are sent whatever the client's login asked for; SQL
            // Server answers with the TDS version agreed with the client.
            b.Bytes(new byte[] { 0x74, 0, 0, 4 });  // TDS 7.4
            b.BVarChar("Microsoft SQL Server");
            b.Bytes(new byte[] { 12, 0, 0x07, 0xD0 }); // 12.0.2000
            Token(0xAD, b);
        }

        public void Error(int number, int severity, string message, string server)
        {
            if (message.Length > 4000) message = message.Substring(0, 4000);
            var b = new TdsWriter();
            b.Int(number);
            b.Byte(1);          // state
            b.Byte(severity);
            b.USVarChar(message);
            b.BVarChar(server);
            b.BVarChar("");     // procedure
            b.Int(1);           // line
            Token(0xAA, b);
        }

        // A PLP value (for nvarchar(max) and varbinary(max)) in one chunk; null as the PLP null.
        public void Plp(byte[] value)
        {
            if (value == null) { Long(-1); return; }
            Long(value.Length);
            if (value.Length > 0)
            {
                Int(value.Length);
                Bytes(value);
            }
            Int(0);
        }
    }

    // Reads a request payload.
    class TdsReader
    {
        readonly byte[] data;
        public int Pos;

        public TdsReader(byte[] data) { this.data = data; }

        public bool AtEnd { get { return Pos >= data.Length; } }
        public int Peek() { return data[Pos]; }

        public int Byte()
        {
            if (Pos >= data.Length) throw new InvalidDataException("TDS request ended early");
            return data[Pos++];
        }
        public int UShort() { return Byte() | (Byte() << 8); }
        public int Int() { return UShort() | (UShort() << 16); }
        public long Long() { uint low = (uint)Int(); return low | ((long)Int() << 32); }

        public byte[] Bytes(int n)
        {
            if (n < 0 || Pos + n > data.Length) throw new InvalidDataException("TDS request ended early");
            var b = new byte[n];
            Buffer.BlockCopy(data, Pos, b, 0, n);
            Pos += n;
            return b;
        }

        public string Ucs2(int chars) { return Encoding.Unicode.GetString(Bytes(chars * 2)); }
        public string BVarChar() { return Ucs2(Byte()); }

        // TDS 7.2+ puts ALL_HEADERS (transaction descriptor etc.) before batches, RPCs and
        // transaction requests; nothing in them matters here.
        public void SkipAllHeaders()
        {
            int start = Pos;
            int total = Int();
            Pos = start + total;
        }

        // A PLP value: total length, then chunks up to a zero-length one. Null for the PLP null.
        public byte[] Plp()
        {
            long total = Long();
            if (total == -1) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = Int();
                if (chunk == 0) break;
                byte[] b = Bytes(chunk);
                ms.Write(b, 0, b.Length);
            }
            return ms.ToArray();
        }

        // One RPC parameter value (TYPE_INFO then the value), turned into what is bound to
        // SQLite: long, double, string, byte[] or DBNull. Dates become text 'yyyy-MM-dd HH:mm:ss'.
        public object ParameterValue()
        {
            int type = Byte();
            switch (type)
            {
                case 0x1F: return DBNull.Value;                     // NULLTYPE
                case 0x30: return Decode(0x26, Bytes(1), 0);        // tinyint
                case 0x32: return Decode(0x68, Bytes(1), 0);        // bit
                case 0x34: return Decode(0x26, Bytes(2), 0);        // smallint
                case 0x38: return Decode(0x26, Bytes(4), 0);        // int
                case 0x7F: return Decode(0x26, Bytes(8), 0);        // bigint
                case 0x3B: return Decode(0x6D, Bytes(4), 0);        // real
                case 0x3E: return Decode(0x6D, Bytes(8), 0);        // float
                case 0x7A: return Decode(0x6E, Bytes(4), 0);        // smallmoney
                case 0x3C: return Decode(0x6E, Bytes(8), 0);        // money
                case 0x3A: return Decode(0x6F, Bytes(4), 0);        // smalldatetime
                case 0x3D: return Decode(0x6F, Bytes(8), 0);        // datetime
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: // the nullable ones, guid
                    Byte();
                    return Decode(type, Bytes(Byte()), 0);
                case 0x6A: case 0x6C: // decimal, numeric
                {
                    Byte();
                    Byte();
                    int scale = Byte();
                    return Decode(0x6A, Bytes(Byte()), scale);
                }
                case 0x28: // date
                    return Decode(type, Bytes(Byte()), 0);
                case 0x29: case 0x2A: case 0x2B: // time, datetime2, datetimeoffset
                {
                    int scale = Byte();
                    return Decode(type, Bytes(Byte()), scale);
                }
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF: // (var)binary, (var)char, n(var)char
                {
                    int maxLength = UShort();
                    if (type != 0xA5 && type != 0xAD) Bytes(5); // collation
                    byte[] value;
                    if (maxLength == 0xFFFF) value = Plp();
                    else
                    {
                        int length = UShort();
                        value = length == 0xFFFF ? null : Bytes(length);
                    }
                    return Bytes2Value(type, value);
                }
                case 0x22: case 0x23: case 0x63: // image, text, ntext
                {
                    Int();
                    if (type != 0x22) Bytes(5);
                    int length = Int();
                    return Bytes2Value(type, length == -1 ? null : Bytes(length));
                }
                default:
                    // Types such as xml, sql_variant, user-defined types and table-valued
                    // parameters end here with an error, though SQL Server accepts them.
                    throw new NotSupportedException(string.Format("parameter type 0x{0:X2} is not supported by the SQL Server stand-in", type));
            }
        }

        static object Bytes2Value(int type, byte[] value)
        {
            if (value == null) return DBNull.Value;
            switch (type)
            {
                case 0xE7: case 0xEF: case 0x63: return Encoding.Unicode.GetString(value);
                // char, varchar and text are always decoded as code page 1252, ignoring the
                // collation skipped before them, while SQL Server follows that collation.
                case 0xA7: case 0xAF: case 0x23: return Encoding.GetEncoding(1252).GetString(value);
                default: return value;
            }
        }

        static object Decode(int type, byte[] b, int scale)
        {
            if (b.Length == 0) return DBNull.Value;
            switch (type)
            {
                case 0x26: // int types
                    if (b.Length == 1) return (long)b[0];
                    if (b.Length == 2) return (long)BitConverter.ToInt16(b, 0);
                    if (b.Length == 4) return (long)BitConverter.ToInt32(b, 0);
                    return BitConverter.ToInt64(b, 0);
                case 0x68:
                    return b[0] != 0 ? 1L : 0L;
                case 0x6D:
                    return b.Length == 4 ? (double)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x6E: // money: high 4 bytes first
                    if (b.Length == 4) return BitConverter.ToInt32(b, 0) / 10000.0;
                    long money = ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    // Money comes back as double, so an amount may not stay exact; SQL Server
                    // keeps money exact to four decimal places.
                    return (double)(money / 10000m);
                case 0x6F:
                    if (b.Length == 4)
                        return Text(new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2)));
                    return Text(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0))
                                .AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)));
                case 0x24:
                    return new Guid(b).ToString().ToUpperInvariant();
                case 0x6A: // decimal: sign byte, then the magnitude, little-endian
                {
                    var magnitude = new byte[16];
                    Buffer.BlockCopy(b, 1, magnitude, 0, b.Length - 1);
                    // Decimal and numeric become double, so values past about 15 significant
                    // digits lose precision; SQL Server keeps up to 38 digits exactly.
                    double value = 0;
                    for (int i = 15; i >= 0; i--) value = value * 256 + magnitude[i];
                    value /= Math.Pow(10, scale);
                    return b[0] == 1 ? value : -value;
                }
                case 0x28:
                    return Date(b, 0).ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case 0x29:
                    // time keeps only whole seconds here, and the datetime, datetime2 and
                    // datetimeoffset text likewise drops fractions of a second, while SQL Server
                    // keeps them.
                    return new DateTime(Time(b, b.Length, scale)).ToString("HH:mm:ss", CultureInfo.InvariantCulture);
                case 0x2A:
                    return Text(Date(b, b.Length - 3).AddTicks(Time(b, b.Length - 3, scale)));
                // The offset is added to the UTC time and then dropped, so the value becomes the
                // local time as text without its offset; SQL Server keeps the offset as part of
                // the value.
                case 0x2B: // datetimeoffset: UTC time and date, then the offset in minutes
                    return Text(Date(b, b.Length - 5).AddTicks(Time(b, b.Length - 5, scale))
                                .AddMinutes(BitConverter.ToInt16(b, b.Length - 2)));
            }
            throw new NotSupportedException("type " + type);
        }

        static string Text(DateTime d) { return d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }

        // Days since 0001-01-01 in 3 bytes.
        static DateTime Date(byte[] b, int at)
        {
            return DateTime.MinValue.AddDays(b[at] | (b[at + 1] << 8) | (b[at + 2] << 16));
        }

        // Time of day in units of 10^-scale seconds, little-endian in the first length bytes; as ticks.
        static long Time(byte[] b, int length, int scale)
        {
            long units = 0;
            for (int i = length - 1; i >= 0; i--) units = units * 256 + b[i];
            for (int i = scale; i < 7; i++) units *= 10;
            return units;
        }
    }
}
