/*
 * Gives names to the integer codes the mail control exchanges with its callers: attachment
 * options, certificate status, character sets, encodings, error numbers, and message or mailbox
 * flags. Each enum stores an int, so a value converts to and from its number with a cast, and a
 * number that isn't listed still casts without error. Several enums give one number more than one
 * name. The flag values are single bits that can be combined and tested bit by bit.
 */
using System.Resources;
using System.Windows.Forms;
using InternetMailCtl;

namespace InternetMailCtl {
	/// <summary>
	/// The first four values count up from 0, while mailAttachAlternative sits far above them, so
	/// OR-ing it with one of them keeps both parts. For example, mailAttachBase64 |
	/// mailAttachAlternative is 0x10001, and masking with 0xFFFF recovers 1.
	/// </summary>
	public enum AttachConstants {
		mailAttachDefault		= 0x0,
		mailAttachBase64		= 0x1,
		mailAttachUucode		= 0x2,
		mailAttachQuoted		= 0x3,
		mailAttachAlternative	= 0x10000
	}

	/// <summary>
	/// Statuses run from 0 to 6 in steps of one, so each is a single value to compare with ==, not
	/// a bit to combine.
	/// </summary>
	public enum CertificateConstants {
		mailCertificateNone			= 0,
		mailCertificateValid		= 1,
		mailCertificateNoMatch		= 2,
		mailCertificateExpired		= 3,
		mailCertificateRevoked		= 4,
		mailCertificateUntrusted	= 5,
		mailCertificateInvalid		= 6
	}

	/// <summary>
	/// Several names share a number: mailCharsetDefault and mailCharsetUSASCII are both 1, and
	/// three names are 2. A switch cannot list two aliases as separate cases, because duplicate
	/// case values don't compile, and ToString() on such a value returns one of its names with no
	/// promise which.
	/// </summary>
	public enum CharacterSetConstants {
		mailCharsetUnknown		= 0x0,
		mailCharsetDefault		= 0x1,
		mailCharsetUSASCII		= 0x1,
		mailCharsetISO8859		= 0x2,
		mailCharsetISO8859_1	= 0x2,
		mailCharsetISOLatin1	= 0x2,
		mailCharsetISO8859_2	= 0x3,
		mailCharsetISOLatin2	= 0x3,
		mailCharsetISO8859_5	= 0x4,
		mailCharsetISO8859_6	= 0x5,
		mailCharsetISO8859_7	= 0x6,
		mailCharsetISO8859_8	= 0x7,
		mailCharsetISO8859_9	= 0x8
	}

	public enum EncodingConstants {
		mailEncodingUnknown		= 0x0,
		/// <summary>
		/// Default and 7Bit are the same value, 1, so a comparison against either one matches both.
		/// </summary>
		mailEncodingDefault		= 0x1,
		mailEncoding7Bit		= 0x1,
		mailEncoding8Bit		= 0x2,
		mailEncodingBinary		= 0x3,
		mailEncodingQuoted		= 0x4,
		mailEncodingBase64		= 0x5,
		mailEncodingUucode		= 0x6
	}

	public enum ErrorConstants {
		/// <summary>
		/// mailError is -1, outside the 10000-based range the other codes use, so a test such as
		/// code &gt;= mailErrorBase tells it apart from the numbered errors.
		/// </summary>
		mailError					= -1,
		mailErrorBase				= 10000,
		mailErrorNotHandleOwner		= 10001,
		mailErrorFileNotFound		= 10002,
		mailErrorFileNotCreated		= 10003,
		mailErrorOperationCanceled	= 10004,
		mailErrorInvalidFileType	= 10005,
		mailErrorInvalidDevice		= 10006,
		mailErrorTooManyParameters	= 10007,
		mailErrorInvalidFileName	= 10008,
		mailErrorInvalidFileHandle	= 10009,
		mailErrorFileReadFailed		= 10010,
		mailErrorFileWriteFailed	= 10011,
		mailErrorOutOfMemory		= 10012,
		mailErrorAccessDenied		= 10013,
		mailErrorInvalidParameter	= 10014,
		mailErrorClipboardUnavailable = 10015,
		mailErrorClipboardEmpty		= 10016,
		mailErrorFileEmpty			= 10017,
		mailErrorFileExists			= 10018,
		mailErrorEndOfFile			= 10019,
		mailErrorDeviceNotFound		= 10020,
		mailErrorDirectoryNotFound	= 10021,
		mailErrorInvalidBuffer		= 10022,
		mailErrorBufferTooSmall		= 10023,
		mailErrorNoHandles			= 10024,

