namespace pridaLia.Duplicate_Eliminator.Core
{
    /// <summary>
    /// Enumaration of compare methods.
    /// </summary>
    public enum CompareTypeEnum
    {
        /// <summary>
        /// Defines a CRC32 compare.
        /// </summary>
        CRC32,
        /// <summary>
        /// Defines a MD5 compare.
        /// </summary>
        MD5,
        /// <summary>
        /// Defines a byte byte compare.
        /// </summary>
        BYTE
    }
}
