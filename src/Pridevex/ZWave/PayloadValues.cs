/*
 * Decodes a command's payload bytes into a list of named, typed values using the parameter
 * definitions from CommandClasses, and renders each value as display lines. PayloadValues gathers
 * a command's parameters, then its variant groups, and measures how many trailing bytes belong to
 * fixed-size parameters. It then walks the list, giving each ParameterValue a start index, a byte
 * length and a copy of its bytes. Variable-length items end at the next marker byte or just before
 * that fixed tail, and variant groups are parsed again, recursively, over their own slice.
 */
using System;
using System.Text;
using System.Collections.Generic;

using Pridevex.Framework;
using Pridevex.ZWave;

namespace Pridevex.ZWave
{
	/// <summary>
	/// One decoded parameter: its definition object, the whole payload it was cut from, its start
	/// index and length within that payload, and its copied bytes in Value; variant groups keep
	/// their decoded members in InnerParameterValues.
	/// </summary>
	public class ParameterValue
	{
		private object mParameterDefinition;
		private byte[] mPayload;
		private bool mHasValidValue;
		/// <summary>
		/// mStringValue and mHexValue are filled on first read and then kept, so later changes to
		/// Value or HasValidValue do not change text that has already been produced.
		/// </summary>
		private string mStringValue;
		private string mHexValue;
		private string mNumericValue;
		private Int64 mNumberValue;
		private byte[] mValue;
		private string mText;
		private byte mByteLength;
		private List<ParameterValue> mInnerParameterValues = new List<ParameterValue>();
		private ParamTypes mParameterType;
		private byte mStartIndex;
		private byte mOrderNo;

		#region Properties

		public object ParameterDefinition
		{
			get
			{
				return mParameterDefinition;
			}

			set
			{
				mParameterDefinition = value;
			}
		}

		public byte[] Payload
		{
			get
			{
				return mPayload;
			}

			set
			{
				mPayload = value;
			}
		}

		public bool HasValidValue
		{
			get
			{
				return mHasValidValue;
			}

			set
			{
				mHasValidValue = value;
			}
		}

		public string StringValue
		{
			get
			{
				// Maps each byte straight to the char with the same code, so 0x41 0x42 reads "AB";
				// an invalid value gives "N/A".
				if (mStringValue == null)
				{
					if (HasValidValue)
					{
						StringBuilder sb = new StringBuilder();
						for (int i = 0; i < mValue.Length; i++)
						{
							sb.Append(Char.ToString((char)mValue[i]));
						}
						mStringValue = sb.ToString();
					}
					else
					{
						mStringValue = "N/A";
					}
				}
				return mStringValue;
			}
		}

		public string HexValue
		{
			get
			{
				if (mHexValue == null)
				{
					if (HasValidValue)
					{
						StringBuilder sb = new StringBuilder();
						// Writes two uppercase hex digits per byte, separated by single spaces, so
						// bytes 0x0A and 0xFF give "0A FF".
						for (int i = 0; i < mValue.Length; i++)
						{
							if (i != 0)
							{
								sb.Append(" ");
							}
							sb.Append(mValue[i].ToString("X2"));
						}
						mHexValue = sb.ToString();
					}
					else
					{
						mHexValue = "N/A";
					}
				}
				return mHexValue;
			}
		}

		public string NumericValue
		{
			get
			{
				return mNumericValue;
			}

			set
			{
				mNumericValue = value;
			}
		}

		public long NumberValue
		{
			get
			{
				return mNumberValue;
			}

			set
			{
				mNumberValue = value;
			}
		}

		public byte[] Value
		{
			get
			{
				return mValue;
			}

			set
			{
				mValue = value;
			}
		}

		public string Text
		{
			get
			{
				return mText;
			}

			set
			{
				mText = value;
			}
		}

		public byte ByteLength
		{
			get
			{
				return mByteLength;
			}

			set
			{
				mByteLength = value;
			}
		}

		public ParamTypes ParameterType
		{
			get
			{
				return mParameterType;
			}

			set
			{
				mParameterType = value;
			}
		}

