namespace PSTConverterWizard {
    /// <summary>
    /// Defines file type data being read in an OPIM.
    /// </summary>
    public enum OPIMType { MBox, VCard, Text, Directory, Info, PkgInfo }
}
