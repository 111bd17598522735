/*
 * Checks label reports by printing to a printer name of the test's own and searching the whole
 * printout as a single string, so every Assert.Contains here is a substring check. The voucher and
 * product label reports are built and printed directly. ButcherLabel prints by itself and returns
 * whether it printed anything.
 */
using System;
using System.Collections.Generic;
using Common.VoucherClasses;
using EPOSReports.Label_Reports;
using Xunit;

namespace EPOSReports.Tests;

public class LabelTests
{
    [Fact]
    public void VoucherLabelPrintsBarcodeAmountAndExpiry()
    {
        var printer = Printout.NewPrinter("Voucher");
        // With NotExpire true the label shows the amount and the expiry date; the pound sign comes
        // from the report itself, since no currency is given.
        var voucher = new Voucher { Barcode = "VCH0001", Amount = 10, Expire = new DateTime(2027, 3, 31), NotExpire = true };
        var report = new VoucherLabelReport { DataSource = new List<MainVoucherClass> { new MainVoucherClass { vouchers = new List<Voucher> { voucher } } } };

        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("Gift Receipt", text);
        Assert.Contains("[barcode VCH0001]", text);
        Assert.Contains("Amount : £10.00", text);
        Assert.Contains("Expire Date : 31/03/2027", text);
    }

    [Fact]
    public void VoucherThatDoesNotExpireHidesAmountAndExpiry()
    {
        var printer = Printout.NewPrinter("Voucher");
        // With NotExpire false, only the barcode is expected, with no Amount or Expire Date text
        // at all.
        var voucher = new Voucher { Barcode = "VCH0002", Amount = 25, Expire = new DateTime(2027, 3, 31), NotExpire = false };
        var report = new VoucherLabelReport { DataSource = new List<MainVoucherClass> { new MainVoucherClass { vouchers = new List<Voucher> { voucher } } } };

        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("[barcode VCH0002]", text);
        Assert.DoesNotContain("Amount", text);
        Assert.DoesNotContain("Expire Date", text);
    }

    [Fact]
    public void ProductLabelsPrintEachProductsOwnOffer()
    {
        var printer = Printout.NewPrinter("Labels");
        var report = new ProductLabelReport
        {
            DataSource = new List<SearchProduct>
            {
                new SearchProduct { ProductName = "Milk", Barcode = "05000001", Retail = 1.2 },
                new SearchProduct { ProductName = "Bread", Barcode = "05000002", Retail = 2.5, OfferName = "2 for £4" },
            },
        };
        // The currency parameter is set before CreateDocument so that prices print with it: a
        // retail price of 1.2 prints as £1.20.
        report.Parameters["Currency"].Value = "£";

        report.CreateDocument();
        report.Print(printer);

        var text = Printout.Read(printer);
        Assert.Contains("£1.20", text);
        Assert.Contains("Bread", text);
        Assert.Contains("2 for £4", text);
    }

    [Fact]
    public void ButcherLabelPrintsEachRowWithTheCurrencyGiven()
    {
        var printer = Printout.NewPrinter("Butcher");
        var rows = new List<SearchProduct>
        {
            new SearchProduct { ProductName = "Lamb Chops", KgPrice = 12.99, Retail = 4.5 },
            new SearchProduct { ProductName = "Beef Mince", KgPrice = 8, Retail = 6.25 },
        };

        Assert.True(LabelPrintClass.ButcherLabel(rows, printer, "€"));

        var text = Printout.Read(printer);
        Assert.Contains("Lamb Chops", text);
        Assert.Contains("€12.99", text);
        Assert.Contains("€4.50", text);
        Assert.Contains("Beef Mince", text);
        Assert.Contains("€6.25", text);
    }

    [Fact]
    public void ButcherLabelWithNoRowsPrintsNothing()
    {
        var printer = Printout.NewPrinter("Butcher");

        // An empty list makes ButcherLabel return false without writing anything, so Read returns
        // an empty string.
        Assert.False(LabelPrintClass.ButcherLabel(new List<SearchProduct>(), printer, "€"));

        Assert.Equal(string.Empty, Printout.Read(printer));
    }
}
