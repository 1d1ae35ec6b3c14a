namespace Plugin
{
    /// <summary>
    /// The values of the host's actionFlag that colourmeter compares and sets by name: NONE, the
    /// user is at work (0); NEXTDLG, a saved configuration is replayed and each form moves on by
    /// itself (2); ABORT, the form is entered again after Back (3), which the meter's Paint
    /// consumes as the sibling colour pages do.
    /// </summary>
    public static class OPERATION
    {
        public const int NONE = 0;
        public const int NEXTDLG = 2;
        public const int ABORT = 3;
    }
}
