/*
 * Builds a fixed, in-memory catalog of device categories, each pairing a one-byte key with a name,
 * two descriptive strings and a list of subtypes whose own keys only mean something inside that
 * category. One shared instance is created on first use of the type, and every category object and
 * subtype list is built once as part of it, so repeated lookups hand back the same objects.
 * Callers first resolve a category from a Types value or a raw byte through the two static
 * finders, then resolve a subtype on the returned category by key or by SpecificDeviceTypes name.
 * Both steps return null when nothing matches.
 */
using System;
using System.Collections.Generic;

namespace Pridevex.ZWave
{
    /// <summary>
    /// Each category is exposed through a getter-only property, so callers cannot swap one category
    /// object for another. The objects and lists those properties return can still be changed,
    /// though, and any change is seen by every other user of Instance.
    /// </summary>
    public class GenericDevices
    {
        /// <summary>
        /// The static initializer runs once, before first access, under the runtime's
        /// type-initialization lock, so concurrent first callers all see the same fully built
        /// object. Building it also builds all 22 categories and their subtype lists, because those
        /// are instance field initializers.
        /// </summary>
        private static GenericDevices instance = new GenericDevices();
        /// <summary>
        /// Both FindByName and FindByKey read categories through this property, so they always
        /// return objects owned by this one instance.
        /// </summary>
        public static GenericDevices Instance { get { return instance; } }

        /// <summary>
        /// Being private, this constructor stops any type outside this class from creating a second
        /// catalog or deriving from it. The empty body is enough, because the field initializers
        /// run before it and do all the building.
        /// </summary>
        private GenericDevices()
        {
        }
        
