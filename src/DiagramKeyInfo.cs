namespace CytaTra
{
    /// <summary>
    /// Callback that receives one message string, so a form can pass text to whichever handler
    /// displays messages.
    /// </summary>
    public delegate void  DelAddMess(string sMess);

    /// <summary>
    /// Callback with no arguments.
    /// </summary>
    public delegate void DeleVisitControl();

    /// <summary>
    /// language selection
    /// </summary>
    public enum LanguageStyte
    {
        /// <summary>
        /// chinese interface
        /// </summary>
        Chinese,
        /// <summary>
        /// English Interface
        /// </summary>
        Enlish
    }
}
