namespace EPOSReports
{
    /// <summary>
    /// A job printed on a job report or job token.
    /// </summary>
    public class JobClassRep
    {
    }
}