		public List<ParameterValue> InnerParameterValues
		{
			get
			{
				return mInnerParameterValues;
			}

			set
			{
				mInnerParameterValues = value;
			}
		}

		/// <summary>
		/// StartIndex is relative to the byte array passed to ParsePayload, which for variant group
		/// members is the group's own slice.
		/// </summary>
		public byte StartIndex
		{
			get
			{
				return mStartIndex;
			}

			set
			{
				mStartIndex = value;
			}
		}

		/// <summary>
		/// OrderNo is the item's position in the parameter list being parsed; FindIndexOfNextMarker
		/// starts its search at that position.
		/// </summary>
		public byte OrderNo
		{
			get
			{
				return mOrderNo;
			}

			set
			{
				mOrderNo = value;
			}
		}

		#endregion

		/// <summary>
		/// Returns display lines. Most types give one "caption: hex" line. Enum arrays add one line
		/// per byte, bitmasks add one line of node numbers, and bit structures add one line per
		/// field, flag or enum field. Types without a case, such as VARIANT_GROUP, give an empty
		/// list, and an invalid value gives a single "caption: N/A" line.
		/// </summary>
		public List<string> ToStringArray ()
		{
			List<String> list = new List<String>();
			if (HasValidValue) {
				switch (ParameterType) {
				case ParamTypes.BYTE:
					CommandClasses.Command.ParameterByte pB = (CommandClasses.Command.ParameterByte)ParameterDefinition;
					list.Add (String.Format ("{0}: {1}", Text, HexValue));
					break;
				case ParamTypes.WORD:
				case ParamTypes.DWORD:
				case ParamTypes.BIT_24:
				case ParamTypes.VARIANT:
					list.Add (String.Format ("{0}: {1}", Text, HexValue));
					break;
				case ParamTypes.ARRAY: 
					list.Add (String.Format ("{0}: {1}", Text, HexValue));
					break;
				case ParamTypes.ENUM_ARRAY:
					{
						CommandClasses.Command.ParameterEnumArray pEA = (CommandClasses.Command.ParameterEnumArray)ParameterDefinition;
						list.Add (String.Format ("{0}: {1}", Text, HexValue));
						// Each byte is looked up in the enum list and listed by name, or as two
						// hex digits when no key matches.
						foreach (byte b in Value) {
							bool found = false;
							foreach(CommandClasses.Command.EnumValue value in pEA.EnumValues) {
								if (value.Key == b) {
									found = true;
									list.Add(string.Format ("{0}", value.Name));
									break;
								}
							}
							if (!found) {
								list.Add(string.Format ("{0}", b.ToString ("X2")));
							}
						}
					}
					break;
				case ParamTypes.BITMASK:
					list.Add (String.Format ("{0}: {1}", Text, HexValue));
					// first is set once a node has been written, so commas appear only between
					// node numbers.
					bool first = false;
					StringBuilder sbNodes = new StringBuilder ();
					sbNodes.Append ("nodes: ");
					for (int i = 0; i < Value.Length; i++) {
						byte b = Value [i];
						if (b != 0) {
							byte mask = 1;
							byte startIndex = 1;
							for (int j = 0; j < 8; j++) {
								if ((mask & b) != 0) {
									if (first) {
										sbNodes.Append (", ");
									}
									// Bit j of byte i stands for node i*8+j+1; for example, byte
									// index 1 holding 0x05 has bits 0 and 2 set, giving nodes 009
									// and 011.
									byte node = (byte)(i * 8 + j + startIndex);
									sbNodes.Append (node.ToString ("000"));
									first = true;

								}
								mask <<= 1;
							}
						}
					}
					list.Add (sbNodes.ToString ());
					break;
				case ParamTypes.STRUCT_BYTE:
					CommandClasses.Command.ParameterStructByte pFE = (CommandClasses.Command.ParameterStructByte)ParameterDefinition;
					String caption = Text;
					if (String.IsNullOrEmpty (caption)) {
						caption = "Bit Structure";
					}
					list.Add (String.Format ("{0}: {1}", caption, HexValue));
					if (pFE.BitFields != null) {
						foreach (CommandClasses.Command.BitField bitField in pFE.BitFields) {
							// Each field is masked out of the first byte and shifted down; for
							// example, mask 0x30, shift 4 and byte 0x25 give 0x20>>4 = 2, shown as
							// "02".
							int valueNumber = (Value [0] & bitField.FieldMask) >> bitField.Shifter;
							String resultStr = valueNumber.ToString ("X2");
							list.Add (String.Format ("{0}: {1}", bitField.FieldName, resultStr));
						}
					}
					if (pFE.BitFlags != null) {
						foreach (CommandClasses.Command.BitFlag bitStructure in pFE.BitFlags) {
							// A flag reports True when any bit of its mask is set in the first
							// byte.
							if ((Value [0] & bitStructure.FlagMask) != 0) {
								list.Add (String.Format ("{0}: {1}", bitStructure.FlagName, "True"));
							} else {
								list.Add (String.Format ("{0}: {1}", bitStructure.FlagName, "False"));
							}
						}
					}
					if (pFE.FieldEnums != null) {
						foreach (CommandClasses.Command.FieldEnum bitStructure in pFE.FieldEnums) {
							// The masked and shifted number indexes the field's Values; a null
							// entry falls back to showing the number in hex.
							byte maskedValue = (byte)((Value [0] & bitStructure.FieldMask) >> bitStructure.Shifter);
							if (bitStructure.Values [maskedValue] != null) {
								list.Add (String.Format ("{0}: {1}", bitStructure.FieldName, bitStructure.Values [maskedValue]));
							}
							else {
								list.Add (String.Format ("{0}: {1}", bitStructure.FieldName, maskedValue.ToString("X2")));
							}
						}
					}
					break;
				case ParamTypes.ENUM:
					{
						CommandClasses.Command.ParameterEnum pEnum = (CommandClasses.Command.ParameterEnum)ParameterDefinition;
						bool found = false;
						if (pEnum.EnumValues != null) {
							foreach (CommandClasses.Command.EnumValue value in pEnum.EnumValues) {
								// Only the first byte is compared with the enum keys; when nothing
								// matches, the hex form is shown instead.
								if (value.Key == Value [0]) {
									found = true;
									list.Add (String.Format ("{0}: {1}", Text, value.Name));
									break;
								}
							}
						}
						if (!found) {
							list.Add (String.Format ("{0}: {1}", Text, HexValue));
						}
					}
					break;
				case ParamTypes.MULTI_ARRAY:
					{
						CommandClasses.Command.ParameterMultiArray pMA = (CommandClasses.Command.ParameterMultiArray)ParameterDefinition;
						bool found = false;
						if (pMA.BitFlags != null && Payload != null && pMA.ParamDescLoc.ParamStart < Payload.Length) {
							// The byte at ParamStart in the whole payload selects the flag set: a
							// flag matches when its FlagMask equals this value's first byte and
							// its Key equals that selector byte plus one.
							byte cmdClsKey = Payload[pMA.ParamDescLoc.ParamStart];
							foreach (CommandClasses.Command.BitFlag value in pMA.BitFlags) {
								if (value.FlagMask == Value [0] && value.Key == (cmdClsKey+1)) {
									found = true;
									list.Add (String.Format ("{0}: {1}", Text, value.FlagName));
									break;
								}
							}
						}
						if (!found) {
							list.Add (String.Format ("{0}: {1}", Text, HexValue));
						}
					}
					break;
				case ParamTypes.CONST:
					{
						CommandClasses.Command.ParameterConst pConst = (CommandClasses.Command.ParameterConst)ParameterDefinition;
						bool found = false;
						if (pConst.ConstantValues != null) {
							foreach (CommandClasses.Command.ConstantValue value in pConst.ConstantValues) {
								// Constants are matched by comparing the first byte against each
								// FlagMask.
								if (value.FlagMask == Value [0]) {
									found = true;
									list.Add (String.Format ("{0}: {1}", Text, value.FlagName));
									break;
								}
							}
						}
						if (!found) {
							list.Add (String.Format ("{0}: {1}", Text, HexValue));
						}
					}
					break;
				
				case ParamTypes.MARKER:
					list.Add(string.Format("Marker: {0}", HexValue));
					break;
				}
			} else {
				list.Add (String.Format ("{0}: {1}", Text, "N/A"));
			}
			return list;
		}
		
	}

