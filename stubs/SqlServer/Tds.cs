// Stand-in for SQL Server: the TDS side. It answers PRELOGIN (no encryption) and LOGIN7 (any
// login), runs each SQL batch in PostgreSQL and sends back INTN, FLTN and NVARCHAR columns, row
// counts, and PostgreSQL's errors as TDS errors.
using System.Net.Sockets;
using System.Text;
using Npgsql;

static class Tds
{
    const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Attention = 0x06, Reply = 0x04;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
    const int PacketSize = 4096;

    public static void Serve(TcpClient client, string connectionString)
    {
        try
        {
            using (client)
            using (var db = new NpgsqlConnection(connectionString))
            {
                db.Open();
                NetworkStream stream = client.GetStream();
                while (Read(stream, out byte type, out byte[] payload))
                {
                    if (type == PreLogin) Send(stream, PreLoginReply());
                    else if (type == Login7) Send(stream, LoginReply());
                    else if (type == SqlBatch) Send(stream, Batch(db, payload));
                    else if (type == Attention) Send(stream, Tokens(w => Done(w, DoneAttention, 0, 0)));
                    else Send(stream, Tokens(w => Error(w, "The SQL Server stand-in takes SQL batches only")));
                }
            }
        }
        catch (IOException)
        {
        }
    }

    /// <summary>Reads one message, which may span several packets; false when the client leaves.</summary>
    static bool Read(Stream stream, out byte type, out byte[] payload)
    {
        var message = new MemoryStream();
        byte[] header = new byte[8];
        type = 0;
        do
        {
            if (!Fill(stream, header)) { payload = null; return false; }
            type = header[0];
            byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
            if (!Fill(stream, body)) { payload = null; return false; }
            message.Write(body);
        } while ((header[1] & 0x01) == 0);
        payload = message.ToArray();
        return true;
    }

    static bool Fill(Stream stream, byte[] buffer)
    {
        for (int got = 0, n; got < buffer.Length; got += n)
            if ((n = stream.Read(buffer, got, buffer.Length - got)) == 0) return false;
        return true;
    }

    static void Send(Stream stream, byte[] data)
    {
        int at = 0;
        byte id = 1;
        do
        {
            int length = Math.Min(PacketSize - 8, data.Length - at);
            byte status = (byte)(at + length == data.Length ? 1 : 0);
            stream.Write([Reply, status, (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, id++, 0]);
            stream.Write(data, at, length);
            at += length;
        } while (at < data.Length);
    }

    static byte[] Tokens(Action<BinaryWriter> write)
    {
        var body = new MemoryStream();
        using (var w = new BinaryWriter(body)) write(w);
        return body.ToArray();
    }

    /// <summary>VERSION, then ENCRYPTION = not supported, so the client does not start TLS.</summary>
    static byte[] PreLoginReply()
    {
        return [0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0, 0, 0, 0, 0x02];
    }

    static byte[] LoginReply()
    {
        return Tokens(w =>
        {
            string name = "SQL Server stand-in";
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + 1 + name.Length * 2 + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 0x04 });
            BVarChar(w, name);
            w.Write(new byte[] { 16, 0, 0, 0 });
            Done(w, 0, 0, 0);
        });
    }

    /// <summary>
    /// The batch follows its ALL_HEADERS, whose first four bytes give their length.
    /// </summary>
    static byte[] Batch(NpgsqlConnection db, byte[] payload)
    {
        int headers = BitConverter.ToInt32(payload, 0);
        string sql = Encoding.Unicode.GetString(payload, headers, payload.Length - headers);
        try
        {
            return Tokens(w =>
            {
                using var command = new NpgsqlCommand(Dialect.Translate(sql), db);
                using NpgsqlDataReader reader = command.ExecuteReader();
                bool more;
                do
                {
                    long rows = 0;
                    bool select = reader.FieldCount > 0;
                    if (select)
                    {
                        Columns(w, reader, sql);
                        while (reader.Read()) { Row(w, reader); rows++; }
                    }
                    else rows = reader.RecordsAffected;
                    more = reader.NextResult();
                    Done(w, (ushort)(DoneCount | (more ? DoneMore : 0)), (ushort)(select ? 0xC1 : 0xC5), rows);
                } while (more);
            });
        }
        catch (PostgresException ex)
        {
            return Tokens(w => Error(w, ex.MessageText));
        }
    }

    enum Kind { Int, Float, Text }

    static Kind KindOf(Type type)
    {
        if (type == typeof(int) || type == typeof(short) || type == typeof(long)) return Kind.Int;
        if (type == typeof(double) || type == typeof(float) || type == typeof(decimal)) return Kind.Float;
        return Kind.Text;
    }

    static void Columns(BinaryWriter w, NpgsqlDataReader reader, string sql)
    {
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0u);
            w.Write((ushort)0x0001);
            switch (KindOf(reader.GetFieldType(i)))
            {
                case Kind.Int: w.Write(new byte[] { 0x26, 4 }); break;
                case Kind.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(new byte[] { 0x09, 0x04, 0xD0, 0x00, 0x34 }); break;
            }
            BVarChar(w, Dialect.NameAsWritten(sql, reader.GetName(i)));
        }
    }

    static void Row(BinaryWriter w, NpgsqlDataReader reader)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            Kind kind = KindOf(reader.GetFieldType(i));
            bool isNull = reader.IsDBNull(i);
            if (kind == Kind.Int)
            {
                w.Write((byte)(isNull ? 0 : 4));
                if (!isNull) w.Write(Convert.ToInt32(reader.GetValue(i)));
            }
            else if (kind == Kind.Float)
            {
                w.Write((byte)(isNull ? 0 : 8));
                if (!isNull) w.Write(Convert.ToDouble(reader.GetValue(i)));
            }
            else if (isNull) w.Write((ushort)0xFFFF);
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ushort)text.Length);
                w.Write(text);
            }
        }
    }

    static void Done(BinaryWriter w, ushort status, ushort command, long rows)
    {
        w.Write((byte)0xFD);
        w.Write(status);
        w.Write(command);
        w.Write(rows);
    }

    /// <summary>Class 16 with DONE_ERROR: the command fails and the connection stays usable.</summary>
    static void Error(BinaryWriter w, string message)
    {
        string server = "stand-in";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)message.Length);
        w.Write(Encoding.Unicode.GetBytes(message));
        BVarChar(w, server);
        BVarChar(w, "");
        w.Write(1);
        Done(w, DoneError, 0xC1, 0);
    }

    static void BVarChar(BinaryWriter w, string text)
    {
        w.Write((byte)text.Length);
        w.Write(Encoding.Unicode.GetBytes(text));
    }
}
