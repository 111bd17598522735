// Stand-in for SQL Server used by the tests and the example (not a database).
// The one table, Products, held in memory and read from / written to CSV.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace SqlServerStub;

public enum ColumnType
{
    Int,
    BigInt,
    Float,
    Bit,
    NVarChar,
}

public sealed class Column
{
    public Column(string name, ColumnType type) => (Name, Type) = (name, type);

    public string Name { get; }

    public ColumnType Type { get; }
}

/// <summary>
/// An immutable table: named, typed columns and rows of values (int, long, double, bool,
/// string, or null for NULL).
/// </summary>
public sealed class ProductsTable
{
    private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    public ProductsTable(IReadOnlyList<Column> columns, IReadOnlyList<object[]> rows) => (Columns, Rows) = (columns, rows);

    public IReadOnlyList<Column> Columns { get; }

    public IReadOnlyList<object[]> Rows { get; }

    /// <summary>
    /// Reads a CSV file whose first record holds the column names. A column whose non-empty
    /// values are all integers is int (bigint if one needs 64 bits), all numbers float, all
    /// True/False bit, else nvarchar. An unquoted empty field is NULL; a quoted one ("") is an
    /// empty string. A number written with a leading zero (0123) is text, so codes such as
    /// barcodes keep their digits.
    /// </summary>
    public static ProductsTable Load(string path)
    {
        List<List<string>> records = ParseCsv(File.ReadAllText(path, Encoding.UTF8));
        if (records.Count == 0)
        {
            throw new InvalidDataException($"{path}: no header line");
        }
        List<string> names = records[0];
        List<List<string>> raw = records.Skip(1).ToList();
        int bad = raw.FindIndex(rec => rec.Count > names.Count);
        if (bad >= 0)
        {
            throw new InvalidDataException($"{path}: record {bad + 2} has more fields than the header");
        }
        raw.ForEach(rec => rec.AddRange(Enumerable.Repeat<string>(null, names.Count - rec.Count)));
        var columns = names.Select((name, c) => new Column(name ?? string.Empty, InferType(raw.Select(rec => rec[c]).Where(v => v != null).ToList()))).ToList();
        var rows = raw.Select(rec => columns.Select((col, c) => rec[c] == null ? null : Convert(rec[c], col.Type)).ToArray()).ToList();
        return new ProductsTable(columns, rows);
    }

    /// <summary>Writes the table in the CSV form that Load reads (UTF-8 without BOM, LF line ends).</summary>
    public void Save(string path)
    {
        var sb = new StringBuilder();
        sb.Append(string.Join(",", Columns.Select(c => Format(c.Name)))).Append('\n');
        foreach (object[] row in Rows)
        {
            sb.Append(string.Join(",", row.Select(Format))).Append('\n');
        }
        File.WriteAllText(path, sb.ToString(), new UTF8Encoding(false));
    }

    public int IndexOf(string columnName) =>
        Columns.Select(c => c.Name).ToList().FindIndex(n => n.Equals(columnName, StringComparison.OrdinalIgnoreCase));

    private static ColumnType InferType(List<string> texts)
    {
        bool All(Func<string, bool> test) => texts.Count > 0 && texts.All(test);
        if (All(t => IsNumber(t) && t.TrimStart('-', '+').All(char.IsDigit) && int.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out _)))
        {
            return ColumnType.Int;
        }
        if (All(t => IsNumber(t) && t.TrimStart('-', '+').All(char.IsDigit) && long.TryParse(t, NumberStyles.AllowLeadingSign, Inv, out _)))
        {
            return ColumnType.BigInt;
        }
        if (All(IsNumber))
        {
            return ColumnType.Float;
        }
        return All(t => bool.TryParse(t, out _) && t.Trim().Length == t.Length) ? ColumnType.Bit : ColumnType.NVarChar;
    }

    /// <summary>Digits with an optional sign, point and exponent, and no leading zero before a digit.</summary>
    private static bool IsNumber(string t)
    {
        string unsigned = t.Length > 0 && (t[0] == '-' || t[0] == '+') ? t.Substring(1) : t;
        return unsigned.Length > 0 && (char.IsDigit(unsigned[0]) || unsigned[0] == '.')
            && !(unsigned.Length > 1 && unsigned[0] == '0' && char.IsDigit(unsigned[1]))
            && unsigned.All(ch => char.IsDigit(ch) || ".eE+-".IndexOf(ch) >= 0)
            && double.TryParse(t, NumberStyles.Float, Inv, out _);
    }

    private static object Convert(string text, ColumnType type) => type switch
    {
        ColumnType.Int => int.Parse(text, NumberStyles.AllowLeadingSign, Inv),
        ColumnType.BigInt => long.Parse(text, NumberStyles.AllowLeadingSign, Inv),
        ColumnType.Float => double.Parse(text, NumberStyles.Float, Inv),
        ColumnType.Bit => bool.Parse(text),
        _ => text,
    };

    private static string Format(object value)
    {
        switch (value)
        {
            case null:
                return string.Empty;
            case double d:
                // Keep a point or exponent so that a float column stays float when read back.
                string s = d.ToString("R", Inv);
                return s.IndexOfAny(new[] { '.', 'E' }) >= 0 || !s.All(ch => char.IsDigit(ch) || ch == '-') ? s : s + ".0";
            case bool b:
                return b ? "True" : "False";
            case string str:
                return str.Length == 0 || str.IndexOfAny(new[] { ',', '"', '\r', '\n' }) >= 0 ? "\"" + str.Replace("\"", "\"\"") + "\"" : str;
            default:
                return ((IFormattable)value).ToString(null, Inv);
        }
    }

    /// <summary>
    /// RFC 4180 style: commas, fields in double quotes with "" inside, CRLF or LF line ends, blank
    /// lines skipped. An unquoted empty field is returned as null.
    /// </summary>
    private static List<List<string>> ParseCsv(string text)
    {
        var records = new List<List<string>>();
        var record = new List<string>();
        var field = new StringBuilder();
        bool quoted = false;
        for (int i = text.Length > 0 && text[0] == '\uFEFF' ? 1 : 0; i <= text.Length; i++)
        {
            char ch = i < text.Length ? text[i] : '\n';
            if (ch == '"' && field.Length == 0 && !quoted)
            {
                quoted = true;
                int close = text.IndexOf('"', i + 1);
                while (close >= 0 && close + 1 < text.Length && text[close + 1] == '"')
                {
                    close = text.IndexOf('"', close + 2); // skip a doubled quote
                }
                if (close < 0)
                {
                    throw new InvalidDataException("CSV: unterminated quoted field");
                }
                field.Append(text.Substring(i + 1, close - i - 1).Replace("\"\"", "\""));
                i = close;
            }
            else if (ch == ',' || ch == '\n' || ch == '\r')
            {
                record.Add(field.Length == 0 && !quoted ? null : field.ToString());
                field.Clear();
                quoted = false;
                if (ch != ',')
                {
                    i += ch == '\r' && i + 1 < text.Length && text[i + 1] == '\n' ? 1 : 0;
                    if (record.Count > 1 || record[0] != null)
                    {
                        records.Add(record);
                    }
                    record = new List<string>();
                }
            }
            else
            {
                field.Append(ch);
            }
        }
        return records;
    }
}
