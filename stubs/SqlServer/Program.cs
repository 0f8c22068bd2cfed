// Stand-in for SQL Server, which can't be had on these machines: it listens on 127.0.0.1,
// answers the part of TDS that Mono's SqlClient uses, and hands every statement on to SQLite.
// Usage: mono SqlServer.exe PORT DATABASE-FILE SCHEMA-FILE (the schema is run when the file is new)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    /// <summary>
    /// Serves SQL Server clients over TDS on the loopback port and runs every statement in SQLite.
    /// Main attaches the database file and runs the translated schema when the file is new. Each
    /// accepted connection then gets a background thread whose Serve loop reads requests with
    /// Receive and writes replies with Send. All threads share the one SQLite connection, which
    /// Execute locks for each statement.
    /// </summary>
    public static class Program
    {
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static SqliteConnection db;

        public static void Main(string[] args)
        {
            bool isNew = !File.Exists(args[1]);
            db = new SqliteConnection("Data Source=:memory:");
            db.Open();
            // attached as dbo, the file's tables answer to both UserInfo and dbo.UserInfo
            using (var attach = new SqliteCommand("attach database @p0 as dbo", db))
            {
                attach.Parameters.AddWithValue("@p0", args[1]);
                attach.ExecuteNonQuery();
            }
            if (isNew)
                using (var schema = new SqliteCommand(Translate(File.ReadAllText(args[2])), db))
                    schema.ExecuteNonQuery();
            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + args[0] + ", database " + args[1]);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            try
            {
                using (client)
                using (Stream stream = client.GetStream())
                {
                    int type;
                    byte[] message;
                    while ((message = Receive(stream, out type)) != null)
                    {
                        if (type == 0x12)
                            Send(stream, PreloginReply());
                        else if (type == 0x10)
                            Send(stream, LoginReply());
                        else if (type == 0x01)
                        {
                            int headers = BitConverter.ToInt32(message, 0);
                            Send(stream, Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers), new List<KeyValuePair<string, object>>()));
                        }
                        else if (type == 0x03)
                            Send(stream, Rpc(message));
                    }
                }
            }
            catch (Exception)
            {
                // the client went away, or sent what this stand-in can't read: its connection ends
            }
        }

        static byte[] Receive(Stream stream, out int type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header))
                    return null;
                type = header[0];
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        // a server answer is type 0x04, in packets of at most 4096 bytes, status 0x01 on the last
        static void Send(Stream stream, byte[] data)
        {
            const int room = 4096 - 8;
            int offset = 0, number = 1;
            do
            {
                int n = Math.Min(room, data.Length - offset);
                bool last = offset + n == data.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, (byte)number++, 0 }, 0, 8);
                stream.Write(data, offset, n);
                offset += n;
            } while (offset < data.Length);
        }

        // options VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then their data
        static byte[] PreloginReply()
        {
            byte[][] options = { new byte[] { 10, 0, 0, 0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
            var reply = new MemoryStream();
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                reply.Write(new byte[] { (byte)i, (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length }, 0, 5);
                offset += options[i].Length;
            }
            reply.WriteByte(0xFF);
            foreach (byte[] option in options)
                reply.Write(option, 0, option.Length);
            return reply.ToArray();
        }

        /// <summary>
        /// Every login succeeds with the same reply because the login request is never read, unlike
        /// SQL Server, which checks the login's credentials.
        /// </summary>
        static byte[] LoginReply()
        {
            var reply = new MemoryStream();
            var writer = new BinaryWriter(reply);
            Token(writer, 0xE3, w => { w.Write((byte)1); Name(w, "Demo"); Name(w, "master"); });
            Token(writer, 0xE3, w => { w.Write((byte)7); w.Write((byte)Collation.Length); w.Write(Collation); w.Write((byte)0); });
            Token(writer, 0xAD, w => { w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 0x04 }); Name(w, "SQL Server stand-in"); w.Write(new byte[] { 10, 0, 0, 0 }); });
            Done(writer, 0, 0);
            return reply.ToArray();
        }

        // sp_executesql: the statement, the definitions, then the values @p0...
        static byte[] Rpc(byte[] message)
        {
            int i = BitConverter.ToInt32(message, 0) + 6;
            var values = new List<KeyValuePair<string, object>>();
            while (i < message.Length)
            {
                string name = Encoding.Unicode.GetString(message, i + 1, message[i] * 2);
                i += 1 + message[i] * 2 + 1;
                // Only the two parameter types handled below are read. Any other type throws
                // outside Execute's catch, so Serve closes the connection without sending an error
                // reply, whereas SQL Server accepts many more parameter types.
                byte type = message[i++];
                object value;
                if (type == 0xE7)
                {
                    int length = BitConverter.ToUInt16(message, i + 7);
                    i += 9;
                    value = length == 0xFFFF ? null : Encoding.Unicode.GetString(message, i, length);
                    i += length == 0xFFFF ? 0 : length;
                }
                else if (type == 0x26)
                {
                    int length = message[i + 1];
                    i += 2;
                    value = length == 0 ? null : length == 8 ? BitConverter.ToInt64(message, i) : (object)BitConverter.ToInt32(message, i);
                    i += length;
                }
                else
                    throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
                values.Add(new KeyValuePair<string, object>(name, value));
            }
            return Execute((string)values[0].Value, values.GetRange(2, values.Count - 2));
        }

        static byte[] Execute(string sql, List<KeyValuePair<string, object>> values)
        {
            var reply = new MemoryStream();
            var writer = new BinaryWriter(reply);
            try
            {
                lock (db)
                    using (var command = new SqliteCommand(Translate(sql), db))
                    {
                        foreach (var value in values)
                            command.Parameters.AddWithValue(value.Key, value.Value);
                        using (SqliteDataReader reader = command.ExecuteReader())
                        {
                            if (reader.FieldCount == 0)
                            {
                                Done(writer, 0x10, reader.RecordsAffected);
                                return reply.ToArray();
                            }
                            var isInt = new bool[reader.FieldCount];
                            writer.Write((byte)0x81);
                            writer.Write((ushort)reader.FieldCount);
                            for (int c = 0; c < reader.FieldCount; c++)
                            {
                                Type type = reader.GetFieldType(c);
                                // Integer columns always go out as 4-byte values. A stored integer
                                // outside the Int32 range makes Convert.ToInt32 throw, and the
                                // statement fails, unlike SQL Server, where bigint values travel
                                // in 8 bytes.
                                isInt[c] = type == typeof(long) || type == typeof(int);
                                writer.Write(0);
                                writer.Write((ushort)0x0001);
                                if (isInt[c])
                                    writer.Write(new byte[] { 0x26, 4 });
                                else
                                {
                                    writer.Write((byte)0xE7);
                                    writer.Write((ushort)8000);
                                    writer.Write(Collation);
                                }
                                Name(writer, reader.GetName(c));
                            }
                            int rows = 0;
                            for (; reader.Read(); rows++)
                            {
                                writer.Write((byte)0xD1);
                                for (int c = 0; c < reader.FieldCount; c++)
                                {
                                    if (reader.IsDBNull(c))
                                        writer.Write(isInt[c] ? new byte[] { 0 } : new byte[] { 0xFF, 0xFF });
                                    else if (isInt[c])
                                    {
                                        writer.Write((byte)4);
                                        writer.Write(Convert.ToInt32(reader.GetValue(c)));
                                    }
                                    else
                                    {
                                        byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(c)));
                                        writer.Write((ushort)text.Length);
                                        writer.Write(text);
                                    }
                                }
                            }
                            Done(writer, 0x10, rows);
                        }
                    }
            }
            catch (Exception e)
            {
                reply.SetLength(0);
                Token(writer, 0xAA, w =>
                {
                    // Every failure carries the same number, 50000, and the SQLite exception's
                    // message, unlike SQL Server, which reports each kind of error under its own
                    // number.
                    w.Write(50000);
                    w.Write((byte)1);
                    w.Write((byte)16);
                    w.Write((ushort)e.Message.Length);
                    w.Write(Encoding.Unicode.GetBytes(e.Message));
                    Name(w, "127.0.0.1");
                    Name(w, "");
                    w.Write(1);
                });
                Done(writer, 0x02, 0);
            }
            return reply.ToArray();
        }

        // only what the project's T-SQL uses and SQLite lacks
        static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bint\s+identity\b(\s*\(\s*\d+\s*,\s*\d+\s*\))?", "integer", RegexOptions.IgnoreCase);
            Match top;
            while ((top = Regex.Match(sql, @"\bselect\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase)).Success)
            {
                int start = top.Index + top.Length, end = start;
                for (int depth = 0; end < sql.Length && (sql[end] != ')' || depth-- > 0); end++)
                    if (sql[end] == '(')
                        depth++;
                sql = sql.Substring(0, top.Index) + "select " + sql.Substring(start, end - start) + " limit " + top.Groups[1].Value + sql.Substring(end);
            }
            Match insert = Regex.Match(sql, @"^\s*insert\s+into\s+([\w.\[\]]+)\s*values\s*\((.*)\)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (insert.Success)
            {
                string[] table = insert.Groups[1].Value.Replace("[", "").Replace("]", "").Split('.');
                var columns = new List<string>();
                int all = 0;
                using (var command = new SqliteCommand("select name, pk from pragma_table_info(@p0, @p1)", db))
                {
                    command.Parameters.AddWithValue("@p0", table[table.Length - 1]);
                    command.Parameters.AddWithValue("@p1", table.Length > 1 ? table[0] : null);
                    using (SqliteDataReader reader = command.ExecuteReader())
                        for (; reader.Read(); all++)
                            if (reader.GetInt64(1) == 0)
                                columns.Add(reader.GetString(0));
                }
                if (Regex.Split(insert.Groups[2].Value, ",(?=(?:[^']*'[^']*')*[^']*$)").Length < all)
                    sql = "insert into " + insert.Groups[1].Value + " (" + string.Join(", ", columns) + ") values(" + insert.Groups[2].Value + ")";
            }
            return sql;
        }

        static void Token(BinaryWriter writer, byte token, Action<BinaryWriter> body)
        {
            writer.Write(token);
            var data = new MemoryStream();
            body(new BinaryWriter(data));
            writer.Write((ushort)data.Length);
            writer.Write(data.ToArray());
        }

        static void Name(BinaryWriter writer, string name)
        {
            writer.Write((byte)name.Length);
            writer.Write(Encoding.Unicode.GetBytes(name));
        }

        static void Done(BinaryWriter writer, ushort status, long rows)
        {
            writer.Write((byte)0xFD);
            writer.Write(status);
            writer.Write((ushort)0);
            writer.Write(rows);
        }
    }
}
