namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    /// <summary>
    /// Ordered by severity, so None &lt; Warning &lt; Critical holds for comparisons.
    /// </summary>
    public enum ECutterWarningLevel
    {
        None,
        Warning,
        Critical,
    }
}
