namespace DVRMS_Renamer
{
    /// <summary>
    /// What the wizard's pages share, for the life of the process.
    /// </summary>
    public static class Globals
    {
        public enum FormLayouts
        {
            flStandard,
            flProgress
        }

        public static string selectedFolderToScan;
        // Null until a page or the start sets it; the duplicate stage runs only while it is set.
        public static string selectedCompareFolder;
        public static bool compareFolders;
        public static FileList selectedFilesToScan = new FileList();
        public static FileList selectedFilesToRename = new FileList();
        public static FileList selectedFilesToDelete = new FileList();
    }
}
