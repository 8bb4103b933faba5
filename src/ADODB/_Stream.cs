/*
 * Declares the managed view of a COM stream object so .NET code can call its read, write, text,
 * file, copy and cancel operations. Calls go straight to the COM object an instance is cast from,
 * because InternalCall members on a ComImport interface have no managed body. With no
 * InterfaceType attribute the interface is treated as dual, so its members map to vtable slots in
 * declaration order and must not be reordered.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ADODB
{
	[Guid("00000565-0000-0010-8000-00AA006D2EA4")]
	[TypeLibType(4176)]
	[ComImport]
	public interface _Stream
	{
		/// <summary>
		/// When the caller omits NumBytes, the COM object receives -1. The result comes back as a
		/// VARIANT boxed into object, so the caller must cast it.
		/// </summary>
		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		object Read([In] int NumBytes = -1);

		[DispId(10)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Open([In][Optional][MarshalAs(UnmanagedType.Struct)] object Source, [In] ConnectModeEnum Mode = ConnectModeEnum.adModeUnknown, [In] StreamOpenOptionsEnum Options = StreamOpenOptionsEnum.adOpenStreamUnspecified, [In][MarshalAs(UnmanagedType.BStr)] string UserName = "", [In][MarshalAs(UnmanagedType.BStr)] string Password = "");

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Close();

		[DispId(12)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SkipLine();

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Write([In][MarshalAs(UnmanagedType.Struct)] object Buffer);

		[DispId(14)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetEOS();

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void CopyTo([In][MarshalAs(UnmanagedType.Interface)] Stream DestStream, [In][ComAliasName("ADODB.ADO_LONGPTR")] int CharNumber = -1);

		[DispId(16)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flush();

		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SaveToFile([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] SaveOptionsEnum Options = SaveOptionsEnum.adSaveCreateNotExist);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void LoadFromFile([In][MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		string ReadText([In] int NumChars = -1);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void WriteText([In][MarshalAs(UnmanagedType.BStr)] string Data, [In] StreamWriteEnum Options = StreamWriteEnum.adWriteChar);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Cancel();
	}
}
