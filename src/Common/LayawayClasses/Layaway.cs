namespace Common.LayawayClasses;

/// <summary>
/// A held (layaway) order, printed by the hold report (MainLayawayClass.main).
/// </summary>
public class Layaway
{
}
