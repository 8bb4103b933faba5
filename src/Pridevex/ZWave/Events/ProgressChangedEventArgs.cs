/*
 * Reports progress as a ProgressStatuses value plus current and total counts, each readable and
 * writable through properties. Unlike the other event payloads here, it does not derive from
 * EventArgs.
 */
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Events
{
    /// <summary>
    /// Event that is delegated from the ApplicationLayer to the Runtime.
    /// </summary>
    public class ProgressChangedEventArgs
    {
        private ProgressStatuses mProgressStatus;
        private int mCurrent;
        private int mTotal;

        /// <summary>
        /// Assigns through the properties. Any values are accepted, including a Current above Total
        /// or negative numbers.
        /// </summary>
        public ProgressChangedEventArgs(ProgressStatuses status, int current, int total)
        {
            ProgressStatus = status;
            Current = current;
            Total = total;
        }

        public ProgressStatuses ProgressStatus
        {
            get
            {
                return mProgressStatus;
            }
            set
            {
                mProgressStatus = value;
            }
        }

        public int Current
        {
            get
            {
                return mCurrent;
            }
            set
            {
                mCurrent = value;
            }
        }

        public int Total
        {
            get
            {
                return mTotal;
            }
            set
            {
                mTotal = value;
            }
        }

    }
}
