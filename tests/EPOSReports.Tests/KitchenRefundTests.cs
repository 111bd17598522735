/*
 * Checks the printed text of kitchen tickets, queued-order receipts and refund receipts in each
 * paper size. Each job runs against a printer name unique to the test, and Printout then reads
 * back what was printed for that name, one entry per line. The builders make new sample bindings
 * on every call, and one flag switches the optional parts on or off. PrintKitchen and View start
 * jobs the way the till program does: print paths hand the data to ReceiptPrintClass, while view
 * paths return a report that View builds and prints itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Common.Order_Classes;
using DevExpress.XtraReports.UI;
using EPOSReports._58mm_Reprts;
using POSReports.Order_Receipt_Classes;
using Xunit;

namespace EPOSReports.Tests;

/// <summary>
/// No test shares state with another: each one builds its own data and its own printer name, so the
/// theory cases can run in any order.
/// </summary>
public class KitchenRefundTests
{
    // ---- sample data ----

    private static ShopInfoRep Shop(bool showSections = true) =>
        new() { CompanyName = "Corner Cafe", City = "Leeds", Tel = "0113 496 0000", ShowDiscountSection = showSections, ShowOfferSection = showSections };

    /// <summary>
    /// Every field is filled and ShowDeliveryAddress is true, so the full-ticket test can expect
    /// both the home address block and the delivery address block.
    /// </summary>
    private static CustomerClass Customer() => new()
    {
        CustomerID = 7,
        Name = "Ann Lee",
        PhoneNo = "07700 900123",
        Address = "1 High St",
        Postcode = "LS1 1AA",
        DeliveryAddress = "2 Low Rd",
        DeliveryPostcode = "LS2 2BB",
        DeliveryNotes = "Ring twice",
        ShowDeliveryAddress = true,
    };

    /// <summary>A customer with a name only and a delivery address that is not to be shown.</summary>
    private static CustomerClass NameOnlyCustomer() =>
        new() { CustomerID = 8, Name = "Bob Ray", DeliveryAddress = "9 Hidden Way", DeliveryPostcode = "LS9 9ZZ", ShowDeliveryAddress = false };

    /// <summary>
    /// The quantities 2 and 1 give Total Qty 3 wherever the total is shown, and the line totals 13
    /// + 2.25 = 15.25 match the refund payment; the 1.5 offer on the first line prints as -€1.50 on
    /// queued receipts.
    /// </summary>
    private static List<OrderDetailRep> Lines() => new()
    {
        new() { Qty = 2, ProductName = "Veg Curry", Price = 6.5, Total = 13, OfferName = "Curry deal", OfferAmt = 1.5 },
        new() { Qty = 1, ProductName = "Naan", Price = 2.25, Total = 2.25 },
    };

    /// <summary>
    /// Passing no customers leaves CustomerBinding empty, which the no-customer test relies on.
    /// </summary>
    private static List<MainOrderBinding> KitchenOrder(OrderClass order, params CustomerClass[] customers) => new()
    {
        new() { ShopInfoBinding = new() { Shop() }, mainOrderBinding = new() { order }, CustomerBinding = customers.ToList(), OrdDetBinding = Lines() },
    };

    /// <summary>
    /// The show flag switches every optional part together: the order number, the shop's discount
    /// and offer sections, the total discount, the VAT line and the VAT row. The discount and offer
    /// rows keep Show = true, so hiding them depends on the shop flags alone. Net 14.79 + VAT 2.96
    /// = 17.75, the total.
    /// </summary>
    private static List<MainOrderQ> QueuedOrder(bool show, params CustomerClass[] customers) => new()
    {
        new()
        {
            ShopInfoBinding = new() { Shop(show) },
            mainOrderBinding = new() { new OrderClass { ResetOrderNo = 15, ShowOrderNo = show } },
            CustomerBinding = customers.ToList(),
            OrdDetBinding = Lines(),
            splitBinding = new() { new SplitPaymentRep { TotalAmt = 17.75, DiscountAmount = 1, ShowTotalDiscount = show, VatAmount = 2.96, ShowVat = show } },
            OrdDetDiscountBinding = new() { new OrderDetailDiscount { ProductName = "Staff discount", DiscountAmt = 1, Show = true } },
            OrdDetOfferBinding = new() { new OrderDetailOffer { OfferName = "Curry deal", OfferAmt = 1.5, Show = true } },
            OrdDetVatBinding = new() { new OrderDetailVat { Vat = 20, VatAmt = 2.96, Net = 14.79, Show = show } },
        },
    };

    /// <summary>
    /// withExtras decides whether the order number shows, whether there is a customer, the auth
    /// code, the transaction number (908 or 0) and whether a voucher is attached. The card payment
    /// of 15.25 is present in both cases.
    /// </summary>
    private static List<MainRefundBinding> Refund(bool withExtras) => new()
    {
        new()
        {
            // ID 31 is what prints as the refund number, and ResetOrderNo 42 is what prints as the
            // order number.
            ShopInfoBinding = new() { Shop() },
            mainOrderBinding = new() { new RefundClass { ID = 31, ResetOrderNo = 42, ShowOrderNo = withExtras, RefundDate = new DateTime(2025, 3, 14), RefundTime = "16:05" } },
            CustomerBinding = withExtras ? new() { Customer() } : new(),
            OrdDetBinding = Lines(),
            splitBinding = new() { new SplitPaymentRep { PayMethod = "Card", Amount = 15.25, Total = 15.25, AuthCode = withExtras ? "A1B2C3" : string.Empty, CardNo = "****1234" } },
            cardDetails = new() { new CardDetailClassRep { TransactionNumber = withExtras ? 908 : 0 } },
            voucherDetails = withExtras ? new() { new VoucherDetails { ID = 55 } } : new(),
        },
    };

    // ---- how the till program runs each job ----

    /// <summary>KitPrintReport for "80mm" and other sizes; "A4" is the A4 ticket that the till program creates itself.</summary>
    private static void PrintKitchen(string size, string printer, List<MainOrderBinding> data, bool totQt)
    {
        // Every size except "A4", "58mm" included, goes through KitPrintReport, which receives the
        // size and prints by itself, so nothing more happens here.
        if (size != "A4")
        {
            ReceiptPrintClass.KitPrintReport(printer, data, "£", totQt, true, size);
            return;
        }
        // The parameters must be set before CreateDocument, because the pages are built from them;
        // Print then sends those built pages to the printer name.
        var report = new A4KitchenReport();
        report.Parameters["Currency"].Value = "£";
        report.Parameters["TotQt"].Value = totQt;
        report.Parameters["ShowLine"].Value = true;
        report.DataSource = data;
        report.CreateDocument();
        report.Print(printer);
    }

    /// <summary>
    /// Turns a view job into printed text, so view paths are checked with the same line reader as
    /// print paths.
    /// </summary>
    private static async Task<string[]> View(Task<XtraReport> job, string printer)
    {
        var report = await job;
        report.CreateDocument();
        report.Print(printer);
        return Printed(printer);
    }

    /// <summary>The printout, one entry a line.</summary>
    private static string[] Printed(string printer) =>
        Printout.Read(printer).Split('\n').Select(line => line.TrimEnd('\r')).ToArray();

    /// <summary>
    /// Matches a substring on any line, for text that may share its line with other text;
    /// Assert.Contains on the array instead needs one whole line to be equal.
    /// </summary>
    private static bool Has(string[] lines, string text) => lines.Any(line => line.Contains(text));

    // ---- kitchen tickets ----

    [Theory]
    [InlineData("80mm")]
    [InlineData("58mm")]
    [InlineData("A4")]
    public void KitchenTicketPrintsOrderCustomerDeliveryAndLines(string size)
    {
        var printer = Printout.NewPrinter("Kitchen");

        PrintKitchen(size, printer, KitchenOrder(new OrderClass { ResetOrderNo = 42, HourTime = "18:30" }, Customer()), totQt: true);

        var lines = Printed(printer);
        // Label and value are expected on separate lines: "Order No:" and "42" must each match a
        // whole line.
        Assert.Contains("Order No:", lines);
        Assert.Contains("42", lines);
        Assert.Contains("Wanted:", lines);
        Assert.Contains("18:30", lines);
        Assert.Contains("Ann Lee", lines);
        Assert.Contains("07700 900123", lines);
        Assert.Contains("1 High St", lines);
        Assert.Contains("LS1 1AA", lines);
        // Delivery details are matched by substring, so they may share a line with other text.
        Assert.True(Has(lines, "2 Low Rd"));
        Assert.True(Has(lines, "LS2 2BB"));
        Assert.True(Has(lines, "Ring twice"));
        Assert.Contains("Veg Curry", lines);
        Assert.Contains("2", lines);
        Assert.Contains("Naan", lines);
        // Total Qty appears because totQt is true, and its value is 2 + 1 = 3.
        Assert.Contains("Total Qty:", lines);
        Assert.Contains("3", lines);
        // "£" is passed as the currency, but a kitchen ticket prints no prices, so no line may
        // contain the symbol.
        Assert.DoesNotContain(lines, line => line.Contains("£"));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("58mm")]
    [InlineData("A4")]
    public void KitchenTicketLeavesOutHiddenAndEmptyFields(string size)
    {
        var printer = Printout.NewPrinter("Kitchen");

        // Every optional part is off or empty here: ShowOrderNo is false, the wanted time is
        // empty, the customer has only a name plus a delivery address flagged not to show, and
        // totQt is false. The labels must go as well as the values.
        PrintKitchen(size, printer, KitchenOrder(new OrderClass { ResetOrderNo = 42, HourTime = string.Empty, ShowOrderNo = false }, NameOnlyCustomer()), totQt: false);

        var lines = Printed(printer);
        Assert.Contains("Bob Ray", lines);
        Assert.Contains("Veg Curry", lines);
        Assert.False(Has(lines, "Order No"));
        Assert.False(Has(lines, "Wanted"));
        Assert.False(Has(lines, "Phone"));
        Assert.False(Has(lines, "Address"));
        Assert.False(Has(lines, "Postcode"));
        // The delivery address is filled in, so its absence has to come from ShowDeliveryAddress
        // being false.
        Assert.False(Has(lines, "Hidden Way"));
        Assert.False(Has(lines, "LS9 9ZZ"));
        Assert.False(Has(lines, "Notes"));
        Assert.False(Has(lines, "Total Qty"));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("58mm")]
    [InlineData("A4")]
    public void KitchenTicketWithoutCustomerHasNoCustomerBlock(string size)
    {
        var printer = Printout.NewPrinter("Kitchen");

        PrintKitchen(size, printer, KitchenOrder(new OrderClass { ResetOrderNo = 42, HourTime = "18:30" }), totQt: true);

        var lines = Printed(printer);
        Assert.Contains("Veg Curry", lines);
        // With no customer, the Name: label and anything mentioning Delivery must be absent as
        // well.
        Assert.False(Has(lines, "Name:"));
        Assert.False(Has(lines, "Delivery"));
    }

    [Fact]
    public void KitchenTicketLeavesOutNullFields()
    {
        var printer = Printout.NewPrinter("Kitchen");
        // Null fields, not empty strings, must be left out in the same way; only the 80mm path is
        // checked for this.
        var customer = new CustomerClass { CustomerID = 8, Name = "Bob Ray", PhoneNo = null, Address = null, Postcode = null, DeliveryAddress = null, DeliveryPostcode = null, DeliveryNotes = null };

        PrintKitchen("80mm", printer, KitchenOrder(new OrderClass { ResetOrderNo = 42, HourTime = null, ShowOrderNo = false }, customer), totQt: true);

        var lines = Printed(printer);
        Assert.Contains("Bob Ray", lines);
        Assert.Contains("Veg Curry", lines);
        Assert.False(Has(lines, "Order No"));
        Assert.False(Has(lines, "Wanted"));
        Assert.False(Has(lines, "Phone"));
        Assert.False(Has(lines, "Notes"));
    }

    // ---- queued orders ----

    private static void AssertQueuedOrderPrinted(string[] lines)
    {
        // The full queued receipt is expected in euros, with each label and each amount on a line
        // of its own.
        Assert.Contains("Order No:", lines);
        Assert.Contains("15", lines);
        Assert.Contains("Ann Lee", lines);
        Assert.Contains("Veg Curry", lines);
        Assert.Contains("€13.00", lines);
        Assert.Contains("€2.25", lines);
        Assert.Contains("-€1.50", lines);
        Assert.Contains("Sub Total:", lines);
        // The sub total 18.75, less the discount of 1, gives the total 17.75 that is checked
        // below.
        Assert.Contains("€18.75", lines);
        Assert.Contains("Discount:", lines);
        Assert.Contains("Total:", lines);
        Assert.Contains("€17.75", lines);
        Assert.Contains("VAT:", lines);
        Assert.Contains("€2.96", lines);
        Assert.Contains("Staff discount", lines);
        Assert.Contains("Offers", lines);
        Assert.Contains("20%", lines);
        Assert.Contains("€14.79", lines);
        Assert.Contains("Total Qty:", lines);
        Assert.Contains("3", lines);
    }

    [Fact]
    public void PrintReportQPrintsTheQueuedOrderInTheCurrencyGiven()
    {
        var printer = Printout.NewPrinter("Queue");

        // The currency passed in, "€", is the symbol every amount on the receipt must carry.
        ReceiptPrintClass.PrintReportQ(printer, QueuedOrder(true, Customer()), "€", true, true);

        AssertQueuedOrderPrinted(Printed(printer));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("58mm")]
    public async Task ViewReportQShowsTheQueuedOrderInEachSize(string size)
    {
        var printer = Printout.NewPrinter("Queue");

        // The view path also takes a size, and each of the three sizes must give the same content.
        var lines = await View(ReceiptPrintClass.ViewReportQ(printer, QueuedOrder(true, Customer()), "€", true, true, size), printer);

        AssertQueuedOrderPrinted(lines);
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("58mm")]
    public async Task ViewReportQLeavesOutTheSectionsItsFlagsHide(string size)
    {
        var printer = Printout.NewPrinter("Queue");

        // The data uses QueuedOrder(false) with no customers, and false is passed as the fourth
        // argument. The line items and the total must stay, while the order number, customer,
        // discount, VAT, offer and quantity parts go.
        var lines = await View(ReceiptPrintClass.ViewReportQ(printer, QueuedOrder(false), "€", false, true, size), printer);

        Assert.Contains("Veg Curry", lines);
        Assert.Contains("Total:", lines);
        Assert.Contains("€17.75", lines);
        Assert.False(Has(lines, "Order No"));
        Assert.False(Has(lines, "Name:"));
        // DoesNotContain on the array rejects only a whole line equal to the label, whereas Has
        // rejects any line that contains it.
        Assert.DoesNotContain("Discount:", lines);
        Assert.DoesNotContain("VAT:", lines);
        Assert.False(Has(lines, "Staff discount"));
        Assert.DoesNotContain("Offers", lines);
        Assert.False(Has(lines, "20%"));
        Assert.False(Has(lines, "Total Qty"));
    }

    // ---- refunds ----

    private static void AssertRefundPrinted(string[] lines)
    {
        // The refund is expected in dollars: refund ID 31, order number 42, the refund date in
        // day/month/year form, line totals 13.00 + 2.25 = 15.25 matching the card payment, the
        // customer, transaction number 908 and voucher ID 55.
        Assert.Contains("Refund No:", lines);
        Assert.Contains("31", lines);
        Assert.Contains("Order No:", lines);
        Assert.Contains("42", lines);
        Assert.Contains("14/03/2025", lines);
        Assert.Contains("Veg Curry", lines);
        Assert.Contains("$13.00", lines);
        Assert.Contains("$2.25", lines);
        Assert.Contains("Refund Total:", lines);
        Assert.Contains("Card", lines);
        Assert.Contains("$15.25", lines);
        Assert.Contains("Ann Lee", lines);
        Assert.Contains("LS1 1AA", lines);
        Assert.Contains("Transaction No:", lines);
        Assert.Contains("908", lines);
        // "Voucher No:" and the ID share one line, and that whole line is matched.
        Assert.Contains("Voucher No: 55", lines);
        Assert.Contains("Total Qty:", lines);
    }

    [Theory]
    [InlineData("80mm", false)]
    [InlineData("A4", true)]
    [InlineData("A5", true)]
    [InlineData("58mm", false)]
    public void PrintRefundReportPrintsOnTheRightPrinter(string size, bool onA4Printer)
    {
        var printer = Printout.NewPrinter("Refund");
        var a4Printer = Printout.NewPrinter("RefundA4");

        // PrintRefundReport is given two printers: "A4" and "A5" are expected on the second, and
        // the slip sizes on the first.
        ReceiptPrintClass.PrintRefundReport(printer, Refund(true), "$", true, true, size, a4Printer);

        AssertRefundPrinted(Printed(onA4Printer ? a4Printer : printer));
        // The printer not chosen must receive nothing; Read returns an empty string when no file
        // was ever written.
        Assert.Equal(string.Empty, Printout.Read(onA4Printer ? printer : a4Printer));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("A5")]
    [InlineData("58mm")]
    public async Task ViewRefundReportShowsTheRefundInEachSize(string size)
    {
        var printer = Printout.NewPrinter("Refund");

        AssertRefundPrinted(await View(ReceiptPrintClass.ViewRefundReport(printer, Refund(true), "$", true, true, size), printer));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("A5")]
    [InlineData("58mm")]
    public async Task RefundLeavesOutCustomerCardAndVoucherWhenThereAreNone(string size)
    {
        var printer = Printout.NewPrinter("Refund");

        // Refund(false) means no customer, transaction number 0, an empty auth code and no
        // voucher, and false is passed as the fourth argument.
        var lines = await View(ReceiptPrintClass.ViewRefundReport(printer, Refund(false), "$", false, true, size), printer);

        Assert.Contains("Veg Curry", lines);
        Assert.Contains("$15.25", lines);
        Assert.False(Has(lines, "Order No"));
        Assert.False(Has(lines, "Name:"));
        // The payment still prints, but the card details block must not, even though the payment
        // method is Card.
        Assert.False(Has(lines, "Card Details"));
        Assert.False(Has(lines, "Transaction No"));
        Assert.False(Has(lines, "Voucher"));
        Assert.False(Has(lines, "Total Qty"));
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A5")]
    [InlineData("58mm")]
    public async Task RefundLeavesOutNullCustomerFields(string size)
    {
        var printer = Printout.NewPrinter("Refund");
        var refund = Refund(true);
        // Only this copy is changed, since Refund builds new lists on every call; A4 is not among
        // the sizes in this theory.
        refund[0].CustomerBinding[0] = new CustomerClass { CustomerID = 7, Name = "Ann Lee", PhoneNo = null, Address = null, Postcode = null };

        var lines = await View(ReceiptPrintClass.ViewRefundReport(printer, refund, "$", true, true, size), printer);

        Assert.Contains("Ann Lee", lines);
        Assert.Contains("$15.25", lines);
        Assert.False(Has(lines, "Phone"));
        Assert.False(Has(lines, "Postcode"));
    }
}
