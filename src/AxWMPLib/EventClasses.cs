/*
 * Wraps each player event's arguments in one small object so they can be handed on as a single
 * value. Each class is built once, with all its values, by its only constructor, and is afterwards
 * only read. Nothing here validates, converts or copies a value, and the classes share no base
 * type or interface. The fields stay public and writable, so a handler that changes one changes
 * the object every other holder sees.
 */
namespace AxWMPLib
{
    // The argument objects of the player's events: each carries its event's parameters as public
    // fields, set by its constructor. Enum-typed parameters travel as int and IDispatch ones as object.
    public class _WMPOCXEvents_AudioLanguageChangeEvent
    {
        public int langID;

        public _WMPOCXEvents_AudioLanguageChangeEvent(int langID)
        {
            // this. is required because the parameter has the field's name. A bare langID = langID
            // would assign the parameter to itself and leave the field at 0.
            this.langID = langID;
        }
    }

    public class _WMPOCXEvents_BufferingEvent
    {
        public bool start;

        public _WMPOCXEvents_BufferingEvent(bool start)
        {
            this.start = start;
        }
    }

    public class _WMPOCXEvents_CdromMediaChangeEvent
    {
        /// <summary>
        /// cdromNum is stored as supplied, with no check against the drives present.
        /// </summary>
        public int cdromNum;

        public _WMPOCXEvents_CdromMediaChangeEvent(int cdromNum)
        {
            this.cdromNum = cdromNum;
        }
    }

    public class _WMPOCXEvents_ClickEvent
    {
        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;

        /// <summary>
        /// Click, DoubleClick, MouseDown, MouseMove and MouseUp all carry the same four values in
        /// the same order. They are separate classes, though, so a handler cannot treat them as one
        /// type.
        /// </summary>
        public _WMPOCXEvents_ClickEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _WMPOCXEvents_CreatePartnershipCompleteEvent
    {
        /// <summary>
        /// The sync device is the only interface parameter kept under its own type,
        /// WMPLib.IWMPSyncDevice. The other interface-valued parameters in this file are plain
        /// object.
        /// </summary>
        public WMPLib.IWMPSyncDevice pDevice;
        /// <summary>
        /// hrResult stays a raw int, and no exception is raised here for any value.
        /// </summary>
        public int hrResult;

        public _WMPOCXEvents_CreatePartnershipCompleteEvent(WMPLib.IWMPSyncDevice pDevice, int hrResult)
        {
            this.pDevice = pDevice;
            this.hrResult = hrResult;
        }
    }

    public class _WMPOCXEvents_CurrentItemChangeEvent
    {
        /// <summary>
        /// pdispMedia is object, so a reader must cast it to the interface it expects before use.
        /// </summary>
        public object pdispMedia;

        public _WMPOCXEvents_CurrentItemChangeEvent(object pdispMedia)
        {
            this.pdispMedia = pdispMedia;
        }
    }

    public class _WMPOCXEvents_CurrentMediaItemAvailableEvent
    {
        /// <summary>
        /// A null or empty name is stored unchanged.
        /// </summary>
        public string bstrItemName;

        public _WMPOCXEvents_CurrentMediaItemAvailableEvent(string bstrItemName)
        {
            this.bstrItemName = bstrItemName;
        }
    }

    public class _WMPOCXEvents_CurrentPlaylistChangeEvent
    {
        /// <summary>
        /// change is a raw int with no range check, as is PlaylistChange.change below.
        /// </summary>
        public int change;

        public _WMPOCXEvents_CurrentPlaylistChangeEvent(int change)
        {
            this.change = change;
        }
    }

    public class _WMPOCXEvents_CurrentPlaylistItemAvailableEvent
    {
        public string bstrItemName;

        public _WMPOCXEvents_CurrentPlaylistItemAvailableEvent(string bstrItemName)
        {
            this.bstrItemName = bstrItemName;
        }
    }

    public class _WMPOCXEvents_DeviceConnectEvent
    {
        public WMPLib.IWMPSyncDevice pDevice;

        public _WMPOCXEvents_DeviceConnectEvent(WMPLib.IWMPSyncDevice pDevice)
        {
            this.pDevice = pDevice;
        }
    }

    public class _WMPOCXEvents_DeviceDisconnectEvent
    {
        public WMPLib.IWMPSyncDevice pDevice;

        public _WMPOCXEvents_DeviceDisconnectEvent(WMPLib.IWMPSyncDevice pDevice)
        {
            this.pDevice = pDevice;
        }
    }

    public class _WMPOCXEvents_DeviceStatusChangeEvent
    {
        public WMPLib.IWMPSyncDevice pDevice;
        /// <summary>
        /// newStatus is stored without a range check.
        /// </summary>
        public int newStatus;

