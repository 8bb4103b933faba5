/*
 * A list of device LEDs that adds a lookup by LED type.
 */
using System;
using System.Collections.Generic;

using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Devices
{
    public class DeviceLedCollection : List<IDeviceLed>
    {
        /// <summary>
        /// Scans in list order and returns the first LED whose Type matches, or null when none
        /// matches or the list is empty.
        /// </summary>
        public IDeviceLed GetByType(LedTypes type)
        {
            IDeviceLed LedRequest = null;

            foreach (IDeviceLed leds in this)
            {
                if (leds.Type == type)
                {
                    LedRequest = leds;
                    break;
                }
            }
            return LedRequest;
        }
    }
}