		/// <summary>
		/// The numbers jump here from 10024 to 10035, and there are more gaps further on. An
		/// unlisted code such as 10030 still casts to ErrorConstants, but Enum.IsDefined returns
		/// false for it and ToString() gives "10030".
		/// </summary>
		mailErrorOperationWouldBlock = 10035,
		mailErrorOperationInProgress = 10036,
		mailErrorAlreadyInProgress	= 10037,
		mailErrorInvalidHandle		= 10038,
		mailErrorInvalidAddress		= 10039,
		mailErrorInvalidSize		= 10040,
		mailErrorInvalidProtocol	= 10041,
		mailErrorProtocolNotAvailable = 10042,
		mailErrorProtocolNotSupported = 10043,
		mailErrorSocketNotSupported	= 10044,
		mailErrorInvalidOption		= 10045,
		mailErrorProtocolFamily		= 10046,
		mailErrorProtocolAddress	= 10047,
		mailErrorAddressInUse		= 10048,
		mailErrorAddressUnavailable	= 10049,
		mailErrorNetworkUnavailable	= 10050,
		mailErrorNetworkUnreachable	= 10051,
		mailErrorNetworkReset		= 10052,
		mailErrorConnectionAborted	= 10053,
		mailErrorConnectionReset	= 10054,
		mailErrorOutOfBuffers		= 10055,
		mailErrorAlreadyConnected	= 10056,
		mailErrorNotConnected		= 10057,
		mailErrorConnectionShutdown	= 10058,
		mailErrorOperationTimeout	= 10060,
		mailErrorConnectionRefused	= 10061,
		mailErrorHostUnavailable	= 10064,
		mailErrorHostUnreachable	= 10065,
		mailErrorTooManyProcesses	= 10067,
		mailErrorNetworkNotReady	= 10091,
		mailErrorInvalidVersion		= 10092,
		mailErrorNetworkNotInitialized = 10093,
		mailErrorRemoteShutdown		= 10101,