	public class PayloadValues
	{
		/// <summary>
		/// Set once by the constructor; the command and class key, caption and name properties are
		/// not filled there and hold whatever callers assign.
		/// </summary>
		private List<ParameterValue> mParametersValues;

		private byte mCommandKey;
		private String mCommandCaption;
		private String mCommandName;
		private byte mCmdClassKey;
		private String mCmdClassCaption;
		private String mCmdClassName;

		/// <summary>
		/// Plain parameters are listed before variant groups, and that order sets each item's
		/// OrderNo and start index during parsing.
		/// </summary>
		public PayloadValues (CommandClasses.CommandClass cmdClass, CommandClasses.Command cmd, byte[] payload)
		{
			List<object> parameters = new List<object> ();
			if (cmd.Parameters != null) {
				foreach (CommandClasses.Command.ParameterBase param in cmd.Parameters) {
					parameters.Add (param);
				}
			}
			if (cmd.VariantGroups != null) {
				foreach (CommandClasses.Command.VariantGroup group in cmd.VariantGroups) {
					parameters.Add (group);
				}
			}
			mParametersValues = ParsePayload (parameters, payload);
		}

		/// <summary>
		/// Sums the lengths of the trailing run of fixed-size parameters, scanning backward from
		/// the last one and stopping at a variant group or at any parameter whose length comes out
		/// as zero. For example, BYTE, ARRAY with length 0xFF, WORD, BYTE gives 2 + 1 = 3, stopping
		/// at the array.
		/// </summary>
		private byte CalculateLastFixedLengthParametersSize (List<object> list, byte[] payload)
		{
			byte result = 0;
			for (int i = (list.Count - 1); i >= 0; i--) {
				//if command class has a variant group, this means that last parameter is also variable length and we stop
				if (list [i] is CommandClasses.Command.VariantGroup) {
					break;
				}
				//if parameter is variable(not fixed) length, we stop
				CommandClasses.Command.ParameterBase pB = (CommandClasses.Command.ParameterBase)list [i];
				byte length = GetParameterLengthInternal (pB, payload);
				if (length == 0) {
					break;
				}
				result += length;
			}
			return result;
		}

