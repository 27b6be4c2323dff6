/*
 * Pairs a folder name with its parent as two strings behind pass-through properties; nothing links
 * or checks them, so unset values stay null.
 */
namespace PSTConverterWizard {
    public class FolderInfoClass {
        string _folderName, _parent;
        public FolderInfoClass() { }

        public string FolderName {
            get { return _folderName; }
            set { _folderName = value; }
        } //FolderName

        public string Parent {
            get { return _parent; }
            set { _parent = value; }
        } //Parent
    } //FolderInfoClass
}
