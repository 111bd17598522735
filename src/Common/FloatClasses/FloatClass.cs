namespace Common.FloatClasses;

/// <summary>
/// One row of the float report (MainFloatClass.floatLst).
/// </summary>
public class FloatClass
{
}
