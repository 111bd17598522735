using System;

namespace Common.CustomerClasses;

/// <summary>
/// One row of a customer's account statement (MainCustomerAccount.customerPaids): an order on the
/// account with what was paid and what is still owed. Each row also carries the customer's
/// details, which the statement prints once above its rows (as CustomerPaidOrdersRep does).
/// </summary>
public class AccountStatement
{
    public int CustomerID { get; set; }
    public string Name { get; set; } = string.Empty;
    public string PhoneNo { get; set; } = string.Empty;
    public string Address { get; set; } = string.Empty;
    public string Postcode { get; set; } = string.Empty;
    public int OrderNum { get; set; }
    public DateTime OrderDate { get; set; } = DateTime.Now;
    public double Total { get; set; }
    public double Paid { get; set; }
    public double Balance { get; set; }
}
