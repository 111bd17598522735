/*
 * Tests the end-of-day reports of EndOfTheDayPrintClass, and the report classes that share their
 * names, by building fixed data, printing each report to a printer named by Printout.NewPrinter
 * and searching the text that Printout.Read returns. Shop fills the flat header members by
 * reflection on the Main* classes that carry them. ShopInfo builds the nested ShopInfoBinding list
 * used by the wage, low stock, cancel and cash drawer data. The Print helpers await the job, then
 * call CreateDocument and Print, so each report is printed the same way. AssertShop checks the
 * shared header, and each test then checks the amounts its data was built to produce.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Common.Customer_Classes;
using DevExpress.XtraReports.UI;
using EPOSReports.End_Of_The_Day_Classes;
using POSReports.EndOfTheDayClasses;
using POSReports.End_Of_The_Day_Classes;
using POSReports.ShopInfoClasses;
using Xunit;

namespace EPOSReports.Tests;

/// <summary>
/// The end-of-day jobs of EndOfTheDayPrintClass, run as the till runs them: build the data, call
/// the method, then CreateDocument() and Print() on the report it hands back.
/// </summary>
public class EndOfDayTests
{
    /// <summary>
    /// Euro sign passed to every report, so each money assertion expects it in front of an amount
    /// with two decimals.
    /// </summary>
    private const string Currency = "€";

    // ------------------------------------------------------------------ shared data builders

    /// <summary>Fills the flat shop header members that EndOfTheDay, MainCashup, MainHourlySale and the other Main* classes share.</summary>
    private static T Shop<T>(T item, string heading, byte[] logo = null)
    {
        // The ten header values set on the item; TaxNo is null so the VAT line should be left out,
        // and the logo stays null unless a caller passes one.
        var values = new (string, object)[]
        {
            ("CompanyName", "Corner Shop"), ("Address", "12 High Street"), ("City", "Leeds"), ("Postcode", "LS1 1AA"),
            ("Tel", "0113 496 0000"), ("WebAddress", "www.cornershop.example"), ("TaxNo", null), ("StoreImg", logo),
            ("Heading", heading), ("UserName", "Sam"),
        };
        foreach (var (name, value) in values)
        {
            // GetProperty returns null for a name the type lacks, and SetValue would then throw a
            // NullReferenceException; each T passed in must have all ten members as writable
            // properties whose types accept these values.
            typeof(T).GetProperty(name).SetValue(item, value);
        }
        return item;
    }

    /// <summary>
    /// Builds the nested header for the classes that hold the shop in a list rather than in flat
    /// members; it sets neither TaxNo nor UserName.
    /// </summary>
    private static List<ShopInfo> ShopInfo(string heading, byte[] logo = null) => new()
    {
        new ShopInfo { CompanyName = "Corner Shop", Address = "12 High Street", City = "Leeds", Postcode = "LS1 1AA", Tel = "0113 496 0000", WebAddress = "www.cornershop.example", Heading = heading, StoreImg = logo },
    };

    /// <summary>The shop header every report prints: name (no logo given), address lines, heading; TaxNo is empty so its line is left out.</summary>
    private static void AssertShop(string text, string heading, bool userName = true)
    {
        // Only these six fragments are checked, so the exact layout and order of the header lines
        // can change without failing the tests.
        foreach (var expected in new[] { "Corner Shop", "Leeds", "LS1 1AA", "Tel: 0113 496 0000", "www.cornershop.example", heading })
        {
            Assert.Contains(expected, text);
        }
        Assert.DoesNotContain("VAT No", text);
        Assert.DoesNotContain("[picture]", text);
        // Skipped when the caller passes false, as the wage test does; its header comes from
        // ShopInfo, which sets no user name.
        if (userName)
        {
            Assert.Contains("Sam", text);
        }
    }

    /// <summary>
    /// Awaits the report job, then hands the report to the synchronous overload below.
    /// </summary>
    private static async Task<string> Print(Task<XtraReport> job, string name)
    {
        return Print(await job, name);
    }

    /// <summary>
    /// CreateDocument builds the pages before Print sends them to the named printer, and the
    /// printed text is read back by that same name.
    /// </summary>
    private static string Print(XtraReport report, string name)
    {
        var printer = Printout.NewPrinter(name);
        report.CreateDocument();
        report.Print(printer);
        return Printout.Read(printer);
    }

    /// <summary>
    /// Turns (product, quantity, subtotal) tuples into SaleAnalysis rows, keeping their order.
    /// </summary>
    private static List<SaleAnalysis> Items(params (string Product, int Qty, double SubTotal)[] rows)
    {
        return new List<SaleAnalysis>(Array.ConvertAll(rows, r => new SaleAnalysis { Product = r.Product, Qty = r.Qty, SubTotal = r.SubTotal }));
    }

    private static List<T> List<T>(params T[] items) => new(items);

    /// <summary>
    /// With zero set, each optional section amount is 0, the member list is empty, the sale
    /// analysis heading is blank and ShowVat is false; payment types, gross and net sales and cash
    /// in drawer keep their amounts, which the zero test expects to still print.
    /// </summary>
    private static EndOfTheDay Takings(bool zero)
    {
        double OrZero(double amount) => zero ? 0 : amount;
        return Shop(new EndOfTheDay
        {
            paymentTypes = List(new PaymentType { PayMethod = "Cash", Qty = 3, Amount = 120.5 }, new PaymentType { PayMethod = "Card", Qty = 2, Amount = 80.25 }),
            grossSale = List(new GrossSale { Qty = 5, Amount = 200.75 }),
            netSale = List(new NetSale { Qty = 5, Amount = 167.29 }),
            notPaidCustomer = List(new NotPaidCustomer { Qty = 1, Amount = OrZero(15) }),
            expensesClass = List(new ExpensesClass { ExpenseName = "Milk", Expenses = OrZero(4.2) }, new ExpensesClass { ExpenseName = "Bread", Expenses = OrZero(2.3) }),
            todFloat = List(new TodFloat { FloatAmt = OrZero(50) }),
            vatCollected = List(new VatCollected { VatAmount = OrZero(33.46) }),
            profitClass = List(new ProfitClass { Profit = OrZero(60.1) }),
            customerPayment = List(new CustomerPayment { CustomerName = "Jane Doe", Paid = 25 }),
            refundClasses = List(new TotalRefundClass { Qty = 1, Amount = OrZero(9.99) }),
            discounts = List(new TotalDiscount { Discount = OrZero(3.5) }),
            vatDetails = List(new VatDetail { VatType = "Standard", Vat = 20, VatAmt = 30.12, NetTotal = 150.6, ShowVat = !zero }),
            totalCash = List(new TotalCash { CashinDrawer = 170.5 }),
            members = zero ? new List<MemberShipUsedClass>() : List(new MemberShipUsedClass { CustomerName = "Alice Member" }),
            saleAnalysis = List(new MainSaleAnylysis
            {
                Heading = zero ? string.Empty : "Department Sales",
                saleAnalyses = Items(("Tea", 4, 8.8)),
                saleAnalysesNot = Items(("Scone", 1, 2.5)),
                RefunAnalyses = Items(("Jam", 1, 3.2)),
            }),
        }, "Z Report");
    }

    /// <summary>
    /// When notAndRefunds is false the not-sold and refund lists are empty, and the test expects
    /// those sections to drop out; the sales 8.8 + 5.1 give the total 13.90.
    /// </summary>
    private static List<MainSaleAnylysis> SaleAnalysisData(bool notAndRefunds) => List(Shop(new MainSaleAnylysis
    {
        saleAnalyses = Items(("Tea", 4, 8.8), ("Coffee", 2, 5.1)),
        saleAnalysesNot = notAndRefunds ? Items(("Scone", 1, 2.5)) : new List<SaleAnalysis>(),
        RefunAnalyses = notAndRefunds ? Items(("Jam", 1, 3.2)) : new List<SaleAnalysis>(),
    }, "Sale Analysis"));

    /// <summary>
    /// The test expects the pence fields to print as plain counts and the pound fields as currency
    /// amounts; for example, twentyPnd 40 must print as 20: €40.00.
    /// </summary>
    private static List<MainCashup> CashupData() => List(Shop(new MainCashup
    {
        Cashup = List(new CashupPrint
        {
            oneP = 10, twoP = 5, fiveP = 4, tenP = 3, twentyP = 2, fiftyP = 1,
            onePnd = 12, twoPnd = 8, fivePnd = 20, tenPnd = 30, twentyPnd = 40, fiftyPnd = 50,
            CashinDrawer = 160.45, TodayFloat = 50, CalculatedTotal = 158, NetTotal = 110.45,
        }),
    }, "Cash Up"));

    /// <summary>
    /// Sales of 100.5 + 50.25 give the expected total 150.75; the refund list stays empty unless
    /// refunds is true.
    /// </summary>
    private static List<MainSalybyUser> UserSaleData(bool refunds) => List(Shop(new MainSalybyUser
    {
        userSales = List(new UserSale { UserName = "Sam", Amount = 100.5 }, new UserSale { UserName = "Lee", Amount = 50.25 }),
        userRefund = refunds ? List(new UserSale { UserName = "Lee", Amount = 5.5 }) : new List<UserSale>(),
    }, "Sales by User"));

    /// <summary>
    /// The two hours, 45.5 + 30.25, give the expected total of 75.75.
    /// </summary>
    private static List<MainHourlySale> HourlyData() => List(Shop(new MainHourlySale
    {
        hourlySales = List(new HourlySale { Hour = "09:00", TotalOrder = 3, Amount = 45.5 }, new HourlySale { Hour = "10:00", TotalOrder = 2, Amount = 30.25 }),
    }, "Hourly Sales"));

    /// <summary>
    /// The two products, 25.5 + 24, give the expected total of 49.50.
    /// </summary>
    private static List<MainSaleAnalysisTop> TopSaleData() => List(Shop(new MainSaleAnalysisTop
    {
        saleAnalyses = Items(("Tea", 10, 25.5), ("Coffee", 8, 24)),
    }, "Top Sellers"));

    /// <summary>
    /// The first and third rows share a user and NI number, so that user must print once with 40.5
    /// + 35.25 = 75.75, and the other user once with 80.00.
    /// </summary>
    private static List<MainUserWage> UserWageData() => List(new MainUserWage
    {
        ShopInfoBinding = ShopInfo("Wages"),
        userSalaryReps = List(
            new UserSalaryRep { UserName = "Sam Smith", NINumber = "AB123456C", TotalHours = 4, RatePerHour = 10.125, TotalWage = 40.5 },
            new UserSalaryRep { UserName = "Lee Jones", NINumber = "CD654321A", TotalHours = 8, RatePerHour = 10, TotalWage = 80 },
            new UserSalaryRep { UserName = "Sam Smith", NINumber = "AB123456C", TotalHours = 3.5, RatePerHour = 10.07, TotalWage = 35.25 }),
    });

    /// <summary>
    /// Two Dairy rows from one supplier and one Bakery row from another, so the department and
    /// supplier groupings each get two groups.
    /// </summary>
    private static List<MainLowStock> LowStockData() => List(new MainLowStock
    {
        ShopInfoBinding = ShopInfo("Low Stock"),
        LowStockBinding = List(
            new LowStock { Barcode = "5000001", Product = "Milk", Stock = 2, Department = "Dairy", SupplierName = "FreshCo" },
            new LowStock { Barcode = "5000002", Product = "Butter", Stock = 1, Department = "Dairy", SupplierName = "FreshCo" },
            new LowStock { Barcode = "5000003", Product = "Bread", Stock = 4, Department = "Bakery", SupplierName = "BakeHouse" }),
    });

    /// <summary>
    /// Two cancelled orders, only the first with a customer; the count line must read 2.
    /// </summary>
    private static List<MainCancelOrderHistory> CancelData() => List(new MainCancelOrderHistory
    {
        ShopInfoBinding = ShopInfo("Cancelled Orders Report"),
        cancelOrderHistories = List(
            new CancelOrderHistory { OrderID = 1001, UserName = "Sam", Reason = "Customer left", CancelDate = new DateTime(2024, 5, 1), CancelTime = "14:05", CustomerName = "Jane Doe" },
            new CancelOrderHistory { OrderID = 1002, UserName = "Lee", Reason = "Wrong order", CancelDate = new DateTime(2024, 5, 2), CancelTime = "09:30" }),
    });

    /// <summary>
    /// The optional logo is passed through to ShopInfo so the logo test can reuse this data.
    /// </summary>
    private static List<MainCashDrawerHistory> CashDrawerData(byte[] logo = null) => List(new MainCashDrawerHistory
    {
        ShopInfoBinding = ShopInfo("Cash Drawer Report", logo),
        cashDrawerHistories = List(
            new CashDrawerHistoryRep { UserName = "Sam", Reason = "Change given", OpenDate = new DateTime(2024, 5, 1), OpenTime = "10:15" },
            new CashDrawerHistoryRep { UserName = "Lee", Reason = "Float check", OpenDate = new DateTime(2024, 5, 1), OpenTime = "16:40" }),
    });

    // ------------------------------------------------------------------ takings

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("58mm")]
    public async Task TakingsPrintEverySectionWithTheCurrencyGiven(string size)
    {
        // The fourth argument, true, lets customer payments print; each expected string is an
        // amount from Takings with the euro sign, and the expenses 4.2 + 2.3 appear as the total
        // €6.50.
        var text = await Print(EndOfTheDayPrintClass.PrintReport("Till", List(Takings(zero: false)), Currency, true, size), "Takings");

        AssertShop(text, "Z Report");
        foreach (var expected in new[]
        {
            "Cash", "€120.50", "Card", "€80.25", "€200.75", "€167.29", "Not Paid", "€15.00", "Milk", "€4.20", "€6.50",
            "€50.00", "€33.46", "€60.10", "Jane Doe", "€25.00", "Refunds", "€9.99", "€3.50", "Standard", "20%", "€30.12", "€150.60", "€170.50",
        })
        {
            Assert.Contains(expected, text);
        }
        // Members and the sale analysis sections are checked only for 80mm, the one size where
        // this test expects them.
        if (size == "80mm")
        {
            Assert.Contains("Alice Member", text);
            Assert.Contains("Department Sales", text);
            Assert.Contains("Tea", text);
            Assert.Contains("8.80", text);
            Assert.Contains("Scone", text);
            Assert.Contains("Jam", text);
        }
    }

    [Theory]
    [InlineData("80mm")]
    [InlineData("A4")]
    [InlineData("58mm")]
    public async Task TakingsLeaveOutZeroSectionsAndCustomerPaymentsWhenNotShown(string size)
    {
        // False for customer payments with zeroed data: every section whose amount is 0, the empty
        // member list and the customer payments must be absent, while payments, gross sales and
        // cash in drawer still print.
        var text = await Print(EndOfTheDayPrintClass.PrintReport("Till", List(Takings(zero: true)), Currency, false, size), "Takings");

        Assert.Contains("€120.50", text);
        Assert.Contains("€200.75", text);
        Assert.Contains("€170.50", text);
        foreach (var hidden in new[] { "Customer Payments", "Jane Doe", "Not Paid", "Expenses", "Float", "VAT Collected", "Profit", "Refunds", "Discounts", "VAT Details", "Members", "Sale Analysis", "Tea" })
        {
            Assert.DoesNotContain(hidden, text);
        }
    }

    // ------------------------------------------------------------------ the other end-of-day jobs

    [Theory]
    [InlineData("A4", true)]
    [InlineData("80mm", true)]
    [InlineData("A4", false)]
    [InlineData("80mm", false)]
    public async Task SaleAnalysisPrintsSalesAndLeavesOutEmptyNotAndRefundSections(string size, bool notAndRefunds)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintReportSale("Till", SaleAnalysisData(notAndRefunds), Currency, size), "SaleAnalysis");

        AssertShop(text, "Sale Analysis");
        Assert.Contains("Tea", text);
        Assert.Contains("€8.80", text);
        Assert.Contains("€13.90", text);
        // Assert.Equal against the flag checks both ways: the not-sold and refund rows must appear
        // when their lists have entries and disappear when they are empty.
        Assert.Equal(notAndRefunds, text.Contains("Scone") && text.Contains("€2.50"));
        Assert.Equal(notAndRefunds, text.Contains("Jam") && text.Contains("€3.20"));
        Assert.Equal(notAndRefunds, text.Contains("Refunds"));
    }

    [Fact]
    public async Task CashupPrintsCoinAndNoteCountsAndTotals()
    {
        var text = await Print(EndOfTheDayPrintClass.PrintCashupReport("Till", CashupData(), Currency, "A4"), "Cashup");

        AssertShop(text, "Cash Up");
        // Pence denominations print their counts and pound ones print amounts; €50.00 matches both
        // the today float and the fifty-pound amount.
        foreach (var expected in new[] { "1 P: 10", "2 P: 5", "50 P: 1", "1: €12.00", "20: €40.00", "50: €50.00", "€160.45", "€50.00", "€110.45" })
        {
            Assert.Contains(expected, text);
        }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public async Task UserSalesPrintSalesPerUserAndRefundsOnlyWhenThereAreSome(bool refunds)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintUserSaleReport("Till", UserSaleData(refunds), Currency, "A4"), "UserSale");

        AssertShop(text, "Sales by User");
        Assert.Contains("€100.50", text);
        Assert.Contains("€50.25", text);
        Assert.Contains("€150.75", text);
        // The refunds heading and amount must appear only when the refund list has entries.
        Assert.Equal(refunds, text.Contains("Refunds by User"));
        Assert.Equal(refunds, text.Contains("€5.50"));
    }

    [Theory]
    [InlineData("A4")]
    [InlineData("80mm")]
    public async Task HourlySalesPrintEachHourAndTheTotal(string size)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintHourlySaleReport("Till", HourlyData(), Currency, size), "Hourly");

        AssertShop(text, "Hourly Sales");
        Assert.Contains("12 High Street", text);
        foreach (var expected in new[] { "09:00", "€45.50", "10:00", "€30.25", "€75.75" })
        {
            Assert.Contains(expected, text);
        }
    }

    [Theory]
    [InlineData("A4")]
    [InlineData("80mm")]
    public async Task TopSellersPrintEachProductAndTheTotal(string size)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintReportTopSale("Till", TopSaleData(), Currency, size), "TopSale");

        AssertShop(text, "Top Sellers");
        foreach (var expected in new[] { "Tea", "€25.50", "Coffee", "€24.00", "€49.50" })
        {
            Assert.Contains(expected, text);
        }
    }

    [Fact]
    public async Task UserWagesGroupEachUsersShiftsUnderOneNameAndTotal()
    {
        var text = await Print(EndOfTheDayPrintClass.PrintReportUserWage("Till", UserWageData(), Currency, "A4"), "UserWage");

        AssertShop(text, "Wages", userName: false);
        // Each user's total follows a Total Wage label on the next line, matched with a bare
        // newline; the shared user's two shifts make 75.75.
        foreach (var expected in new[] { "AB123456C", "€40.50", "€35.25", "Total Wage\n€75.75", "Total Wage\n€80.00" })
        {
            Assert.Contains(expected, text);
        }
        // The shifts come in clock-in order; each user still prints once, with one total.
        Assert.Single(text.Split('\n'), line => line == "Sam Smith");
    }

    [Theory]
    [InlineData("A4", "Departments")]
    [InlineData("80mm", "Departments")]
    [InlineData("A4", "Products")]
    [InlineData("80mm", "Products")]
    [InlineData("A4", "Suppliers")]
    [InlineData("80mm", "Suppliers")]
    public async Task LowStockPrintsOnlyTheGroupingItsTypeAsksFor(string size, string type)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintReportLowStock("Till", LowStockData(), Currency, type, "Sam", size), "LowStock");

        AssertShop(text, "Low Stock");
        // Each check must be true only for its own type: departments print Department: lines,
        // suppliers print Supplier: lines, and products print the rows themselves, such as Butter,
        // which no other type shows.
        Assert.Equal(type == "Departments", text.Contains("Department: Dairy") && text.Contains("Department: Bakery"));
        Assert.Equal(type == "Suppliers", text.Contains("Supplier: FreshCo") && text.Contains("Supplier: BakeHouse"));
        Assert.Equal(type == "Products", text.Contains("Milk") && text.Contains("5000002") && text.Contains("Bread"));
        Assert.Equal(type == "Departments", text.Contains("Department: "));
        Assert.Equal(type == "Suppliers", text.Contains("Supplier: "));
        Assert.Equal(type == "Products", text.Contains("Butter"));
    }

    [Theory]
    [InlineData("A4")]
    [InlineData("80mm")]
    public async Task CancelledOrdersPrintEachOrderAndTheCount(string size)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintReportCancelOrder("Till", CancelData(), Currency, "Sam", size), "CancelOrder");

        AssertShop(text, "Cancelled Orders Report");
        foreach (var expected in new[] { "Order 1001", "01/05/2024", "Customer left", "Jane Doe", "Order 1002", "Wrong order", "Total Cancelled" })
        {
            Assert.Contains(expected, text);
        }
        // The count of cancelled orders must come on the line after its label.
        Assert.Contains("Total Cancelled" + Environment.NewLine + "2", text);
    }

    [Theory]
    [InlineData("A4")]
    [InlineData("80mm")]
    public async Task CashDrawerPrintsEachOpeningAndTheCount(string size)
    {
        var text = await Print(EndOfTheDayPrintClass.PrintReportCashDrawer("Till", CashDrawerData(), Currency, "Sam", size), "CashDrawer");

        AssertShop(text, "Cash Drawer Report");
        foreach (var expected in new[] { "01/05/2024", "10:15 Sam", "Change given", "16:40 Lee", "Float check" })
        {
            Assert.Contains(expected, text);
        }
        // The two openings must give a count of 2 on the line after the label.
        Assert.Contains("Total Openings" + Environment.NewLine + "2", text);
    }

    [Fact]
    public async Task ShopWithALogoPrintsThePictureInsteadOfItsName()
    {
        // A non-null logo array must replace the shop name with the picture marker while the
        // address lines stay.
        var text = await Print(EndOfTheDayPrintClass.PrintReportCashDrawer("Till", CashDrawerData(new byte[] { 1 }), Currency, "Sam", "A4"), "CashDrawer");

        Assert.Contains("[picture]", text);
        Assert.DoesNotContain("Corner Shop", text);
        Assert.Contains("Leeds", text);
    }

    // ------------------------------------------------------------------ the other class of each duplicated name

    [Theory]
    [InlineData("SaleAnalysis")]
    [InlineData("CashUp")]
    [InlineData("UserSale")]
    [InlineData("Hourly")]
    [InlineData("TopSelling")]
    [InlineData("UserWage")]
    [InlineData("LowStock")]
    public void TwinClassBuildsAndPrints(string twin)
    {
        (XtraReport report, object data, string expected) = twin switch
        {
            "SaleAnalysis" => ((XtraReport)new Sale_Reports.Sale_Reports.SaleAnalysisReport(), (object)SaleAnalysisData(true), "€2.50"),
            "CashUp" => (new Sale_Reports.Sale_Reports.CashUpReport(), CashupData(), "50: €50.00"),
            "UserSale" => (new Sale_Reports.Sale_Reports.UserSaleReport(), UserSaleData(true), "€150.75"),
            "Hourly" => (new Sale_Reports.Sale_Reports.HourlySaleReport(), HourlyData(), "€75.75"),
            "TopSelling" => (new Sale_Reports.Sale_Reports.TopSellingSaleAnalysisReport(), TopSaleData(), "€49.50"),
            "UserWage" => (new Sale_Reports.UserWageReport(), UserWageData(), "€75.75"),
            _ => (new Sale_Reports.New_folder.LowStockReport(), LowStockData(), "Butter"),
        };
        // With the class built directly, the test sets the values the print methods take as
        // arguments: the currency for every report, plus the grouping type and user name for low
        // stock.
        report.Parameters["Currency"].Value = Currency;
        if (twin == "LowStock")
        {
            report.Parameters["Type"].Value = "Products";
            report.Parameters["UserName"].Value = "Sam";
        }
        report.DataSource = data;
        // Turns off the report's warning about print margins that lie outside the printable area.
        report.ShowPrintMarginsWarning = false;

        var text = Print(report, twin);

        // Each twin must show the shop name and city from its header, plus one amount or product
        // its data produces.
        Assert.Contains("Corner Shop", text);
        Assert.Contains("Leeds", text);
        Assert.Contains(expected, text);
    }
}
