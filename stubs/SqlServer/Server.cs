// Stand-in for SQL Server used by the tests and the example (not a database).
// Listens on 127.0.0.1 only, accepts any login without encryption, and answers the RPCs that the
// client code sends: sp_Products (@Type = 35) and sp_executesql with BACKUP/RESTORE DATABASE.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServerStub;

public sealed class Server : IDisposable
{
    private const int MaxConnections = 64;
    private const int MaxMessageBytes = 16 * 1024 * 1024;
    private const int LoginPacketSize = 4096;

    // BACKUP DATABASE x TO DISK = @p | RESTORE DATABASE x FROM DISK = @p, each with an optional WITH.
    private static readonly Regex BackupRestore = new Regex(
        @"^\s*(?<verb>BACKUP|RESTORE)\s+DATABASE\s+\S+\s+(TO|FROM)\s+DISK\s*=\s*(?<path>@\w+|N?'(?:[^']|'')*')\s*(WITH\s+[^;]*)?;?\s*$",
        RegexOptions.IgnoreCase | RegexOptions.ExplicitCapture);

    private readonly int _requestedPort;
    private readonly string _csvPath;
    private readonly List<Socket> _clients = new List<Socket>();
    private TcpListener _listener;
    private Thread _acceptThread;
    private volatile ProductsTable _table;
    private volatile bool _stopping;

    /// <param name="port">TCP port on 127.0.0.1; 0 picks a free port (see <see cref="Port"/>).</param>
    /// <param name="csvPath">CSV file holding the Products table.</param>
    public Server(int port, string csvPath)
    {
        _requestedPort = port;
        _csvPath = csvPath;
    }

    /// <summary>The port listened on, known after <see cref="Start"/>.</summary>
    public int Port { get; private set; }

    /// <summary>The Products table as it is now (RESTORE DATABASE replaces it).</summary>
    public ProductsTable Table => _table;