        public _WMPOCXEvents_DeviceStatusChangeEvent(WMPLib.IWMPSyncDevice pDevice, int newStatus)
        {
            this.pDevice = pDevice;
            this.newStatus = newStatus;
        }
    }

    public class _WMPOCXEvents_DeviceSyncErrorEvent
    {
        public WMPLib.IWMPSyncDevice pDevice;
        /// <summary>
        /// The device and the media item travel together, so one event names both.
        /// </summary>
        public object pMedia;

        public _WMPOCXEvents_DeviceSyncErrorEvent(WMPLib.IWMPSyncDevice pDevice, object pMedia)
        {
            this.pDevice = pDevice;
            this.pMedia = pMedia;
        }
    }

    public class _WMPOCXEvents_DeviceSyncStateChangeEvent
    {
        public WMPLib.IWMPSyncDevice pDevice;
        public int newState;

        public _WMPOCXEvents_DeviceSyncStateChangeEvent(WMPLib.IWMPSyncDevice pDevice, int newState)
        {
            this.pDevice = pDevice;
            this.newState = newState;
        }
    }

    public class _WMPOCXEvents_DisconnectEvent
    {
        /// <summary>
        /// result is a raw int, as in EndOfStreamEvent.
        /// </summary>
        public int result;

        public _WMPOCXEvents_DisconnectEvent(int result)
        {
            this.result = result;
        }
    }

    public class _WMPOCXEvents_DomainChangeEvent
    {
        /// <summary>
        /// strDomain is kept exactly as the event supplied it.
        /// </summary>
        public string strDomain;

        public _WMPOCXEvents_DomainChangeEvent(string strDomain)
        {
            this.strDomain = strDomain;
        }
    }

    public class _WMPOCXEvents_DoubleClickEvent
    {
        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;

        public _WMPOCXEvents_DoubleClickEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _WMPOCXEvents_DurationUnitChangeEvent
    {
        public int newDurationUnit;

        public _WMPOCXEvents_DurationUnitChangeEvent(int newDurationUnit)
        {
            // newDurationUnit is a raw int with no mapping here.
            this.newDurationUnit = newDurationUnit;
        }
    }

    public class _WMPOCXEvents_EndOfStreamEvent
    {
        public int result;

        public _WMPOCXEvents_EndOfStreamEvent(int result)
        {
            this.result = result;
        }
    }

    public class _WMPOCXEvents_KeyDownEvent
    {
        /// <summary>
        /// nKeyCode and nShiftState are shorts, the same type the mouse events use for nButton and
        /// nShiftState.
        /// </summary>
        public short nKeyCode;
        public short nShiftState;

        public _WMPOCXEvents_KeyDownEvent(short nKeyCode, short nShiftState)
        {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }

    public class _WMPOCXEvents_KeyPressEvent
    {
        /// <summary>
        /// KeyPress carries only nKeyAscii, with no shift state, unlike KeyDown and KeyUp.
        /// </summary>
        public short nKeyAscii;

        public _WMPOCXEvents_KeyPressEvent(short nKeyAscii)
        {
            this.nKeyAscii = nKeyAscii;
        }
    }

    public class _WMPOCXEvents_KeyUpEvent
    {
        public short nKeyCode;
        public short nShiftState;

        public _WMPOCXEvents_KeyUpEvent(short nKeyCode, short nShiftState)
        {
            this.nKeyCode = nKeyCode;
            this.nShiftState = nShiftState;
        }
    }

    public class _WMPOCXEvents_MarkerHitEvent
    {
        /// <summary>
        /// markerNum is stored as given, with no lookup against the media's markers.
        /// </summary>
        public int markerNum;

        public _WMPOCXEvents_MarkerHitEvent(int markerNum)
        {
            this.markerNum = markerNum;
        }
    }

    public class _WMPOCXEvents_MediaChangeEvent
    {
        /// <summary>
        /// item is object, like pdispMedia above.
        /// </summary>
        public object item;

        public _WMPOCXEvents_MediaChangeEvent(object item)
        {
            this.item = item;
        }
    }

    public class _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent
    {
        /// <summary>
        /// The Added and Removed events carry the same two strings in the same order: the attribute
        /// name and a single value.
        /// </summary>
        public string bstrAttribName;
        public string bstrAttribVal;

        public _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent(string bstrAttribName, string bstrAttribVal)
        {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }

    public class _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent
    {
        public string bstrAttribName;
        public string bstrOldAttribVal;
        /// <summary>
        /// The Changed event keeps both the old and the new value, so a handler can compare them
        /// from this one object.
        /// </summary>
        public string bstrNewAttribVal;

        public _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent(string bstrAttribName, string bstrOldAttribVal, string bstrNewAttribVal)
        {
            this.bstrAttribName = bstrAttribName;
            this.bstrOldAttribVal = bstrOldAttribVal;
            this.bstrNewAttribVal = bstrNewAttribVal;
        }
    }

