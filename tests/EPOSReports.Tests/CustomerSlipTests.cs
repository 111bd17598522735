/*
 * Tests the slip and report jobs of ReceiptPrintClass by sending each one to a printer named by
 * Printout.NewPrinter and checking the text that Printout.Read returns for that name. The static
 * builders make one fixed shop, two customers and one record list per report. Each builder puts
 * its shop in a one-element ShopInfoBinding list, the form the report jobs take. For methods that
 * return a report, the test calls CreateDocument and Print itself; the Print* methods are only
 * called. Each builder that carries a shop takes an optional replacement, which the header test
 * uses to swap in a shop with a logo and blank details.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Common.CustomerClasses;
using Common.FloatClasses;
using Common.LayawayClasses;
using POSReports.Order_Receipt_Classes;
using Xunit;

namespace EPOSReports.Tests;

public class CustomerSlipTests
{
    /// <summary>
    /// The default shop has every detail filled, so tests without a logo expect the company name, a
    /// Tel line and a VAT No line in the header.
    /// </summary>
    private static ShopInfoRep Shop() => new ShopInfoRep
    {
        CompanyName = "Corner Shop",
        Address = "1 High Street",
        City = "Leeds",
        Postcode = "LS1 1AA",
        Tel = "0113 496 0000",
        TaxNo = "GB123456789",
    };

    /// <summary>
    /// Wraps the given shop in the one-element header list, or the default shop when null is
    /// passed.
    /// </summary>
    private static List<ShopInfoRep> Shops(ShopInfoRep shop = null) => new List<ShopInfoRep> { shop ?? Shop() };

    /// <summary>
    /// Two customers with distinct barcodes, and the second has no address or postcode; the card
    /// and barcode tests expect one output per entry.
    /// </summary>
    private static List<CustomerRep> Customers() => new List<CustomerRep>
    {
        new CustomerRep { Name = "Jane Doe", PhoneNo = "07700 900001", Address = "2 Low Road", Postcode = "LS2 2BB", Barcode = "C001" },
        new CustomerRep { Name = "John Roe", PhoneNo = "07700 900002", Barcode = "C002" },
    };

    /// <summary>
    /// One job record; its Total of 35 is what the job sheet test expects as the price, written
    /// with two decimals after the currency sign.
    /// </summary>
    private static List<MainJob> Job(ShopInfoRep shop = null) => new List<MainJob>
    {
        new MainJob
        {
            ShopInfoBinding = Shops(shop),
            jobClassReps = new List<JobClassRep>
            {
                new JobClassRep { JobID = 42, CustomerName = "Jane Doe", PhoneNo = "07700 900001", Description = "Replace phone screen", JobDate = new DateTime(2027, 3, 1), Total = 35 },
            },
        },
    };

    /// <summary>
    /// One age-check record; the age report test reads each of its fields back as a labelled line.
    /// </summary>
    private static List<MainAgeVer> AgeCheck(ShopInfoRep shop = null) => new List<MainAgeVer>
    {
        new MainAgeVer
        {
            ShopInfoBinding = Shops(shop),
            ageVerClasses = new List<AgeVerClass>
            {
                new AgeVerClass { UserName = "Sam", ProductName = "Cider 4x440ml", ProductAgeNeeded = 18, Reason = "ID seen", PDate = new DateTime(2027, 3, 2), PTime = "14:05", Till = "Till 2" },
            },
        },
    };

    /// <summary>
    /// The caller supplies the statement rows, so the empty-statement test can pass an empty list
    /// under the same shop header.
    /// </summary>
    private static List<MainCustomerAccount> Account(List<AccountStatement> rows, ShopInfoRep shop = null) => new List<MainCustomerAccount>
    {
        new MainCustomerAccount { ShopInfoBinding = Shops(shop), customerPaids = rows },
    };

    /// <summary>
    /// Two rows for the same customer ID; their balances, 15 and 12.5, add up to the expected total
    /// balance of 27.50.
    /// </summary>
    private static List<AccountStatement> Statement() => new List<AccountStatement>
    {
        new AccountStatement { CustomerID = 7, Name = "Jane Doe", PhoneNo = "07700 900001", OrderNum = 12, OrderDate = new DateTime(2027, 3, 1), Total = 20, Paid = 5, Balance = 15 },
        new AccountStatement { CustomerID = 7, Name = "Jane Doe", PhoneNo = "07700 900001", OrderNum = 13, OrderDate = new DateTime(2027, 3, 4), Total = 12.5, Paid = 0, Balance = 12.5 },
    };

    /// <summary>
    /// Only the first customer is attached; the paid amounts, 30 and 15, give the expected total
    /// paid of 45.00.
    /// </summary>
    private static List<MainCustomerPayment> Payments(ShopInfoRep shop = null) => new List<MainCustomerPayment>
    {
        new MainCustomerPayment
        {
            ShopInfoBinding = Shops(shop),
            customerReps = Customers().Take(1).ToList(),
            customerPayments = new List<CustomerPayment2>
            {
                new CustomerPayment2 { OrderNum = 12, PaidDate = new DateTime(2027, 3, 2), PayMethod = "Cash", Total = 40, Paid = 30, Balance = 10, FromDate = new DateTime(2027, 3, 1), ToDate = new DateTime(2027, 3, 31) },
                new CustomerPayment2 { OrderNum = 13, PaidDate = new DateTime(2027, 3, 9), PayMethod = "Card", Total = 15, Paid = 15, Balance = 0, FromDate = new DateTime(2027, 3, 1), ToDate = new DateTime(2027, 3, 31) },
            },
        },
    };

    /// <summary>
    /// Counts non-overlapping literal occurrences; Regex.Escape stops characters such as dots or
    /// parentheses in the part from being read as pattern syntax.
    /// </summary>
    private static int Count(string text, string part) => Regex.Matches(text, Regex.Escape(part)).Count;

    [Fact]
    public void PrintHoldOnAPrinterThatIsNotThereThrows()
    {
        // Prefixing the new printer name with an Offline path segment gives a name that the test
        // expects the hold job to reject.
        var printer = Path.Combine("Offline", Printout.NewPrinter("Hold"));

        // ThrowsAny passes for any exception type, including derived ones, so the test does not
        // fix which error the print path raises.
        Assert.ThrowsAny<Exception>(() => ReceiptPrintClass.PrintHold(printer, new List<MainLayawayClass> { new MainLayawayClass { main = new List<Layaway> { new Layaway { ID = 17 } } } }));
    }

    [Fact]
    public void PrintHoldPrintsTheHeldOrder()
    {
        var printer = Printout.NewPrinter("Hold");
        // Total 120 and Deposit 20 are chosen so that the balance line, Total minus Deposit, reads
        // 100.00.
        var held = new Layaway { ID = 17, CustomerName = "Jane Doe", HoldDate = new DateTime(2027, 3, 5, 10, 30, 0), Total = 120, Deposit = 20 };

        ReceiptPrintClass.PrintHold(printer, new List<MainLayawayClass> { new MainLayawayClass { main = new List<Layaway> { held } } });

        var text = Printout.Read(printer);
        Assert.Contains("Hold No : 17", text);
        Assert.Contains("Date : 05/03/2027 10:30", text);
        Assert.Contains("Customer : Jane Doe", text);
        Assert.Contains("Total : 120.00", text);
        Assert.Contains("Deposit : 20.00", text);
        Assert.Contains("Balance : 100.00", text);
    }

    /// <summary>
    /// The two cases differ only in the currency: with null, amounts print without a symbol, and
    /// the total 50 + 25.5 gives 75.50 in both cases.
    /// </summary>
    [Theory]
    [InlineData("€", "€50.00", "Total Float :€75.50")]
    [InlineData(null, "50.00", "Total Float :75.50")]
    public void PrintFloatReportPrintsEachAmountAndTheTotalInTheCurrencyGiven(string currency, string amount, string total)
    {
        var printer = Printout.NewPrinter("Float");
        var floats = new List<FloatClass>
        {
            new FloatClass { UserName = "Sam", FloatDate = new DateTime(2027, 3, 5, 8, 0, 0), FloatAmt = 50 },
            new FloatClass { UserName = "Alex", FloatDate = new DateTime(2027, 3, 5, 12, 0, 0), FloatAmt = 25.5 },
        };

        ReceiptPrintClass.PrintFloatReport(printer, new List<MainFloatClass> { new MainFloatClass { floatLst = floats } }, currency);

        var text = Printout.Read(printer);
        Assert.Contains("05/03/2027 08:00  Sam  " + amount, text);
        Assert.Contains("Alex", text);
        Assert.Contains(total, text);
    }

    [Fact]
    public async Task JobReporttReturnsTheJobSheetWithShopHeaderAndPrice()
    {
        var printer = Printout.NewPrinter("Job");

        // The test prints the returned report itself: CreateDocument builds its pages, then Print
        // sends them to the named printer.
        var report = await ReceiptPrintClass.JobReportt(printer, Job(), "€");
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Corner Shop", text);
        Assert.Contains("Leeds", text);
        Assert.Contains("Job No : 42", text);
        Assert.Contains("Date : 01/03/2027", text);
        Assert.Contains("Customer : Jane Doe", text);
        Assert.Contains("Replace phone screen", text);
        Assert.Contains("Price :€35.00", text);
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task JobTokenPrintsTheJobNumberAndItsBarcode(bool returned)
    {
        var printer = Printout.NewPrinter("JobToken");

        // Both the returning JobTokenReportt and the printing PrintJobTokenReportt must give the
        // same token text, including the barcode marker for job 42.
        if (returned)
        {
            var report = await ReceiptPrintClass.JobTokenReportt(printer, Job(), "£");
            report.CreateDocument();
            report.Print(printer);
        }
        else
        {
            ReceiptPrintClass.PrintJobTokenReportt(printer, Job(), "£");
        }

        var text = Printout.Read(printer);
        Assert.Contains("Job Token", text);
        Assert.Contains("Job No : 42", text);
        Assert.Contains("[barcode 42]", text);
    }

    [Fact]
    public void PrintAgeReportPrintsTheAgeCheck()
    {
        var printer = Printout.NewPrinter("Age");

        ReceiptPrintClass.PrintAgeReport(printer, AgeCheck(), "£");

        var text = Printout.Read(printer);
        Assert.Contains("Corner Shop", text);
        Assert.Contains("User : Sam", text);
        Assert.Contains("Product : Cider 4x440ml", text);
        Assert.Contains("Age Needed : 18", text);
        Assert.Contains("Reason : ID seen", text);
        Assert.Contains("Date : 02/03/2027", text);
        Assert.Contains("Time : 14:05", text);
        Assert.Contains("Till : Till 2", text);
        Assert.Contains("Tel : 0113 496 0000", text);
        Assert.Contains("VAT No : GB123456789", text);
        // The default shop has no StoreImg, so no picture marker may appear and the company name
        // stays in the header.
        Assert.DoesNotContain("[picture]", text);
    }

    /// <summary>
    /// A4 rows show total, paid and balance without a currency sign, while 80mm rows show only the
    /// balance with the sign; both end with the sum of the balances, 15 + 12.5 = 27.50.
    /// </summary>
    [Theory]
    [InlineData("A4", "12  01/03/2027  20.00  5.00  15.00", "Total Balance :27.50")]
    [InlineData("80mm", "12  01/03/2027  £15.00", "Total Balance :£27.50")]
    public async Task ViewAccountReportPrintsTheStatementRows(string type, string firstRow, string total)
    {
        var printer = Printout.NewPrinter("Account");

        var report = await ReceiptPrintClass.ViewAccountReport(printer, Account(Statement()), "£", type);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Corner Shop", text);
        Assert.Contains("Account No : 7", text);
        // The customer's name is found once although both rows repeat it, so it prints in the
        // statement header rather than on each row.
        Assert.Equal(1, Count(text, "Jane Doe"));
        Assert.Contains(firstRow, text);
        Assert.Contains("13  04/03/2027", text);
        Assert.Contains(total, text);
    }

    [Theory]
    [InlineData("A4")]
    [InlineData("80mm")]
    public async Task ViewAccountReportWithNoRowsLeavesTheStatementOut(string type)
    {
        var printer = Printout.NewPrinter("Account");

        // With no rows, the report still prints the shop header but leaves out the statement
        // heading and the total balance.
        var report = await ReceiptPrintClass.ViewAccountReport(printer, Account(new List<AccountStatement>()), "£", type);
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Corner Shop", text);
        Assert.DoesNotContain("Account Statement", text);
        Assert.DoesNotContain("Total Balance", text);
    }

    /// <summary>
    /// On A4 each payment shows a labelled paid amount, and on 80mm a row of order number, date,
    /// paid and balance; the total paid is 30 + 15 = 45.00 for both sizes.
    /// </summary>
    [Theory]
    [InlineData("A4", "Paid : 30.00", "Total Paid : 45.00")]
    [InlineData("80mm", "12  02/03/2027  30.00  10.00", "Total Paid :45.00")]
    public async Task ViewPaymentReportPrintsTheCustomerAndThePayments(string type, string firstPayment, string total)
    {
        var printer = Printout.NewPrinter("Payment");

        var report = await ReceiptPrintClass.ViewPaymentReport(printer, Payments(), "£", type);
        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Corner Shop", text);
        Assert.Contains("Jane Doe", text);
        Assert.Contains("2 Low Road", text);
        Assert.Contains(firstPayment, text);
        Assert.Contains("09/03/2027", text);
        Assert.Contains(total, text);
    }

    [Fact]
    public void PrintCusCardReportPrintsOneCardPerCustomer()
    {
        var printer = Printout.NewPrinter("Card");

        ReceiptPrintClass.PrintCusCardReport(printer, new List<MainCustomer> { new MainCustomer { ShopInfoBinding = Shops(), customers = Customers() } }, "£");

        var text = Printout.Read(printer);
        // The shop name is counted once and the card title twice: one header for the whole job,
        // one card per customer.
        Assert.Equal(1, Count(text, "Corner Shop"));
        Assert.Equal(2, Count(text, "Customer Card"));
        Assert.Contains("Name :  Jane Doe", text);
        Assert.Contains("Phone :  07700 900001", text);
        Assert.Contains("[barcode C001]", text);
        Assert.Contains("Name :  John Roe", text);
        Assert.Contains("[barcode C002]", text);
    }

    [Fact]
    public void PrintCusBarReportPrintsOneBarcodePerCustomer()
    {
        var printer = Printout.NewPrinter("CusBar");

        ReceiptPrintClass.PrintCusBarReport(printer, new List<MainCustomer> { new MainCustomer { ShopInfoBinding = Shops(), customers = Customers() } });

        var text = Printout.Read(printer);
        Assert.Equal(2, Count(text, "[barcode "));
        // Each barcode marker must come on the line right after its customer's name.
        Assert.Contains("Jane Doe" + Environment.NewLine + "[barcode C001]", text);
        Assert.Contains("John Roe" + Environment.NewLine + "[barcode C002]", text);
    }

    [Fact]
    public void PrintTokenReportPrintsOneTokenPerOrderLine()
    {
        var printer = Printout.NewPrinter("Token");
        var lines = new List<OrderDetailTokenRep>
        {
            new OrderDetailTokenRep { OrderID = 301, Token = 1, ProductName = "Latte", Qty = 2 },
            new OrderDetailTokenRep { OrderID = 301, Token = 2, ProductName = "Bagel", Qty = 1 },
        };

        ReceiptPrintClass.PrintTokenReport(printer, new List<MainOrderDetailToken> { new MainOrderDetailToken { orderDetailTokens = lines } }, "£");

        var text = Printout.Read(printer);
        // Each order line prints as its own token that repeats the order number, so two lines give
        // two Order No lines.
        Assert.Equal(2, Count(text, "Order No : 301"));
        Assert.Contains("Token No : 1", text);
        // The product name is followed on the next line by its quantity.
        Assert.Contains("Latte" + Environment.NewLine + "Qty : 2", text);
        Assert.Contains("Token No : 2", text);
        Assert.Contains("Bagel" + Environment.NewLine + "Qty : 1", text);
    }

    /// <summary>
    /// The roll-paper shop header: a logo replaces the company name, and empty details are left out.
    /// </summary>
    [Theory]
    [InlineData("Age")]
    [InlineData("Job")]
    [InlineData("Card")]
    [InlineData("Account")]
    [InlineData("Payment")]
    public async Task ShopHeaderShowsTheLogoInsteadOfTheNameAndLeavesOutEmptyDetails(string report)
    {
        var printer = Printout.NewPrinter("Header");
        var shop = Shop();
        // A non-null logo array must replace the company name with the picture marker, and the
        // blank phone and tax numbers must drop their lines.
        shop.StoreImg = new byte[] { 1 };
        shop.Tel = string.Empty;
        shop.TaxNo = string.Empty;

        // Each case runs one report with the altered shop; the account and payment reports use the
        // 80mm layout, and any name not listed runs the payment report.
        switch (report)
        {
            case "Age":
                ReceiptPrintClass.PrintAgeReport(printer, AgeCheck(shop), "£");
                break;
            case "Job":
                (await ReceiptPrintClass.JobReportt(printer, Job(shop), "£")).Print(printer);
                break;
            case "Card":
                ReceiptPrintClass.PrintCusCardReport(printer, new List<MainCustomer> { new MainCustomer { ShopInfoBinding = Shops(shop), customers = Customers() } }, "£");
                break;
            case "Account":
                (await ReceiptPrintClass.ViewAccountReport(printer, Account(Statement(), shop), "£", "80mm")).Print(printer);
                break;
            default:
                (await ReceiptPrintClass.ViewPaymentReport(printer, Payments(shop), "£", "80mm")).Print(printer);
                break;
        }

        var text = Printout.Read(printer);
        // The picture marker must be the first output, ahead of the address lines such as the
        // city.
        Assert.StartsWith("[picture]", text);
        Assert.DoesNotContain("Corner Shop", text);
        Assert.Contains("Leeds", text);
        Assert.DoesNotContain("Tel :", text);
        Assert.DoesNotContain("VAT No :", text);
    }
}
