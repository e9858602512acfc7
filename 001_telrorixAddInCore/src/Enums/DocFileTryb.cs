namespace telrorix.AddIn.Core.Enums
{
    /// <summary>
    /// The document mode (AddInSprawdzDaneResponse.DokumentTryb) with the values of TrybPliku.
    /// </summary>
    public enum DocFileTryb
    {
        ReadWrite = TrybPliku.EDYCJA,
        ReadOnly = TrybPliku.ODCZYT
    }
}
