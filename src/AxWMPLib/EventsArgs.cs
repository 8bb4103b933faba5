/*
 * Defines the delegate types through which the control's events reach .NET handlers. Each one
 * pairs an object sender with an argument object of the matching _WMPOCXEvents_…Event type, so a
 * handler subscribes with a method of exactly that shape. The delegates hold no state: what an
 * event carries travels in its argument object, and because every delegate returns void, no
 * handler result reaches the code that raised the event.
 */
namespace AxWMPLib  {
    /// <summary>
    /// When several handlers are attached, invoking one of these delegates runs them in
    /// subscription order, and an exception thrown by one handler stops the handlers after it.
    /// </summary>
    public delegate void _WMPOCXEvents_AudioLanguageChangeEventHandler(object sender, _WMPOCXEvents_AudioLanguageChangeEvent e);

    public delegate void _WMPOCXEvents_BufferingEventHandler(object sender, _WMPOCXEvents_BufferingEvent e);

    public delegate void _WMPOCXEvents_CdromMediaChangeEventHandler(object sender, _WMPOCXEvents_CdromMediaChangeEvent e);

    public delegate void _WMPOCXEvents_ClickEventHandler(object sender, _WMPOCXEvents_ClickEvent e);

    public delegate void _WMPOCXEvents_CreatePartnershipCompleteEventHandler(object sender, _WMPOCXEvents_CreatePartnershipCompleteEvent e);

    public delegate void _WMPOCXEvents_CurrentItemChangeEventHandler(object sender, _WMPOCXEvents_CurrentItemChangeEvent e);

    public delegate void _WMPOCXEvents_CurrentMediaItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentMediaItemAvailableEvent e);

    public delegate void _WMPOCXEvents_CurrentPlaylistChangeEventHandler(object sender, _WMPOCXEvents_CurrentPlaylistChangeEvent e);

    public delegate void _WMPOCXEvents_CurrentPlaylistItemAvailableEventHandler(object sender, _WMPOCXEvents_CurrentPlaylistItemAvailableEvent e);

    /// <summary>
    /// The four device delegates that follow differ only in argument type, yet none of them
    /// converts to another. If the argument types are classes, one method taking (object sender,
    /// object e) can still be bound to each of them, because method group conversion allows
    /// contravariant reference-type parameters.
    /// </summary>
    public delegate void _WMPOCXEvents_DeviceConnectEventHandler(object sender, _WMPOCXEvents_DeviceConnectEvent e);

    public delegate void _WMPOCXEvents_DeviceDisconnectEventHandler(object sender, _WMPOCXEvents_DeviceDisconnectEvent e);

    public delegate void _WMPOCXEvents_DeviceStatusChangeEventHandler(object sender, _WMPOCXEvents_DeviceStatusChangeEvent e);

    public delegate void _WMPOCXEvents_DeviceSyncErrorEventHandler(object sender, _WMPOCXEvents_DeviceSyncErrorEvent e);

    public delegate void _WMPOCXEvents_DeviceSyncStateChangeEventHandler(object sender, _WMPOCXEvents_DeviceSyncStateChangeEvent e);

    public delegate void _WMPOCXEvents_DisconnectEventHandler(object sender, _WMPOCXEvents_DisconnectEvent e);

    public delegate void _WMPOCXEvents_DomainChangeEventHandler(object sender, _WMPOCXEvents_DomainChangeEvent e);

    public delegate void _WMPOCXEvents_DoubleClickEventHandler(object sender, _WMPOCXEvents_DoubleClickEvent e);

    public delegate void _WMPOCXEvents_DurationUnitChangeEventHandler(object sender, _WMPOCXEvents_DurationUnitChangeEvent e);

    public delegate void _WMPOCXEvents_EndOfStreamEventHandler(object sender, _WMPOCXEvents_EndOfStreamEvent e);

    /// <summary>
    /// KeyDown, KeyPress and KeyUp each have their own argument type, so handling all three needs
    /// three methods or the object-typed method described for the device events.
    /// </summary>
    public delegate void _WMPOCXEvents_KeyDownEventHandler(object sender, _WMPOCXEvents_KeyDownEvent e);

    public delegate void _WMPOCXEvents_KeyPressEventHandler(object sender, _WMPOCXEvents_KeyPressEvent e);

    public delegate void _WMPOCXEvents_KeyUpEventHandler(object sender, _WMPOCXEvents_KeyUpEvent e);

    public delegate void _WMPOCXEvents_MarkerHitEventHandler(object sender, _WMPOCXEvents_MarkerHitEvent e);

    public delegate void _WMPOCXEvents_MediaChangeEventHandler(object sender, _WMPOCXEvents_MediaChangeEvent e);

    /// <summary>
    /// Attribute strings that are added, changed and removed arrive through three separate delegate
    /// types, so subscribing to one reports only that kind of change.
    /// </summary>
    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringAddedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringAddedEvent e);

    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringChangedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringChangedEvent e);

    public delegate void _WMPOCXEvents_MediaCollectionAttributeStringRemovedEventHandler(object sender, _WMPOCXEvents_MediaCollectionAttributeStringRemovedEvent e);

    public delegate void _WMPOCXEvents_MediaErrorEventHandler(object sender, _WMPOCXEvents_MediaErrorEvent e);

    public delegate void _WMPOCXEvents_ModeChangeEventHandler(object sender, _WMPOCXEvents_ModeChangeEvent e);

    /// <summary>
    /// The mouse delegates follow the same pattern as the key delegates: one delegate and one
    /// argument type for each of the down, move and up events.
    /// </summary>
    public delegate void _WMPOCXEvents_MouseDownEventHandler(object sender, _WMPOCXEvents_MouseDownEvent e);

    public delegate void _WMPOCXEvents_MouseMoveEventHandler(object sender, _WMPOCXEvents_MouseMoveEvent e);

    public delegate void _WMPOCXEvents_MouseUpEventHandler(object sender, _WMPOCXEvents_MouseUpEvent e);

    public delegate void _WMPOCXEvents_OpenPlaylistSwitchEventHandler(object sender, _WMPOCXEvents_OpenPlaylistSwitchEvent e);

    public delegate void _WMPOCXEvents_OpenStateChangeEventHandler(object sender, _WMPOCXEvents_OpenStateChangeEvent e);

    public delegate void _WMPOCXEvents_PlayStateChangeEventHandler(object sender, _WMPOCXEvents_PlayStateChangeEvent e);

    public delegate void _WMPOCXEvents_PlaylistChangeEventHandler(object sender, _WMPOCXEvents_PlaylistChangeEvent e);

    /// <summary>
    /// Playlists that are added, removed and set as deleted likewise arrive through three distinct
    /// delegate types.
    /// </summary>
    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistAddedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistAddedEvent e);

    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistRemovedEvent e);

    public delegate void _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEventHandler(object sender, _WMPOCXEvents_PlaylistCollectionPlaylistSetAsDeletedEvent e);

    public delegate void _WMPOCXEvents_PositionChangeEventHandler(object sender, _WMPOCXEvents_PositionChangeEvent e);

    public delegate void _WMPOCXEvents_ScriptCommandEventHandler(object sender, _WMPOCXEvents_ScriptCommandEvent e);

    /// <summary>
    /// As in every delegate here, sender is typed object, so a handler must cast it before it can
    /// use the control that raised the event.
    /// </summary>
    public delegate void _WMPOCXEvents_WarningEventHandler(object sender, _WMPOCXEvents_WarningEvent e);
}
