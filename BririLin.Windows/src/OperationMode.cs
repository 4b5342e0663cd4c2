namespace BririLin.Windows
{
    /// <summary>
    /// Define the operation mode whether it is add or delete or modify
    /// </summary>
    public enum OperationMode
    {
        /// <summary>
        /// Values start at 1, so default(OperationMode) matches no member.
        /// </summary>
        Add=1,

        Modify=2,

        Delete=3
    }
}
