namespace EPOSReports
{
    /// <summary>
    /// An entry of MainJobToken.jobClassReps; no report binds MainJobToken.
    /// </summary>
    public class JobTokenClass
    {
    }
}