        /// <summary>
        /// Key 0x03, with four subtypes. Lists are in name order, not key order, so list position
        /// says nothing about a key: the doorbell comes first with key 0x12, and 0x00 comes second.
        /// FindSpecificByKey(0x04) passes indices 0 and 1 before returning the satellite receiver
        /// at index 2.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_AV_CONTROL_POINT = new GenericDevice(false, "GENERIC_TYPE_AV_CONTROL_POINT", 0x03, "Generic Type Av Control Point", "AV Control Point",
                                                                                       new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_DOORBELL", 0x12, "Specific Type Doorbell", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SATELLITE_RECEIVER", 0x04, "Specific Type Satellite Receiver", "Satellite Receiver"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SATELLITE_RECEIVER_V2", 0x11, "Specific Type Satellite Receiver V2", "Satellite Receiver V2")});
        /// <summary>
        /// The getter is virtual, but because the constructor is private, only types nested in this
        /// class could override it. It returns the same object on every call.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_AV_CONTROL_POINT
        {   get
            {
                return mGENERIC_TYPE_AV_CONTROL_POINT;
            }
        }
        
                
        /// <summary>
        /// Key 0x04. The category and both of its subtypes (0x00 and 0x01) have an empty Comment,
        /// so display text for this category has to come from Help, which every entry fills.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_DISPLAY = new GenericDevice(false, "GENERIC_TYPE_DISPLAY", 0x04, "Generic Type Display", "",
                                                                                new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_SIMPLE_DISPLAY", 0x01, "Specific Type Simple Display", "")});
        public virtual GenericDevice GENERIC_TYPE_DISPLAY
        {   get
            {
                return mGENERIC_TYPE_DISPLAY;
            }
        }
        
                
        /// <summary>
        /// Key 0x40. Subtype keys are reused across categories for unrelated devices. Here 0x01 is
        /// SPECIFIC_TYPE_DOOR_LOCK, but under GENERIC_TYPE_SWITCH_BINARY the same byte is the
        /// binary power switch, so a subtype key is only meaningful once the category is known. The
        /// secure keypad lock (0x03) is the only subtype here with an empty Comment.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_ENTRY_CONTROL = new GenericDevice(false, "GENERIC_TYPE_ENTRY_CONTROL", 0x40, "Generic Type Entry Control", "Entry Control",
                                                                                       new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_ADVANCED_DOOR_LOCK", 0x02, "Specific Type Advanced Door Lock", "Advanced Door Lock"),
                                                               new SpecificDevice("SPECIFIC_TYPE_DOOR_LOCK", 0x01, "Specific Type Door Lock", "Door Lock"),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class Not Used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SECURE_KEYPAD_DOOR_LOCK", 0x03, "Specific Type Secure Keypad Door Lock", "")});
         public virtual GenericDevice GENERIC_TYPE_ENTRY_CONTROL
        {   get
            {
                return mGENERIC_TYPE_ENTRY_CONTROL;
            }
        }
        
        
        /// <summary>
        /// Key 0x01. Category keys and subtype keys are separate spaces: FindByKey(0x01) always
        /// yields this category, while 0x01 as a subtype key means something different in each
        /// list. The portable installer tool (0x03) has an empty Comment.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_GENERIC_CONTROLLER = new GenericDevice(false, "GENERIC_TYPE_GENERIC_CONTROLLER", 0x01, "Generic Type Generic Controller", "Remote Controller",
                                                                                           new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_PORTABLE_INSTALLER_TOOL", 0x03, "Specific Type Portable Installer Tool", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_PORTABLE_REMOTE_CONTROLLER", 0x01, "Specific Type Portable Remote Controller", "Portable Remote Controller"),
                                                               new SpecificDevice("SPECIFIC_TYPE_PORTABLE_SCENE_CONTROLLER", 0x02, "Specific Type Portable Scene Controller", "Portable Scene Controller")});
        public virtual GenericDevice GENERIC_TYPE_GENERIC_CONTROLLER
        {   get
            {
                return mGENERIC_TYPE_GENERIC_CONTROLLER;
            }
        }
        
        
        /// <summary>
        /// Key 0x31, one above the pulse meter's 0x30. It has three subtypes with keys 0x00 to
        /// 0x02, so FindSpecificByKey(0x03) on this category scans all three and returns null.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_METER = new GenericDevice(false, "GENERIC_TYPE_METER", 0x31, "Generic Type Meter", "Meter",
                                                                              new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_ADV_ENERGY_CONTROL", 0x02, "Specific Type Adv Energy Control", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SIMPLE_METER", 0x01, "Specific Type Simple Meter", "Simple Meter")});
        
        /// <summary>
        /// Returns the shared meter category built by the initializer above.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_METER
        {   get
            {
                return mGENERIC_TYPE_METER;
            }
        }
        
        
        /// <summary>
        /// Key 0x30. Its only entry is SPECIFIC_TYPE_NOT_USED, so only FindSpecificByKey(0x00) or
        /// FindSpecificByName(SPECIFIC_TYPE_NOT_USED) finds anything here, and every other input
        /// yields null.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_METER_PULSE = new GenericDevice(false, "GENERIC_TYPE_METER_PULSE", 0x30, "Generic Type Meter Pulse", "Pulse Meter",
                                                                                    new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used")});
        public virtual GenericDevice GENERIC_TYPE_METER_PULSE
        {   get
            {
                return mGENERIC_TYPE_METER_PULSE;
            }
        }
        
        
        /// <summary>
        /// Key 0xFF, the largest value a byte holds, which still fits the byte-backed Types enum
        /// exactly. Like the pulse meter, its list holds nothing but the key 0x00 placeholder.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_NON_INTEROPERABLE = new GenericDevice(false, "GENERIC_TYPE_NON_INTEROPERABLE", 0xFF, "Generic Type Non Interoperable", "Non interoperable",
                                                                                    new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used")});
        public virtual GenericDevice GENERIC_TYPE_NON_INTEROPERABLE
        {   get
            {
                return mGENERIC_TYPE_NON_INTEROPERABLE;
            }
        }
        
        
        /// <summary>
        /// Key 0x0F. The Name of its real subtype is spelled exactly like the SpecificDeviceTypes
        /// member SPECIFIC_TYPE_REPEATER_SLAVE, and that exact spelling is what FindSpecificByName
        /// matches on.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_REPEATER_SLAVE = new GenericDevice(false, "GENERIC_TYPE_REPEATER_SLAVE", 0x0F, "Generic Type Repeater Slave", "Repeater Slave",
                                                                                       new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_REPEATER_SLAVE", 0x01, "Specific Type Repeater Slave", "Basic Repeater Slave")});
        public virtual GenericDevice GENERIC_TYPE_REPEATER_SLAVE
        {   get
            {
                return mGENERIC_TYPE_REPEATER_SLAVE;
            }
        }
        
        
        /// <summary>
        /// Key 0x50. Name ordering puts the 0x01 energy production entry before the 0x00
        /// placeholder.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SEMI_INTEROPERABLE = new GenericDevice(false, "GENERIC_TYPE_SEMI_INTEROPERABLE", 0x50, "Generic Type Semi Interoperable", "Semi Interoperable",
                                                                                   new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_ENERGY_PRODUCTION", 0x01, "Specific Type Energy Production", "Energy Production"),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used")});
        public virtual GenericDevice GENERIC_TYPE_SEMI_INTEROPERABLE
        {   get
            {
                return mGENERIC_TYPE_SEMI_INTEROPERABLE;
            }
        }
        
        
        /// <summary>
        /// Key 0xA1. This is the largest list: eleven subtypes covering keys 0x00 through 0x0A with
        /// none missing, and every Comment is empty, as is the category's own.
        /// FindSpecificByKey(0x09) has to scan to the last index, 10, making eleven comparisons.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SENSOR_ALARM = new GenericDevice(false, "GENERIC_TYPE_SENSOR_ALARM", 0xA1, "Generic Type Sensor Alarm", "",
                                                             new List<SpecificDevice>() {  new SpecificDevice("SPECIFIC_TYPE_ADV_ZENSOR_NET_ALARM_SENSOR", 0x05, "Specific Type Adv Zensor Net Alarm Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ADV_ZENSOR_NET_SMOKE_SENSOR", 0x0A, "Specific Type Adv Zensor Net Smoke Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_BASIC_ROUTING_ALARM_SENSOR", 0x01, "Specific Type Basic Routing Alarm Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_BASIC_ROUTING_SMOKE_SENSOR", 0x06, "Specific Type Basic Routing Smoke Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_BASIC_ZENSOR_NET_ALARM_SENSOR", 0x03, "Specific Type Basic Zensor Net Alarm Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_BASIC_ZENSOR_NET_SMOKE_SENSOR", 0x08, "Specific Type Basic Zensor Net Smoke Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ROUTING_ALARM_SENSOR", 0x02, "Specific Type Routing Alarm Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ROUTING_SMOKE_SENSOR", 0x07, "Specific Type Routing Smoke Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ZENSOR_NET_ALARM_SENSOR", 0x04, "Specific Type Zensor Net Alarm Sensor", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ZENSOR_NET_SMOKE_SENSOR", 0x09, "Specific Type Zensor Net Smoke Sensor", "")});

        /// <summary>
        /// Returns the shared alarm sensor category.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_SENSOR_ALARM
        {   get
            {
                return mGENERIC_TYPE_SENSOR_ALARM;
            }
        }
        
        
        /// <summary>
        /// Key 0x20, one below the multilevel sensor's 0x21. Its two subtypes sit at keys 0x00 and
        /// 0x01.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SENSOR_BINARY = new GenericDevice(false, "GENERIC_TYPE_SENSOR_BINARY", 0x20, "Generic Type Sensor Binary", "Binary Sensor",
                                                                                      new List<SpecificDevice>(){
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_ROUTING_SENSOR_BINARY", 0x01, "Specific Type Routing Sensor Binary", "Routing Binary Sensor")});
        
        public virtual GenericDevice GENERIC_TYPE_SENSOR_BINARY
        {   get
            {
                return mGENERIC_TYPE_SENSOR_BINARY;
            }
        }
        
        /// <summary>
        /// Key 0x21. The chimney fan, at key 0x02, is the only subtype here with an empty Comment.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SENSOR_MULTILEVEL = new GenericDevice(false, "GENERIC_TYPE_SENSOR_MULTILEVEL", 0x21, "Generic Type Sensor Multilevel", "Multilevel Sensor",
                                                                                          new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_CHIMNEY_FAN", 0x02, "Specific Type Chimney Fan", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_ROUTING_SENSOR_MULTILEVEL", 0x01, "Specific Type Routing Sensor Multilevel", "Routing Multilevel Sensor")});

        
        public virtual GenericDevice GENERIC_TYPE_SENSOR_MULTILEVEL
        {   get
            {
                return mGENERIC_TYPE_SENSOR_MULTILEVEL;
            }
        }
        
        
        /// <summary>
        /// Key 0x02. Here list order happens to follow key order 0x00 to 0x03, but
        /// FindSpecificByKey never relies on position, so reordering entries does not change
        /// lookups.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_STATIC_CONTROLLER = new GenericDevice(false, "GENERIC_TYPE_STATIC_CONTROLLER", 0x02, "Generic Type Static Controller", "Static Controller",
                                                                                          new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_PC_CONTROLLER", 0x01, "Specific Type Pc Controller", "PC Controller"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SCENE_CONTROLLER", 0x02, "Specific Type Scene Controller", "Scene Controller"),
                                                               new SpecificDevice("SPECIFIC_TYPE_STATIC_INSTALLER_TOOL", 0x03, "Specific Type Static Installer Tool", "")});
        /// <summary>
        /// Returns the shared static controller category.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_STATIC_CONTROLLER
        {   get
            {
                return mGENERIC_TYPE_STATIC_CONTROLLER;
            }
        }
        
        
        /// <summary>
        /// Key 0x10. Its subtype keys are 0x00, 0x01 and 0x03, with no 0x02, so
        /// FindSpecificByKey(0x02) walks all three entries and returns null.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SWITCH_BINARY = new GenericDevice(false, "GENERIC_TYPE_SWITCH_BINARY", 0x10, "Generic Type Switch Binary", "Binary Switch",
                                                                                      new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_POWER_SWITCH_BINARY", 0x01, "Specific Type Power Switch Binary", "Binary Power Switch"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SCENE_SWITCH_BINARY", 0x03, "Specific Type Scene Switch Binary", "Binary Scene Switch")});
        public virtual GenericDevice GENERIC_TYPE_SWITCH_BINARY
        {   get
            {
                return mGENERIC_TYPE_SWITCH_BINARY;
            }
        }
        
        
        /// <summary>
        /// Key 0x11, with seven subtypes. Key 0x02 is again absent (0x00, 0x01 and 0x03 to 0x07 are
        /// present), and the three motor-control subtypes have empty Comments.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SWITCH_MULTILEVEL = new GenericDevice(false, "GENERIC_TYPE_SWITCH_MULTILEVEL", 0x11, "Generic Type Switch Multilevel", "Multilevel Switch",
                                                                                          new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_CLASS_A_MOTOR_CONTROL", 0x05, "Specific Type Class A Motor Control", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_CLASS_B_MOTOR_CONTROL", 0x06, "Specific Type Class B Motor Control", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_CLASS_C_MOTOR_CONTROL", 0x07, "Specific Type Class C Motor Control", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_MOTOR_MULTIPOSITION", 0x03, "Specific Type Motor Multiposition", "Multiposition Motor"),
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_POWER_SWITCH_MULTILEVEL", 0x01, "Specific Type Power Switch Multilevel", "Multilevel Power Switch"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SCENE_SWITCH_MULTILEVEL", 0x04, "Specific Type Scene Switch Multilevel", "Multilevel Scene Switch")});
        /// <summary>
        /// Returns the shared multilevel switch category.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_SWITCH_MULTILEVEL
        {   get
            {
                return mGENERIC_TYPE_SWITCH_MULTILEVEL;
            }
        }
        
        
        /// <summary>
        /// Key 0x12, the same byte as the AV doorbell subtype key. That shows once more that
        /// category and subtype keys never collide in lookups, because they are searched in
        /// different places. Its five subtypes run 0x00 to 0x04.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SWITCH_REMOTE = new GenericDevice(false, "GENERIC_TYPE_SWITCH_REMOTE", 0x12, "Generic Type Switch Remote", "Remote Switch",
                                                                                      new List<SpecificDevice> { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SWITCH_REMOTE_BINARY", 0x01, "Specific Type Switch Remote Binary", "Binary Remote Switch"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SWITCH_REMOTE_MULTILEVEL", 0x02, "Specific Type Switch Remote Multilevel", "Multilevel Remote Switch"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SWITCH_REMOTE_TOGGLE_BINARY", 0x03, "Specific Type Switch Remote Toggle Binary", "Binary Toggle Remote Switch"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SWITCH_REMOTE_TOGGLE_MULTILEVEL", 0x04, "Specific Type Switch Remote Toggle Multilevel", "Multilevel Toggle Remote Switch")});
        public virtual GenericDevice GENERIC_TYPE_SWITCH_REMOTE
        {   get
            {
                return mGENERIC_TYPE_SWITCH_REMOTE;
            }
        }
        
        
        /// <summary>
        /// Key 0x13. It has three subtypes, 0x00 to 0x02, with the binary toggle at 0x01.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_SWITCH_TOGGLE = new GenericDevice(false, "GENERIC_TYPE_SWITCH_TOGGLE", 0x13, "Generic Type Switch Toggle", "Toggle Switch",
                                                                                      new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SWITCH_TOGGLE_BINARY", 0x01, "Specific Type Switch Toggle Binary", "Binary Toggle Switch"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SWITCH_TOGGLE_MULTILEVEL", 0x02, "Specific Type Switch Toggle Multilevel", "Multilevel Toggle Switch")});
        public virtual GenericDevice GENERIC_TYPE_SWITCH_TOGGLE
        {   get
            {
                return mGENERIC_TYPE_SWITCH_TOGGLE;
            }
        }
        
        
        /// <summary>
        /// Key 0x08, with seven subtypes covering 0x00 to 0x06. The setback (0x05) and setpoint
        /// (0x04) thermostats have empty Comments.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_THERMOSTAT = new GenericDevice(false, "GENERIC_TYPE_THERMOSTAT", 0x08, "Generic Type Thermostat", "Thermostat",
                                                                                   new List<SpecificDevice>  { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SETBACK_SCHEDULE_THERMOSTAT", 0x03, "Specific Type Setback Schedule Thermostat", "Setback Schedule Thermostat"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SETBACK_THERMOSTAT", 0x05, "Specific Type Setback Thermostat", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_SETPOINT_THERMOSTAT", 0x04, "Specific Type Setpoint Thermostat", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_THERMOSTAT_GENERAL", 0x02, "Specific Type Thermostat General", "Thermostat General"),
                                                               new SpecificDevice("SPECIFIC_TYPE_THERMOSTAT_GENERAL_V2", 0x06, "Specific Type Thermostat General V2", "Thermostat General V2"),
                                                               new SpecificDevice("SPECIFIC_TYPE_THERMOSTAT_HEATING", 0x01, "Specific Type Thermostat Heating", "Thermostat Heating")});
        /// <summary>
        /// Returns the shared thermostat category.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_THERMOSTAT
        {   get
            {
                return mGENERIC_TYPE_THERMOSTAT;
            }
        }
        
        
        /// <summary>
        /// Key 0x16. The category and both subtypes have empty Comments.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_VENTILATION = new GenericDevice(false, "GENERIC_TYPE_VENTILATION", 0x16, "Generic Type Ventilation", "",
                                                                                    new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_RESIDENTIAL_HRV", 0x01, "Specific Type Residential Hrv", "")});
        public virtual GenericDevice GENERIC_TYPE_VENTILATION
        {   get
            {
                return mGENERIC_TYPE_VENTILATION;
            }
        }
        
        
        /// <summary>
        /// Key 0x09. Two subtypes: the placeholder and the simple covering at 0x01.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_WINDOW_COVERING = new GenericDevice(false, "GENERIC_TYPE_WINDOW_COVERING", 0x09, "Generic Type Window Covering", "Window Covering",
                                                                                        new List<SpecificDevice>() {
                                                               new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", "Specific Device Class not used"),
                                                               new SpecificDevice("SPECIFIC_TYPE_SIMPLE_WINDOW_COVERING", 0x01, "Specific Type Simple Window Covering", "Simple Window Covering Control")});
        public virtual GenericDevice GENERIC_TYPE_WINDOW_COVERING
        {   get
            {
                return mGENERIC_TYPE_WINDOW_COVERING;
            }
        }
        
       
        /// <summary>
        /// Key 0x14. Its three subtypes list 0x02 before 0x01, and every Comment is empty.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_ZIP_GATEWAY = new GenericDevice(false, "GENERIC_TYPE_ZIP_GATEWAY", 0x14, "Generic Type Zip Gateway", "",
                                                                                    new List<SpecificDevice>() { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ZIP_ADV_GATEWAY", 0x02, "Specific Type Zip Adv Gateway", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ZIP_TUN_GATEWAY", 0x01, "Specific Type Zip Tun Gateway", "")});

        public virtual GenericDevice GENERIC_TYPE_ZIP_GATEWAY
        {   get
            {
                return mGENERIC_TYPE_ZIP_GATEWAY;
            }
        }
        
        
        /// <summary>
        /// Key 0x15. It uses the same subtype keys, 0x00 to 0x02, as the gateway, but each category
        /// creates its own SpecificDevice objects. Even the two SPECIFIC_TYPE_NOT_USED entries are
        /// different references, so compare subtypes by Key or Name, not by reference.
        /// </summary>
        private GenericDevice mGENERIC_TYPE_ZIP_NODE = new GenericDevice(false, "GENERIC_TYPE_ZIP_NODE", 0x15, "Generic Type Zip Node", "",
                                                                                 new List<SpecificDevice>() { new SpecificDevice("SPECIFIC_TYPE_NOT_USED", 0x00, "Specific Type Not Used", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ZIP_ADV_NODE", 0x02, "Specific Type Zip Adv Node", ""),
                                                               new SpecificDevice("SPECIFIC_TYPE_ZIP_TUN_NODE", 0x01, "Specific Type Zip Tun Node", "")});

        /// <summary>
        /// Returns the shared node category.
        /// </summary>
        public virtual GenericDevice GENERIC_TYPE_ZIP_NODE
        {   get
            {
                return mGENERIC_TYPE_ZIP_NODE;
            }
        }
        
        /// <summary>
        /// Maps an enum member to its category by comparing the member's text with each literal.
        /// There is no else, so all 22 tests run on every call, but the literals all differ, so at
        /// most one assigns. A value cast from an undeclared byte, such as (Types)0x05, prints as
        /// "5", matches nothing and yields null. Each literal must stay spelled exactly like its
        /// enum member, or that category can no longer be found.
        /// </summary>
        public static GenericDevice FindByName(Types name)
        {
            // Stays null when no literal matches.
            GenericDevice gt = null;
            // ToString is evaluated again for each test rather than once.
            if (name.ToString() == "GENERIC_TYPE_AV_CONTROL_POINT") gt = Instance.GENERIC_TYPE_AV_CONTROL_POINT;
            if (name.ToString() == "GENERIC_TYPE_DISPLAY") gt = Instance.GENERIC_TYPE_DISPLAY;
            if (name.ToString() == "GENERIC_TYPE_ENTRY_CONTROL") gt = Instance.GENERIC_TYPE_ENTRY_CONTROL;
            if (name.ToString() == "GENERIC_TYPE_GENERIC_CONTROLLER") gt = Instance.GENERIC_TYPE_GENERIC_CONTROLLER;
            if (name.ToString() == "GENERIC_TYPE_METER") gt = Instance.GENERIC_TYPE_METER;
            if (name.ToString() == "GENERIC_TYPE_METER_PULSE") gt = Instance.GENERIC_TYPE_METER_PULSE;
            if (name.ToString() == "GENERIC_TYPE_NON_INTEROPERABLE") gt = Instance.GENERIC_TYPE_NON_INTEROPERABLE;
            if (name.ToString() == "GENERIC_TYPE_REPEATER_SLAVE") gt = Instance.GENERIC_TYPE_REPEATER_SLAVE;
            if (name.ToString() == "GENERIC_TYPE_SEMI_INTEROPERABLE") gt = Instance.GENERIC_TYPE_SEMI_INTEROPERABLE;
            if (name.ToString() == "GENERIC_TYPE_SENSOR_ALARM") gt = Instance.GENERIC_TYPE_SENSOR_ALARM;
            if (name.ToString() == "GENERIC_TYPE_SENSOR_BINARY") gt = Instance.GENERIC_TYPE_SENSOR_BINARY;
            if (name.ToString() == "GENERIC_TYPE_SENSOR_MULTILEVEL") gt = Instance.GENERIC_TYPE_SENSOR_MULTILEVEL;
            if (name.ToString() == "GENERIC_TYPE_STATIC_CONTROLLER") gt = Instance.GENERIC_TYPE_STATIC_CONTROLLER;
            if (name.ToString() == "GENERIC_TYPE_SWITCH_BINARY") gt = Instance.GENERIC_TYPE_SWITCH_BINARY;
            if (name.ToString() == "GENERIC_TYPE_SWITCH_MULTILEVEL") gt = Instance.GENERIC_TYPE_SWITCH_MULTILEVEL;
            if (name.ToString() == "GENERIC_TYPE_SWITCH_REMOTE") gt = Instance.GENERIC_TYPE_SWITCH_REMOTE;
            if (name.ToString() == "GENERIC_TYPE_SWITCH_TOGGLE") gt = Instance.GENERIC_TYPE_SWITCH_TOGGLE;
            if (name.ToString() == "GENERIC_TYPE_THERMOSTAT") gt = Instance.GENERIC_TYPE_THERMOSTAT;
            if (name.ToString() == "GENERIC_TYPE_VENTILATION") gt = Instance.GENERIC_TYPE_VENTILATION;
            if (name.ToString() == "GENERIC_TYPE_WINDOW_COVERING") gt = Instance.GENERIC_TYPE_WINDOW_COVERING;
            if (name.ToString() == "GENERIC_TYPE_ZIP_GATEWAY") gt = Instance.GENERIC_TYPE_ZIP_GATEWAY;
            if (name.ToString() == "GENERIC_TYPE_ZIP_NODE") gt = Instance.GENERIC_TYPE_ZIP_NODE;
            // This is either null or an object owned by Instance, never a new copy.
            return gt;
        }
        /// <summary>
        /// Maps a raw byte to its category using the same no-else chain. The 22 bytes tested equal
        /// the Types values one for one, so for every declared member t, FindByKey((byte)t) and
        /// FindByName(t) return the same object. An undeclared byte such as 0x00 or 0x05 yields
        /// null.
        /// </summary>
        public static GenericDevice FindByKey(byte key)
        {
            // Stays null for bytes no test covers.
            GenericDevice gt = null;
            // The tests are not in numeric order, but because no byte repeats, their order cannot
            // change the result.
            if (key == 0x03) gt = Instance.GENERIC_TYPE_AV_CONTROL_POINT;
            if (key == 0x04) gt = Instance.GENERIC_TYPE_DISPLAY;
            if (key == 0x40) gt = Instance.GENERIC_TYPE_ENTRY_CONTROL;
            if (key == 0x01) gt = Instance.GENERIC_TYPE_GENERIC_CONTROLLER;
            if (key == 0x31) gt = Instance.GENERIC_TYPE_METER;
            if (key == 0x30) gt = Instance.GENERIC_TYPE_METER_PULSE;
            if (key == 0xFF) gt = Instance.GENERIC_TYPE_NON_INTEROPERABLE;
            if (key == 0x0F) gt = Instance.GENERIC_TYPE_REPEATER_SLAVE;
            if (key == 0x50) gt = Instance.GENERIC_TYPE_SEMI_INTEROPERABLE;
            if (key == 0xA1) gt = Instance.GENERIC_TYPE_SENSOR_ALARM;
            if (key == 0x20) gt = Instance.GENERIC_TYPE_SENSOR_BINARY;
            if (key == 0x21) gt = Instance.GENERIC_TYPE_SENSOR_MULTILEVEL;
            if (key == 0x02) gt = Instance.GENERIC_TYPE_STATIC_CONTROLLER;
            if (key == 0x10) gt = Instance.GENERIC_TYPE_SWITCH_BINARY;
            if (key == 0x11) gt = Instance.GENERIC_TYPE_SWITCH_MULTILEVEL;
            if (key == 0x12) gt = Instance.GENERIC_TYPE_SWITCH_REMOTE;
            if (key == 0x13) gt = Instance.GENERIC_TYPE_SWITCH_TOGGLE;
            if (key == 0x08) gt = Instance.GENERIC_TYPE_THERMOSTAT;
            if (key == 0x16) gt = Instance.GENERIC_TYPE_VENTILATION;
            if (key == 0x09) gt = Instance.GENERIC_TYPE_WINDOW_COVERING;
            if (key == 0x14) gt = Instance.GENERIC_TYPE_ZIP_GATEWAY;
            if (key == 0x15) gt = Instance.GENERIC_TYPE_ZIP_NODE;
            // Returns the matched category or null.
            return gt;
        }
        
        /// <summary>
        /// Backed by byte, so each member's numeric value is exactly its category's Key, for
        /// example (byte)GENERIC_TYPE_METER == 0x31. Adding a category means adding a member here,
        /// a field and property above, and a test in each finder.
        /// </summary>
        public enum Types : byte
        {
            
            GENERIC_TYPE_AV_CONTROL_POINT = 0x03,
            GENERIC_TYPE_DISPLAY = 0x04,
            GENERIC_TYPE_ENTRY_CONTROL = 0x40,
            GENERIC_TYPE_GENERIC_CONTROLLER = 0x01,
            GENERIC_TYPE_METER = 0x31,
            GENERIC_TYPE_METER_PULSE = 0x30,
            /// <summary>
            /// The top byte value; any constant above 0xFF would not compile in a byte-backed enum.
            /// </summary>
            GENERIC_TYPE_NON_INTEROPERABLE = 0xFF,
            GENERIC_TYPE_REPEATER_SLAVE = 0x0F,
            GENERIC_TYPE_SEMI_INTEROPERABLE = 0x50,
            GENERIC_TYPE_SENSOR_ALARM = 0xA1,
            GENERIC_TYPE_SENSOR_BINARY = 0x20,
            GENERIC_TYPE_SENSOR_MULTILEVEL = 0x21,
            GENERIC_TYPE_STATIC_CONTROLLER = 0x02,
            GENERIC_TYPE_SWITCH_BINARY = 0x10,
            GENERIC_TYPE_SWITCH_MULTILEVEL = 0x11,
            GENERIC_TYPE_SWITCH_REMOTE = 0x12,
            GENERIC_TYPE_SWITCH_TOGGLE = 0x13,
            GENERIC_TYPE_THERMOSTAT = 0x08,
            GENERIC_TYPE_VENTILATION = 0x16,
            GENERIC_TYPE_WINDOW_COVERING = 0x09,
            GENERIC_TYPE_ZIP_GATEWAY = 0x14,
            GENERIC_TYPE_ZIP_NODE = 0x15
        }
        

        /// <summary>
        /// These values are running ordinals from 0 to 56, not subtype keys:
        /// SPECIFIC_TYPE_DOOR_LOCK is 6, while its key in GENERIC_TYPE_ENTRY_CONTROL is 0x01.
        /// Passing (byte)SPECIFIC_TYPE_DOOR_LOCK to FindSpecificByKey on that category finds
        /// nothing, since the keys there run 0x00 to 0x03. Only the member names matter, through
        /// FindSpecificByName. Each member other than SPECIFIC_TYPE_NOT_USED names a subtype found
        /// in exactly one category.
        /// </summary>
        public enum SpecificDeviceTypes
        {
            /// <summary>
            /// The ordinal 0 here differs from this subtype's key, 0x12.
            /// </summary>
            SPECIFIC_TYPE_DOORBELL = 0,
            /// <summary>
            /// A single member stands for the placeholder in all 22 lists, even though its ordinal
            /// is 1 and its key there is 0x00.
            /// </summary>
            SPECIFIC_TYPE_NOT_USED = 1,
            SPECIFIC_TYPE_SATELLITE_RECEIVER = 2,
            SPECIFIC_TYPE_SATELLITE_RECEIVER_V2 = 3,
            SPECIFIC_TYPE_SIMPLE_DISPLAY = 4,
            SPECIFIC_TYPE_ADVANCED_DOOR_LOCK = 5,
            SPECIFIC_TYPE_DOOR_LOCK = 6,
            SPECIFIC_TYPE_SECURE_KEYPAD_DOOR_LOCK = 7,
            SPECIFIC_TYPE_PORTABLE_INSTALLER_TOOL = 8,
            SPECIFIC_TYPE_PORTABLE_REMOTE_CONTROLLER = 9,
            SPECIFIC_TYPE_PORTABLE_SCENE_CONTROLLER = 10,
            SPECIFIC_TYPE_ADV_ENERGY_CONTROL = 11,
            SPECIFIC_TYPE_SIMPLE_METER = 12,
            SPECIFIC_TYPE_REPEATER_SLAVE = 13,
            SPECIFIC_TYPE_ENERGY_PRODUCTION = 14,
            SPECIFIC_TYPE_ADV_ZENSOR_NET_ALARM_SENSOR = 15,
            SPECIFIC_TYPE_ADV_ZENSOR_NET_SMOKE_SENSOR = 16,
            SPECIFIC_TYPE_BASIC_ROUTING_ALARM_SENSOR = 17,
            SPECIFIC_TYPE_BASIC_ROUTING_SMOKE_SENSOR = 18,
            SPECIFIC_TYPE_BASIC_ZENSOR_NET_ALARM_SENSOR = 19,
            SPECIFIC_TYPE_BASIC_ZENSOR_NET_SMOKE_SENSOR = 20,
            SPECIFIC_TYPE_ROUTING_ALARM_SENSOR = 21,
            SPECIFIC_TYPE_ROUTING_SMOKE_SENSOR = 22,
            SPECIFIC_TYPE_ZENSOR_NET_ALARM_SENSOR = 23,
            SPECIFIC_TYPE_ZENSOR_NET_SMOKE_SENSOR = 24,
            SPECIFIC_TYPE_ROUTING_SENSOR_BINARY = 25,
            SPECIFIC_TYPE_CHIMNEY_FAN = 26,
            SPECIFIC_TYPE_ROUTING_SENSOR_MULTILEVEL = 27,
            SPECIFIC_TYPE_PC_CONTROLLER = 28,
            SPECIFIC_TYPE_SCENE_CONTROLLER = 29,
            SPECIFIC_TYPE_STATIC_INSTALLER_TOOL = 30,
            SPECIFIC_TYPE_POWER_SWITCH_BINARY = 31,
            SPECIFIC_TYPE_SCENE_SWITCH_BINARY = 32,
            SPECIFIC_TYPE_CLASS_A_MOTOR_CONTROL = 33,
            SPECIFIC_TYPE_CLASS_B_MOTOR_CONTROL = 34,
            SPECIFIC_TYPE_CLASS_C_MOTOR_CONTROL = 35,
            SPECIFIC_TYPE_MOTOR_MULTIPOSITION = 36,
            SPECIFIC_TYPE_POWER_SWITCH_MULTILEVEL = 37,
            SPECIFIC_TYPE_SCENE_SWITCH_MULTILEVEL = 38,
            SPECIFIC_TYPE_SWITCH_REMOTE_BINARY = 39,
            SPECIFIC_TYPE_SWITCH_REMOTE_MULTILEVEL = 40,
            SPECIFIC_TYPE_SWITCH_REMOTE_TOGGLE_BINARY = 41,
            SPECIFIC_TYPE_SWITCH_REMOTE_TOGGLE_MULTILEVEL = 42,
            SPECIFIC_TYPE_SWITCH_TOGGLE_BINARY = 43,
            SPECIFIC_TYPE_SWITCH_TOGGLE_MULTILEVEL = 44,
            SPECIFIC_TYPE_SETBACK_SCHEDULE_THERMOSTAT = 45,
            SPECIFIC_TYPE_SETBACK_THERMOSTAT = 46,
            SPECIFIC_TYPE_SETPOINT_THERMOSTAT = 47,
            SPECIFIC_TYPE_THERMOSTAT_GENERAL = 48,
            SPECIFIC_TYPE_THERMOSTAT_GENERAL_V2 = 49,
            SPECIFIC_TYPE_THERMOSTAT_HEATING = 50,
            SPECIFIC_TYPE_RESIDENTIAL_HRV = 51,
            SPECIFIC_TYPE_SIMPLE_WINDOW_COVERING = 52,
            SPECIFIC_TYPE_ZIP_ADV_GATEWAY = 53,
            SPECIFIC_TYPE_ZIP_TUN_GATEWAY = 54,
            SPECIFIC_TYPE_ZIP_ADV_NODE = 55,
            SPECIFIC_TYPE_ZIP_TUN_NODE = 56
        }

        /// <summary>
        /// Holds one subtype entry. Its four values are set only by the constructor and exposed
        /// only through getters, so nothing can change them afterwards.
        /// </summary>
        public class SpecificDevice
        {
            /// <summary>
            /// Matched by exact string equality against SpecificDeviceTypes member names, so its
            /// spelling must equal a member's spelling.
            /// </summary>
            private String mName;
            /// <summary>
            /// Unique within its owning category's list, but reused across categories, as the field
            /// comments above show.
            /// </summary>
            private byte mKey;
            /// <summary>
            /// Filled for every entry built in this catalog.
            /// </summary>
            private String mHelp;
            /// <summary>
            /// Empty for many entries, such as every alarm sensor subtype.
            /// </summary>
            private String mComment;

            /// <summary>
            /// Stores the arguments as given, without checks. A null name never equals an enum
            /// member's text, so that entry would never be found by name.
            /// </summary>
            public SpecificDevice(String name, byte key, String help, String comment)
            {
                this.mName = name;
                this.mKey = key;
                this.mHelp = help;
                this.mComment = comment;

            }
            /// <summary>
            /// The identifier text that FindSpecificByName compares against.
            /// </summary>
            public virtual String Name
            {
                get
                {
                    return mName;
                }
            }
            /// <summary>
            /// The byte that FindSpecificByKey compares against.
            /// </summary>
            public virtual byte Key
            {
                get
                {
                    return mKey;
                }
            }
            /// <summary>
            /// Help descriptor
            /// </summary>
            public virtual String Help
            {
                get
                {
                    return mHelp;
                }
            }
            /// <summary>
            /// Comment descriptor
            /// </summary>
            public virtual String Comment
            {
                get
                {
                    return mComment;
                }
            }
        }
        /// <summary>
        /// Holds one category: its identity and descriptive strings, which cannot change after
        /// construction, plus the list of its subtypes, which can.
        /// </summary>
        public class GenericDevice
        {
            /// <summary>
            /// Every category built in this catalog passes false here, so ReadOnly reports false
            /// for all of them.
            /// </summary>
            private bool mReadOnly;
            /// <summary>
            /// Spelled exactly like the matching Types member, for example "GENERIC_TYPE_METER".
            /// </summary>
            private String mName;
            /// <summary>
            /// Equals the numeric value of the matching Types member.
            /// </summary>
            private byte mKey;
            private String mHelp;
            private String mComment;
            /// <summary>
            /// Holds the list object passed in, not a copy. The catalog builds a separate list for
            /// each category, so no two categories share one.
            /// </summary>
            List<SpecificDevice> mSpecificDevices;
            
            /// <summary>
            /// Accepts the list as given. Both finders on this class read it without a null check.
            /// </summary>
            public GenericDevice(bool readOnly, String name, byte key, String help, String comment, List<SpecificDevice> specificDevices)
            {
                this.mReadOnly = readOnly;
                this.mName = name;
                this.mKey = key;
                this.mHelp = help;
                this.mComment = comment;
                // Later changes to the caller's list show through here, since only the reference
                // is kept.
                this.mSpecificDevices = specificDevices;
                
            }
            /// <summary>
            /// Exposes the stored flag, which is false for every category in this catalog.
            /// </summary>
            public virtual bool ReadOnly
            {
                get
                {
                    return mReadOnly;
                }
            }
            public virtual String Name
            {
                get
                {
                    return mName;
                }
            }
            public virtual byte Key
            {
                get
                {
                    return mKey;
                }
            }
            /// <summary>
            /// Help descriptor
            /// </summary>
            public virtual String Help
            {
                get
                {
                    return mHelp;
                }
            }
            /// <summary>
            /// Comment descriptor
            /// </summary>
            public virtual String Comment
            {
                get
                {
                    return mComment;
                }
            }
            /// <summary>
            /// Returns the stored list itself. An Add or Remove by any caller changes what every
            /// later lookup on this shared category sees.
            /// </summary>
            public virtual List<SpecificDevice> SpecificDevices
            {
                get
                {
                    return mSpecificDevices;
                }
            }
            /// <summary>
            /// Scans the subtypes in list order, comparing each Name with the enum member's text,
            /// and returns the first hit. On the thermostat category,
            /// SPECIFIC_TYPE_THERMOSTAT_HEATING sits at index 6, so it takes seven comparisons. A
            /// member from another category, such as SPECIFIC_TYPE_DOOR_LOCK, scans all seven and
            /// returns null.
            /// </summary>
            public virtual SpecificDevice FindSpecificByName(SpecificDeviceTypes name)
            {
                // Stays null unless a name matches.
                SpecificDevice specificDevice = null;
                // Reads SpecificDevices on every pass, so it throws when the category was built
                // with a null list.
                for (int iLooper = 0; iLooper < this.SpecificDevices.Count; iLooper++) 
                {
                    // String == compares ordinally and is case-sensitive, and name.ToString() is
                    // recomputed on each pass.
                    if (this.SpecificDevices[iLooper].Name == name.ToString()) 
                    {
                        specificDevice = this.SpecificDevices[iLooper];
                        // Stops at the first match, so any later entry with the same name would
                        // never be reached.
                        return specificDevice;
                    }
                }
                // Reached only when no entry matched, so this returns null.
                return specificDevice;
            }
            /// <summary>
            /// Same linear scan as FindSpecificByName, but on the key byte. Keys are unique within
            /// every list in this catalog, so the first match is the only one. On
            /// GENERIC_TYPE_SWITCH_BINARY, key 0x03 is found at index 2.
            /// </summary>
            public virtual SpecificDevice FindSpecificByKey(byte key)
            {
                // Stays null unless a key matches.
                SpecificDevice specificDevice = null;
                // An absent key costs a full pass, at most eleven entries with the lists built
                // here.
                for (int iLooper = 0; iLooper < this.SpecificDevices.Count; iLooper++) 
                {
                    // Compares bytes directly, so no enum conversion is involved.
                    if (this.SpecificDevices[iLooper].Key == key) 
                    {
                        specificDevice = this.SpecificDevices[iLooper];
                        // Returns the shared entry object itself.
                        return specificDevice;
                    }
                }
                // Reached only on a miss, so this returns null.
                return specificDevice;
            }
        }
    }
}
