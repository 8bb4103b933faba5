/*
 * Builds two Z-Wave command frames as byte arrays within the partial FrameGenerator class. Each
 * method appends its arguments to a list in parameter order and looks up the command class and
 * command by name through CommandClasses. It then passes the bytes, together with the class key
 * and the command key, to FillCmd and returns the result. Byte arguments are always appended,
 * because a byte value's runtime type is always byte. Array arguments are appended whole and
 * skipped when null, so a null array shortens the frame instead of raising an error.
 */
using System;
using System.Collections.Generic;

namespace Pridevex.ZWave
{
	public partial class FrameGenerator
	{
		/// <summary>
		/// Packs a 6LoWPAN subsequent fragment: four header bytes, followed by the payload, which
		/// may be null or empty.
		/// </summary>
		public static byte[] Zw_LowpanSubsequentFragmentFrame(byte Properties1, byte DatagramSize2, byte DatagramTag, byte DatagramOffset, byte[] Payload)
		{
			List<byte> lBuffer = new List<byte> ();
			if (typeof (byte).Equals (Properties1.GetType ())){
				lBuffer.Add (Properties1);
			}
			if (typeof (byte).Equals (DatagramSize2.GetType ())){
				lBuffer.Add (DatagramSize2);
			}
			if (typeof (byte).Equals (DatagramTag.GetType ())){
				lBuffer.Add (DatagramTag);
			}
			if (typeof (byte).Equals (DatagramOffset.GetType ())){
				lBuffer.Add (DatagramOffset);
			}
			if (Payload != null && typeof (byte []).Equals (Payload.GetType ())){
				lBuffer.AddRange (Payload);
			}
			// The lookup results are used without a null check, so the named class and command
			// must exist in the CommandClasses tables.
			CommandClasses.CommandClass lCommandClass = CommandClasses.FindByName (CommandClasses.Types.COMMAND_CLASS_ZIP_6LOWPAN);
			CommandClasses.Command lCommand = lCommandClass.FindCommandByName (CommandClasses.CommandTypes.LOWPAN_SUBSEQUENT_FRAGMENT);
			return FillCmd (lBuffer.ToArray (), new byte[] { lCommandClass.Key, lCommand.Key});
		}
		/// <summary>
		/// Packs a Z/IP packet in this order: three header bytes, the four home id bytes as passed,
		/// the source and destination node ids, the gateway MAC and customer id arrays, three
		/// header-extension bytes, then the header extension and the wrapped Z-Wave command.
		/// </summary>
		public static byte[] Zw_ZipPacketFrame(byte Properties1, byte Properties2, byte SeqNo, byte ZWaveHomeID1, byte ZWaveHomeID2, byte ZWaveHomeID3, byte ZWaveHomeID4, byte ZWaveSourceNodeID, byte ZWaveDestinationNodeID, byte [] ZIPGatewayMACAddress, byte [] CustomerID, byte WebKeepAliveDelay, byte HeaderExtensionSize, byte HeaderExtensionVersion, byte [] HeaderExtension, byte [] ZWaveCommand)
		{
			List<byte> lBuffer = new List<byte> ();
			if (typeof (byte).Equals (Properties1.GetType ())){
				lBuffer.Add (Properties1);
			}
			if (typeof (byte).Equals (Properties2.GetType ())){
				lBuffer.Add (Properties2);
			}
			if (typeof (byte).Equals (SeqNo.GetType ())){
				lBuffer.Add (SeqNo);
			}
			if (typeof (byte).Equals (ZWaveHomeID1.GetType ())){
				lBuffer.Add (ZWaveHomeID1);
			}
			if (typeof (byte).Equals (ZWaveHomeID2.GetType ())){
				lBuffer.Add (ZWaveHomeID2);
			}
			if (typeof (byte).Equals (ZWaveHomeID3.GetType ())){
				lBuffer.Add (ZWaveHomeID3);
			}
			if (typeof (byte).Equals (ZWaveHomeID4.GetType ())){
				lBuffer.Add (ZWaveHomeID4);
			}
			if (typeof (byte).Equals (ZWaveSourceNodeID.GetType ())){
				lBuffer.Add (ZWaveSourceNodeID);
			}
			if (typeof (byte).Equals (ZWaveDestinationNodeID.GetType ())){
				lBuffer.Add (ZWaveDestinationNodeID);
			}
			if (ZIPGatewayMACAddress != null && typeof (byte []).Equals (ZIPGatewayMACAddress.GetType ())){
				lBuffer.AddRange (ZIPGatewayMACAddress);
			}
			if (CustomerID != null && typeof (byte []).Equals (CustomerID.GetType ())){
				lBuffer.AddRange (CustomerID);
			}
			if (typeof (byte).Equals (WebKeepAliveDelay.GetType ())){
				lBuffer.Add (WebKeepAliveDelay);
			}
			if (typeof (byte).Equals (HeaderExtensionSize.GetType ())){
				lBuffer.Add (HeaderExtensionSize);
			}
			if (typeof (byte).Equals (HeaderExtensionVersion.GetType ())){
				lBuffer.Add (HeaderExtensionVersion);
			}
			if (HeaderExtension != null && typeof (byte []).Equals (HeaderExtension.GetType ())){
				lBuffer.AddRange (HeaderExtension);
			}
			if (ZWaveCommand != null && typeof (byte []).Equals (ZWaveCommand.GetType ())){
				lBuffer.AddRange (ZWaveCommand);
			}
			// Unlike the fragment frame, the keys here come from the Z/IP services class and its
			// packet command.
			CommandClasses.CommandClass lCommandClass = CommandClasses.FindByName (CommandClasses.Types.COMMAND_CLASS_ZIP_SERVICES);
			CommandClasses.Command lCommand = lCommandClass.FindCommandByName (CommandClasses.CommandTypes.COMMAND_ZIP_PACKET);
			return FillCmd (lBuffer.ToArray (), new byte[] { lCommandClass.Key, lCommand.Key});
		}

	}
}
