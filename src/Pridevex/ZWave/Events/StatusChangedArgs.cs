/*
 * Carries an earlier and a later integer status value, both given at construction and both
 * writable afterward.
 */
using Pridevex.ZWave;
using Pridevex.ZWave.Events;
using Pridevex.ZWave.Devices;


namespace Pridevex.ZWave.Events {
    public class StatusChangedArgs {
        private int mPrevStatusValue;
        private int mNewStatusValue;

        /// <summary>
        /// Neither value is checked, and they are stored in the order given, previous first.
        /// </summary>
        public StatusChangedArgs(int prevValue, int newValue) {
            mPrevStatusValue = prevValue;
            mNewStatusValue = newValue;
        }

        public int PrevStatusValue {
            get { return this.mPrevStatusValue; }
            set { this.mPrevStatusValue = value; }
        }

        public int NewStatusValue {
            get { return this.mNewStatusValue; }
            set { this.mNewStatusValue = value; }
        }
    }
}
