/*
 * Checks the receipt, email, view and delivery-note outputs of ReceiptPrintClass against one fixed
 * sale by reading back the text each one prints. Every test builds a fresh sale with Sale(),
 * creates a named printer through Printout, and prints either directly or by building a returned
 * report with CreateDocument and then Print. The printed text is then checked with AssertSale or
 * AssertDeliveryNote for shared content, plus per-format strings that must appear or be missing.
 * Tests that hide sections first change one field of the fresh sale, so no change carries over to
 * another test.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using POSReports.Order_Receipt_Classes;
using Xunit;

namespace EPOSReports.Tests;

public class ReceiptTests
{
    [Fact]
    public void PrintReport80mmPrintsTheWholeSale()
    {
        var printer = Printout.NewPrinter("Receipt80");

        // The direct print methods return 0 when they print. The fourth and fifth arguments are
        // true in almost every call here.
        Assert.Equal(0, ReceiptPrintClass.PrintReport(printer, Sale(), "£", true, true, "80mm", "Sam", false));

        var text = Printout.Read(printer);
        AssertSale(text);
        // The unit price and line total are equal here because Bread has a quantity of 1 (1 ×
        // 2.5).
        Assert.Contains("£2.50  £2.50", text);
        Assert.Contains("Discount  £0.50", text);
        Assert.Contains("Served by: Sam", text);
        Assert.Contains("Fitter: Dave Fitter", text);
        Assert.Contains("Fitting Date: 10/06/2025", text);
        Assert.Contains("[x] Fitter collects", text);
    }

    [Fact]
    public void PrintReportOtherSizePrints58mmReceipt()
    {
        var printer = Printout.NewPrinter("Receipt58");

        Assert.Equal(0, ReceiptPrintClass.PrintReport(printer, Sale(), "€", true, true, "58mm", "Sam", false));

        var text = Printout.Read(printer);
        // The symbol passed in is used for every amount, so swapping € back to £ lets the shared
        // assertions run on the 58mm output. The next line confirms that no £ appears on its own.
        AssertSale(text.Replace("€", "£"));
        Assert.DoesNotContain("£", text);
        // Unlike 80mm, the 58mm receipt drops the served-by line and the fitter block, even though
        // the sale has both.
        Assert.DoesNotContain("Served by", text);
        Assert.DoesNotContain("Fitter", text);
    }

    [Fact]
    public void PrintWithNoOrderPrintsNothingAndSaysSo()
    {
        var printer = Printout.NewPrinter("Receipt80");

        // An empty list makes both the thermal and the A4 print method return -1, and the next
        // assertion shows nothing reached the printer.
        Assert.Equal(-1, ReceiptPrintClass.PrintReport(printer, new List<MainOrderBinding>(), "£", true, true, "80mm", "Sam", false));
        Assert.Equal(-1, ReceiptPrintClass.PrintA4Report(printer, new List<MainOrderBinding>(), "£", true, true, "A4", "Sam"));

        Assert.Equal(string.Empty, Printout.Read(printer));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("58mm")]
    public async Task EmailReportReturnsTheReceiptOfThatSize(string size)
    {
        // The size is part of the printer name, so each theory case reads back only its own
        // output.
        var printer = Printout.NewPrinter("Email" + size);

        // EmailReport does not print anything itself. The returned report must be built and
        // printed before any text exists to read.
        var report = await ReceiptPrintClass.EmailReport(printer, Sale(), "£", true, true, size);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        AssertSale(text);
        Assert.DoesNotContain("Fitter", text);
    }

    /// <summary>
    /// Each size has one line that must be present and one that must be missing. 80mm shows the
    /// fitter but no Paid line. A4 shows the delivery address but not the billing address. A5 shows
    /// Paid and the billing address but no delivery block. 58mm shows the billing address but no
    /// fitter.
    /// </summary>
    [Theory]
    [InlineData("80mm", "Fitter: Dave Fitter", "Paid")]
    [InlineData("A4", "Deliver to:  Unit 5, Mill Road", "Address:  2 Park Lane")]
    [InlineData("A5", "Paid  £5.60", "Deliver to")]
    [InlineData("58mm", "Address:  2 Park Lane", "Fitter")]
    public async Task ViewReportReturnsTheReceiptOfThatSize(string size, string expected, string absent)
    {
        var printer = Printout.NewPrinter("View" + size);

        var report = await ReceiptPrintClass.ViewReport(printer, Sale(), "£", true, true, size);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        AssertSale(text);
        Assert.Contains(expected, text);
        Assert.DoesNotContain(absent, text);
    }

    [Fact]
    public void PrintA4ReportPrintsTheA4Receipt()
    {
        var printer = Printout.NewPrinter("A4");

        Assert.Equal(0, ReceiptPrintClass.PrintA4Report(printer, Sale(), "£", true, true, "A4", "Sam"));

        var text = Printout.Read(printer);
        AssertSale(text);
        Assert.Contains("Served by: Sam", text);
        Assert.Contains("Deliver to:  Unit 5, Mill Road", text);
        Assert.Contains("Fitter:", text);
        Assert.Contains("Dave Fitter", text);
        Assert.Contains("10/06/2025", text);
        Assert.Contains("[x] Fitter collects", text);
    }

    [Fact]
    public async Task ViewA4ReportReturnsTheA4ReceiptWithoutFitter()
    {
        var printer = Printout.NewPrinter("ViewA4");

        // The A4 view leaves out the fitter and served-by lines, which the printed A4 receipt in
        // the test above includes.
        var report = await ReceiptPrintClass.ViewA4Report(printer, Sale(), "£", true, true, "A4");
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        AssertSale(text);
        Assert.DoesNotContain("Fitter", text);
        Assert.DoesNotContain("Served by", text);
    }

    [Fact]
    public void PrintA5ReportPrintsTheA5Receipt()
    {
        var printer = Printout.NewPrinter("A5");

        Assert.Equal(0, ReceiptPrintClass.PrintA5Report(printer, Sale(), "£", true, true, "A5", "Sam"));

        var text = Printout.Read(printer);
        AssertSale(text);
        Assert.Contains("Served by: Sam", text);
        Assert.Contains("Address:  2 Park Lane", text);
        Assert.DoesNotContain("Fitter", text);
    }

    [Fact]
    public void PrintA4ReportDelNotePrintsTheDeliveryNote()
    {
        var printer = Printout.NewPrinter("DelNote");

        Assert.Equal(0, ReceiptPrintClass.PrintA4ReportDelNote(printer, Sale(), "£", true, true, "A4", "Sam"));

        // The delivery note is checked for content only; its prices are checked as absent.
        AssertDeliveryNote(Printout.Read(printer));
    }

    [Fact]
    public async Task ViewReportDelNoteReturnsTheDeliveryNote()
    {
        var printer = Printout.NewPrinter("DelNote");

        var report = await ReceiptPrintClass.ViewReportDelNote(printer, Sale(), "£", true, true, "A4");
        report.CreateDocument();
        report.Print(printer);

        AssertDeliveryNote(Printout.Read(printer));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("A5")]
    [InlineData("58mm")]
    public async Task ReceiptLeavesOutWhatTheDataAndFlagsHide(string size)
    {
        var printer = Printout.NewPrinter("Hidden" + size);
        var sale = Sale();
        // Each change hides one section: the order-number flag, an empty customer list, a zero
        // transaction number, and the VAT row and discount flags.
        sale[0].mainOrderBinding[0].ShowOrderNo = false;
        sale[0].CustomerBinding.Clear();
        sale[0].cardDetails[0].TransactionNumber = 0;
        sale[0].OrdDetVatBinding[0].Show = false;
        sale[0].ShopInfoBinding[0].ShowDiscountSection = false;

        // The fourth argument is false only in this test. Total Qty is also expected to be missing
        // here, though no sale field is changed for it.
        var report = await ReceiptPrintClass.ViewReport(printer, sale, "£", false, true, size);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Milk", text);
        Assert.DoesNotContain("Order No", text);
        Assert.DoesNotContain("Jane Smith", text);
        Assert.DoesNotContain("Card Details", text);
        Assert.DoesNotContain("20%", text);
        Assert.DoesNotContain("Discounts", text);
        Assert.DoesNotContain("Total Qty", text);
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("58mm")]
    public async Task ThermalReceiptPrintsTheLogoInsteadOfTheShopName(string size)
    {
        var printer = Printout.NewPrinter("Logo" + size);
        var sale = Sale();
        // Any non-empty image makes the thermal layouts print a picture in place of the shop name.
        // The bytes are never treated as a real image.
        sale[0].ShopInfoBinding[0].StoreImg = new byte[] { 1, 2, 3 };

        var report = await ReceiptPrintClass.ViewReport(printer, sale, "£", true, true, size);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("[picture]", text);
        Assert.DoesNotContain("Corner Shop", text);
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    public async Task FitterBlockNeedsAFitterName(string size)
    {
        var printer = Printout.NewPrinter("NoFitter" + size);
        var sale = Sale();
        // Clearing only the name is enough to drop the whole fitter block, even though the fitting
        // date and the collect flag are still set.
        sale[0].mainOrderBinding[0].FitterName = string.Empty;

        var report = await ReceiptPrintClass.ViewReport(printer, sale, "£", true, true, size);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Milk", text);
        Assert.DoesNotContain("Fitter", text);
    }

    [Theory]
    [InlineData("A4")]
    [InlineData("A5")]
    public async Task CustomerWithOnlyANameStillPrintsTheName(string size)
    {
        var printer = Printout.NewPrinter("NameOnly" + size);
        var sale = Sale();
        // With every field except the name set to null, only the customer line remains. The
        // missing-text checks use two spaces after Tel:, so the shop's own "Tel: " line with one
        // space still passes.
        sale[0].CustomerBinding[0] = new CustomerClass { CustomerID = 7, Name = "Jane Smith", PhoneNo = null, Address = null, Postcode = null, DeliveryAddress = null, DeliveryPostcode = null };

        var report = await ReceiptPrintClass.ViewReport(printer, sale, "£", true, true, size);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Customer:  Jane Smith", text);
        Assert.DoesNotContain("Tel:  ", text);
        Assert.DoesNotContain("Deliver to", text);
        Assert.DoesNotContain("Address:", text);
    }

    private static void AssertSale(string text)
    {
        Assert.Contains("Corner Shop", text);
        Assert.Contains("1 High Street", text);
        Assert.Contains("Leeds", text);
        Assert.Contains("Tel: 0113 496 0000", text);
        // The shop has no VAT number set, so that label must not print at all.
        Assert.DoesNotContain("VAT No:", text);
        Assert.Contains("Order No:  1042", text);
        Assert.Contains("05/06/2025", text);
        Assert.Contains("2  Milk", text);
        // Milk is 2 × 1.2, giving £2.40. Apples is 3 × 0.4, giving £1.20.
        Assert.Contains("£2.40", text);
        Assert.Contains("1  Bread", text);
        Assert.Contains("3  Apples", text);
        Assert.Contains("£1.20", text);
        // The quantity total is 2 + 1 + 3 = 6.
        Assert.Contains("Total Qty:  6", text);
        // The line totals add up to 2.40 + 2.50 + 1.20 = 6.10. Taking off the 0.50 Bread discount
        // gives the 5.60 that every split payment carries.
        Assert.Contains("Total  £5.60", text);
        Assert.Contains("Discounts", text);
        Assert.Contains("Bread  £0.50", text);
        // The offer row has Show set to true, but the shop's ShowOfferSection is false, so the
        // offer must not print.
        Assert.DoesNotContain("Apples 3 for 2", text);
        // The VAT row adds up to the order total: 0.93 + 4.67 = 5.60.
        Assert.Contains("20%  £0.93  £4.67", text);
        // The two split payments also add up to the total: 4.00 + 1.60 = 5.60.
        Assert.Contains("Cash  £4.00", text);
        Assert.Contains("Card  £1.60", text);
        Assert.Contains("Transaction No:  5521", text);
        Assert.Contains("Auth Code:  A1B2", text);
        Assert.Contains("Customer:  Jane Smith", text);
    }

    private static void AssertDeliveryNote(string text)
    {
        Assert.Contains("Corner Shop", text);
        Assert.Contains("Leeds", text);
        Assert.Contains("DELIVERY NOTE", text);
        Assert.Contains("Order No:  1042", text);
        Assert.Contains("Customer:  Jane Smith", text);
        Assert.Contains("Deliver to:  Unit 5, Mill Road", text);
        Assert.Contains("Postcode:  LS2 8CD", text);
        Assert.Contains("Notes:  Leave at side door", text);
        Assert.Contains("2  Milk", text);
        Assert.Contains("3  Apples", text);
        Assert.Contains("Total Qty:  6", text);
        // The delivery note must print no amounts anywhere, so no £ may appear even though the
        // sale holds prices.
        Assert.DoesNotContain("£", text);
    }

    /// <summary>One sale: shop, order, customer, three lines, a VAT line, a split payment and a card.</summary>
    private static List<MainOrderBinding> Sale()
    {
        var shop = new ShopInfoRep
        {
            CompanyName = "Corner Shop", Address = "1 High Street", City = "Leeds", Tel = "0113 496 0000",
            ShowDiscountSection = true, ShowOfferSection = false,
        };
        var order = new OrderClass
        {
            OrderID = 1042, OrderDate = new DateTime(2025, 6, 5), OrderTime = "14:05",
            FitterName = "Dave Fitter", FittingDate = new DateTime(2025, 6, 10), IsFitterCollect = true,
        };
        var customer = new CustomerClass
        {
            CustomerID = 7, Name = "Jane Smith", PhoneNo = "07700 900123", Address = "2 Park Lane", Postcode = "LS1 4AB",
            DeliveryAddress = "Unit 5, Mill Road", DeliveryPostcode = "LS2 8CD", DeliveryNotes = "Leave at side door",
        };
        // Every binding list holds exactly one item, except the three order lines and the two
        // payments. Tests change values through index 0. The refund lists are left empty so that
        // no refund section has data.
        return new List<MainOrderBinding>
        {
            new MainOrderBinding
            {
                ShopInfoBinding = new List<ShopInfoRep> { shop },
                mainOrderBinding = new List<OrderClass> { order },
                CustomerBinding = new List<CustomerClass> { customer },
                OrdDetBinding = new List<OrderDetailRep> { Line(2, "Milk", 1.2), Line(1, "Bread", 2.5), Line(3, "Apples", 0.4) },
                OrdDetRefBinding = new List<OrderDetailRep>(),
                OrdDetVatBinding = new List<OrderDetailVat> { new OrderDetailVat { Vat = 20, VatAmt = 0.93, Net = 4.67, Show = true } },
                OrdDetDiscountBinding = new List<OrderDetailDiscount> { new OrderDetailDiscount { ProductName = "Bread", DiscountAmt = 0.5, Show = true } },
                OrdDetOfferBinding = new List<OrderDetailOffer> { new OrderDetailOffer { OfferName = "Apples 3 for 2", OfferAmt = 0.4, Show = true } },
                splitBinding = new List<SplitPaymentRep> { Payment("Cash", 4, string.Empty), Payment("Card", 1.6, "A1B2") },
                cardDetails = new List<CardDetailClassRep> { new CardDetailClassRep { TransactionNumber = 5521, CardNo = "************1234", AuthCode = "A1B2" } },
                cardDetailsRef = new List<CardDetailClassRep>(),
            },
        };
    }

    private static OrderDetailRep Line(int qty, string name, double price)
    {
        // The total is worked out here rather than given. For Apples, 3 × 0.4 as a double is
        // slightly above 1.2, so the receipt must round it for the £1.20 assertion to pass.
        return new OrderDetailRep { Qty = qty, ProductName = name, Price = price, Total = qty * price };
    }

    private static SplitPaymentRep Payment(string method, double amount, string authCode)
    {
        // Both payment rows carry the same order-wide totals, discount and VAT. Only the method,
        // amount and auth code differ between them.
        return new SplitPaymentRep
        {
            PayMethod = method, Amount = amount, AuthCode = authCode, TotalAmt = 5.6, Total = 5.6,
            DiscountAmount = 0.5, VatAmount = 0.93, ShowVat = true,
        };
    }
}
