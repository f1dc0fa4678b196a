// Stand-in for SQL Server, for this machine's tests and runs only: a small TDS 7.2 server on
// 127.0.0.1 that opens one MariaDB session per client connection with the client's login and
// catalog, and hands each SQL batch to it in sql_mode MSSQL. It is not SQL Server.
// Settings (environment): SQLSTUB_PORT (1433), SQLSTUB_MARIADB (localhost), SQLSTUB_MARIADB_PORT (3306).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class Program
{
    public static string szMariaDB = Environment.GetEnvironmentVariable("SQLSTUB_MARIADB") ?? "localhost";
    public static uint iMariaDBPort = uint.Parse(Environment.GetEnvironmentVariable("SQLSTUB_MARIADB_PORT") ?? "3306");

    static void Main()
    {
        int iPort = int.Parse(Environment.GetEnvironmentVariable("SQLSTUB_PORT") ?? "1433");
        TcpListener listener = new TcpListener(IPAddress.Loopback, iPort);
        listener.Start();
        Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + iPort);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection and its MariaDB session.</summary>
sealed class Session
{
    const int iPacketSize = 4096;
    readonly TcpClient client;
    readonly NetworkStream ns;
    MySqlConnection db;
    long lTranId;
    byte bPacketId;

    public Session(TcpClient client)
    {
        this.client = client;
        ns = client.GetStream();
    }

    public void Run()
    {
        try
        {
            byte bType;
            byte[] msg;
            while ((msg = Read(out bType)) != null)
            {
                switch (bType)
                {
                    case 0x12: Send(PreLoginReply()); break;
                    case 0x10: if (!Login(msg)) return; break;
                    case 0x01: Batch(Encoding.Unicode.GetString(msg, SkipHeaders(msg), msg.Length - SkipHeaders(msg))); break;
                    case 0x0E: Transaction(msg, SkipHeaders(msg)); break;
                    case 0x06: Send(Done(0x20, 0)); break;
                    // Any message type other than the five cases above is refused with an error
                    // here, whereas SQL Server also carries out other requests, RPC requests among
                    // them.
                    default: Send(Error(50000, 16, "The SQL Server stand-in does not take message type " + bType), Done(0x02, 0)); break;
                }
            }
        }
        catch (IOException) { }
        finally
        {
            db?.Dispose();
            client.Close();
        }
    }

    /// <summary>Reads one client message, which may span packets; null at end of stream.</summary>
    byte[] Read(out byte bType)
    {
        MemoryStream payload = new MemoryStream();
        byte[] header = new byte[8];
        bType = 0;
        while (true)
        {
            if (!ReadAll(header)) return null;
            bType = header[0];
            byte[] data = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadAll(data)) return null;
            payload.Write(data, 0, data.Length);
            if ((header[1] & 0x01) != 0) return payload.ToArray();
        }
    }

    bool ReadAll(byte[] buf)
    {
        for (int iRead = 0, n; iRead < buf.Length; iRead += n)
        {
            if ((n = ns.Read(buf, iRead, buf.Length - iRead)) == 0) return false;
        }
        return true;
    }

    /// <summary>Sends the tokens as one reply message (type 0x04), split into packets.</summary>
    void Send(params byte[][] tokens)
    {
        MemoryStream all = new MemoryStream();
        foreach (byte[] t in tokens) all.Write(t, 0, t.Length);
        byte[] reply = all.ToArray();
        int iOffset = 0;
        do
        {
            int iLen = Math.Min(iPacketSize - 8, reply.Length - iOffset);
            bool bLast = iOffset + iLen >= reply.Length;
            byte[] packet = new byte[iLen + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(bLast ? 0x01 : 0x00);
            packet[2] = (byte)((iLen + 8) >> 8);
            packet[3] = (byte)(iLen + 8);
            packet[6] = ++bPacketId;
            Array.Copy(reply, iOffset, packet, 8, iLen);
            ns.Write(packet, 0, packet.Length);
            iOffset += iLen;
        } while (iOffset < reply.Length);
    }

    static int SkipHeaders(byte[] msg)
    {
        return BitConverter.ToInt32(msg, 0);
    }

    static byte[] PreLoginReply()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID (empty), MARS, then the data.
        return new byte[]
        {
            0x00, 0x00, 26, 0x00, 6,
            0x01, 0x00, 32, 0x00, 1,
            0x02, 0x00, 33, 0x00, 1,
            0x03, 0x00, 34, 0x00, 0,
            0x04, 0x00, 34, 0x00, 1,
            0xFF,
            9, 0, 0, 0, 0, 0,
            0x02,
            0x00,
            0x00
        };
    }

    static string LoginString(byte[] msg, int iField, bool bPassword = false)
    {
        int iOffset = BitConverter.ToUInt16(msg, iField);
        byte[] chars = new byte[BitConverter.ToUInt16(msg, iField + 2) * 2];
        Array.Copy(msg, iOffset, chars, 0, chars.Length);
        if (bPassword)
        {
            for (int i = 0; i < chars.Length; i++)
            {
                int b = chars[i] ^ 0xA5;
                chars[i] = (byte)(((b << 4) | (b >> 4)) & 0xFF);
            }
        }
        return Encoding.Unicode.GetString(chars);
    }

    /// <summary>Opens the MariaDB session with the LOGIN7 user, password and database.</summary>
    bool Login(byte[] msg)
    {
        string szUser = LoginString(msg, 40);
        MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder
        {
            Server = Program.szMariaDB,
            Port = Program.iMariaDBPort,
            UserID = szUser,
            Password = LoginString(msg, 44, true),
            Database = LoginString(msg, 68),
            SslMode = MySqlSslMode.None,
            Pooling = false
        };
        try
        {
            db = new MySqlConnection(csb.ConnectionString);
            db.Open();
            new MySqlCommand("SET sql_mode='MSSQL'", db).ExecuteNonQuery();
        }
        catch (MySqlException e)
        {
            Console.Error.WriteLine("login " + szUser + ": " + e.Message);
            Send(Error(18456, 14, "Login failed for user '" + szUser + "'. " + e.Message), Done(0x02, 0));
            return false;
        }
        // After a successful login this sends only a login acknowledgement and a done token; SQL
        // Server also sends environment change tokens, such as the database and the packet size,
        // before its done token.
        TokenWriter ack = new TokenWriter(0xAD);
        ack.Byte(1);
        ack.Bytes(0x72, 0x09, 0x00, 0x02);
        ack.BString("Microsoft SQL Server");
        ack.Bytes(9, 0, 0, 0);
        Send(ack.ToArray(), Done(0x00, 0));
        return true;
    }

    /// <summary>Transaction manager request: begin (5), commit (7), rollback (8).</summary>
    void Transaction(byte[] msg, int iOffset)
    {
        int iRequest = BitConverter.ToUInt16(msg, iOffset);
        // Only begin, commit and rollback are carried out; any other request, such as saving a
        // transaction point, gets an error here, while SQL Server performs it.
        string szSQL = iRequest == 5 ? "START TRANSACTION" : iRequest == 7 ? "COMMIT" : iRequest == 8 ? "ROLLBACK" : null;
        if (szSQL == null)
        {
            Send(Error(50000, 16, "The SQL Server stand-in does not take transaction request " + iRequest), Done(0x02, 0));
            return;
        }
        try
        {
            new MySqlCommand(szSQL, db).ExecuteNonQuery();
        }
        catch (MySqlException e)
        {
            Send(Error(e.Number, 16, e.Message), Done(0x02, 0));
            return;
        }
        TokenWriter env = new TokenWriter(0xE3);
        if (iRequest == 5)
        {
            env.Bytes(8, 8);
            env.Bytes(BitConverter.GetBytes(++lTranId));
            env.Byte(0);
        }
        else
        {
            env.Bytes((byte)(iRequest == 7 ? 9 : 10), 0, 8);
            env.Bytes(BitConverter.GetBytes(lTranId));
        }
        Send(env.ToArray(), Done(0x00, 0));
    }

    /// <summary>Runs a batch on MariaDB and answers with its result sets, row count or error.</summary>
    void Batch(string szBatch)
    {
        string szSQL = Regex.Replace(szBatch, @"(\[dbo\]|\bdbo)\.", "", RegexOptions.IgnoreCase);
        List<byte[]> tokens = new List<byte[]>();
        try
        {
            using (MySqlCommand cmd = new MySqlCommand(szSQL, db))
            using (MySqlDataReader rdr = cmd.ExecuteReader())
            {
                do
                {
                    if (rdr.FieldCount > 0)
                    {
                        tokens.Add(ColMetaData(rdr));
                        long lRows = 0;
                        while (rdr.Read())
                        {
                            tokens.Add(Row(rdr));
                            lRows++;
                        }
                        tokens.Add(Done(0x10 | 0x01, lRows));
                    }
                } while (rdr.NextResult());
                rdr.Close();
                // SQL Server counts rows for INSERT, UPDATE and DELETE only; DDL and SET send none.
                bool bCounted = Regex.IsMatch(szSQL, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase);
                // One done token covers the whole batch, and it has a count only when the batch
                // text starts with INSERT, UPDATE or DELETE; SQL Server sends a done token with
                // its own count for each statement.
                tokens.Add(bCounted ? Done(0x10, rdr.RecordsAffected) : Done(0x00, 0));
            }
        }
        catch (Exception e) when (e is MySqlException || e is InvalidOperationException)
        {
            tokens.Clear();
            tokens.Add(Error((e as MySqlException)?.Number ?? 50000, 16, e.Message));
            tokens.Add(Done(0x02, 0));
        }
        Send(tokens.ToArray());
    }

    static bool IsInteger(Type t)
    {
        return t == typeof(short) || t == typeof(int) || t == typeof(long) || t == typeof(sbyte) || t == typeof(byte)
            || t == typeof(ushort) || t == typeof(uint) || t == typeof(ulong) || t == typeof(bool);
    }

    /// <summary>SMALLINT, INT and BIGINT as INTN of 2, 4 and 8 bytes; other integers as BIGINT; the rest as NVARCHAR.</summary>
    static int IntWidth(Type t)
    {
        return t == typeof(short) ? 2 : t == typeof(int) ? 4 : 8;
    }

    static byte[] ColMetaData(MySqlDataReader rdr)
    {
        TokenWriter meta = new TokenWriter(0x81, false);
        meta.UShort(rdr.FieldCount);
        for (int i = 0; i < rdr.FieldCount; i++)
        {
            Type t = rdr.GetFieldType(i);
            meta.Bytes(0, 0, 0, 0, 0x01, 0x00);
            if (IsInteger(t))
            {
                // Booleans count as integers here, so they go out as 8-byte integers, where SQL
                // Server sends bit columns as BIT.
                meta.Bytes(0x26, (byte)IntWidth(t));
            }
            else
            {
                // Every column that is not an integer is sent as NVARCHAR text, so dates and
                // decimals reach the client as strings, unlike SQL Server, which sends each column
                // in its own type.
                meta.Byte(0xE7);
                meta.UShort(8000);
                meta.Bytes(0x09, 0x04, 0xD0, 0x00, 0x34);
            }
            meta.BString(rdr.GetName(i));
        }
        return meta.ToArray();
    }

    static byte[] Row(MySqlDataReader rdr)
    {
        TokenWriter row = new TokenWriter(0xD1, false);
        for (int i = 0; i < rdr.FieldCount; i++)
        {
            Type t = rdr.GetFieldType(i);
            if (IsInteger(t))
            {
                int iWidth = IntWidth(t);
                if (rdr.IsDBNull(i))
                {
                    row.Byte(0);
                    continue;
                }
                long lValue = Convert.ToInt64(rdr.GetValue(i), CultureInfo.InvariantCulture);
                row.Byte((byte)iWidth);
                row.Bytes(BitConverter.GetBytes(lValue), iWidth);
            }
            else if (rdr.IsDBNull(i))
            {
                row.UShort(0xFFFF);
            }
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(rdr.GetValue(i), CultureInfo.InvariantCulture));
                row.UShort(text.Length);
                row.Bytes(text);
            }
        }
        return row.ToArray();
    }

    static byte[] Done(int iStatus, long lCount)
    {
        TokenWriter done = new TokenWriter(0xFD, false);
        done.UShort(iStatus);
        done.UShort(0);
        done.Bytes(BitConverter.GetBytes(lCount));
        return done.ToArray();
    }

    static byte[] Error(int iNumber, byte bClass, string szMessage)
    {
        TokenWriter err = new TokenWriter(0xAA);
        err.Bytes(BitConverter.GetBytes(iNumber));
        err.Bytes(1, bClass);
        err.UShort(szMessage.Length);
        err.Bytes(Encoding.Unicode.GetBytes(szMessage));
        // The server name and the line number are fixed here; SQL Server reports its own name and
        // the line of the failing statement.
        err.BString("localhost");
        err.BString("");
        err.Bytes(BitConverter.GetBytes(1));
        return err.ToArray();
    }
}

/// <summary>Builds one token: its type byte, a 2-byte length when the token has one, the body.</summary>
sealed class TokenWriter
{
    readonly byte bToken;
    readonly bool bLength;
    readonly MemoryStream body = new MemoryStream();

    public TokenWriter(byte bToken, bool bLength = true)
    {
        this.bToken = bToken;
        this.bLength = bLength;
    }

    public void Byte(byte b) { body.WriteByte(b); }
    public void Bytes(params byte[] b) { body.Write(b, 0, b.Length); }
    public void Bytes(byte[] b, int iCount) { body.Write(b, 0, iCount); }
    public void UShort(int i) { Bytes((byte)i, (byte)(i >> 8)); }

    /// <summary>1-byte character count, then UTF-16LE.</summary>
    public void BString(string sz)
    {
        Byte((byte)sz.Length);
        Bytes(Encoding.Unicode.GetBytes(sz));
    }

    public byte[] ToArray()
    {
        MemoryStream all = new MemoryStream();
        all.WriteByte(bToken);
        if (bLength)
        {
            all.WriteByte((byte)body.Length);
            all.WriteByte((byte)(body.Length >> 8));
        }
        body.WriteTo(all);
        return all.ToArray();
    }
}