		/// <summary>
		/// From 11001 up, the codes fall in separate blocks (11001-11004, 12001-12009, 12101-12106
		/// and later ones), so a range check can place a code in its block.
		/// </summary>
		mailErrorInvalidHostname	= 11001,
		mailErrorHostnameNotFound	= 11002,
		mailErrorHostnameRefused	= 11003,
		mailErrorHostnameNotResolved = 11004,
		mailErrorInvalidLicense		= 12001,
		mailErrorProductNotLicensed	= 12002,
		mailErrorNotImplemented		= 12003,
		mailErrorUnknownLocalhost	= 12004,
		mailErrorInvalidHostaddress	= 12005,
		mailErrorInvalidServicePort	= 12006,
		mailErrorInvalidServiceName	= 12007,
		mailErrorInvalidEventId		= 12008,
		mailErrorOperationNotBlocking = 12009,
		mailErrorSecurityNotInitialized = 12101,
		mailErrorSecurityContext	= 12102,
		mailErrorSecurityCredentials = 12103,
		mailErrorSecurityCertificate = 12104,
		mailErrorSecurityDecryption	= 12105,
		mailErrorSecurityEncryption	= 12106,
		mailErrorOperationNotSupported = 12201,
		mailErrorInvalidProtocolVersion = 12202,
		mailErrorNoServerResponse	= 12203,
		mailErrorInvalidServerResponse = 12204,
		mailErrorUnexpectedServerResponse = 12205,
		mailErrorServerTransactionFailed = 12206,
		mailErrorServiceUnavailable	= 12207,
		mailErrorServiceNotReady	= 12208,
		mailErrorServerResyncFailed	= 12209,
		mailErrorInvalidProxyType	= 12210,
		mailErrorProxyRequired		= 12211,
		mailErrorInvalidProxyLogin	= 12212,
		mailErrorProxyResyncFailed	= 12213,
		mailErrorInvalidCommand		= 12214,
		mailErrorInvalidCommandParameter = 12215,
		mailErrorInvalidCommandSequence = 12216,
		mailErrorCommandNotImplemented = 12217,
		mailErrorCommandNotAuthorized = 12218,
		mailErrorCommandAborted		= 12219,
		mailErrorOptionNotSupported = 12220,
		mailErrorRequestNotCompleted = 12221,
		mailErrorInvalidUsername	= 12222,
		mailErrorInvalidPassword	= 12223,
		mailErrorInvalidAccount		= 12224,
		mailErrorAccountRequired	= 12225,
		mailErrorInvalidAuthenticationType = 12226,
		mailErrorAuthenticationRequired = 12227,
		mailErrorProxyAuthenticationRequired = 12228,
		mailErrorAlreadyAuthenticated = 12229,
		mailErrorAuthenticationFailed = 12230,
		mailErrorNetworkAdapter		= 12251,
		mailErrorInvalidRecordType	= 12252,
		mailErrorInvalidRecordName	= 12253,
		mailErrorInvalidRecordData	= 12254,
		mailErrorInvalidMessagePart	= 12282,
		mailErrorInvalidMessageHeader = 12283,
		mailErrorInvalidMessageBoundary = 12284,
		mailErrorNoFileAttachment	= 12285,
		mailErrorUnknownFileType	= 12286,
		mailErrorDataNotEncoded		= 12287,
		mailErrorDataNotDecoded		= 12288,
		mailErrorFileNotEncoded		= 12289,
		mailErrorFileNotDecoded		= 12290,
		mailErrorNoMessageText		= 12291,
		mailErrorInvalidCharacterSet = 12292,
		mailErrorInvalidEncodingType = 12293,
		mailErrorInvalidMessageNumber = 12294,
		mailErrorNoReturnAddress	= 12295,
		mailErrorNoValidRecipients	= 12296,
		mailErrorInvalidRecipient	= 12297,
		mailErrorRelayNotAuthorized	= 12298,
		mailErrorMailboxUnavailable	= 12299,
		mailErrorMailboxReadOnly	= 12300,
		mailErrorMailboxNotSelected	= 12301,
		mailErrorInvalidMailbox		= 12302,
		mailErrorInvalidDomain		= 12303,
		mailErrorInvalidSender		= 12304,
		mailErrorMessageNotDelivered = 12305,
		mailErrorEndOfMessageData	= 12306,
		mailErrorInvalidMessageSize	= 12307,
		mailErrorMessageNotCreated	= 12308,
		mailErrorNoMoreMailboxes	= 12309
	}

	/// <summary>
	/// Each non-zero flag is a single bit, so flags combine with |: mailFlagAnswered | mailFlagSeen
	/// is 9, and (flags &amp; mailFlagSeen) != 0 tests for one flag. The enum has no [Flags]
	/// attribute, so ToString() on 9 prints "9" rather than the two names.
	/// </summary>
	public enum FlagConstants {
		/// <summary>
		/// (flags &amp; mailFlagNone) != 0 is never true, so test for no flags with flags ==
		/// mailFlagNone.
		/// </summary>
		mailFlagNone			= 0,
		mailFlagAnswered		= 1,
		mailFlagDraft			= 2,
		mailFlagFlagged			= 4,
		mailFlagSeen			= 8,
		mailFlagRecent			= 256,
		mailFlagDeleted			= 512,
		mailFlagNoInferiors		= 65536,
		mailFlagNoSelect		= 131072,
		mailFlagMarked			= 262144,
		mailFlagUnmarked		= 524288
	}
}