		/// <summary>
		/// Follows GetParameterLength but has no remainder or marker fallback: sizes taken from
		/// payload length fields are computed, while anything needing a scan returns 0, which the
		/// caller treats as the end of the fixed tail.
		/// </summary>
		private byte GetParameterLengthInternal (CommandClasses.Command.ParameterBase param, byte[] payload)
		{
			byte result = 0;
			ParamTypes pType = (ParamTypes)param.TypeHashcode;
			switch (pType) {
			case ParamTypes.BYTE:
				result = 1;
				break;
			case ParamTypes.WORD:
				result = 2;
				break;
			case ParamTypes.DWORD:
				result = 4;
				break;
			case ParamTypes.BIT_24:
				result = 3;
				break;
			case ParamTypes.ARRAY:
				CommandClasses.Command.ParameterArray pA = (CommandClasses.Command.ParameterArray)param;
				byte len = Tools.GetByte (pA.Array.Length);
				if (len != 0xFF) {
					result = len;
				}
				break;
			case ParamTypes.BITMASK:
				CommandClasses.Command.ParameterBitmask pB = (CommandClasses.Command.ParameterBitmask)param;
				// The length comes from the payload byte at ParamOffset, masked with LengthMask
				// and shifted right by LengthOffset; for example, byte 0x35 with mask 0x07 and
				// shift 0 gives 5. An offset of 0xFF, or one past the payload end, leaves 0.
				if (Tools.GetByte (pB.Bitmask.ParamOffset) != 0xFF && Tools.GetByte (pB.Bitmask.ParamOffset) < payload.Length) {
					byte lengthField = payload [Tools.GetByte (pB.Bitmask.ParamOffset)];
					byte bitMask = Tools.GetByte (pB.Bitmask.LengthMask);
					byte offset = Tools.GetByte (pB.Bitmask.LengthOffset);
					result = (byte)((lengthField & bitMask) >> offset);
				}
				break;
			case ParamTypes.STRUCT_BYTE:
				result = 1;
				break;
			case ParamTypes.ENUM:
				result = 1;
				break;
			case ParamTypes.ENUM_ARRAY:
				//Does nothing
				break;
			case ParamTypes.MULTI_ARRAY:
				result = 1;
				break;
			case ParamTypes.CONST:
				result = 1;
				break;
			case ParamTypes.VARIANT:
				CommandClasses.Command.ParameterVariant pV = (CommandClasses.Command.ParameterVariant)param;
				// Uses the same read as for bitmasks, with the variant definition's SizeMask and
				// SizeOffset.
				if (pV.VariantValue.ParamOffset != 0xFF && pV.VariantValue.ParamOffset < payload.Length) {
					byte lengthField = payload [pV.VariantValue.ParamOffset];
					byte bitMask = pV.VariantValue.SizeMask;
					byte offset = (byte)pV.VariantValue.SizeOffset;
					result = (byte)((lengthField & bitMask) >> offset);
				}
				break;
			case ParamTypes.MARKER:
				result = 1;
				break;
			}
			return result;
		}

