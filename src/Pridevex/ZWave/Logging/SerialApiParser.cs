/*
 * Turns a serial API frame's command byte and payload bytes into readable log text.
 * GetParameterString switches on the command byte cast to CommandTypes. It then uses isHostToZW,
 * and for many commands isReq, to pick which byte layout to read, and appends each field as
 * "name=value; ", with lists written space-separated and closed by "; ". GetApplicationString
 * names the command byte through a caller-supplied enum type and falls back to the byte's
 * Tools.ToHexString text. Both methods treat a payload of exactly one byte equal to the command
 * byte the same way: GetApplicationString names it from HeaderTypes and GetParameterString returns
 * an empty string. Neither method keeps state between calls, so they can be called in any order.
 */
using System;
using System.Text;
using Pridevex.Framework;
using Pridevex.ZWave.Enums;

namespace Pridevex.ZWave.Logging
{
    /// <summary>
    /// SerialApiParser.
    /// </summary>
    public static class SerialApiParser
    {
        /// <summary>
        /// Function getting a parameter string related to serial commands.
        /// </summary>
        /// <param name="applicationByte">Application byte.</param>
        /// <param name="payload">Command payload.</param>
        /// <param name="isHostToZW">Flag indicating of  serial API command was from Host->ZW.</param>
        /// <param name="isReq">Flag indicating if serial API command is of REQUEST type.</param>
        /// <returns>String containing parameters.</returns>
        internal static string GetParameterString(byte applicationByte, byte[] payload, bool isHostToZW, bool isReq)
        {
            // The builder collects every field in append order, and its contents at the moment the
            // method leaves are what the caller gets back. That includes the case where an
            // exception is caught part way through a command. A null payload, a header-only
            // payload or a command with no matching case all return an empty string.
            StringBuilder str = new StringBuilder();

            // Only append parameters if parameters are more than applicationByte.
            if (payload != null)
            {
                // Skips parsing when the payload is a single byte equal to applicationByte, the
                // same test GetApplicationString uses to name the frame from HeaderTypes instead.
                // An empty payload passes this test because its Length is 0, not 1. Cases that
                // index payload[0] then throw, and the catch below leaves the result empty.
                if (payload.Length != 1 || payload[0] != applicationByte)
                {
                    // Catch serial API commands which not yet defined.
                    try
                    {
                        // Casting a byte to an enum never throws, so a value with no named member
                        // simply reaches the default case. Most cases index payload at fixed or
                        // length-derived offsets without checking Length first. A payload shorter
                        // than the layout throws IndexOutOfRangeException, which the empty catch
                        // swallows. The fields appended before the bad index stay in the output
                        // and the rest are dropped.
                        switch ((CommandTypes)applicationByte)
                        {
                            // Response layout read here: ver at 0, capabilities at 1, a mask
                            // length N at 2, N node mask bytes from index 3, then chip type at 3+N
                            // and chip version at 4+N. For example, with N = 29 the mask fills
                            // indices 3 to 31 and the chip fields sit at 32 and 33. Host-to-ZW
                            // frames of this command add nothing to the text.
                            case CommandTypes.CmdSerialApiGetInitData:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.ResponseGetSerialApiInitData.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("ver={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("capabilities={0}; ", Tools.ToHexString(payload[1])));

                                        // nodeID is a running counter over every bit of the mask,
                                        // not just the set ones, so bit c of mask byte i stands
                                        // for node 8*i + c + 1. Being a byte it can only count to
                                        // 255, so a mask longer than 32 bytes would carry it past
                                        // that limit.
                                        byte nodeID = 0;
                                        // With N = 0 no nodes field is written at all, not even an
                                        // empty one, and the chip fields follow capabilities
                                        // directly.
                                        if (payload[2] > 0)
                                        {
                                            str.Append(string.Format("nodes="));
                                            for (int i = 0; i < payload[2]; i++)
                                            {
                                                byte nodebyte = payload[i + 3];

                                                for (byte c = 0; c < 8; c++)
                                                {
                                                    nodeID++;
                                                    // Bits are tested from least to most significant.
                                                    // For example, mask bytes 0x05, 0x80 give nodes 001
                                                    // and 003 from the first byte (bits 0 and 2) and
                                                    // node 016 from bit 7 of the second. ToString("000")
                                                    // pads each decimal ID to three digits.
                                                    if ((nodebyte & (0x01 << c)) > 0)
                                                    {
                                                        str.Append(string.Format("{0} ", nodeID.ToString("000")));
                                                    }
                                                }
                                            }
                                            str.Append(string.Format("; "));
                                        }

                                        // The chip fields are addressed relative to the mask
                                        // length, so they are read even when N is 0, and then sit
                                        // at indices 3 and 4. When the frame is cut short,
                                        // whatever ver, capabilities and node text was appended
                                        // before the failing index stays in the output.
                                        str.Append(string.Format("chip_type={0}; ", Tools.ToHexString(payload[3 + payload[2]])));
                                        str.Append(string.Format("chip_version={0}; ", Tools.ToHexString(payload[4 + payload[2]])));
                                    }
                                    break;
                                }
                            // Only host-to-ZW frames are decoded here. The device options mask and
                            // the generic and specific types come from 0 to 2, then a count at 3
                            // is followed by that many nodeParm bytes from index 4. With a count
                            // of 0 the nodeParm field is left out entirely rather than written
                            // empty.
                            case CommandTypes.CmdSerialApiApplNodeInformation:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestApplicationNodeInformation.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("deviceOptionsMask={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[2])));
                                        if (payload[3] > 0)
                                        {
                                            str.Append(string.Format("nodeParm="));
                                            for (int i = 0; i < payload[3]; i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 4])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                    }
                                    break;
                                }
                            // Incoming frame layout: rxStatus at 0, source node at 1, command
                            // length L at 2, L command bytes from index 3, and an optional
                            // destination node right after the command at 3+L.
                            case CommandTypes.CmdApplicationCommandHandler:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestApplicationCommandHandler.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("rxStatus={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("sourceNode={0}; ", Tools.ToHexString(payload[1])));
                                        // With L = 0 the pCmd label is skipped, so destNode, when
                                        // present, follows sourceNode directly and is read from
                                        // index 3.
                                        if (payload[2] > 0)
                                        {
                                            str.Append(string.Format("pCmd="));
                                            for (int i = 0; i < payload[2]; i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 3])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                        // destNode is appended only when the payload has at least
                                        // one byte past the command. For L = 4 that means a Length
                                        // of 8 or more, with destNode read from index 7. A frame
                                        // that ends right after the command still logs everything
                                        // before it and simply has no destNode field.
                                        if (payload.Length > (3 + payload[2]))
                                        {
                                            str.Append(string.Format("destNode={0}; ", Tools.ToHexString(payload[3 + payload[2]])));
                                        }
                                    }
                                    break;
                                }
                            // Only the response direction is decoded, and only its first byte is
                            // logged; any further bytes in the payload are ignored.
                            case CommandTypes.CmdZWaveGetControllerCapabilities:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.ResponseZWGetControllerCapabilities.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Response layout: application version and revision at 0 and 1, then
                            // three two-byte identifiers for manufacturer, product type and
                            // product ID at 2 to 7. Each identifier is printed as two hex bytes in
                            // payload order. A supported-function bit mask fills the rest of the
                            // payload from index 8.
                            case CommandTypes.CmdSerialApiGetCapabilities:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.ResponseSerialApiGetCapabilities.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("AppVersion={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("AppRevision={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("ManufacturerId={0} {1}; ", Tools.ToHexString(payload[2]), Tools.ToHexString(payload[3])));
                                        str.Append(string.Format("ManufacturerProductType={0} {1}; ", Tools.ToHexString(payload[4]), Tools.ToHexString(payload[5])));
                                        str.Append(string.Format("ManufacturerProductId={0} {1}; ", Tools.ToHexString(payload[6]), Tools.ToHexString(payload[7])));

                                        // sFuncId counts every bit of the mask starting at 1, so
                                        // bit c of mask byte i stands for function 8*i + c + 1,
                                        // printed in hex. For example, payload[8] = 0x03 lists
                                        // functions 1 and 2, and bit 0 of payload[9] lists
                                        // function 9. The bound Length - 8 covers every byte after
                                        // the fixed fields. A byte counter passes 255 if that tail
                                        // is longer than 32 bytes.
                                        byte sFuncId = 0;
                                        str.Append(string.Format("SupportedFuncIds="));
                                        for (int i = 0; i < payload.Length - 8; i++)
                                        {
                                            byte func = payload[i + 8];
                                            for (byte c = 0; c < 8; c++)
                                            {
                                                sFuncId++;
                                                if ((func & (0x01 << c)) > 0)
                                                {
                                                    str.Append(string.Format("{0} ", Tools.ToHexString(sFuncId)));
                                                }
                                            }
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Both directions carry a single byte at index 0. Its label depends
                            // only on isHostToZW, so the request logs mode and the reply logs
                            // retVal.
                            case CommandTypes.CmdZWaveSetRFReceiveMode:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSetRFReceiveMode.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Host-to-ZW only: mode at 0 and intEnable at 1. Frames in the other
                            // direction produce no text for this command.
                            case CommandTypes.CmdZWaveSetSleepMode:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSetSleepMode.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("intEnable={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    break;
                                }
                            // This case shows the three-way split that many send-style commands
                            // below repeat. Host-to-ZW frames carry the request fields ending in
                            // funcID. ZW-to-host frames with isReq false are read as a one-byte
                            // retVal, and those with isReq true as funcID followed by txStatus.
                            case CommandTypes.CmdZWaveSendNodeInformation:
                                {
                                    // Check if Pridevex.ZWave. Logging.Commands.RequestZWSendNodeInformation.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("destNode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("txOptions={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[2])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Host-to-ZW layout: node ID at 0, data length D at 1, D data bytes
                            // from index 2, then txOptions at 2+D and funcID at 3+D. For example,
                            // [nodeID, 2, d0, d1, tx, f] puts txOptions at index 4 and funcID at
                            // 5.
                            case CommandTypes.CmdZWaveSendData:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSendData.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        // When D is 0 the pData field is omitted rather than
                                        // written empty.
                                        if (payload[1] > 0)
                                        {
                                            str.Append(string.Format("pData="));
                                            for (int i = 0; i < payload[1]; i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 2])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                        // txOptions and funcID are appended even when D is 0, and
                                        // in that case they come from indices 2 and 3.
                                        str.Append(string.Format("txOptions={0}; ", Tools.ToHexString(payload[2 + payload[1]])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[3 + payload[1]])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Host-to-ZW layout: node count N at 0, N node IDs from 1, data length
                            // D at 1+N, D data bytes from 2+N, then txOptions at 2+N+D and funcID
                            // at 3+N+D. Example: N = 2 and D = 3 put D at index 3, data at 4 to 6,
                            // txOptions at 7 and funcID at 8. When N is 0 nothing at all is
                            // appended for this direction.
                            case CommandTypes.CmdZWaveSendDataMulti:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSendDataMulti.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        if (payload[0] > 0)
                                        {
                                            str.Append(string.Format("pNodeIDList="));
                                            for (int i = 0; i < payload[0]; i++)
                                            {
                                                // Node IDs in this list are decimal and zero-padded
                                                // to three digits, unlike most single node fields in
                                                // this method, which go through Tools.ToHexString.
                                                str.Append(string.Format("{0} ", payload[1 + i].ToString("000")));
                                            }
                                            str.Append(string.Format("; "));
                                            // The data length byte sits right after the node list,
                                            // so its index moves with N, and with D = 0 the pData
                                            // label is skipped.
                                            if (payload[1 + payload[0]] > 0)
                                            {
                                                str.Append(string.Format("pData="));
                                                for (int i = 0; i < payload[1 + payload[0]] /* DataLength */; i++)
                                                {
                                                    // TxOption field and FuncID field must stay out ofthis loop, therefore the normal index
                                                    // i is not included in index calculcation
                                                    str.Append(string.Format("{0} ", Tools.ToHexString(payload[2 + payload[0] + i])));
                                                }
                                                str.Append(string.Format("; "));
                                            }
                                            // These offsets stay correct whether D is 0 or not,
                                            // since they are computed from D rather than from
                                            // where the data loop stopped.
                                            str.Append(string.Format("txOptions={0}; ", Tools.ToHexString(payload[2 + payload[0] + payload[1 + payload[0]]])));
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[3 + payload[0] + payload[1 + payload[0]]])));
                                        }
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Response layout: the first 12 bytes are decoded as text for ver, and
                            // byte 12 is library_type. The Length > 12 check requires at least 13
                            // bytes, and shorter responses produce no text instead of throwing.
                            case CommandTypes.CmdZWaveGetVersion:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.ResponseZWGetVersion.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        // Under UTF-7, printable ASCII bytes other than '+' decode
                                        // to the same characters. A '+' starts an encoded
                                        // sequence, though, so text containing '+' is not shown
                                        // byte for byte.
                                        UTF7Encoding utf7 = new UTF7Encoding();

                                        if (payload.Length > 12)
                                        {
                                            str.Append(string.Format("ver={0}; ", utf7.GetString(payload, 0, 12)));
                                            str.Append(string.Format("library_type={0}; ", Tools.ToHexString(payload[12])));
                                        }
                                    }
                                    break;
                                }
                            case CommandTypes.CmdZWaveRFPowerLevelSet:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRFPowerLevelSet
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("powerLevel={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Response layout: four Home ID bytes at 0 to 3, printed as separate
                            // hex values in payload order, then the node ID at 4 printed in
                            // decimal with three digits, so 5 becomes "005".
                            case CommandTypes.CmdMemoryGetId:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestMemoryGetId.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("HomeID={0} {1} {2} {3}; ", Tools.ToHexString(payload[0]), 
                                            Tools.ToHexString(payload[1]), Tools.ToHexString(payload[2]), Tools.ToHexString(payload[3])));
                                        
                                        str.Append(string.Format("NodeID={0}; ", payload[4].ToString("000")));
                                    }
                                    break;
                                }
                            // Host-to-ZW frames carry a two-byte offset at 0 and 1. It is printed
                            // as two hex values in payload order rather than combined into one
                            // number. The reply is read as a single byte.
                            case CommandTypes.CmdMemoryGetByte:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestMemoryGetByte.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("offset={0} {1}; ", Tools.ToHexString(payload[0]), Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Offset printing matches the get-byte case. Only indices 0 and 1 are
                            // logged for the request, so any bytes after them are not shown.
                            case CommandTypes.CmdMemoryPutByte:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestMemoryPutByte.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("offset={0} {1}; ", Tools.ToHexString(payload[0]), Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // The request logs the two-byte offset and a one-byte length at index
                            // 2. The reply is treated as pure buffer content and every payload
                            // byte from 0 to Length-1 is dumped. An empty reply still writes
                            // "buffer=; ".
                            case CommandTypes.CmdMemoryGetBuffer:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestMemoryGetBuffer.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("offset={0} {1}; ", Tools.ToHexString(payload[0]), Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("length={0}; ", Tools.ToHexString(payload[2])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("buffer="));
                                        for (int i = 0; i < payload.Length; i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[i])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Host-to-ZW layout: offset at 0 and 1, length at 2 and 3, buffer
                            // bytes from 4, and funcID in the last byte. The buffer is sized from
                            // the payload Length, not from the length field. A payload of 8 bytes
                            // logs indices 4 to 6 as buffer and index 7 as funcID. A 4-byte
                            // payload prints no buffer bytes and reads funcID from index 3.
                            case CommandTypes.CmdMemoryPutBuffer:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestMemoryPutBuffer.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("offset={0} {1}; ", Tools.ToHexString(payload[0]), Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("length={0} {1}; ", Tools.ToHexString(payload[2]), Tools.ToHexString(payload[3])));
                                        str.Append(string.Format("buffer="));
                                        for (int i = 0; i < (payload.Length - 5); i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 4])));
                                        }
                                        str.Append(string.Format("; "));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[payload.Length - 1])));
                                    }
                                    else
                                    {
                                        // ZW-to-host frames here carry one byte either way; isReq
                                        // only changes whether it is labelled RetVal or funcID.
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                    }
                                    break;
                                }
                            // Reply layout: Capability at 0, Security at 1, then Basic, Generic
                            // and Specific at 3, 4 and 5. None of the appends reads index 2, so it
                            // never appears in the text.
                            case CommandTypes.CmdZWaveGetNodeProtocolInfo:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWGetNodeProtocolInfo.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("bNodeID={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("Capability={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("Security={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("Basic={0}; ", Tools.ToHexString(payload[3])));
                                        str.Append(string.Format("Generic={0}; ", Tools.ToHexString(payload[4])));
                                        str.Append(string.Format("Specific={0}; ", Tools.ToHexString(payload[5])));
                                    }
                                    break;
                                }
                            // This is the only case that logs without checking isHostToZW or
                            // isReq: in either direction byte 0 is logged as funcID.
                            case CommandTypes.CmdZWaveSetDefault:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSetDefault.
                                    str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                    break;
                                }
                            // Same layout and offsets as the send-data case: destination at 0,
                            // length D at 1, data from 2, txOptions at 2+D and funcID at 3+D. With
                            // D = 0, txOptions and funcID come from 2 and 3.
                            case CommandTypes.CmdZWaveReplicationSendData:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWReplicationSendData.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("destNodeID={0}; ", Tools.ToHexString(payload[0])));
                                        if (payload[1] > 0)
                                        {
                                            str.Append(string.Format("pData="));
                                            for (int i = 0; i < payload[1]; i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 2])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                        str.Append(string.Format("txOptions={0}; ", Tools.ToHexString(payload[2 + payload[1]])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[3 + payload[1]])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The request carries source node, destination node and funcID at 0 to
                            // 2. In the other direction isReq chooses between a one-byte RetVal
                            // and funcID plus txStatus.
                            case CommandTypes.CmdZWaveAssignReturnRoute:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWAssignReturnRoute.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("bSrcNodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("bDstNodeID={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[2])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The request is node ID then funcID; the other direction is split by
                            // isReq as in the send cases.
                            case CommandTypes.CmdZWaveDeleteReturnRoute:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWDeleteReturnRoute.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Unlike its neighbours this case does not look at isReq, so every
                            // ZW-to-host frame is read as funcID at 0 and txStatus at 1. A
                            // one-byte frame logs funcID and then throws at index 1, leaving only
                            // funcID in the output.
                            case CommandTypes.CmdZWaveRequestNodeNeighborUpdate:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRequestNodeNeighborUpdate.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    break;
                                }
                            // Layout read here: status at 0, node ID at 1, and a length L at 2. L
                            // counts the basic, generic and specific bytes at 3 to 5 plus the
                            // command classes, which start at 6.
                            case CommandTypes.CmdApplicationControllerUpdate:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.ResponseApplicationControllerUpdate.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("bStatus={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("bNodeID={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("basic={0}; ", Tools.ToHexString(payload[3])));
                                        str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[4])));
                                        str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[5])));

                                        str.Append(string.Format("commandclasses="));
                                        // The class count is L - 3 because the three type bytes
                                        // are part of L, so L = 5 prints payload[6] and
                                        // payload[7]. payload[2] is promoted to int before the
                                        // subtraction, so an L below 3 gives a negative bound and
                                        // the loop prints nothing.
                                        for (int i = 0; i < (payload[2] - 3); i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[6 + i])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Host-to-ZW frames are logged only when they have at least two bytes,
                            // mode and funcID. Replies of more than four bytes are read as funcID,
                            // status, source, a length L at 3, basic, generic and specific at 4 to
                            // 6 and L - 3 command classes from 7. Shorter replies log only funcID.
                            case CommandTypes.CmdZWaveAddNodeToNetwork:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWAddNodeToNetwork.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        if (payload.Length > 1)
                                        {
                                            str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    else
                                    {
                                        if (payload.Length > 4)
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("bStatus={0}; ", Tools.ToHexString(payload[1])));
                                            str.Append(string.Format("bSource={0}; ", Tools.ToHexString(payload[2])));
                                            str.Append(string.Format("basic={0}; ", Tools.ToHexString(payload[4])));
                                            str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[5])));
                                            str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[6])));

                                            str.Append(string.Format("commandclasses="));
                                            // Same L - 3 rule as the controller update case,
                                            // shifted one index because funcID comes first: with L
                                            // = 6 the classes are payload[7] to payload[9].
                                            for (int i = 0; i < (payload[3] - 3); i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[7 + i])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                    }
                                    break;
                                }
                            // Same layout, length checks and offsets as the add-node case,
                            // including the five-byte cut-off between a full reply and a
                            // funcID-only reply.
                            case CommandTypes.CmdZWaveRemoveNodeFromNetwork:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRemoveNodeFromNetwork.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        if (payload.Length > 1)
                                        {
                                            str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    else
                                    {
                                        if (payload.Length > 4)
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("bStatus={0}; ", Tools.ToHexString(payload[1])));
                                            str.Append(string.Format("bSource={0}; ", Tools.ToHexString(payload[2])));
                                            str.Append(string.Format("basic={0}; ", Tools.ToHexString(payload[4])));
                                            str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[5])));
                                            str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[6])));

                                            str.Append(string.Format("commandclasses="));
                                            for (int i = 0; i < (payload[3] - 3); i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[7 + i])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                    }
                                    break;
                                }
                            // Unlike the add and remove node cases, neither direction checks the
                            // payload length first. A short frame logs the fields up to the
                            // missing index and the catch drops the rest. The reply layout matches
                            // the add-node reply: funcID, status, source, length L at 3, three
                            // type bytes at 4 to 6 and L - 3 command classes from 7.
                            case CommandTypes.CmdZWaveCreateNewPrimary:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestControllerChange.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("bStatus={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("bSource={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("basic={0}; ", Tools.ToHexString(payload[4])));
                                        str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[5])));
                                        str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[6])));

                                        str.Append(string.Format("commandclasses="));
                                        for (int i = 0; i < (payload[3] - 3); i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[7 + i])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Request and reply layouts match the case above, and neither
                            // direction checks the length first.
                            case CommandTypes.CmdZWaveControllerChange:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWControllerChange.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("bStatus={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("bSource={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("basic={0}; ", Tools.ToHexString(payload[4])));
                                        str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[5])));
                                        str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[6])));

                                        str.Append(string.Format("commandclasses="));
                                        for (int i = 0; i < (payload[3] - 3); i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[7 + i])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // The reply logs funcID, status and source, then prints L - 3 bytes as
                            // pCmd. L comes from index 3 and the bytes from index 7 onward, so
                            // indices 3 to 6 do not appear in the text.
                            case CommandTypes.CmdZWaveSetLearnMode:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSetLearnMode.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("mode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("bStatus={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("bSource={0}; ", Tools.ToHexString(payload[2])));

                                        str.Append(string.Format("pCmd="));
                                        for (int i = 0; i < (payload[3] - 3); i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[7 + i])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // The request is read from three fixed bytes at 0 to 2. Replies in the
                            // other direction are split by isReq into a one-byte RetVal or funcID
                            // plus txStatus.
                            case CommandTypes.CmdZWaveAssignSucReturnRoute:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWAssignSUCReturnRoute.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("bSrcNodeId={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[2])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The request logs state at 0 and capabilities at 1; the reply is a
                            // single retVal byte.
                            case CommandTypes.CmdZWaveEnableSuc:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWEnableSUC.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("state={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("capabilities={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // The request is only a funcID, so a one-byte host-to-ZW payload is
                            // fully decoded here; replies follow the usual isReq split.
                            case CommandTypes.CmdZWaveRequestNetworkUpdate:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRequestNetworkUpdate.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The request has five fixed fields at 0 to 4 ending with funcID. A
                            // payload shorter than five bytes logs the fields it has before the
                            // catch stops output. Replies use the isReq split.
                            case CommandTypes.CmdZWaveSetSucNodeId:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSetSUCNodeID.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("SUCState={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("bTxOption={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("capabilities={0}; ", Tools.ToHexString(payload[3])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[4])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The request is node ID then funcID, and replies use the isReq split.
                            // The lower-case retVal label here differs from the RetVal spelling in
                            // some other cases, so searches over the log text must match both.
                            case CommandTypes.CmdZWaveDeleteSucReturnRoute:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.CommandRequestZWDeleteSUCReturnRoute.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Only the reply is decoded, and only its first byte.
                            case CommandTypes.CmdZWaveGetSucNodeId:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.CommandResponseZWGetSUCNodeID.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared as get command
                                    // returns status of SUC ID server.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("SUCNodeID={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // The request holds node, txOption and funcID at 0 to 2; replies use
                            // the isReq split.
                            case CommandTypes.CmdZWaveSendSucId:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWSendSUCID.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("node={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("txOption={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[2])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("RetVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The request holds node ID and funcID; replies use the isReq split
                            // with the lower-case retVal label.
                            case CommandTypes.CmdZWaveRediscoveryNeeded:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRediscoveryNeeded.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("bNodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Both directions hold one byte: the node ID in the request, or retVal
                            // in the reply. isReq is not consulted.
                            case CommandTypes.CmdZWaveRequestNodeInfo:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRequestNodeInfo.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("NodeID={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // The request holds node ID and funcID. Replies use the isReq split,
                            // so a one-byte retVal and a two-byte funcID plus txStatus frame are
                            // told apart only by isReq, not by length.
                            case CommandTypes.CmdZWaveRemoveFailedNodeId:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWRemoveFailedNodeID.
                                    // Restrict command detection by checking if host -> ZW command bitis set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Both directions hold one byte, labelled nodeID going host-to-ZW and
                            // retVal coming back.
                            case CommandTypes.CmdZWaveIsFailedNode:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWIsFailedNodeID.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // The request holds node ID and funcID; replies use the isReq split.
                            case CommandTypes.CmdZWaveReplaceFailedNode:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWReplaceFailedNodeID.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[1])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // The host-to-ZW request has four fixed bytes at 0 to 3. In the other
                            // direction the whole payload is treated as a node bit mask starting
                            // at index 0, with no length byte. Bit c of payload byte i stands for
                            // node 8*i + c + 1.
                            case CommandTypes.CmdGetRoutingTableLine:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.CommandResponseZWGetRoutingTableLine.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("bNodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("bRemoveBad={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("bRemoveNonReps={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[3])));
                                    }
                                    else
                                    {
                                        byte nodeID = 0;

                                        str.Append(string.Format("Nodes="));
                                        // The mask length here is the payload Length itself, so an
                                        // empty reply still appends "Nodes=; ". A reply longer
                                        // than 32 bytes would carry the byte counter past 255.
                                        for (int i = 0; i < payload.Length; i++)
                                        {
                                            byte nodebyte = payload[i];

                                            for (byte c = 0; c < 8; c++)
                                            {
                                                nodeID++;
                                                if ((nodebyte & (0x01 << c)) > 0)
                                                {
                                                    str.Append(string.Format("{0} ", nodeID.ToString("000")));
                                                }
                                            }
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Both directions log only byte 0, labelled counter going host-to-ZW
                            // and retVal otherwise.
                            case CommandTypes.CmdGetTXCounter:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestGetTXCounter.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("counter={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Only host-to-ZW frames are decoded, and only byte 0 is logged.
                            case CommandTypes.CmdResetTXCounter:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestResetTXCounter.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("counter={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Request layout: node ID, capability and security at 0 to 2, basic,
                            // generic and specific at 4 to 6, and funcID at 7. Index 3 does not
                            // appear in the text. Replies carry one byte, labelled RetVal or
                            // funcID depending on isReq.
                            case CommandTypes.CmdStoreNodeInfo:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestStoreNodeInfo.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("bNodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("capability={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("security={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("basic={0}; ", Tools.ToHexString(payload[4])));
                                        str.Append(string.Format("generic={0}; ", Tools.ToHexString(payload[5])));
                                        str.Append(string.Format("specific={0}; ", Tools.ToHexString(payload[6])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[7])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                    }
                                    break;
                                }
                            // The request holds four Home ID bytes at 0 to 3, printed as a
                            // space-separated list, then the node ID at 4 in hex. The
                            // memory-get-ID reply, by contrast, prints its node ID in three-digit
                            // decimal.
                            case CommandTypes.CmdStoreHomeId:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestStoreHomeID.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("pHomeID="));
                                        for (int i = 0; i < 4; i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[i])));
                                        }
                                        str.Append(string.Format("; "));
                                        str.Append(string.Format("bNodeID={0}; ", Tools.ToHexString(payload[4])));
                                    }
                                    break;
                                }
                            // The request is one byte, the requested count. The reply has a
                            // success flag at 0, a count C at 1, then C bytes from index 2, so C =
                            // 4 lists the bytes at 2 to 5. The list label and its closing "; " are
                            // written even when C is 0.
                            case CommandTypes.CmdZWaveGetRandom:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestZWGetRandom.
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("noRandomBytes={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("randomGenerationSuccess={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("noRandomGenerated="));
                                        // payload[1] gives the count; the generated bytes follow from [2].
                                        for (int i = 0; i < payload[1]; i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 2])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Incoming frame layout: rxStatus, destination and source at 0 to 2,
                            // and a command length L at 3 with L command bytes from 4. An optional
                            // mask length M at 4+L is then followed by M mask bytes from 5+L.
                            case CommandTypes.CmdApplicationCommandHandler_Bridge:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestApplicationCommandHandler_Bridge.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        str.Append(string.Format("rxStatus={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("destNodeID={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("srcNodeID={0}; ", Tools.ToHexString(payload[2])));
                                        // A command length of 0 leaves out pCmd, and the mask
                                        // length is then read from index 4.
                                        if (payload[3] > 0)
                                        {
                                            str.Append(string.Format("pCmd="));
                                            for (int i = 0; i < payload[3]; i++)
                                            {
                                                str.Append(string.Format("{0} ", Tools.ToHexString(payload[4 + i])));
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                        // The mask is decoded only when a byte exists at 4+L. For
                                        // L = 2 the payload needs at least 7 bytes, M is read from
                                        // index 6 and the mask bytes start at 7. M = 0 still
                                        // writes an empty multiDestsNodes field.
                                        if (payload.Length > (4 + payload[3] )) //DestNodeID
                                        {
                                            // Numbering matches the other node masks: bit c of
                                            // mask byte i stands for node 8*i + c + 1, so bit 1 of
                                            // the first mask byte is node 002.
                                            byte nodeID = 0;

                                            str.Append(string.Format("multiDestsNodes="));
                                            // Extract DestNodeID flags
                                            for (int i = 0; i < payload[4 + payload[3]]; i++)
                                            {   // Extract node mask byte
                                                byte DestNodeIDByte = payload[5 + payload[3] + i];

                                                for (byte c = 0; c < 8; c++)
                                                {
                                                    nodeID++;
                                                    if ((DestNodeIDByte & (0x01 << c)) > 0)
                                                    {
                                                        str.Append(string.Format("{0} ", nodeID.ToString("000")));
                                                    }
                                                }
                                            }
                                            str.Append(string.Format("; "));
                                        }
                                    }
                                    break;
                                }
                            // The request holds node ID, power level and funcID at 0 to 2; replies
                            // use the isReq split.
                            case CommandTypes.CmdZWaveSendTestFrame:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestSendTestFrame.
                                    // Restrict command detection by checking if host -> ZW command bit is set bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("powerLevel={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[2])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Host-to-ZW layout: destination at 0, listening at 1, generic and
                            // specific types at 2 and 3, and a count at 4 followed by that many
                            // nodeParm bytes from index 5. Unlike the application node information
                            // case, nodeParm= is written even when the count is 0. ZW-to-host
                            // frames produce no text.
                            case CommandTypes.CmdSerialApiSlaveNodeInfo:
                                {
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("destNode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("listening={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("genericType={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("specificType={0}; ", Tools.ToHexString(payload[3])));
                                        str.Append(string.Format("nodeParm="));
                                        // The loop bound is the count byte, not the payload
                                        // length. If the count exceeds the bytes present, the
                                        // bytes that exist are logged, the caught exception stops
                                        // output, and the closing "; " is never appended.
                                        for (int i = 0; i < payload[4]; i++)
                                        {
                                            str.Append(string.Format("{0} ", Tools.ToHexString(payload[i + 5])));
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // The request holds source, destination, txOptions and funcID at 0 to
                            // 3; replies use the isReq split.
                            case CommandTypes.CmdZWaveSendSlaveNodeInfo:
                                {
                                    // Restrict command detection by checking if host -> ZW command bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("srcNode={0}; ", Tools.ToHexString(payload[0])));
                                        str.Append(string.Format("destNode={0}; ", Tools.ToHexString(payload[1])));
                                        str.Append(string.Format("txOptions={0}; ", Tools.ToHexString(payload[2])));
                                        str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[3])));
                                    }
                                    else
                                    {
                                        if (!isReq)
                                        {
                                            str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                        }
                                        else
                                        {
                                            str.Append(string.Format("funcID={0}; ", Tools.ToHexString(payload[0])));
                                            str.Append(string.Format("txStatus={0}; ", Tools.ToHexString(payload[1])));
                                        }
                                    }
                                    break;
                                }
                            // Both directions carry one byte, labelled nodeID going host-to-ZW and
                            // retVal coming back.
                            case CommandTypes.CmdZWaveIsVirtualNode:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.RequestIsVirtualNode.
                                    // Restrict command detection by checking if host -> ZW command bit is set bit is set.
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("nodeID={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    else
                                    {
                                        str.Append(string.Format("retVal={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // The reply is a node mask filling the whole payload and is decoded
                            // like the routing table reply, so bit 0 of byte 0 is node 001.
                            case CommandTypes.CmdZWaveGetVirtualNodes:
                                {
                                    // Check if Pridevex.ZWave.Logging.Commands.ResponseGetVirtualNodes.
                                    // Restrict command detection by checking if host -> ZW command bit is cleared.
                                    if (!isHostToZW)
                                    {
                                        byte nodeID = 0;

                                        str.Append(string.Format("Nodes="));
                                        for (int i = 0; i < payload.Length; i++)
                                        {
                                            byte nodebyte = payload[i];

                                            for (byte c = 0; c < 8; c++)
                                            {
                                                nodeID++;
                                                if ((nodebyte & (0x01 << c)) > 0)
                                                {
                                                    str.Append(string.Format("{0} ", nodeID.ToString("000")));
                                                }
                                            }
                                        }
                                        str.Append(string.Format("; "));
                                    }
                                    break;
                                }
                            // Only the host-to-ZW frame is decoded, as a single state byte; the
                            // other direction yields no text.
                            case CommandTypes.CmdZWaveSetPromiscuousMode:
                                {
                                    if (isHostToZW)
                                    {
                                        str.Append(string.Format("state={0}; ", Tools.ToHexString(payload[0])));
                                    }
                                    break;
                                }
                            // Commands with no case here produce no parameter text, so the caller
                            // receives an empty string for them.
                            default:
                                {
                                    break;
                                }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            
            return str.ToString();
        }

        /// <summary>
        /// Gets application string from application byte.
        /// </summary>
        /// <param name="applicationByte">Application byte.</param>
        /// <param name="payload">Command payload.</param>
        /// <param name="enumType">The enum type to get a name for.</param>
        /// <returns>String containing application byte related description.</returns>
        internal static string GetApplicationString(byte applicationByte, byte[] payload, Type enumType)
        {
            // A null payload skips the header test and goes straight to the enum lookup, so the
            // byte is named from enumType.
            if (payload != null)
            {
                // This is the same single-byte test GetParameterString uses to skip parameters.
                // For such frames this method returns a HeaderTypes name and enumType is not
                // consulted.
                if (payload.Length == 1 && payload[0] == applicationByte)
                {
                    return ((HeaderTypes)applicationByte).ToString();
                }
            }

            // The hex text is the fallback, kept when the enum lookup throws or finds no member.
            string ret = Tools.ToHexString(applicationByte);

            // Enum.GetName throws ArgumentNullException when enumType is null and
            // ArgumentException when it is not an enum type. Both are caught, so the caller gets
            // the hex fallback instead of an exception.
            try
            {
                // Enum.GetName returns null when no member of enumType has this value, so an
                // unknown code keeps the hex text set above.
                ret = Enum.GetName(enumType, applicationByte) ?? ret;
            }
            catch (ArgumentNullException)
            {
            }
            catch (ArgumentException)
            {
            }

            return ret;
        }
    }
}
