/*
 * Describes one availability slot for a day index. It holds start and end times split into hour,
 * minute and an AM flag, next to an AllDay switch; all values default to zero or false.
 */
namespace Elravel.Shared.ServiceObjects
{
    /// <summary>
    /// Represents an account availability item
    /// </summary>
    public class AcctAvailItem
    {
        #region data members
        public bool Selected { get; set; }

        public string Desc { get; set; }

        public int DayIndex { get; set; }

        public bool AllDay { get; set; }

        public int StartHour { get; set; }

        public int StartMin { get; set; }

        public bool StartIsAM { get; set; }

        public int EndHour { get; set; }

        public int EndMin { get; set; }

        public bool EndIsAM { get; set; }
        #endregion data members
    }
}