		/// <summary>
		/// Walks the parameters in order, stamping each result with the running byte index and
		/// order number, then sizing it and copying its bytes. The index grows by each ByteLength,
		/// so a zero-length item leaves the next one at the same start. Variant groups are parsed
		/// again over their own bytes, or over an empty array when the group has no value.
		/// </summary>
		private List<ParameterValue> ParsePayload(List<object> parameters, byte[] payload)
	    {
			// Computed once from the full list before the walk, so every variable-length item in
			// this list leaves the same number of trailing bytes for the fixed tail.
			byte sizeOfLastFixedLengthParameters = CalculateLastFixedLengthParametersSize (parameters, payload);
			//calculate length


			List<ParameterValue> resultList = new List<ParameterValue> ();
			byte index = 0;
			byte orderNo = 0;
			foreach (object param in parameters) {
				ParameterValue value = new ParameterValue ();
				value.ParameterDefinition = param;
				value.Payload = payload;
				value.StartIndex = index;
				value.OrderNo = orderNo;
				orderNo++;

				if (param is CommandClasses.Command.ParameterBase) {
					CommandClasses.Command.ParameterBase pB = (CommandClasses.Command.ParameterBase)param;
					value.Text = pB.Name;
					GetParameterType (ref value, pB, payload);
					GetParameterLength (ref value, pB, payload, sizeOfLastFixedLengthParameters, parameters);
					GetParameterValue (ref value, payload);
				} else if (param is CommandClasses.Command.VariantGroup) {
					CommandClasses.Command.VariantGroup vGroup = (CommandClasses.Command.VariantGroup)param;
					GetVariantGroupType (ref value, vGroup, payload);
					GetVariantGroupLength (ref value, vGroup, payload, sizeOfLastFixedLengthParameters, parameters);
					GetParameterValue (ref value, payload);
					List<object> values = new List<object> ();
					foreach (object vParam in vGroup.Parameters) {
						values.Add(vParam);
					}
					value.InnerParameterValues = ParsePayload (values, value.Value ?? new byte[0]);
				}
				resultList.Add (value);
				index += value.ByteLength;
			}
			return resultList;
		}

		private void GetVariantGroupType(ref ParameterValue pValue, CommandClasses.Command.VariantGroup vgroup, byte[] payload)
		{
			pValue.ParameterType = ParamTypes.VARIANT_GROUP;
		}
		

		/// <summary>
		/// The group spans up to the next marker or up to the fixed tail, in the same way as an
		/// array of unknown size.
		/// </summary>
		private void GetVariantGroupLength(ref ParameterValue pValue, CommandClasses.Command.VariantGroup vgroup, byte[] payload, byte tailWithFixedLengthParametersSize, List<object> parameters)
		{
			pValue.ByteLength = CalculateVariantLength (pValue, payload, tailWithFixedLengthParametersSize, parameters);
		}

