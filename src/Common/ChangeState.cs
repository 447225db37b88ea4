namespace Lormebex.Common
{
    /// <summary>
    /// Called by a form after each edit, so the host can copy the form and redraw its report.
    /// </summary>
    public delegate void ChangeState();
}
