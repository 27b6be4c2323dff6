/*
 * Holds one calendar entry as five plain strings behind pass-through properties with no checks, so
 * any value set is kept as given and unset ones stay null.
 */
namespace PSTConverterWizard {
    public class CalendarClass
    {
        string _senderName, _serial, _subject, _startingDate, _endingDate;
        public CalendarClass() { }

        public string SenderName {
            get { return _senderName; }
            set { _senderName = value; }
        } //SenderName

        public string Serial {
            get { return _serial; }
            set { _serial = value; }
        } //Serial

        public string Subject {
            get { return _subject; }
            set { _subject = value; }
        } //Subject

        /// <summary>
        /// Dates stay as text; nothing here parses them or checks that the end follows the start.
        /// </summary>
        public string StartingDate {
            get { return _startingDate; }
            set { _startingDate = value; }
        }

        public string EndingDate {
            get { return _endingDate; }
            set { _endingDate = value; }
        }
    } //CalendarClass
}