		/// <summary>
		/// A zero length marks the value invalid without allocating anything. Otherwise bytes are
		/// copied from StartIndex; positions past the payload end stay zero, and the value is still
		/// marked valid.
		/// </summary>
		private void GetParameterValue(ref ParameterValue pValue, byte[] payload)
		{
			if (pValue.ByteLength == 0) {
				pValue.HasValidValue = false;
				return;
			}
			pValue.Value = new byte[pValue.ByteLength];
			try {
				for (int i=0; i<pValue.ByteLength; i++) {
					if (payload.Length > (i + pValue.StartIndex)) {
						pValue.Value [i] = payload [i + pValue.StartIndex];
					}
				}
				pValue.HasValidValue = true;
			} 
			catch (Exception) 
			{
				pValue.HasValidValue = false;
			}
		}
		
		private void GetParameterType(ref ParameterValue pValue, CommandClasses.Command.ParameterBase param, byte[] payload)
		{
			pValue.ParameterType = (ParamTypes)param.TypeHashcode;
		}
		
		private void GetParameterLength(ref ParameterValue pValue, CommandClasses.Command.ParameterBase param, byte[] payload, byte tailWithFixedLengthParametersSize, List<object> parameters)
		{
			ParamTypes pType = (ParamTypes)param.TypeHashcode;
			switch(pType)
			{
				case ParamTypes.BYTE:
				{
					pValue.ByteLength = 1;
				}
				break;
				case ParamTypes.WORD:
				{
					pValue.ByteLength = 2;
				}
				break;
				case ParamTypes.DWORD:
				{
					pValue.ByteLength = 4;
				}
				break;
				case ParamTypes.BIT_24:
				{
					pValue.ByteLength = 3;
				}
				break;
				case ParamTypes.ARRAY:
				{
					CommandClasses.Command.ParameterArray pA = (CommandClasses.Command.ParameterArray)param;
					byte length = Tools.GetByte (pA.Array.Length);
					// An array length of 0xFF means the size is not fixed, so the length is taken
					// from the next marker or from the remaining bytes.
					if (length == 0xFF) {
						//we don't know size of the variant array
						pValue.ByteLength = CalculateVariantLength(pValue, payload, tailWithFixedLengthParametersSize, parameters);
					} else {
						pValue.ByteLength = length;
					}
				}
				break;
				case ParamTypes.BITMASK:
				{
					CommandClasses.Command.ParameterBitmask pB = (CommandClasses.Command.ParameterBitmask)param;
					// When the length field lies outside the payload, ByteLength keeps its default
					// of zero and GetParameterValue marks the value invalid.
					if (Tools.GetByte(pB.Bitmask.ParamOffset) == 0xFF) {
						//we don't know size of the variant bitmask
						pValue.ByteLength = CalculateVariantLength(pValue, payload, tailWithFixedLengthParametersSize, parameters);
					} else if (Tools.GetByte(pB.Bitmask.ParamOffset) < payload.Length) {
						byte lengthField = payload[Tools.GetByte(pB.Bitmask.ParamOffset)];
						byte bitMask = Tools.GetByte(pB.Bitmask.LengthMask);
						byte offset = Tools.GetByte(pB.Bitmask.LengthOffset);
						pValue.ByteLength = (byte)((lengthField & bitMask) >> offset);
					}
				}
				break;
				case ParamTypes.STRUCT_BYTE:
				{
					pValue.ByteLength = 1;
				}
				break;
				case ParamTypes.ENUM:
				{
					pValue.ByteLength = 1;
				}
				break;
				case ParamTypes.ENUM_ARRAY:
				{
					//find the next 0xEF byte and calculate length
					pValue.ByteLength = CalculateVariantLength(pValue, payload, tailWithFixedLengthParametersSize, parameters);
				}
				break;
				case ParamTypes.MULTI_ARRAY:
				{
					pValue.ByteLength = 1;
				}
				break;
				case ParamTypes.CONST:
				{
					pValue.ByteLength = 1;
				}
				break;
				case ParamTypes.VARIANT:
					{
						CommandClasses.Command.ParameterVariant pV = (CommandClasses.Command.ParameterVariant)param;
						if (pV.VariantValue.ParamOffset == 0xFF) {
							//we don't know size of the variant value field
							pValue.ByteLength = CalculateVariantLength (pValue, payload, tailWithFixedLengthParametersSize, parameters);
						} else if (pV.VariantValue.ParamOffset < payload.Length) {
							byte lengthField = payload [pV.VariantValue.ParamOffset];
							byte bitMask = pV.VariantValue.SizeMask;
							byte offset = (byte)pV.VariantValue.SizeOffset;
							pValue.ByteLength = (byte)((lengthField & bitMask) >> offset);
						}
					}
					break;
				case ParamTypes.MARKER:
				{
					pValue.ByteLength = 1;
				}
				break;
				// Variant groups are sized by GetVariantGroupLength, so nothing is set here.
				case ParamTypes.VARIANT_GROUP:
				{

				}
				break;
				default:
				break;
			}
		}

