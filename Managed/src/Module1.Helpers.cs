/*
 * Static Module1 helpers that connect native memory to managed code: copying and parsing of byte
 * strings, archive transfer of 32-bit arrays, growth of byte buffers, string and variant handling
 * for COM, and lookups in AppData tables. Native structs are read and written at fixed byte
 * offsets rather than through fields. Many helpers act on the thread's current document from
 * GetThreadCurrentNISDocument: they read its variables through ThVGet* calls, or write them and
 * then call ThVarDirty. GetEncryptedSecureString, GetDecryptedString and GetStandardXmlReader each
 * fetch the same standard pass phrase and salt and dispose them afterwards.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Copies at most n-1 bytes and always leaves string1 terminated. The zero is written at
	/// string1[n-1] before the copy, so a source longer than n-1 still ends there. For example, n =
	/// 260 puts the zero at index 259 and copies up to 259 bytes.
	/// </summary>
	internal static unsafe byte* NStrcpyM1(byte* string1, byte* string2, uint n)
	{
		n = n - 1u;
		*((byte*)((void*)(string1 + n))) = 0;
		return Module1._mbsnbcpy(string1, string2, n);
	}

	internal static unsafe ushort* strwrd(ushort* upBuf, ushort u)
	{
		// The inner memwrd call with 0 and the largest count yields an end pointer. Its byte
		// distance from upBuf, shifted right by one, becomes a count of 16-bit units, and the
		// outer call looks for u within that count.
		return (ushort*)Module1.memwrd((void*)upBuf, (int)u, (uint)((int)(((long)Module1.memwrd((void*)upBuf, 0, 2147483647u) - (long)upBuf) >> 1)));
	}

	internal static unsafe void CWndDoDataExchange(CWnd* wnd, CDataExchange* pDX)
	{
	}

	internal static unsafe void CWndDisable(CWnd* wnd)
	{
		// The window handle is the int stored at byte offset 32 of the window object. CWndEnable
		// reads the same slot.
		Module1.EnableWindow((HWND__*)(*(int*)((byte*)((UIntPtr)((void*)wnd)) + 32)), 0);
	}

	internal static unsafe void CWndEnable(CWnd* wnd)
	{
		Module1.EnableWindow((HWND__*)(*(int*)((byte*)((UIntPtr)((void*)wnd)) + 32)), 1);
	}

	internal static unsafe HWND__* AppMainWnd()
	{
		if (Module1.gkpAfxMainWnd != null)
		{
			// Gives null when there is no main window object, so callers must check the result
			// before using it.
			return (HWND__*)(*(int*)((byte*)((UIntPtr)((void*)Module1.gkpAfxMainWnd)) + 32));
		}
		HWND__* result = null;
		return result;
	}

	internal static unsafe void ExecListClear(CfcExecList* list)
	{
		// Passes the list to gvo with a size of 0 and -1 as the last argument.
		Module1.gvo((mw*)((void*)list), 0, -1);
	}

	internal static unsafe int IntShortCompare(void* vpKey, void* vpArrayElement)
	{
		// Returns key minus element, so the sign gives the order. For example, key 5 and element 3
		// give 2.
		return *(int*)((void*)vpKey) - (int)(*(short*)((void*)vpArrayElement));
	}

	internal static unsafe void MaybeCallSherlock(byte* zpWho)
	{
		if (Module1.giDevelopmentMode != 0)
		{
			Module1.CallSherlock(zpWho);
		}
	}

	internal static unsafe void HourglassBegin()
	{
		if (Module1.gbDoHourglass)
		{
			// Runs only when gbDoHourglass is set. It passes the int at offset 4 of the module
			// state, and HourglassEnd passes the same value to hfa, so calls should come in pairs.
			Module1.hez(*(int*)((byte*)((UIntPtr)((void*)Module1.AfxGetModuleState())) + 4));
		}
	}

	internal static unsafe void HourglassEnd()
	{
		if (Module1.gbDoHourglass)
		{
			Module1.hfa(*(int*)((byte*)((UIntPtr)((void*)Module1.AfxGetModuleState())) + 4));
		}
	}

	internal unsafe static void DWordArraySerialize(mw* array, CArchive* ar)
	{
		// Bit 0 of the int at offset 24 of the archive selects the direction. When it is clear,
		// the element count at offset 8 goes to heq. When it is set, the count comes from hep and
		// is handed to gvo. Either way, the count is moved before the elements.
		if ((*(int*)((byte*)((UIntPtr)((void*)ar)) + 24) & 1) == 0)
		{
			Module1.heq(ar, (uint)(*(int*)((byte*)((UIntPtr)((void*)array)) + 8)));
		}
		else
		{
			uint count = Module1.hep(ar);
			Module1.gvo(array, (int)count, -1);
		}
		// Reads the data pointer (offset 4) and count (offset 8) after the gvo call, so the
		// element transfer uses the array as it stands after resizing.
		Module1.SerializeDWordElements(ar, (uint*)(*(int*)((byte*)((UIntPtr)((void*)array)) + 4)), *(int*)((byte*)((UIntPtr)((void*)array)) + 8));
	}

	internal unsafe static void SerializeDWordElements(CArchive* ar, uint* pElements, int nCount)
	{
		// A null buffer is accepted only when the count is zero; otherwise an invalid-argument
		// exception is thrown.
		if (nCount != 0 && pElements == null)
		{
			Module1.AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)((UIntPtr)((void*)ar)) + 24) & 1) == 0)
		{
			uint remaining = (uint)nCount;
			uint* ptr = pElements;
			if (remaining > 0u)
			{
				do
				{
					int chunk;
					// Chunks are capped at 536870911 elements so that chunk * 4 (2147483644) fits
					// the unsigned byte count. For example, 600000000 elements go as 536870911 and
					// then 63129089.
					if (remaining >= 536870911u)
					{
						chunk = 536870911;
					}
					else
					{
						chunk = (int)remaining;
					}
					uint value = (uint)chunk;
					Module1.heo(ar, (void*)ptr, value * 4u);
					remaining -= value;
					ptr = (uint*)((byte*)ptr + (ulong)(value * 4u));
				}
				while (remaining > 0u);
			}
		}
		else
		{
			uint remaining = (uint)nCount;
			uint* ptr = pElements;
			if (remaining > 0u)
			{
				while (true)
				{
					int chunk;
					if (remaining >= 536870911u)
					{
						chunk = 536870911;
					}
					else
					{
						chunk = (int)remaining;
					}
					uint value2 = (uint)chunk;
					uint byteCount = value2 * 4u;
					// Each chunk must come back whole. A short return from hen leaves the loop and
					// throws an archive exception with code 3.
					if (Module1.hen(ar, (void*)ptr, byteCount) != byteCount)
					{
						break;
					}
					remaining -= value2;
					ptr = (uint*)((byte*)ptr + (ulong)(value2 * 4u));
					if (remaining <= 0u)
					{
						return;
					}
				}
				Module1.AfxThrowArchiveException(3, 0);
			}
		}
	}

	internal static unsafe uint GetTempFileName(byte* lpPathName, byte* lpPrefixString, uint uUnique, byte* lpTempFileName)
	{
		return Module1.GetTempFileNameA(lpPathName, lpPrefixString, uUnique, lpTempFileName);
	}

	internal static unsafe long Time64(long* _Time)
	{
		return Module1._time64(_Time);
	}

	internal static unsafe void BstrRelease(_bstr_t* bstr)
	{
		// Whatever is at offset 0 goes to gvu, and the slot is then set to zero, so a second call
		// does nothing.
		uint data = (uint)(*(int*)((void*)bstr));
		if (data != 0u)
		{
			Module1.gvu(data);
			*(int*)((void*)bstr) = 0;
		}
	}

	internal static unsafe void BstrDataFree(_bstr_t.Data_t* data)
	{
		// Offset 0 holds the wide string and offset 4 the ANSI copy. Each is freed only if present
		// and then zeroed, so repeated calls are harmless.
		uint wideString = (uint)(*(int*)((void*)data));
		if (wideString != 0u)
		{
			Module1.SysFreeString(wideString);
			*(int*)((void*)data) = 0;
		}
		uint ansiString = (uint)(*(int*)((byte*)((UIntPtr)((void*)data)) + 4));
		if (ansiString != 0u)
		{
			Module1.hdj(ansiString);
			*(int*)((byte*)((UIntPtr)((void*)data)) + 4) = 0;
		}
	}

	internal unsafe static void NSBytesMakeSpace(NSBytes_s* spBytes, uint iRequired)
	{
		// Grows capacity (offset 8) until used bytes (offset 4) plus iRequired plus 4 fit. Each
		// round adds 48, scales by 4/3 if the total divides by 3 and by 3/2 otherwise, then
		// subtracts 48. For example, capacity 0 becomes 16 (48 to 64), and 16 becomes 48 (64 to
		// 96).
		if (*(int*)((byte*)((UIntPtr)((void*)spBytes)) + 4) + (int)iRequired + 4 > *(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8))
		{
			do
			{
				*(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8) += 48;
				int size = *(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8);
				int third = size / 3;
				if (third * 3 == size)
				{
					*(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8) = third * 4;
				}
				else
				{
					*(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8) = size / 2 + size;
				}
				*(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8) -= 48;
				int newSize = *(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8);
				*(int*)((void*)spBytes) -= 4;
				int block = *(int*)((void*)spBytes);
				*(int*)((void*)spBytes) = (int)((byte*)Module1.NSRealloc(block, (uint)newSize, 0) + 4);
			}
			while (*(int*)((byte*)((UIntPtr)((void*)spBytes)) + 4) + (int)iRequired + 4 > *(int*)((byte*)((UIntPtr)((void*)spBytes)) + 8));
		}
	}

	internal static unsafe int StringCompare(void* vpKey, void* vpEntry)
	{
		return Module1._mbscmp((byte*)vpKey, (byte*)vpEntry);
	}

	internal static unsafe void ThVarSetString(NISDocument_s* spCurrentNISDocument, sVar_s* vpVar, byte* zpString)
	{
		// A null variable is ignored. Otherwise the string's length plus its terminator decides
		// the new size, passed as a 16-bit count.
		if (vpVar != null)
		{
			byte* ptr = zpString;
			if (*(sbyte*)zpString != 0)
			{
				do
				{
					ptr = ptr + 1;
				}
				while (*(sbyte*)ptr != 0);
			}
			sbyte ch;
			int offset;
			int length = (int)(ptr - zpString);
			Module1.ThVarResize(spCurrentNISDocument, vpVar, (ushort)((short)(length + 1)), true);
			byte* src = zpString;
			// The char array is fetched after ThVarResize, so the copy writes into the storage as
			// it is after resizing. The copy includes the terminating zero.
			offset = (int)(Module1.ThVGetCharArr(spCurrentNISDocument, vpVar) - zpString);
			do
			{
				ch = *(sbyte*)src;
				*(sbyte*)(src + offset) = ch;
				src = src + 1;
			}
			while (ch != 0);
			Module1.ThVarDirty(spCurrentNISDocument, vpVar);
		}
	}

	internal static unsafe short IsNumberSuffix(byte c2, byte* cpIn)
	{
		// Suffixes 't', 'd', 'r' and 'e' always qualify (0), and any other letter except 'c' fails
		// (-1). A 'c' qualifies only by what follows it.
		if (c2 != 99)
		{
			if (c2 == 116 || c2 == 100 || c2 == 114 || c2 == 101)
			{
				return 0;
			}
			return -1;
		}
		byte* ptr = cpIn;
		byte ch;
		while (true)
		{
			ch = *ptr;
			// Skips spaces, tabs and the gcNBS character before looking at the next token.
			if (ch != 32 && ch != Module1.gcNBS && ch != 9)
			{
				break;
			}
			ptr = ptr + 1;
		}
		// After 'c', an opening parenthesis, a sign, a semicolon, a comma or the end of the string
		// all mean the suffix is accepted.
		if (ch == 40 || ch == 43 || ch == 45 || ch == 0 || ch == 59 || ch == 44)
		{
			return 0;
		}
		// A lowercase letter after 'c' rejects it. Any other text is scanned up to a comma, and
		// ends early with 0 at a terminator, a semicolon, or a '.' followed by a letter.
		if (ch < 97 || ch > 122)
		{
			do
			{
				if (ch == 0 || ch == 59)
				{
					return 0;
				}
				if (ch == 46)
				{
					byte next = ptr[1];
					if ((next >= 97 && next <= 122) || (next >= 65 && next <= 90))
					{
						return 0;
					}
				}
				ptr = ptr + 1;
				ch = *ptr;
			}
			while (ch != 44);
			ptr = ptr + 1;
			while (true)
			{
				ch = *ptr;
				if (ch != 32 && ch != Module1.gcNBS && ch != 9)
				{
					break;
				}
				ptr = ptr + 1;
			}
			// Past the comma and any blanks, only a leading '+' or '-' accepts the suffix.
			if (ch == 43 || ch == 45)
			{
				return 0;
			}
		}
		return -1;
	}

	internal static unsafe byte* FindNameSeparator(byte* cpFile, short iLookForColon)
	{
		// With iLookForColon zero, returns the first double quote. Otherwise it returns the first
		// colon, except for names that begin with '*'.
		if (iLookForColon == 0)
		{
			return Module1._mbschr(cpFile, 34u);
		}
		byte* ptr = Module1._mbschr(cpFile, 58u);
		if (*(sbyte*)cpFile == 42 && ptr != null)
		{
			byte next = (byte)((byte*)ptr)[1];
			// For "*a:3:b:c", the first colon is followed by an octal digit and a colon, so the
			// search restarts after "3:" and returns the colon between b and c.
			if (next >= 48 && next <= 55 && *(sbyte*)((byte*)ptr + 2 / sizeof(byte)) == 58)
			{
				ptr = Module1._mbschr((byte*)ptr + 3 / sizeof(byte), 58u);
			}
		}
		return ptr;
	}

	internal static unsafe byte* FindUnquotedDelimiter(byte* cpString, byte cDel)
	{
		byte* ptr = Module1._mbschr(cpString, (uint)cDel);
		if (ptr == null)
		{
			return null;
		}
		*(sbyte*)ptr = 0;
		if (Module1._mbschr(cpString, 34u) == null)
		{
			if (Module1._mbschr(cpString, 39u) == null)
			{
				*ptr = cDel;
				return ptr;
			}
		}
		*ptr = cDel;
		byte* scan = cpString;
		byte ch = *cpString;
		while (ch != 0)
		{
			if (ch == cDel)
			{
				return scan;
			}
			// Inside double quotes, everything up to the matching quote is skipped. A backslash
			// escape takes one character or up to three octal digits. For example, in x="a,b",y
			// with ',' the comma before y is returned.
			if (ch == 39 || ch == 34)
			{
				scan = scan + 1;
				bool closed = false;
				while (true)
				{
					byte inner = *scan;
					if (inner == ch)
					{
						closed = true;
						break;
					}
					if (inner == 0)
					{
						// An unterminated double quote falls back to the first delimiter anywhere
						// in the string.
						return Module1._mbschr(cpString, (uint)cDel);
					}
					scan = scan + 1;
					if (inner == 92)
					{
						inner = *scan;
						if (inner >= 48 && inner <= 55)
						{
							scan = scan + 1;
							inner = *scan;
							if (inner >= 48 && inner <= 55)
							{
								scan = scan + 1;
								inner = *scan;
								if (inner >= 48 && inner <= 55)
								{
									scan = scan + 1;
								}
							}
						}
						else
						{
							scan = scan + 1;
						}
					}
					// A single quote encloses one character, possibly escaped. If the next byte is
					// not the closing quote, scanning goes on from that byte as plain text, and
					// reaching the end here returns null.
					if (ch == 39)
					{
						inner = *scan;
						if (inner == 0)
						{
							return null;
						}
						if (inner != 39)
						{
							break;
						}
					}
				}
				if (!closed)
				{
					ch = *scan;
					continue;
				}
			}
			scan = scan + 1;
			ch = *scan;
		}
		return null;
	}

	internal unsafe static void FilenameConstruct(byte* cpRequest, byte* cpNameExt, byte* cpAnswer)
	{
		byte* ptr = cpRequest;
		sbyte ch;
		// Copies cpRequest into cpAnswer by writing each byte at the same distance from its
		// source, with the terminator included.
		int offset = (int)(cpAnswer - cpRequest);
		do
		{
			ch = *(sbyte*)ptr;
			*(sbyte*)(ptr + offset) = ch;
			ptr = ptr + 1;
		}
		while (ch != 0);
		// The new name goes after the last backslash, or after "X:" when there is no backslash, or
		// else at the start. For example, "C:\dir\old.txt" with "new.dat" gives "C:\dir\new.dat",
		// and "C:old.txt" gives "C:new.dat".
		byte* namePos = Module1._mbsrchr(cpAnswer, 92u);
		if (namePos != null)
		{
			namePos = namePos + 1;
		}
		else
		{
			namePos = cpAnswer + 1;
			if (*(sbyte*)namePos == 58)
			{
				namePos = namePos + 1;
			}
			else
			{
				namePos = namePos - 1;
			}
		}
		byte* src = cpNameExt;
		sbyte ch2;
		int offset2 = (int)(namePos - cpNameExt);
		do
		{
			ch2 = *(sbyte*)src;
			*(sbyte*)(src + offset2) = ch2;
			src = src + 1;
		}
		while (ch2 != 0);
	}

	internal static unsafe IPDF_Enhancer* GetPdfEnhancer(ni* ptr)
	{
		// Reads the interface pointer at the start of ptr and raises a COM error when it is zero,
		// so a null pointer is never returned.
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (IPDF_Enhancer*)value;
	}

	/// <summary>
	/// Uses oOption as an index into intArray. For {10,20,30}, option 1 gives 20. An option past
	/// the end gives int.MaxValue.
	/// </summary>
	internal static int ACORDFromOption(ushort oOption, int[] intArray)
	{
		int index = 0;
		int count = intArray.Length;
		while (index < count)
		{
			if ((int)oOption == index)
			{
				return intArray[index];
			}
			index++;
		}
		return 2147483647;
	}

	/// <summary>
	/// Returns the index of the first entry equal to sValue as an integer, or 65535 if none
	/// matches. For {10,20,30}, "20" gives 1. Convert.ToInt32 throws on text that is not a number.
	/// </summary>
	internal static ushort ACORDToOption(string sValue, int[] intArray)
	{
		ushort index = 0;
		if (0 < intArray.Length)
		{
			do
			{
				int value = Convert.ToInt32(sValue);
				if (value == intArray[index])
				{
					return index;
				}
				index = (ushort)(index + 1);
			}
			while ((int)index < intArray.Length);
		}
		return 65535;
	}

	/// <summary>
	/// Same search as ACORDToOption, but the index is returned as a letter from 'A' (65). For
	/// example, "20" in {10,20,30} gives 'B', and no match gives 254.
	/// </summary>
	internal static byte ACORDToChar(string sValue, int[] intArray)
	{
		ushort index = 0;
		if (0 < intArray.Length)
		{
			do
			{
				int value = Convert.ToInt32(sValue);
				if (value == intArray[index])
				{
					return (byte)(index + 65);
				}
				index = (ushort)(index + 1);
			}
			while ((int)index < intArray.Length);
		}
		return 254;
	}

	internal static int DllInit()
	{
		return 1;
	}

	internal static int DllExit()
	{
		return 1;
	}

	internal static void FinishProgressBoxDotnet()
	{
		// The owner form is re-enabled, its cursor reset and brought to front before the progress
		// form closes and gbProgressBox is cleared.
		ElroFen.AppData.FormProgress.Owner.Enabled = true;
		ElroFen.AppData.FormProgress.Owner.Cursor = System.Windows.Forms.Cursors.Default;
		ElroFen.AppData.FormProgress.Owner.BringToFront();
		ElroFen.AppData.FormProgress.Close();
		Module1.gbProgressBox = false;
	}

	internal static byte[] ManagedGlobalsToByteArray(object obj)
	{
		System.IO.MemoryStream memoryStream = new System.IO.MemoryStream();
		// Writes obj as binary XML through the shared ManagedGlobalsSerializer. ToArray still
		// returns the buffer after the stream is closed. ByteArrayToManagedGlobals reads this
		// format back.
		System.Xml.XmlDictionaryWriter xmlDictionaryWriter = System.Xml.XmlDictionaryWriter.CreateBinaryWriter(memoryStream);
		ElroFen.AppData.ManagedGlobalsSerializer.WriteObject(xmlDictionaryWriter, obj);
		xmlDictionaryWriter.Close();
		memoryStream.Close();
		return memoryStream.ToArray();
	}

	internal static object ByteArrayToManagedGlobals(byte[] byteArray)
	{
		System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(byteArray);
		// Reader quotas are set to Max so large saved objects are not rejected by default limits.
		System.Xml.XmlDictionaryReader xmlDictionaryReader = System.Xml.XmlDictionaryReader.CreateBinaryReader(memoryStream, System.Xml.XmlDictionaryReaderQuotas.Max);
		object result = ElroFen.AppData.ManagedGlobalsSerializer.ReadObject(xmlDictionaryReader);
		xmlDictionaryReader.Close();
		memoryStream.Close();
		return result;
	}

	internal unsafe static object GetManagedVarObj()
	{
		NISDocument_s* currentNISDocument = Module1.GetThreadCurrentNISDocument();
		// The lookup key is the C string whose pointer sits at offset 24 of the current document.
		// Without a document or an entry, the result is null.
		if (currentNISDocument != null && ElroFen.AppData.ProjManagedVar.ContainsKey(new string((sbyte*)(*(int*)((byte*)currentNISDocument + 24)))))
		{
			return ElroFen.AppData.ProjManagedVar[new string((sbyte*)(*(int*)((byte*)currentNISDocument + 24)))];
		}
		return null;
	}

	internal unsafe static NSCommon.AppearanceContent ParamAppearanceContentGetValue(string sID)
	{
		string varName = null;
		NSCommon.ParameterCondition parameterCondition = ElroFen.AppData.paramHelper.AppearanceContentCondition(sID, ref varName);
		NISDocument_s* threadCurrentNISDocument = Module1.GetThreadCurrentNISDocument();
		// Refreshes the managed variable or the runtime attribute list named by the condition
		// before AppContent reads the value with the current managed object.
		if (parameterCondition == NSCommon.ParameterCondition.ManagedVar)
		{
			Module1.UpdateManagedVar(varName, true);
		}
		else if (parameterCondition == NSCommon.ParameterCondition.RunTime)
		{
			Module1.UpdateRuntimeAttributeList(varName, true);
		}
		return ElroFen.AppData.paramHelper.AppContent(sID, Module1.GetManagedVarObj());
	}

	internal static void LoadHintFileContents(int iLang)
	{
		string str = null;
		System.IO.StreamReader streamReader = null;
		string path;
		// A nonzero iLang selects hintf.txt and zero selects hinte.txt, and the file fills
		// HintMsgFra or HintMsgEng to match.
		if (iLang != 0)
		{
			path = "hintf.txt";
		}
		else
		{
			path = "hinte.txt";
		}
		if (System.IO.File.Exists(path))
		{
			try
			{
				streamReader = new System.IO.StreamReader(path);
				while (true)
				{
					str = streamReader.ReadLine();
					if (str == null)
					{
						break;
					}
					if (str.Length != 0)
					{
						// Each nonempty line is split as the number before the first '~' and the
						// text after the last '~'. A line that cannot be parsed throws, and that
						// ends the load while keeping the entries already read.
						int key = Convert.ToInt32(str.Substring(0, str.IndexOf('~')));
						if (iLang != 0)
						{
							ElroFen.AppData.HintMsgFra[key] = str.Substring(str.LastIndexOf('~') + 1);
						}
						else
						{
							ElroFen.AppData.HintMsgEng[key] = str.Substring(str.LastIndexOf('~') + 1);
						}
					}
				}
			}
			catch (Exception ex)
			{
				Module1.ExploreException(16384u, ex);
			}
			if (streamReader != null)
			{
				streamReader.Close();
			}
		}
	}

	internal static int GetNavigationID(string sNavigation)
	{
		int result = 0;
		// The navigation table is searched before the field table. A null or empty name, or a name
		// in neither table, gives 0.
		if (!string.IsNullOrEmpty(sNavigation))
		{
			if (ElroFen.AppData.NavIDToString.ContainsKey(sNavigation))
			{
				result = ElroFen.AppData.NavIDToString[sNavigation];
			}
			else if (ElroFen.AppData.FieldIDToString.ContainsKey(sNavigation))
			{
				result = ElroFen.AppData.FieldIDToString[sNavigation];
			}
		}
		return result;
	}

	internal static string GetNavigationID(int iNavigation)
	{
		// The reverse lookup also tries navigation first and then fields, and gives null when
		// neither has the number.
		if (ElroFen.AppData.StringToNavID.ContainsKey(iNavigation))
		{
			return ElroFen.AppData.StringToNavID[iNavigation];
		}
		if (ElroFen.AppData.StringToFieldID.ContainsKey(iNavigation))
		{
			return ElroFen.AppData.StringToFieldID[iNavigation];
		}
		return null;
	}

	internal static int GetFieldID(string sFieldID)
	{
		int result = 0;
		if (!string.IsNullOrEmpty(sFieldID) && ElroFen.AppData.FieldIDToString.ContainsKey(sFieldID))
		{
			result = ElroFen.AppData.FieldIDToString[sFieldID];
		}
		return result;
	}

	internal static string GetFieldID(int iFieldID)
	{
		string result = null;
		if (ElroFen.AppData.StringToFieldID.ContainsKey(iFieldID))
		{
			result = ElroFen.AppData.StringToFieldID[iFieldID];
		}
		return result;
	}

	internal unsafe static void StoreCurrentFileDirM(string sPath, sVar_s* vpFile, sVar_s* vpDir)
	{
		NISDocument_s* currentNISDocument = Module1.GetThreadCurrentNISDocument();
		// The directory and file name of sPath are each limited to 259 bytes plus a terminator by
		// NStrcpyM1, and each variable is marked dirty after it is written.
		Module1.NStrcpyM1(Module1.ThVGetCharArr(currentNISDocument, vpDir), System.IO.Path.GetDirectoryName(sPath), 260u);
		Module1.ThVarDirty(currentNISDocument, vpDir);
		Module1.NStrcpyM1(Module1.ThVGetCharArr(currentNISDocument, vpFile), System.IO.Path.GetFileName(sPath), 260u);
		Module1.ThVarDirty(currentNISDocument, vpFile);
	}

	internal static int GetJulianFromDateTime(DateTime Date)
	{
		int julian = -1;
		// DateTime.MaxValue maps to -1 and DateTime.MinValue to 0. Any other date is converted by
		// cal2jul from its year, month and day.
		if (Date == DateTime.MaxValue)
		{
			julian = -1;
		}
		else if (Date == DateTime.MinValue)
		{
			julian = 0;
		}
		else
		{
			julian = Module1.cal2jul((short)Date.Year, (short)Date.Month, (short)Date.Day);
		}
		return julian;
	}

	internal unsafe static int GetModalDialogDepth()
	{
		NISDocument_s* currentNISDocument = Module1.GetThreadCurrentNISDocument();
		int result;
		// Gives -1 when the depth variable is not defined.
		if (Module1.vpModalDialogDepth != null)
		{
			result = Module1.ThVGetInt(currentNISDocument, Module1.vpModalDialogDepth);
		}
		else
		{
			result = -1;
		}
		return result;
	}

	internal unsafe static int GetUserInputLanguage()
	{
		// Reads the int at offset 72 of the current document, which LoadModuleVars sets from the
		// input-language variable.
		return *(int*)((byte*)Module1.GetThreadCurrentNISDocument() + 72);
	}

	internal unsafe static string GetUserDirectory()
	{
		return new string((sbyte*)Module1.ThVGetCharArr(Module1.GetThreadCurrentNISDocument(), Module1.vpCurrentDirectory));
	}

	internal unsafe static string GetUserFile()
	{
		return new string((sbyte*)Module1.ThVGetCharArr(Module1.GetThreadCurrentNISDocument(), Module1.vpCurrentFile));
	}

	internal unsafe static void LoadModuleVars(object objData, NISDocument_s* spCurrentNISDocument, byte* cpDefaultPath, byte* cpSectionName, ushort oFileType)
	{
		Module1.LoadFromByteArray((byte[])objData, cpDefaultPath, cpSectionName, oFileType);
		if (Module1.vpInputLanguage != null)
		{
			// The variable's type is the low four bits of its byte at offset 9. Type 3 is read as
			// a choice, and type 2 as a letter made zero-based ('A' gives 0, 'B' gives 1). Other
			// types leave the language unchanged.
			byte varType = (byte)(*(byte*)((byte*)Module1.vpInputLanguage + 9) & 15);
			if (varType == 3)
			{
				Module1.goInputLanguage = Module1.ThVGetChoice(spCurrentNISDocument, Module1.vpInputLanguage);
				*(int*)((byte*)spCurrentNISDocument + 72) = Module1.goInputLanguage;
				return;
			}
			if (varType == 2)
			{
				Module1.goInputLanguage = (ushort)((uint)Module1.ThVGetChar(spCurrentNISDocument, Module1.vpInputLanguage) - 65u);
				*(int*)((byte*)spCurrentNISDocument + 72) = Module1.goInputLanguage;
			}
		}
	}

	internal unsafe static void AbandonCurrentDocument()
	{
		NISDocument_s* currentNISDocument = Module1.GetThreadCurrentNISDocument();
		Module1.NISSessionEnd(currentNISDocument);
	}

	internal static byte[] GetEncryptedSecureString(System.Security.SecureString s)
	{
		byte[] array = null;
		System.Security.SecureString standardCompanyPassPhrase = Module1.GetStandardCompanyPassPhrase();
		System.Security.SecureString standardSalt = Module1.GetStandardSalt();
		// The plain byte copy of the secure string is cleared as soon as it has been encrypted.
		// The pass phrase and salt are disposed before returning.
		array = NSCommon.Crypt.SecureStringToByteArray(s);
		byte[] result = NSCommon.Crypt.RijndaelEncrypt(array, standardCompanyPassPhrase, standardSalt, "SHA256", 1000, 256);
		Array.Clear(array, 0, array.Length);
		if (standardCompanyPassPhrase != null)
		{
			standardCompanyPassPhrase.Dispose();
		}
		if (standardSalt != null)
		{
			standardSalt.Dispose();
		}
		return result;
	}

	internal static byte[] GetDecryptedString(string s)
	{
		System.Security.SecureString standardCompanyPassPhrase = Module1.GetStandardCompanyPassPhrase();
		System.Security.SecureString standardSalt = Module1.GetStandardSalt();
		new System.Text.UTF8Encoding();
		// The input must be Base64. It is decoded, then decrypted with the same settings
		// GetEncryptedSecureString uses.
		byte[] result = NSCommon.Crypt.RijndaelDecrypt(Convert.FromBase64String(s), standardCompanyPassPhrase, standardSalt, "SHA256", 1000, 256);
		if (standardCompanyPassPhrase != null)
		{
			standardCompanyPassPhrase.Dispose();
		}
		if (standardSalt != null)
		{
			standardSalt.Dispose();
		}
		return result;
	}

	internal static System.Xml.XmlReader GetStandardXmlReader(string sFile, System.Xml.XmlReaderSettings settings)
	{
		System.Security.SecureString standardCompanyPassPhrase = Module1.GetStandardCompanyPassPhrase();
		System.Security.SecureString standardSalt = Module1.GetStandardSalt();
		System.Text.UTF8Encoding utf8Encoding = new System.Text.UTF8Encoding();
		byte[] array = new byte[16];
		System.IO.FileStream fileStream = new System.IO.FileStream(sFile, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
		System.Xml.XmlReader result;
		try
		{
			// The first 16 bytes decide the format. If they contain "xml", the file is opened
			// again directly as plain XML. Otherwise the whole file is decrypted.
			fileStream.Read(array, 0, Math.Min(array.Length, (int)fileStream.Length));
			if (utf8Encoding.GetString(array).IndexOf("xml") != -1)
			{
				result = System.Xml.XmlReader.Create(sFile, settings);
			}
			else
			{
				fileStream.Seek(0L, System.IO.SeekOrigin.Begin);
				array = new byte[(int)fileStream.Length];
				fileStream.Read(array, 0, array.Length);
				byte[] decrypted = NSCommon.Crypt.RijndaelDecrypt(array, standardCompanyPassPhrase, standardSalt, "SHA256", 1000, 256);
				System.IO.MemoryStream memoryStream = new System.IO.MemoryStream(decrypted);
				// Decrypted data whose first 16 bytes lack "xml" is taken as gzip and
				// decompressed. The stream is rewound before the reader is created.
				if (utf8Encoding.GetString(decrypted, 0, 16).IndexOf("xml") == -1)
				{
					memoryStream = NSCommon.Compress.GZipDecompress(memoryStream);
				}
				memoryStream.Seek(0L, System.IO.SeekOrigin.Begin);
				result = System.Xml.XmlReader.Create(memoryStream, settings);
			}
		}
		finally
		{
			fileStream.Close();
		}
		if (standardCompanyPassPhrase != null)
		{
			standardCompanyPassPhrase.Dispose();
		}
		if (standardSalt != null)
		{
			standardSalt.Dispose();
		}
		return result;
	}

	internal unsafe static int StringArrayAdd(CStringArray* array, ATL.ca* newElement)
	{
		// hej receives the size stored at offset 8 as the position, and that same value is
		// returned as the new element's index.
		int index = *(int*)((byte*)((UIntPtr)((void*)array)) + 8);
		Module1.hej(array, index, newElement);
		return index;
	}

	internal unsafe static byte* BstrGetAnsi(_bstr_t* bstr)
	{
		byte* result;
		uint value = (uint)(*(int*)((void*)bstr));
		if (value != 0u)
		{
			_bstr_t.Data_t* data = (_bstr_t.Data_t*)value;
			// The ANSI form at offset 4 is built from the wide string by hgh only on first use and
			// then cached. An empty _bstr_t gives null.
			if (*(int*)((byte*)((UIntPtr)((void*)data)) + 4) == 0)
			{
				*(int*)((byte*)((UIntPtr)((void*)data)) + 4) = (int)Module1.hgh(*(int*)((void*)data));
			}
			result = (byte*)(*(int*)((byte*)((UIntPtr)((void*)data)) + 4));
		}
		else
		{
			result = (byte*)((IntPtr)0);
		}
		return result;
	}

	internal unsafe static _bstr_t.Data_t* BstrDataInit(_bstr_t.Data_t* data, char* bstr, [MarshalAs(UnmanagedType.U1)] bool fCopy)
	{
		*(int*)((byte*)((UIntPtr)((void*)data)) + 4) = 0;
		*(int*)((byte*)((UIntPtr)((void*)data)) + 8) = 1;
		if (fCopy && bstr != null)
		{
			char* ptr = (char*)Module1.SysAllocStringByteLen((byte*)((void*)bstr), Module1.SysStringByteLen(bstr));
			*(int*)((void*)data) = (int)ptr;
			if (ptr == null)
			{
				Module1._com_issue_error(-2147024882);
			}
		}
		else
		{
			*(int*)((void*)data) = (int)bstr;
		}
		return data;
	}

	internal unsafe static _variant_t* VariantAssign(_variant_t* variant, double dblSrc, ushort vtSrc)
	{
		// Only the COM types 5 (VT_R8) and 7 (VT_DATE) are accepted. Any other type raises an
		// invalid-argument COM error first, and if that returns, the value is stored as type 7.
		switch (vtSrc)
		{
		case 5:
			*(short*)((void*)variant) = 5;
			*(double*)((byte*)((UIntPtr)((void*)variant)) + 8) = dblSrc;
			return variant;
		case 7:
			break;
		default:
			Module1._com_issue_error(-2147024809);
			break;
		}
		*(short*)((void*)variant) = 7;
		*(double*)((byte*)((UIntPtr)((void*)variant)) + 8) = dblSrc;
		return variant;
	}

	internal unsafe static _variant_t* VariantAssign(_variant_t* variant, byte* pSrc)
	{
		*(short*)((void*)variant) = 8;
		*(int*)((byte*)((UIntPtr)((void*)variant)) + 8) = (int)Module1.hfq(pSrc);
		return variant;
	}

	internal unsafe static void VariantFree(_variant_t* variant)
	{
		Module1.VariantClear((tagVARIANT*)((void*)variant));
	}

	internal unsafe static uint MeasureTextLines(byte* cpString, int* ipHeight)
	{
		// Returns the longest line's length in bytes and raises *ipHeight to the line count, never
		// lowering it. For example, "ab\ncde\nf" gives 3 and 3 lines, and an empty string gives 0
		// and 1 line.
		uint maxWidth = 0u;
		byte* ptr = Module1._mbschr(cpString, 10u);
		int lines = 1;
		if (ptr != null)
		{
			do
			{
				uint width = (uint)(ptr - cpString);
				uint larger;
				if (width <= maxWidth)
				{
					larger = maxWidth;
				}
				else
				{
					larger = width;
				}
				maxWidth = larger;
				cpString = ptr + 1;
				lines++;
				ptr = Module1._mbschr(cpString, 10u);
			}
			while (ptr != null);
		}
		byte* end = cpString;
		if (*(sbyte*)cpString != 0)
		{
			do
			{
				end = end + 1;
			}
			while (*(sbyte*)end != 0);
		}
		uint lastWidth = (uint)(end - cpString);
		uint largest;
		if (lastWidth <= maxWidth)
		{
			largest = maxWidth;
		}
		else
		{
			largest = lastWidth;
		}
		maxWidth = largest;
		if (lines > *(int*)((void*)ipHeight))
		{
			*(int*)((void*)ipHeight) = lines;
		}
		return maxWidth;
	}

	internal unsafe static olexlsf.IXLSFile* GetXlsFile(pb* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.IXLSFile*)value;
	}

	internal unsafe static olexlsf.IWorkbook* GetXlsWorkbook(pa* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.IWorkbook*)value;
	}

	internal unsafe static olexlsf.ISheets* GetXlsSheets(oy* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.ISheets*)value;
	}

	internal unsafe static olexlsf.ISheet* GetXlsSheet(ox* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.ISheet*)value;
	}

	internal unsafe static olexlsf.IFormatStrings* GetXlsFormatStrings(oz* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.IFormatStrings*)value;
	}

	internal unsafe static olexlsf.IColumns* GetXlsColumns(ov* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.IColumns*)value;
	}

	internal unsafe static olexlsf.IColumn* GetXlsColumn(os* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.IColumn*)value;
	}

	internal unsafe static olexlsf.ICells* GetXlsCells(ou* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.ICells*)value;
	}

	internal unsafe static olexlsf.ICell* GetXlsCell(oq* ptr)
	{
		uint value = (uint)(*(int*)((void*)ptr));
		if (value == 0u)
		{
			Module1._com_issue_error(-2147467261);
		}
		return (olexlsf.ICell*)value;
	}

	internal unsafe static byte* StringDup(byte* cpInString, byte* cpIdent)
	{
		if (cpInString == null)
		{
			byte* result = null;
			return result;
		}
		NISDocument_s* currentNISDocument = Module1.GetThreadCurrentNISDocument();
		byte* ptr = cpInString;
		if (*(sbyte*)cpInString != 0)
		{
			do
			{
				ptr = ptr + 1;
			}
			while (*(sbyte*)ptr != 0);
		}
		int length = (int)(ptr - cpInString);
		// Allocates length + 1 bytes through ThNSCalloc, tagged with cpIdent, and copies the
		// string with its terminator. A null input gives null without allocating.
		byte* copy = (byte*)Module1.ThNSCalloc(currentNISDocument, (uint)(length + 1), cpIdent);
		byte* src = cpInString;
		sbyte ch;
		int offset = (int)(copy - cpInString);
		do
		{
			ch = *(sbyte*)src;
			*(sbyte*)(src + offset) = ch;
			src = src + 1;
		}
		while (ch != 0);
		return copy;
	}

	internal unsafe static byte* ThStringDup(NISDocument_s* spCurrentNISDocument, byte* cpInString, byte* cpIdent)
	{
		if (cpInString == null)
		{
			byte* result = null;
			return result;
		}
		byte* ptr = cpInString;
		if (*(sbyte*)cpInString != 0)
		{
			do
			{
				ptr = ptr + 1;
			}
			while (*(sbyte*)ptr != 0);
		}
		int length = (int)(ptr - cpInString);
		// Same as StringDup, but for an explicitly given document instead of the thread's current
		// one.
		byte* copy = (byte*)Module1.ThNSCalloc(spCurrentNISDocument, (uint)(length + 1), cpIdent);
		byte* src = cpInString;
		sbyte ch;
		int offset = (int)(copy - cpInString);
		do
		{
			ch = *(sbyte*)src;
			*(sbyte*)(src + offset) = ch;
			src = src + 1;
		}
		while (ch != 0);
		return copy;
	}

	internal unsafe static byte* getTranslatedString(byte* cpString)
	{
		byte* ptr = cpString;
		// Translates in place, byte by byte through getTranslatedChar, and returns the same
		// pointer. An empty string or a cleared gbTranslateCodePage437 leaves it unchanged.
		if (Module1.gbTranslateCodePage437 && *cpString != 0)
		{
			do
			{
				*ptr = (byte)Module1.getTranslatedChar(*ptr);
				ptr = ptr + 1;
			}
			while (*ptr != 0);
		}
		return cpString;
	}

	internal unsafe static int isprintf(byte* buf, byte* format, short iVType, parm* v, byte* cpContext)
	{
		// Forwards to the full overload with 1024 and 0 filled in for the extra arguments.
		return Module1.isprintf(buf, format, iVType, v, 1024, 0, cpContext);
	}

	internal static short VarSystemOpen(ushort uCount, ushort uMaxSize, ushort uMinSize, ushort uMinLeftover, ushort uPercentExtra, int lMinSwapSize)
	{
		return 0;
	}

	internal unsafe static byte* ReadLineNoNewline(byte* cpBuffer, _iobuf* fpFile)
	{
		// fgets reads at most 79 characters plus the terminator, so longer lines arrive in pieces.
		// Only the newline is removed, and null is returned at end of file or on error.
		byte* result = Module1.fgets(cpBuffer, 80, fpFile);
		if (result != null)
		{
			byte* ptr = Module1._mbschr(cpBuffer, 10u);
			if (ptr != null)
			{
				*(sbyte*)ptr = 0;
			}
		}
		return result;
	}
}
