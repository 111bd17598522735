using System;
using System.Collections.Generic;
using System.IO;
using EPOSReports;

// Plays the till program's part: prints one butcher label and shows what the printer received.
var printer = "Butcher Scale";
var printout = Path.Combine(Path.GetTempPath(), "printers", printer + ".txt");
File.Delete(printout);
var label = new List<SearchProduct> { new SearchProduct { ProductName = "Lamb Chops", Barcode = "2000123004509", KgPrice = 12.99, Retail = 4.5 } };

var printed = LabelPrintClass.ButcherLabel(label, printer, "£");

Console.WriteLine("Printed: " + printed);
Console.WriteLine(File.ReadAllText(printout));
