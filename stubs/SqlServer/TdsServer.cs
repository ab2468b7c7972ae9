// Stand-in for the host's SQL Server: a small TDS server on 127.0.0.1 that speaks just what SqlClient
// sends for the module's LINQ to SQL insert (prelogin, login, begin/commit/rollback, sp_executesql) and
// hands each statement on to an SQLite file, attached as the schema dbo, through Mono.Data.Sqlite.
// Usage: mono SqlServer.exe PORT FILE
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    public static class TdsServer
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static void Main(string[] args)
        {
            Start(int.Parse(args[0]), args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        // Creates the host's table when it is missing, listens on the port (0: any free one) and returns it.
        public static int Start(int port, string file)
        {
            using (var db = Open(file))
            using (var sql = new StreamReader(typeof(TdsServer).Assembly.GetManifestResourceStream("CarteFidelDetail.sql")))
                new SqliteCommand(sql.ReadToEnd(), db).ExecuteNonQuery();
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client, file)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        static SqliteConnection Open(string file)
        {
            var db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            var attach = new SqliteCommand("ATTACH DATABASE @file AS dbo", db);
            attach.Parameters.AddWithValue("@file", file);
            attach.ExecuteNonQuery();
            return db;
        }

        static void Serve(TcpClient client, string file)
        {
            using (client)
            using (var db = Open(file))
            {
                var stream = client.GetStream();
                byte[] transaction = new byte[8];
                int type;
                for (byte[] message; (message = Read(stream, out type)) != null; )
                {
                    var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
                    var o = new MemoryStream();
                    var w = new BinaryWriter(o, Encoding.Unicode);
                    try
                    {
                        if (type == 0x12) // PRELOGIN: version 11.0, no encryption, no MARS
                            w.Write(new byte[] { 0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 4, 4, 0, 38, 0, 1, 0xFF,
                                                 11, 0, 0, 0, 0, 0, 2, 0, 0, 0, 0, 0, 0 });
                        else if (type == 0x10) // LOGIN7: any login is taken
                        {
                            EnvChange(w, 7, Collation, new byte[0]);
                            const string name = "SqlServer stand-in";
                            w.Write((byte)0xAD);
                            w.Write((short)(10 + 2 * name.Length));
                            w.Write(new byte[] { 1, 0x74, 0, 0, 4, (byte)name.Length });
                            w.Write(name.ToCharArray());
                            w.Write(new byte[] { 11, 0, 0, 0 });
                            Done(w, 0xFD, 0, 0);
                        }
                        else if (type == 0x0E) // transaction manager request: 5 begin, 7 commit, 8 rollback
                        {
                            r.ReadBytes(r.ReadInt32() - 4);
                            int request = r.ReadUInt16();
                            if (request == 5)
                            {
                                new SqliteCommand("BEGIN", db).ExecuteNonQuery();
                                transaction = BitConverter.GetBytes(BitConverter.ToInt64(transaction, 0) + 1);
                                EnvChange(w, 8, transaction, new byte[0]);
                            }
                            else
                            {
                                new SqliteCommand(request == 7 ? "COMMIT" : "ROLLBACK", db).ExecuteNonQuery();
                                EnvChange(w, request == 7 ? 9 : 10, new byte[0], transaction);
                            }
                            Done(w, 0xFD, 0, 0);
                        }
                        else if (type == 0x03) // RPC: sp_executesql
                        {
                            r.ReadBytes(r.ReadInt32() - 4);
                            r.ReadBytes(6); // procedure id 0xFFFF 10, option flags
                            var names = new List<string>();
                            var values = new List<object>();
                            while (r.BaseStream.Position < r.BaseStream.Length)
                            {
                                names.Add(new string(r.ReadChars(r.ReadByte())));
                                r.ReadByte();
                                values.Add(Value(r));
                            }
                            Execute(w, db, (string)values[0], names, values);
                        }
                        else
                            throw new NotSupportedException("TDS message type " + type);
                    }
                    catch (Exception e)
                    {
                        o.SetLength(0);
                        w.Write((byte)0xAA);
                        w.Write((short)(14 + 2 * e.Message.Length));
                        w.Write(50000);
                        w.Write(new byte[] { 1, 16 });
                        w.Write((short)e.Message.Length);
                        w.Write(e.Message.ToCharArray());
                        w.Write(new byte[] { 0, 0, 0, 0, 0, 0 });
                        Done(w, 0xFD, 2, 0);
                    }
                    Send(stream, o.ToArray());
                }
            }
        }

        // Runs the statements of an sp_executesql text, which LINQ to SQL separates with a blank line,
        // with the parameters after @stmt and @params; SCOPE_IDENTITY becomes SQLite's last_insert_rowid.
        static void Execute(BinaryWriter w, SqliteConnection db, string text, List<string> names, List<object> values)
        {
            text = text.Replace("CONVERT(BigInt,SCOPE_IDENTITY())", "last_insert_rowid()");
            foreach (var statement in text.Split(new[] { "\r\n\r\n", "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var command = new SqliteCommand(statement, db);
                for (int i = 2; i < values.Count; i++)
                    command.Parameters.AddWithValue(names[i], values[i]);
                using (var reader = command.ExecuteReader())
                {
                    long rows = 0;
                    if (reader.FieldCount > 0) // integer columns only: the identity that LINQ to SQL reads back
                    {
                        w.Write((byte)0x81);
                        w.Write((short)reader.FieldCount);
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            w.Write(new byte[] { 0, 0, 0, 0, 1, 0, 0x26, 8, (byte)reader.GetName(i).Length });
                            w.Write(reader.GetName(i).ToCharArray());
                        }
                        for (; reader.Read(); rows++)
                        {
                            w.Write((byte)0xD1);
                            for (int i = 0; i < reader.FieldCount; i++)
                                if (reader.IsDBNull(i))
                                    w.Write((byte)0);
                                else
                                {
                                    w.Write((byte)8);
                                    w.Write(Convert.ToInt64(reader.GetValue(i)));
                                }
                        }
                    }
                    else
                        rows = reader.RecordsAffected;
                    Done(w, 0xFF, 0x11, rows);
                }
            }
            w.Write((byte)0x79);
            w.Write(0);
            Done(w, 0xFE, 0, 0);
        }

        // An RPC parameter's TYPE_INFO and value, for the types SqlClient sends for this insert.
        static object Value(BinaryReader r)
        {
            byte type = r.ReadByte();
            if (type == 0xE7 || type == 0xA7) // NVARCHAR, VARCHAR
            {
                r.ReadBytes(7);
                int length = r.ReadUInt16();
                if (length == 0xFFFF)
                    return DBNull.Value;
                var text = r.ReadBytes(length);
                return (type == 0xE7 ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(text);
            }
            r.ReadByte();
            var v = r.ReadBytes(r.ReadByte());
            if (v.Length == 0)
                return DBNull.Value;
            switch (type)
            {
                case 0x26: // INTN
                    return v.Length == 8 ? BitConverter.ToInt64(v, 0) : v.Length == 4 ? BitConverter.ToInt32(v, 0) : v.Length == 2 ? BitConverter.ToInt16(v, 0) : v[0];
                case 0x6F: // DATETIMN: smalldatetime (days, minutes) or datetime (days, 1/300 s)
                    var day = new DateTime(1900, 1, 1);
                    return v.Length == 4 ? day.AddDays(BitConverter.ToUInt16(v, 0)).AddMinutes(BitConverter.ToUInt16(v, 2))
                                         : day.AddDays(BitConverter.ToInt32(v, 0)).AddMilliseconds(BitConverter.ToUInt32(v, 4) * 10 / 3.0);
                case 0x6E: // MONEYN: smallmoney or money, in 1/10000
                    return (v.Length == 4 ? BitConverter.ToInt32(v, 0) : (long)BitConverter.ToInt32(v, 0) << 32 | BitConverter.ToUInt32(v, 4)) / 10000m;
                case 0x68: // BITN
                    return v[0] != 0;
            }
            throw new NotSupportedException("TDS type " + type);
        }

        static void EnvChange(BinaryWriter w, int type, byte[] value, byte[] old)
        {
            w.Write((byte)0xE3);
            w.Write((short)(3 + value.Length + old.Length));
            w.Write(new[] { (byte)type, (byte)value.Length });
            w.Write(value);
            w.Write((byte)old.Length);
            w.Write(old);
        }

        static void Done(BinaryWriter w, byte token, short status, long rows)
        {
            w.Write(token);
            w.Write(status);
            w.Write((short)0);
            w.Write(rows);
        }

        static byte[] Read(Stream stream, out int type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = 0;
            do
            {
                if (!Fill(stream, header))
                    return null;
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!Fill(stream, body))
                    return null;
                message.Write(body, 0, body.Length);
                type = header[0];
            } while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        static bool Fill(Stream stream, byte[] buffer)
        {
            for (int n = 0, k; n < buffer.Length; n += k)
                try
                {
                    if ((k = stream.Read(buffer, n, buffer.Length - n)) <= 0)
                        return false;
                }
                catch (IOException) // the client dropped the connection
                {
                    return false;
                }
            return true;
        }

        static void Send(Stream stream, byte[] body)
        {
            int length = body.Length + 8;
            stream.Write(new byte[] { 4, 1, (byte)(length >> 8), (byte)length, 0, 0, 1, 0 }, 0, 8);
            stream.Write(body, 0, body.Length);
        }
    }
}