    public class _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent
    {
        public string bstrAttribName;
        public string bstrAttribVal;

        public _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent(string bstrAttribName, string bstrAttribVal)
        {
            this.bstrAttribName = bstrAttribName;
            this.bstrAttribVal = bstrAttribVal;
        }
    }

    public class _WMPOCXEvents_MediaErrorEvent
    {
        /// <summary>
        /// pMediaObject is object, and the reader casts it to the interface it expects.
        /// </summary>
        public object pMediaObject;

        public _WMPOCXEvents_MediaErrorEvent(object pMediaObject)
        {
            this.pMediaObject = pMediaObject;
        }
    }

    public class _WMPOCXEvents_ModeChangeEvent
    {
        public string modeName;
        public bool newValue;

        public _WMPOCXEvents_ModeChangeEvent(string modeName, bool newValue)
        {
            this.modeName = modeName;
            this.newValue = newValue;
        }
    }

    public class _WMPOCXEvents_MouseDownEvent
    {
        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;

        public _WMPOCXEvents_MouseDownEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _WMPOCXEvents_MouseMoveEvent
    {
        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;

        public _WMPOCXEvents_MouseMoveEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _WMPOCXEvents_MouseUpEvent
    {
        public short nButton;
        public short nShiftState;
        public int fX;
        public int fY;

        public _WMPOCXEvents_MouseUpEvent(short nButton, short nShiftState, int fX, int fY)
        {
            this.nButton = nButton;
            this.nShiftState = nShiftState;
            this.fX = fX;
            this.fY = fY;
        }
    }

    public class _WMPOCXEvents_OpenPlaylistSwitchEvent
    {
        /// <summary>
        /// pItem is object, like the other interface-valued arguments.
        /// </summary>
        public object pItem;

        public _WMPOCXEvents_OpenPlaylistSwitchEvent(object pItem)
        {
            this.pItem = pItem;
        }
    }

    /// <summary>
    /// OpenStateChange and PlayStateChange each carry only an int newState, which these classes
    /// never map to names.
    /// </summary>
    public class _WMPOCXEvents_OpenStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_OpenStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class _WMPOCXEvents_PlayStateChangeEvent
    {
        public int newState;

        public _WMPOCXEvents_PlayStateChangeEvent(int newState)
        {
            this.newState = newState;
        }
    }

    public class _WMPOCXEvents_PlaylistChangeEvent
    {
        /// <summary>
        /// playlist is object, like the other interface-valued arguments, and is paired with the
        /// int change.
        /// </summary>
        public object playlist;
        public int change;

        public _WMPOCXEvents_PlaylistChangeEvent(object playlist, int change)
        {
            this.playlist = playlist;
            this.change = change;
        }
    }

    public class _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent
    {
        /// <summary>
        /// The playlist collection events carry only the playlist's name, not the playlist object.
        /// </summary>
        public string bstrPlaylistName;

        public _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent(string bstrPlaylistName)
        {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }

    public class _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent
    {
        public string bstrPlaylistName;

        public _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent(string bstrPlaylistName)
        {
            this.bstrPlaylistName = bstrPlaylistName;
        }
    }

    public class _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent
    {
        public string bstrPlaylistName;
        /// <summary>
        /// varfIsDeleted is a bool, stored as given.
        /// </summary>
        public bool varfIsDeleted;

        public _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent(string bstrPlaylistName, bool varfIsDeleted)
        {
            this.bstrPlaylistName = bstrPlaylistName;
            this.varfIsDeleted = varfIsDeleted;
        }
    }

    public class _WMPOCXEvents_PositionChangeEvent
    {
        /// <summary>
        /// Both positions are doubles, so a handler can subtract them. For example, a newPosition
        /// of 12.5 and an oldPosition of 10.0 give a jump of 2.5.
        /// </summary>
        public double oldPosition;
        public double newPosition;

        public _WMPOCXEvents_PositionChangeEvent(double oldPosition, double newPosition)
        {
            this.oldPosition = oldPosition;
            this.newPosition = newPosition;
        }
    }

    public class _WMPOCXEvents_ScriptCommandEvent
    {
        /// <summary>
        /// scType and param are both strings, and neither is parsed here.
        /// </summary>
        public string scType;
        public string param;

        public _WMPOCXEvents_ScriptCommandEvent(string scType, string param)
        {
            this.scType = scType;
            this.param = param;
        }
    }

    public class _WMPOCXEvents_WarningEvent
    {
        public int warningType;
        public int param;
        public string description;

        /// <summary>
        /// warningType and param are stored as raw ints beside the free-text description.
        /// </summary>
        public _WMPOCXEvents_WarningEvent(int warningType, int param, string description)
        {
            this.warningType = warningType;
            this.param = param;
            this.description = description;
        }
    }
}
