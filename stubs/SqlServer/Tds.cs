// Stand-in for SQL Server used by the tests and the example (not a database).
// The few pieces of the TDS protocol (MS-TDS) that the stand-in reads and writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SqlServerStub;

/// <summary>Builds the token stream of one server reply (packet type 4, tabular result).</summary>
internal sealed class TdsWriter
{
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, flags, sort id 52.
    private static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

    public const int DoneFinal = 0x00, DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;

    private readonly MemoryStream _buf = new MemoryStream();

    public byte[] ToArray() => _buf.ToArray();

    public void Byte(int b) => _buf.WriteByte((byte)b);

    public void Bytes(byte[] b) => _buf.Write(b, 0, b.Length);

    public void UShort(int v) => Bytes(BitConverter.GetBytes((ushort)v));

    public void Int(int v) => Bytes(BitConverter.GetBytes(v));

    public void Long(long v) => Bytes(BitConverter.GetBytes(v));

    /// <summary>B_VARCHAR: a byte of character count, then UTF-16LE.</summary>
    public void BVarChar(string s)
    {
        Byte(s.Length);
        Bytes(Encoding.Unicode.GetBytes(s));
    }

    /// <summary>ENVCHANGE with string values (database = 1, packet size = 4).</summary>
    public void EnvChange(int type, string newValue, string oldValue)
    {
        Byte(0xE3);
        UShort(3 + (newValue.Length + oldValue.Length) * 2);
        Byte(type);
        BVarChar(newValue);
        BVarChar(oldValue);
    }

    /// <summary>ENVCHANGE type 7: the default collation.</summary>
    public void EnvChangeCollation()
    {
        Byte(0xE3);
        UShort(3 + Collation.Length);
        Byte(7);
        Byte(Collation.Length);
        Bytes(Collation);
        Byte(0);
    }

    /// <summary>LOGINACK: interface T-SQL, the TDS version the client asked for, name, version 16.0.1000.</summary>
    public void LoginAck(uint tdsVersion)
    {
        const string name = "Microsoft SQL Server";
        Byte(0xAD);
        UShort(10 + name.Length * 2);
        Byte(1);
        Bytes(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
        BVarChar(name);
        Bytes(new byte[] { 16, 0, 0x03, 0xE8 });
    }

    /// <summary>ERROR of class 16, which makes SqlClient throw SqlException.</summary>
    public void Error(int number, string message, string procName)
    {
        const string server = "SqlServerStub";
        Byte(0xAA);
        UShort(14 + (message.Length + server.Length + procName.Length) * 2);
        Int(number);
        Byte(1);  // state
        Byte(16); // class
        UShort(message.Length);
        Bytes(Encoding.Unicode.GetBytes(message));
        BVarChar(server);
        BVarChar(procName);
        Int(1);   // line number
    }

    /// <summary>DONE (0xFD), DONEPROC (0xFE) or DONEINPROC (0xFF).</summary>
    public void Done(int token, int status, int curCmd = 0, long rowCount = 0)
    {
        Byte(token);
        UShort(status);
        UShort(curCmd);
        Long(rowCount);
    }

    public void ReturnStatus(int value)
    {
        Byte(0x79);
        Int(value);
    }

    /// <summary>COLMETADATA: every column nullable; nvarchar is (4000), or (max) where plp is set.</summary>
    public void ColMetadata(IReadOnlyList<Column> columns, bool[] plp)
    {
        Byte(0x81);
        UShort(columns.Count);
        for (int i = 0; i < columns.Count; i++)
        {
            Int(0);         // user type
            UShort(0x0001); // flags: nullable
            switch (columns[i].Type)
            {
                case ColumnType.Int: Bytes(new byte[] { 0x26, 4 }); break;    // INTN(4)
                case ColumnType.BigInt: Bytes(new byte[] { 0x26, 8 }); break; // INTN(8)
                case ColumnType.Float: Bytes(new byte[] { 0x6D, 8 }); break;  // FLTN(8)
                case ColumnType.Bit: Bytes(new byte[] { 0x68, 1 }); break;    // BITN(1)
                default:
                    Byte(0xE7); // NVARCHAR
                    UShort(plp[i] ? 0xFFFF : 8000);
                    Bytes(Collation);
                    break;
            }
            BVarChar(columns[i].Name);
        }
    }

    /// <summary>ROW: each value in the form its COLMETADATA entry announced.</summary>
    public void Row(IReadOnlyList<Column> columns, bool[] plp, object[] values)
    {
        Byte(0xD1);
        for (int i = 0; i < columns.Count; i++)
        {
            byte[] data = values[i] switch
            {
                null => null,
                int n => BitConverter.GetBytes(n),
                long n => BitConverter.GetBytes(n),
                double d => BitConverter.GetBytes(d),
                bool b => new[] { (byte)(b ? 1 : 0) },
                object o => Encoding.Unicode.GetBytes((string)o),
            };
            if (columns[i].Type != ColumnType.NVarChar)
            {
                Byte(data?.Length ?? 0);
            }
            else if (!plp[i])
            {
                UShort(data?.Length ?? 0xFFFF);
            }
            else
            {
                Long(data?.Length ?? -1); // PLP total length; -1 is NULL
                if (data?.Length > 0)
                {
                    Int(data.Length); // one chunk
                }
            }
            if (data != null)
            {
                Bytes(data);
                if (plp[i])
                {
                    Int(0); // PLP terminator
                }
            }
        }
    }
}

/// <summary>Reads the fields of a client message (LOGIN7, SQL batch, RPC).</summary>
internal sealed class TdsReader
{
    private readonly byte[] _data;

