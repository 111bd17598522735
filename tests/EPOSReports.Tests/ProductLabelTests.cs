/*
 * Tests the product label printers against a database served from a two-row CSV, reached through
 * the connection file that ProductDatabase writes where the till program reads it. xUnit creates
 * that fixture once for ProductLabelTests and disposes it after the class's last test, which stops
 * the server, so every test shares the same data. The label methods look products up by ID and
 * return whether they printed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraReports.UI;
using POSReports;
using Xunit;
using static Common.ProductsClasses;

namespace EPOSReports.Tests;

/// <summary>
/// Starts the SQL Server stand-in with a Products table and points the till's connection setting
/// (Files\GetConnection under the common documents folder) at it.
/// </summary>
public sealed class ProductDatabase : IDisposable
{
    /// <summary>
    /// Product 1 has an offer and a kilo price of 0, and product 2 has a kilo price and no offer;
    /// tests choose between them by ID to cover each case.
    /// </summary>
    public const string Products =
        "ProductID,ProductName,Barcode,Retail,KgPrice,OfferName\n" +
        "1,Free Range Eggs,0501234567890,2.5,0,2 for 4.00\n" +
        "2,Mature Cheddar,0509876543210,3.75,9.99,\n";

    /// <summary>
    /// A machine-wide folder shared with the code under test: GetConnection is read from it, and
    /// Backup writes Till.bak into it.
    /// </summary>
    public static readonly string Files = Environment.GetFolderPath(Environment.SpecialFolder.CommonDocuments) + @"\Files";

    public ProductDatabase()
    {
        var csv = Path.GetTempFileName();
        File.WriteAllText(csv, Products);
        // The server must be running before the connection file is written, because ServerName
        // takes the port from it.
        Server = new SqlServerStub.Server(0, csv).Start();
        Directory.CreateDirectory(Files);
        File.WriteAllText(Files + @"\GetConnection", $"Server={ServerName};Database=Till;User Id=till;Password=secret\n");
    }

    public SqlServerStub.Server Server { get; }

    /// <summary>
    /// Host and port are joined by a comma, the form SQL Server uses for a port in a server name.
    /// </summary>
    public string ServerName => "127.0.0.1," + Server.Port;

    /// <summary>
    /// Only the server is stopped; the CSV and the connection file stay on disk.
    /// </summary>
    public void Dispose() => Server.Stop();
}

public class ProductLabelTests : IClassFixture<ProductDatabase>
{
    private readonly ProductDatabase database;

    public ProductLabelTests(ProductDatabase database)
    {
        this.database = database;
    }

    [Theory]
    [InlineData("58mm", true)]
    [InlineData("58mm", false)]
    [InlineData("Standard", true)]
    [InlineData("Standard", false)]
    public void LabelPrintsTheProductAndItsOfferUnlessHidden(string size, bool isofferShow)
    {
        var printer = Printout.NewPrinter("Label");

        // Product 1 is chosen by ID; the size picks the layout, and isofferShow alone decides
        // whether the offer text appears.
        Assert.True(LabelPrintClass.Label(1, printer, "£", isofferShow, size));

        var text = Printout.Read(printer);
        Assert.Contains("Free Range Eggs", text);
        Assert.Contains("[barcode 0501234567890]", text);
        Assert.Contains("£2.50", text);
        Assert.Equal(isofferShow, text.Contains("2 for 4.00"));
    }

    [Fact]
    public void LabelForAnUnknownProductPrintsNothing()
    {
        var printer = Printout.NewPrinter("Label");

        // No product has ID 99, so Label returns false and no printout file is created.
        Assert.False(LabelPrintClass.Label(99, printer, "£", true, "58mm"));

        Assert.Equal(string.Empty, Printout.Read(printer));
    }

    [Theory]
    [InlineData("Label62")]
    [InlineData("Label62Pot")]
    [InlineData("Label80X30")]
    public void SmallLabelsPrintTheKiloPriceWhereThereIsOne(string job)
    {
        var printer = Printout.NewPrinter(job);

        // Every small label gets product 2, whose kilo price 9.99 must print instead of its retail
        // price 3.75.
        var printed = job switch
        {
            "Label62" => LabelPrintClass.Label62(2, printer, "€"),
            "Label62Pot" => LabelPrintClass.Label62Pot(2, printer, "€"),
            _ => LabelPrintClass.Label80X30(2, printer, "€"),
        };

        Assert.True(printed);
        var text = Printout.Read(printer);
        Assert.Contains("Mature Cheddar", text);
        Assert.Contains("[barcode 0509876543210]", text);
        Assert.Contains("€9.99", text);
        Assert.DoesNotContain("€3.75", text);
    }

    [Theory]
    [InlineData("Ql700 Landscape", false)]
    [InlineData("Ql800 Portrait", true)]
    [InlineData("Ql800 Landscape", true)]
    public void QlLabelsPrintTheProductAndTheQl800sTheShopName(string type, bool showsShop)
    {
        var printer = Printout.NewPrinter("Ql");

        // Of the three types, only "Ql700 Landscape" leaves the shop name off.
        Assert.True(LabelPrintClass.LabelQl700(1, printer, "£", type, "Corner Shop"));

        var text = Printout.Read(printer);
        Assert.Contains("Free Range Eggs", text);
        Assert.Contains("£2.50", text);
        Assert.Equal(showsShop, text.Contains("Corner Shop"));
    }

    [Fact]
    public void QlLabelOfAnUnknownTypePrintsNothing()
    {
        var printer = Printout.NewPrinter("Ql");

        // A type outside the three known ones makes LabelQl700 return false and print nothing.
        Assert.False(LabelPrintClass.LabelQl700(1, printer, "£", "Ql900", "Corner Shop"));

        Assert.Equal(string.Empty, Printout.Read(printer));
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public async Task A4LabelSheetsPrintEveryProduct(bool standard)
    {
        var printer = Printout.NewPrinter("A4Labels");
        var products = new List<Product>
        {
            new Product { ProductName = "Sourdough", Barcode = "111", Retail = 3.2 },
            new Product { ProductName = "Bananas", Barcode = "222", Retail = 0.2, KgPrice = 1.1 },
        };

        // Both A4 sheet builders are asynchronous and return a report for the caller to build and
        // print.
        XtraReport report = standard ? await LabelPrintClass.A4Label21Standard(products, "£") : await LabelPrintClass.A4Label21(products, "£");
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Sourdough", text);
        Assert.Contains("[barcode 111]", text);
        Assert.Contains("£3.20", text);
        Assert.Contains("Bananas", text);
        // Bananas has a kilo price, so the sheet is expected to show £1.10 rather than the retail
        // price of 0.2.
        Assert.Contains("£1.10", text);
    }

    [Fact]
    public void BackupWritesTheTableAndRestoreBringsBackAnotherOne()
    {
        // Backup writes Till.bak into the shared Files folder, and the test reads it back as text.
        DBBackupRestoreNew.Backup("Till", database.ServerName, "till", "secret");

        var backup = File.ReadAllText(ProductDatabase.Files + @"\Till.bak");
        Assert.Contains("Free Range Eggs", backup);
        Assert.Contains("Mature Cheddar", backup);

        var other = Path.GetTempFileName();
        // The restore file holds the original two rows plus product 3, so tests in this class that
        // run afterwards still find products 1 and 2.
        File.WriteAllText(other, ProductDatabase.Products + "3,Oat Milk,0500000000031,1.4,0,\n");
        DBBackupRestoreNew.Restore("Till", database.ServerName, "till", "secret", other);

        var printer = Printout.NewPrinter("Label");
        Assert.True(LabelPrintClass.Label(3, printer, "£", true, "58mm"));
        Assert.Contains("Oat Milk", Printout.Read(printer));
    }
}
