using System.Linq;
using System.Text;
using System.Windows.Forms;
using Domino;
using System.IO;
using PocomailConverter;

namespace PSTConverterWizard
{
	public partial class MainWindow : Form
	{
        ///<summary>
        /// Logs the Exceptional Records in the error log file in the installation folder
        /// </summary>
        void fxLogEntry(string strLogEntry)
        {
            try
            {
                StreamWriter Sw;
                FileStream f_Stream = null;
                FileInfo f_Info;
                // Plain string concatenation, so the installation path must already end with a
                // separator.
                string strLogFileName = strInstallationPath + Df.s_StrErrorLogFileName;
                f_Info = new FileInfo(strLogFileName);
                //openning log file 
                if (!f_Info.Exists)
                {
                    // Create on a missing file returns an empty stream at position zero, so the
                    // first entry starts the file; an existing file is opened with Append so
                    // earlier entries are kept.
                    f_Stream = f_Info.Create();
                    
                }
                else
                    f_Stream = new FileStream(strLogFileName, FileMode.Append);

                //Writing log records in log file
                Sw = new StreamWriter(f_Stream);
                Sw.WriteLine(strLogEntry);
                // Closing the writer flushes the entry and closes the underlying stream; any
                // exception skips it and is swallowed below.
                Sw.Close();
            }
            catch
            {
            }
        }
	}
}