    /// <summary>Reads the CSV, then listens on 127.0.0.1. Returns this server.</summary>
    public Server Start()
    {
        if (_listener != null)
        {
            throw new InvalidOperationException("already started");
        }
        _table = ProductsTable.Load(_csvPath);
        _listener = new TcpListener(IPAddress.Loopback, _requestedPort);
        _listener.Start();
        Port = ((IPEndPoint)_listener.LocalEndpoint).Port;
        _acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = "SqlServerStub accept" };
        _acceptThread.Start();
        return this;
    }

    /// <summary>Stops listening and closes every open connection.</summary>
    public void Stop()
    {
        _stopping = true;
        _listener?.Stop();
        lock (_clients)
        {
            _clients.ForEach(s => s.Close());
            _clients.Clear();
        }
        _acceptThread?.Join(5000);
    }

    public void Dispose() => Stop();

    private void AcceptLoop()
    {
        while (!_stopping)
        {
            Socket socket;
            try
            {
                socket = _listener.AcceptSocket();
            }
            catch (Exception) when (_stopping)
            {
                return;
            }
            catch (SocketException)
            {
                Thread.Sleep(10);
                continue;
            }
            lock (_clients)
            {
                if (_stopping || _clients.Count >= MaxConnections)
                {
                    socket.Close();
                    continue;
                }
                _clients.Add(socket);
            }
            new Thread(() => Serve(socket)) { IsBackground = true, Name = "SqlServerStub connection" }.Start();
        }
    }

    /// <summary>One connection: read a message, answer it, until the client closes.</summary>
    private void Serve(Socket socket)
    {
        try
        {
            socket.NoDelay = true;
            using var stream = new NetworkStream(socket, true);
            var conn = new Connection(stream);
            for (var (type, payload) = conn.Receive(); type >= 0 && !_stopping; (type, payload) = conn.Receive())
            {
                conn.Send(Answer(conn, type, payload));
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException)
        {
            // The client went away, or the server is stopping.
        }
        catch (Exception e)
        {
            // Never let a connection thread bring down the process (or a test host).
            Console.Error.WriteLine($"SqlServerStub: dropped a connection: {e}");
        }
        finally
        {
            lock (_clients)
            {
                _clients.Remove(socket);
            }
            socket.Close();
        }
    }

    private byte[] Answer(Connection conn, int type, byte[] payload)
    {
        var w = new TdsWriter();
        switch (type)
        {
            case 0x12: // PRELOGIN
                return PreLoginReply();
            case 0x10: // LOGIN7
                Login(conn, payload, w);
                break;
            case 0x03: // RPC
                Rpc(payload, w);
                break;
            case 0x06: // attention: every request has already been answered in full
                w.Done(0xFD, TdsWriter.DoneAttn);
                break;
            default:   // SQL batch (0x01) and anything else
                string what = $"TDS message type {type}";
                if (type == 0x01)
                {
                    var r = new TdsReader(payload);
                    r.SkipAllHeaders();
                    what = "SQL batch: " + Encoding.Unicode.GetString(payload, r.Pos, payload.Length - r.Pos).Trim();
                }
                w.Error(40000, $"The SQL Server stand-in does not run this {what}", string.Empty);
                w.Done(0xFD, TdsWriter.DoneError);
                break;
        }
        return w.ToArray();
    }

    /// <summary>PRELOGIN reply: version 16.0.1000, encryption NOT_SUP, instance matches, no MARS.</summary>
    private static byte[] PreLoginReply()
    {
        var options = new (byte Option, byte[] Data)[]
        {
            (0x00, new byte[] { 16, 0, 0x03, 0xE8, 0, 0 }), // VERSION
            (0x01, new byte[] { 0x02 }),                    // ENCRYPTION: NOT_SUP, so no TLS at all
            (0x02, new byte[] { 0x00 }),                    // INSTOPT
            (0x03, new byte[0]),                            // THREADID
            (0x04, new byte[] { 0x00 }),                    // MARS: off
        };
        var w = new TdsWriter();
        int offset = options.Length * 5 + 1; // 5 bytes an option, then the 0xFF terminator
        foreach ((byte option, byte[] data) in options)
        {
            w.Bytes(new[] { option, (byte)(offset >> 8), (byte)offset, (byte)(data.Length >> 8), (byte)data.Length });
            offset += data.Length;
        }
        w.Byte(0xFF);
        foreach ((_, byte[] data) in options)
        {
            w.Bytes(data);
        }
        return w.ToArray();
    }

    /// <summary>Accepts any LOGIN7, with the database, packet size and TDS version it asks for.</summary>
    private static void Login(Connection conn, byte[] payload, TdsWriter w)
    {
        var r = new TdsReader(payload, 4);
        uint tdsVersion = r.UInt();
        uint packetSize = r.UInt();
        r.Pos = 68; // ibDatabase, cchDatabase
        int dbOffset = r.UShort(), dbChars = r.UShort();
        r.Pos = dbOffset;
        string database = dbChars > 0 ? r.Unicode(dbChars) : "master";
        int size = packetSize >= 512 && packetSize <= 32767 ? (int)packetSize : LoginPacketSize;

        w.EnvChange(1, database, "master");
        w.EnvChangeCollation();
        w.LoginAck(tdsVersion);
        w.EnvChange(4, size.ToString(CultureInfo.InvariantCulture), LoginPacketSize.ToString(CultureInfo.InvariantCulture));
        w.Done(0xFD, TdsWriter.DoneFinal);
        conn.PacketSize = size;
    }

    private void Rpc(byte[] payload, TdsWriter w)
    {
        var r = new TdsReader(payload);
        r.SkipAllHeaders();
        int nameLength = r.UShort();
        string proc = nameLength != 0xFFFF ? r.Unicode(nameLength) : r.UShort() == 10 ? "sp_executesql" : "(procedure id)";
        proc = proc.Split('.').Last().Trim('[', ']');
        r.UShort(); // option flags
        try
        {
            // Only the first RPC is read: SqlClient sends one at a time here (0xFF would start the next).
            var args = new List<(string Name, object Value)>();
            while (!r.AtEnd && payload[r.Pos] != 0xFF)
            {
                args.Add(r.Parameter());
            }
            if (proc.Equals("sp_Products", StringComparison.OrdinalIgnoreCase))
            {
                Products(args, w);
            }
            else if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                ExecuteSql(args, w);
            }
            else
            {
                Fail(w, 2812, $"Could not find stored procedure '{proc}'.", proc);
            }
        }
        catch (Exception e) when (e is IOException || e is InvalidDataException || e is UnauthorizedAccessException
            || e is ArgumentException || e is NotSupportedException)
        {
            Fail(w, 3201, $"{proc}: {e.Message}", proc);
        }
    }

    private static object Arg(IEnumerable<(string Name, object Value)> args, string name) =>
        args.FirstOrDefault(a => string.Equals(a.Name.TrimStart('@'), name.TrimStart('@'), StringComparison.OrdinalIgnoreCase)).Value;

    /// <summary>sp_Products: @Type 35 returns every column of the rows whose ProductID equals @productID.</summary>
    private void Products(List<(string Name, object Value)> args, TdsWriter w)
    {
        object type = Arg(args, "Type");
        ProductsTable table = _table;
        int idColumn = table.IndexOf("ProductID");
        if (!(type is int t && t == 35))
        {
            Fail(w, 50000, $"sp_Products stand-in: @Type {type ?? "NULL"} is not supported (only 35).", "sp_Products");
            return;
        }
        if (idColumn < 0)
        {
            Fail(w, 207, "Invalid column name 'ProductID'.", "sp_Products");
            return;
        }
        object id = Arg(args, "productID");
        List<object[]> rows = table.Rows.Where(row => SameValue(row[idColumn], id)).ToList();
        bool[] plp = table.Columns.Select((c, i) => table.Rows.Any(row => row[i] is string s && s.Length > 4000)).ToArray();
        w.ColMetadata(table.Columns, plp);
        rows.ForEach(row => w.Row(table.Columns, plp, row));
        w.Done(0xFF, TdsWriter.DoneMore | TdsWriter.DoneCount, 0xC1, rows.Count); // DONEINPROC after a SELECT
        w.ReturnStatus(0);
        w.Done(0xFE, TdsWriter.DoneFinal, 0xE0);                                   // DONEPROC
    }

    private static bool SameValue(object cell, object arg)
    {
        if (cell == null || arg == null)
        {
            return false;
        }
        if (!(cell is string) && !(cell is bool) && !(arg is string) && !(arg is bool))
        {
            return Convert.ToDouble(cell, CultureInfo.InvariantCulture) == Convert.ToDouble(arg, CultureInfo.InvariantCulture);
        }
        return string.Equals(Convert.ToString(cell, CultureInfo.InvariantCulture), Convert.ToString(arg, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>sp_executesql: argument 1 is the statement, 2 the declarations, then the values.</summary>
    private void ExecuteSql(List<(string Name, object Value)> args, TdsWriter w)
    {
        string sql = args.Count > 0 ? args[0].Value as string ?? string.Empty : string.Empty;
        Match m = BackupRestore.Match(sql);
        if (!m.Success)
        {
            Fail(w, 40000, $"The SQL Server stand-in runs only BACKUP/RESTORE DATABASE ... DISK = @path, not: {sql.Trim()}", "sp_executesql");
            return;
        }
        string pathToken = m.Groups["path"].Value;
        string path = pathToken.StartsWith("@")
            ? Arg(args.Skip(2), pathToken) as string
            : pathToken.TrimStart('N', 'n').Trim('\'').Replace("''", "'");
        if (string.IsNullOrEmpty(path))
        {
            Fail(w, 137, $"Must declare the scalar variable \"{pathToken}\" as a non-empty string.", "sp_executesql");
            return;
        }
        if (m.Groups["verb"].Value.Equals("BACKUP", StringComparison.OrdinalIgnoreCase))
        {
            _table.Save(path);
        }
        else
        {
            _table = ProductsTable.Load(path);
        }
        w.Done(0xFF, TdsWriter.DoneMore); // DONEINPROC without a count: ExecuteNonQuery returns -1
        w.ReturnStatus(0);
        w.Done(0xFE, TdsWriter.DoneFinal, 0xE0);
    }

    private static void Fail(TdsWriter w, int number, string message, string proc)
    {
        w.Error(number, message, proc);
        w.Done(0xFE, TdsWriter.DoneError, 0xE0);
    }

    /// <summary>TDS packet framing over one client socket.</summary>
    private sealed class Connection
    {
        private readonly Stream _stream;

        public Connection(Stream stream) => _stream = stream;

        public int PacketSize { get; set; } = LoginPacketSize;

        /// <summary>Reads packets up to end-of-message; type -1 when the client has closed.</summary>
        public (int Type, byte[] Payload) Receive()
        {
            var message = new MemoryStream();
            var header = new byte[8];
            int type = -1;
            while (true)
            {
                if (!Read(header, allowEof: type < 0))
                {
                    return (-1, null);
                }
                int length = (header[2] << 8) | header[3];
                if (length < 8 || message.Length + length > MaxMessageBytes)
                {
                    throw new IOException("bad TDS packet length");
                }
                type = type < 0 ? header[0] : type;
                var body = new byte[length - 8];
                Read(body, allowEof: false);
                message.Write(body, 0, body.Length);
                if ((header[1] & 0x01) != 0) // end of message
                {
                    return (type, message.ToArray());
                }
            }
        }

        /// <summary>Sends one reply (packet type 4) in packets of the negotiated size.</summary>
        public void Send(byte[] payload)
        {
            int offset = 0;
            byte packetId = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, payload.Length - offset);
                bool last = offset + n == payload.Length;
                var packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(last ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[5] = 51; // SPID
                packet[6] = packetId++;
                Array.Copy(payload, offset, packet, 8, n);
                _stream.Write(packet, 0, packet.Length);
                offset += n;
            }
            while (offset < payload.Length);
            _stream.Flush();
        }

        private bool Read(byte[] buffer, bool allowEof)
        {
            for (int done = 0, n; done < buffer.Length; done += n)
            {
                n = _stream.Read(buffer, done, buffer.Length - done);
                if (n == 0)
                {
                    if (allowEof && done == 0)
                    {
                        return false;
                    }
                    throw new EndOfStreamException();
                }
            }
            return true;
        }
    }
}