		/// <summary>
		/// Uses the next marker when one is found; for example, a marker at index 7 for an item
		/// starting at 3 gives 4 bytes. Otherwise it takes what lies between the start and the
		/// fixed tail; for example, a payload of 10, a tail of 2 and a start of 3 give 5. If
		/// nothing remains, the length is 0.
		/// </summary>
		private byte CalculateVariantLength(ParameterValue pValue, byte[] payload, byte tailWithFixedLengthParametersSize, List<object> parameters)
		{
			byte result = 0;
			byte markerIndex = FindIndexOfNextMarker (pValue, payload, parameters);
			if (markerIndex > 0) {
				result = (byte)(markerIndex - pValue.StartIndex);
			} else {
				int remaining = payload.Length - tailWithFixedLengthParametersSize - pValue.StartIndex;
				if (remaining > 0) {
					result = (byte)remaining;
				}
			}
			return result;
		}

		/// <summary>
		/// Scans the definitions from this item's own position onward for a marker definition
		/// (TypeHashcode 14), then searches the payload from the item's start for that marker's
		/// constant, which is 0xEF unless the definition gives one. The search is capped at index
		/// 255 so the result fits a byte, and a result of 0 means no marker byte was found.
		/// </summary>
		private byte FindIndexOfNextMarker (ParameterValue pValue, byte[] payload, List<object> parameters)
		{
			byte result = 0;
			for (int i = pValue.OrderNo; i < parameters.Count; i++) {
				if (parameters [i] is CommandClasses.Command.ParameterBase) {
					CommandClasses.Command.ParameterBase pB = (CommandClasses.Command.ParameterBase)parameters [i];
					if (pB.TypeHashcode == 14) {
						CommandClasses.Command.ParameterMarker pM = (CommandClasses.Command.ParameterMarker)pB;
						byte markerConst = 0xEF;
						if (pM.MarkerConstant != null) {
							markerConst = pM.MarkerConstant.FlagMask;
						}
						for (int j = pValue.StartIndex; j < payload.Length && j <= byte.MaxValue; j++) {
							if (payload [j] == markerConst) {
								result = (byte)j;
								break;
							}
						}
					}
				}
				// Once a marker byte is found, later definitions are not examined; a marker
				// definition with no matching byte lets the scan move on to the next one.
				if (result > 0) {
					break;
				}
			}
			return result;
		}

		public List<ParameterValue> ParametersValues
		{
			get
			{
				return mParametersValues;
			}
		}
		
		public byte CommandKey
		{
			get
			{
				return mCommandKey;
			}

			set
			{
				mCommandKey = value;
			}
		}

		public String CommandCaption
		{
			get
			{
				return mCommandCaption;
			}

			set
			{
				mCommandCaption = value;
			}
		}

		public String CommandName
		{
			get
			{
				return mCommandName;
			}

			set
			{
				mCommandName = value;
			}
		}

		public byte CmdClassKey
		{
			get
			{
				return mCmdClassKey;
			}

			set
			{
				mCmdClassKey = value;
			}
		}

		public String CmdClassCaption
		{
			get
			{
				return mCmdClassCaption;
			}

			set
			{
				mCmdClassCaption = value;
			}
		}

		public String CmdClassName
		{
			get
			{
				return mCmdClassName;
			}

			set
			{
				mCmdClassName = value;
			}
		}
		
	}
}
