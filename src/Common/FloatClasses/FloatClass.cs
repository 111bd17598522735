using System;

namespace Common.FloatClasses;

/// <summary>
/// One row of the float report (MainFloatClass.floatLst): a float amount put in the till, by whom
/// and when.
/// </summary>
public class FloatClass
{
    public string UserName { get; set; } = string.Empty;
    public DateTime FloatDate { get; set; } = DateTime.Now;
    public double FloatAmt { get; set; }
}
