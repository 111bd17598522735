namespace Common.CustomerClasses;

/// <summary>
/// One row of a customer's account statement (MainCustomerAccount.customerPaids).
/// </summary>
public class AccountStatement
{
}