    public TdsReader(byte[] data, int pos = 0)
    {
        _data = data;
        Pos = pos;
    }

    public int Pos { get; set; }

    public bool AtEnd => Pos >= _data.Length;

    public byte Byte() => Bytes(1)[0];

    public byte[] Bytes(int n)
    {
        if (n < 0 || Pos + n > _data.Length)
        {
            throw new InvalidDataException("TDS message ends early");
        }
        byte[] b = new byte[n];
        Array.Copy(_data, Pos, b, 0, n);
        Pos += n;
        return b;
    }

    public ushort UShort() => BitConverter.ToUInt16(Bytes(2), 0);

    public uint UInt() => BitConverter.ToUInt32(Bytes(4), 0);

    public string Unicode(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    /// <summary>Skips ALL_HEADERS (TDS 7.2+), whose first DWORD is its total length.</summary>
    public void SkipAllHeaders()
    {
        int total = (int)UInt();
        Bytes(total - 4);
    }

    /// <summary>
    /// One RPC parameter: name, status, TYPE_INFO and value, as int, long, double, bool, string
    /// or null. SqlClient sends the nullable types (INTN, FLTN, BITN) and (N)VARCHAR for what the
    /// client code passes; other types are refused.
    /// </summary>
    public (string Name, object Value) Parameter()
    {
        string name = Unicode(Byte());
        Byte(); // status flags
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
            case 0x68: // BITN
            case 0x6D: // FLTN
                Byte(); // max length
                byte[] b = Bytes(Byte());
                object value = b.Length switch
                {
                    0 => null,
                    _ when type == 0x68 => b[0] != 0,
                    4 when type == 0x6D => (double)BitConverter.ToSingle(b, 0),
                    _ when type == 0x6D => BitConverter.ToDouble(b, 0),
                    1 => (int)b[0],
                    2 => (int)BitConverter.ToInt16(b, 0),
                    4 => BitConverter.ToInt32(b, 0),
                    _ => BitConverter.ToInt64(b, 0),
                };
                return (name, value);
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
            case 0xA7: // VARCHAR
            case 0xAF: // CHAR
                ushort max = UShort();
                Bytes(5); // collation
                byte[] text = max == 0xFFFF ? Plp() : VarBytes();
                Encoding encoding = type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252);
                return (name, text == null ? null : encoding.GetString(text));
            default:
                throw new NotSupportedException($"parameter {name}: TDS type 0x{type:X2} is not supported by the stand-in");
        }
    }

    private byte[] VarBytes()
    {
        ushort len = UShort();
        return len == 0xFFFF ? null : Bytes(len);
    }

    private byte[] Plp()
    {
        if (BitConverter.ToUInt64(Bytes(8), 0) == ulong.MaxValue)
        {
            return null;
        }
        var ms = new MemoryStream();
        for (int chunk = (int)UInt(); chunk != 0; chunk = (int)UInt())
        {
            byte[] b = Bytes(chunk);
            ms.Write(b, 0, b.Length);
        }
        return ms.ToArray();
    }
}
