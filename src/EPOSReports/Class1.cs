/*
 * Declares an empty public class with no members.
 */
namespace EPOSReports
{
    public class Class1
    {
    }
}
