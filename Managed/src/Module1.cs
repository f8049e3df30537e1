using System;
using System.Collections.Generic;

internal partial class Module1 {
    internal static unsafe void RegisterExitHandler()
    {
        _atexit_m(&ghd);
    }

    internal static int GetSelectAge(short iIssueAge, short iDuration, short iPeriodSelect)
    {
        if (iDuration <= (int)iPeriodSelect)
            return (int)iIssueAge;
        else
            return iIssueAge - (int)iPeriodSelect + (int)iDuration;
    }

    internal static short GetSelectDuration(short iDuration, short iPeriodSelect)
    {
        short iSelectDuration;

        if (iDuration > (int)iPeriodSelect)
            iSelectDuration = iPeriodSelect;
        else
            iSelectDuration = iDuration;
        return (short)(iSelectDuration);
    }

    internal static unsafe byte* strrchr(byte* _String, int _Ch) {
        return hgs(_String, _Ch);
    }

    // BEGIN FUNCTION COMMENT
    // Function: MessageInvalidDOB
    //
    // Returns a message saying the date of birth is invalid
    //
    // Parameters:
    //  none
    //
    // Return value:
    //  void
    //
    // See also:
    //  MessageInvalidDate
    //
    // END FUNCTION COMMENT
    internal static void MessageInvalidDOB()
    {
        ShowError(4, 0);
    }

    // BEGIN FUNCTION COMMENT
    // Function: Module1.EnableScreen - UI to Screen Enable support
    //
    // Controlling who gets to see screens[numeric match]
    //
    // Parameters:
    //  short iBox; // which id to compare to for enabling screen
    //
    // Return value:
    //  NumericBoolean TRUE - show screen, FALSE - don't[skip it]
    //
    // See also:
    //   NISTriggerUICreateEvent
    // END FUNCTION COMMENT
    internal unsafe static bool EnableScreen(short iBox)
    {
        NISDocument_s *spCurrentNISDocument = GetThreadCurrentNISDocument();
        int iLegalStatus;

        bool bRetValue = true;

        switch (iBox)
        {
        case 20001:
            bRetValue = ((int)CheckForLegalCase(0, -1, 0) == 0);
            if (!bRetValue)
            {
                ShowMessage(11);
            }
            break;

        case 20002:
            iLegalStatus = CheckForLegalCase(0, -1, 0);
            if (iLegalStatus != 4 && (iLegalStatus & -6) == 0)
                iLegalStatus = 1;
            else
                iLegalStatus = 0;
            bRetValue = (byte)iLegalStatus != 0;
            break;
        }
        return bRetValue;
    }

    internal static unsafe void FreeObject(void* p)
    {
        delete(p);
    }

    internal static unsafe void* AllocObject(uint nSize)
    {
        return @new(nSize);
    }

    // BEGIN FUNCTION COMMENT
    // Function: FieldIsVisible
    // This function determines whether a field is visible on the UI (TRUE by default).
    // It is 'hand coded' since it is so application specific. (It can involve SPECIAL UI REQUIREMENTS too).
    //
    // Parameters:
    // short iFld; //  Which field is visible?
    //
    // Return value:
    // TRUE if visible, FALSE if not visible (CEDIT is to be hidden),
    //
    // See also:
    // DoDirtyFieldStuff -  which INVOKES THIS FUNCTION
    // CaseSetData
    // END FUNC TION COMMENT
    internal static bool FieldIsVisible(short iFld)
    {
        // by default, all fields are visible
        return true;
    }

    // BEGIN FUNCTION COMMENT
    // Function: DoPendingSolves
    //
    // Will calculate any solves needed since the last solve event where data was changed.
    //
    // Parameters:
    //  none
    //
    // Return value:
    //  none; failures will result in an error output box
    //
    // See also:
    //  CreateModNISCase
    // END FUNCTION COMMENT
    internal static unsafe void DoPendingSolves()
    {
        NISDocument_s *spCurrentNISDocument = GetThreadCurrentNISDocument();

        SolveForFaceAmount();

    }

    // BEGIN FUNCTION IMPLEMENTATION
    // Function: Module1.OpenNewMDICase
    // OpenNewMDICase - user-written function to create a new case window.
    // Parameters:
    //   cpFile - file name to open, if NULL, invoke the case manager
    // END FUNCTION IMPLEMENTATION
    internal static unsafe void OpenNewMDICase(byte* cpFile)
    {
        NISDocument_s *spCurrentNISDocument = GetThreadCurrentNISDocument();

    }

    // BEGIN FUNCTION IMPLEMENTATION
    // Function: Module1.NISTranslateEvent
    // NISTranslateEvent - defines a separate event table (list of TranslateEvent
    // calls) to use in the backend Windows
    // Parameters: None
    // END FUNCTION IMPLEMENTATION

    internal static unsafe int NISTranslateEvent(int iEvent, NSCommon.Response mpResponse)
    {
        NISDocument_s *spCurrentNISDocument = GetThreadCurrentNISDocument();

        return 0;
    }

    internal static short GetRatingTable(double dPctExtra, double dBasePremium, double dPermFlatExtraPremium, double dTempFlatExtraPremium, bool bAdjust)
    {
        double dCapped;
        double dTotalPct;
        double dRating;
        double dDivisor;

        double dTotalPctExtra = dPctExtra / 100.0; // convert from percent-based to decimal-based
        if (bAdjust)
            dDivisor = 10.0;
        else
            dDivisor = 1.0;
        dRating = RoundC(dPermFlatExtraPremium / dBasePremium / dDivisor + dTotalPctExtra + dTempFlatExtraPremium / dBasePremium);
        if (5.0 < dRating)
            dCapped = 5.0;
        else
            dCapped = dRating;
        dTotalPct = dCapped * 100.0;
        if (dTotalPct > 150.0)
        {
            dRating = (dTotalPct - 125.0) / 25.0;
            dRating = (double)CeilD(dRating);
            return (short)dRating;
        }
        else
            if (dTotalPct > 100.0)
                return (short)(int)1;
        return (short)0;
    }

    internal static unsafe void InitVcHidden(NISDocument_s *spCurrentNISDocument, byte *VP_vcHidden)
    {
        *(sbyte*)VP_vcHidden = -2;
    }

    internal static unsafe void InitVdHidden(NISDocument_s *spCurrentNISDocument, double *VP_vdHidden)
    {
        *VP_vdHidden = -9.99999999999E+011;
    }

    internal static unsafe void InitVdHide(NISDocument_s *spCurrentNISDocument, double *VP_vdHide)
    {
        *VP_vdHide = -9.99999999999E+011;
    }

    internal static unsafe void InitViHide(NISDocument_s *spCurrentNISDocument, short *VP_viHide)
    {
        *VP_viHide = -32768;
    }

    internal static unsafe void InitVcHide(NISDocument_s *spCurrentNISDocument, byte *VP_vcHide)
    {
        *(sbyte*)VP_vcHide = -2;
    }

    internal static unsafe void InitVcShow(NISDocument_s *spCurrentNISDocument, byte *VP_vcShow)
    {
        *(sbyte*)VP_vcShow = 65;
    }

    internal static unsafe void InitViSSShowJointAge(NISDocument_s *spCurrentNISDocument, short *VP_viSSShowJointAge)
    {
        *VP_viSSShowJointAge = 0;
    }

    internal static unsafe void InitViRecalculatePending(NISDocument_s *spCurrentNISDocument, short *VP_viRecalculatePending)
    {
        *VP_viRecalculatePending = 1;
    }

    internal static unsafe void InitDateCompiled(NISDocument_s *spCurrentNISDocument, int *VP_DateCode36926)
    {
        *VP_DateCode36926 = glDateCompiled;
    }

    internal static unsafe void InitHiddenDoubleArray(NISDocument_s *spCurrentNISDocument, double *_VAR)
    {
        FillWith(_VAR, -1E+014);
    }

    internal static unsafe void InitVcAgentFieldsDisabled(NISDocument_s *spCurrentNISDocument, byte *VP_vcAgentFieldsDisabled)
    {
        *(sbyte*)VP_vcAgentFieldsDisabled = 66;
    }

    internal static unsafe void InitVcUnderwritingReportYN(NISDocument_s *spCurrentNISDocument, byte *VP_vcUnderwritingReportYN)
    {
        *(sbyte*)VP_vcUnderwritingReportYN = 66;
    }

    internal static unsafe void InitViColFontSize(NISDocument_s *spCurrentNISDocument, short *VP_viColFontSize)
    {
        *VP_viColFontSize = 90;
    }

    internal static unsafe void InitViReportWidth(NISDocument_s *spCurrentNISDocument, short *VP_viReportWidth)
    {
        *VP_viReportWidth = 100;
    }

    internal static unsafe void InitHiddenList1000(NISDocument_s *spCurrentNISDocument, ushort *_VAR)
    {
        FillWithN(_VAR, 65534, 1000);
    }

    internal static unsafe void InitHiddenList15(NISDocument_s *spCurrentNISDocument, ushort *_VAR)
    {
        FillWithN(_VAR, 65534, 15);
    }

    internal static unsafe void InitHiddenList25A(NISDocument_s *spCurrentNISDocument, ushort *_VAR)
    {
        FillWithN(_VAR, 65534, 25);
    }

    internal static unsafe void InitHiddenList25B(NISDocument_s *spCurrentNISDocument, ushort *_VAR)
    {
        FillWithN(_VAR, 65534, 25);
    }

    // START FUNCTION IMPLEMENTATION
    // Function: Module1.SpreadsheetInputCell - set input cell properties
    // SpreadsheetInputCell Determines if a cell is an editable input cell.
    // Parameters:
    //  short row; // row number
    //  unsigned short uStdColumn; // standard column
    //  
    // Return value:
    //  TRUE if it's an input cell. FALSE if not
    //
    // Comments:
    //  A cell is an input cell when its column is an input column.
    // END FUNCTION IMPLEMENTATION
    internal static bool SpreadsheetInputCell(ushort uStdColumn, short row)
    {
        return SpreadsheetInputColumn(uStdColumn);
    }

    internal static unsafe bool SpreadsheetValidate(short iRow, ushort uStdColumn, double* dpValue, double dOldValue)
    {
        return SpreadsheetValidate(iRow, uStdColumn, dpValue, dOldValue, true); // bCommit
    }

    internal static unsafe void InitVdSolveBaseAmount(NISDocument_s *spCurrentNISDocument, double *VP_vdSolveBaseAmount)
    {
        *VP_vdSolveBaseAmount = -9.99999999998E+011;
    }

    internal static unsafe void MakeReportName(byte *cpDest, byte *cpSource)
    {
        strcpy(cpDest, cpSource);
        cpDest = strchr(cpDest, 95);
        if (cpDest != null)
            *(sbyte*)cpDest = 32;
    }

    internal static unsafe void ClearErrorAnswers(NISDocument_s *spCurrentNISDocument, int *_VAR)
    {
        //
        // Change any errors to no-answer
        //
        short iCount = 0; // loop index

        do {
            if (_VAR[iCount] == -1)
                _VAR[iCount] = 0;

            iCount = (short)(iCount + 1);
        } while (iCount < 16);
    }

    internal static unsafe void InitHiddenCharArray(NISDocument_s *spCurrentNISDocument, byte *_VAR)
    {
        short iCount = 0; // loop index

        do {
            _VAR[iCount] = 254;
            iCount = (short)(iCount + 1);
        } while (iCount < 16);
    }

    internal static unsafe void InitVcApplicantRatingYN(NISDocument_s *spCurrentNISDocument, byte *VP_vcApplicantRatingYN)
    {
        *(sbyte*)VP_vcApplicantRatingYN = -2;
    }

    internal static unsafe void InitBcApplicantRating(NISDocument_s *spCurrentNISDocument, byte *VP_bcApplicantRating)
    {
        *(sbyte*)VP_bcApplicantRating = -2;
    }

    internal static unsafe void InitBcLaunchMain(NISDocument_s *spCurrentNISDocument, byte *VP_bcLaunchMain)
    {
        *(sbyte*)VP_bcLaunchMain = -2;
    }

    internal static unsafe void InitLcInvalidRiderNames(NISDocument_s *spCurrentNISDocument, byte *VP_lcInvalidRiderNames)
    {
        *(sbyte*)VP_lcInvalidRiderNames = -2;
    }

    internal static unsafe void InitVlLegalProblems(NISDocument_s *spCurrentNISDocument, int *VP_vlLegalProblems)
    {
        *VP_vlLegalProblems = 0;
    }

    // BEGIN FUNCTION COMMENT
    // Function: Module1.CompareShorts
    //
    // PURPOSE
    // Sorting function for qsort calls
    // compares two short values.
    // 
    // Parameter:
    //  void *vpInt1; // first element
    //  void *vpInt2; // second element
    //  
    // Return value:
    //  int
    //      < 0 if vpInt1 < vpInt2
    //      = 0 if vpInt1 = vpInt2
    //      > 0 if vpInt1 > vpInt2
    //
    // See Also:
    //  qsort
    // END FUNCTION COMMENT
    internal static unsafe int CompareShorts(void* vpInt1, void* vpInt2)
    {
        return (int)*(short*)vpInt1 - (int)*(short*)vpInt2;
    }

    internal static unsafe int MessageBox(HWND__* hWnd, byte* lpText, byte* lpCaption, uint uType)
    {
        return MessageBoxA(hWnd, lpText, lpCaption, uType);
    }

    internal static unsafe int _tcscmp(byte* _s1, byte* _s2)
    {
        return _mbscmp(_s1, _s2);
    }

    internal static unsafe int _tcsicmp(byte* _String1, byte* _String2)
    {
        return _mbsicmp(_String1, _String2);
    }

    internal static unsafe byte* _tcsrchr(byte* _S, uint _C)
    {
        return _mbsrchr(_S, _C);
    }

    internal static unsafe void AssertValidStub(CObject* b)
    {
    }

    internal static unsafe void SerializeStub(CObject* b, CArchive* ar)
    {
    }

    internal static unsafe void ReleaseStub(CObject* b)
    {
    }

    internal static unsafe void DumpStub(CObject* b, CDumpContext* dc)
    {
    }

    internal static unsafe void RegisterExitHandler2()
    {
        _atexit_m(&gsr);
    }

    internal static unsafe byte* _tcscpy(byte* _Destination, byte* _Source)
    {
        return _mbscpy(_Destination, _Source);
    }

    internal static unsafe void FatalError(byte* pErrorMsg)
    {
        MessageBeep(0u);
        FatalAppExitA(0u, pErrorMsg);
    }

    internal static void UpdateRuntimeAttributeList(string sEntry, bool bVarToManaged)
    {
        List<string> sEntryInfo = null;
        if (bVarToManaged)
        {
            if (ElroFen.AppData.VarToManagedUpdate.ContainsKey(sEntry))
                sEntryInfo = ElroFen.AppData.VarToManagedUpdate[sEntry];
        }
        else
        {
            if (ElroFen.AppData.ManagedToVarUpdate.ContainsKey(sEntry))
                sEntryInfo = ElroFen.AppData.ManagedToVarUpdate[sEntry];
        }

        if (sEntryInfo != null)
        {
            for (var i = 0; i < sEntryInfo.Count; i++)
            {
                UpdateManagedVar(sEntryInfo[i], bVarToManaged);
            }
        }
    }

    internal static unsafe short LoadAgentDefaults()
    {
        return LoadAgentDefaults(0, 0, 0);
    }

    // BEGIN FUNCTION COMMENT
    // Function: BeforeFieldToVar - NIS screen code hook
    //
    // Called immediately before FieldToVar. Supports XFA screen set handling
    //
    // Parameters:
    //  short iFld; // Field index
    //  struct sVar_s *v; // Output variable
    //  U16 uOffset; // Offset in variable. Non-zero for arrays
    //  U16 uSize; // Size to copy in bytes. -1 for simple variables
    //  void *vpOld; // old saved data
    //  void *vpNew; // new data - to update v
    //
    // Return value:
    //  void
    // END FUNCTION COMMENT

    internal static unsafe void BeforeFieldToVar(short iFld, sVar_s *v, uint uOffset, uint uSize, void *vpOld, void *vpNew)
    {
    }

    internal static void Watcher()
    {
    }

    internal static bool DoReportFileCleanup()
    {
        //
        // TRUE if NISReport does it's own cleanup.
        // FALSE if you want to cleanup the files.
        // (Look at glTraceFlags & NIST_NO_REPORT_CLEANUP)
        //
        return (glTraceFlags & 0x2000000u) == 0;
    }

    internal static void DoSpecialBreak()
    {
    }

    internal static unsafe void validate_custom_print(byte* cpBlockName)
    {
    }

    internal static unsafe short IsFactoryDefinedSelection(byte* cpSelectionName)
    {
        return 0;
    }

    // BEGIN FUNCTION COMMENT
    // Function: Module1.MessageInvalidDate - custom 'invalid date' reaction
    //
    // Returns a message saying the data is invalid
    //
    // Parameters:
    //  short iFld; // field
    //  struct VarUseInstance_s *spVarUse; // spVarUse pointer
    //
    // Return value:
    //  void
    //
    // See also:
    //  NULL
    //
    // END FUNCTION COMMENT
    internal static unsafe void MessageInvalidDate(short iFld, VarUseInstance_s *spVarUse)
    {
        if (*(bool*)((byte*)spVarUse + 74))
        {
            MessageInvalidDOB();
        }
        else
        {
            MessageInvalidDOB();
        }
    }

    internal static short InitFieldsUSR(bool bBin, bool bObsoleteCase)
    {
        InitFieldsUSR();
        return (short)0;
    }

    internal static void SetShutdownConditions()
    {
    }

    internal static unsafe void SerializeUIntArray(CArchive* ar, uint *pElements, int nCount)
    {
        uint uRemaining; // elements left to transfer
        uint uChunk; // elements in this pass
        uint* pCurrent;

        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uRemaining = (uint)nCount;
        pCurrent = pElements;
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            while (uRemaining > 0u)
            {
                uChunk = uRemaining >= 536870911u ? 536870911u : uRemaining;
                heo(ar, pCurrent, uChunk * 4u);
                uRemaining -= uChunk;
                pCurrent = (uint*)((byte*)pCurrent + uChunk * 4u);
            }
        }
        else
        {
            while (uRemaining > 0u)
            {
                uChunk = uRemaining >= 536870911u ? 536870911u : uRemaining;
                if (hen(ar, pCurrent, uChunk * 4u) != uChunk * 4u)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                uRemaining -= uChunk;
                pCurrent = (uint*)((byte*)pCurrent + uChunk * 4u);
            }
        }
    }

    internal static unsafe void SerializePointerArray(CArchive* ar, byte* *pElements, int nCount)
    {
        uint uRemaining; // elements left to transfer
        uint uChunk; // elements in this pass
        byte** pCurrent;

        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        uRemaining = (uint)nCount;
        pCurrent = pElements;
        if (((*(int*)((byte*)ar + 24) & 1)) == 0)
        {
            while (uRemaining > 0u)
            {
                uChunk = uRemaining >= 536870911u ? 536870911u : uRemaining;
                heo(ar, pCurrent, uChunk * 4u);
                uRemaining -= uChunk;
                pCurrent = (byte**)((byte*)pCurrent + uChunk * 4u);
            }
        }
        else
        {
            while (uRemaining > 0u)
            {
                uChunk = uRemaining >= 536870911u ? 536870911u : uRemaining;
                if (hen(ar, pCurrent, uChunk * 4u) != uChunk * 4u)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                uRemaining -= uChunk;
                pCurrent = (byte**)((byte*)pCurrent + uChunk * 4u);
            }
        }
    }

    internal static unsafe byte* _tcschr(byte* _S, uint _C)
    {
        return _mbschr(_S, _C);
    }

    internal static unsafe void ExceptionStub(CNSException* b)
    {
    }

    internal static unsafe void InitTraceToStderr()
    {
        gfpTrace = __acrt_iob_func(2u);
    }

    internal static unsafe void NSProfileBegin(nsprofile_t *spProfile)
    {
        if (bmk && (glTraceFlags & 2) != 0)
        {
            if (*(int*)((byte*)spProfile + 4) == 0)
            {
                *(int*)((byte*)spProfile + 4) = bmj;
                bmj = (int)(void*)spProfile;
            }
            *(int*)((byte*)spProfile + 12) = *(int*)((byte*)spProfile + 12) + 1;
            int iDepth = *(int*)((byte*)spProfile + 24);

            *(int*)((byte*)spProfile + 24) = iDepth + 1;
            if (iDepth == 0)
            {
                *(int*)((byte*)spProfile + 8) = *(int*)((byte*)spProfile + 8) - bnf;
            }
        }
    }
 
    internal static unsafe void NSProfileEnd(nsprofile_t *spProfile)
    {
        if (bmk && (glTraceFlags & 2) != 0)
        {
            *(int*)((byte*)spProfile + 24) = *(int*)((byte*)spProfile + 24) + -1;
            if (*(int*)((byte*)spProfile + 24) == 0)
            {
                *(int*)((byte*)spProfile + 8) = *(int*)((byte*)spProfile + 8) + bnf;
            }
        }
    }

    // BEGIN FUNCTION COMMENT
    // Function: DumpAllVars - dumps all variables to the trace file, including xfa stuff
    // PURPOSE
    //
    // 'typical use' function to dump all vars with a title to debug a case
    //
    // Parameters:
    //  char *cpTitle; // Title
    //
    //
    // Return value:
    //  void
    //
    // END FUNCTION COMMENT
    internal static unsafe void DumpAllVars(byte *cpTitle)
    {
        DumpAllVars((short)0, cpTitle);
    }

    // END FUNCTION IMPLEMENTATION
    // MODIFIER: VarToManaged MODIFIER
    internal static unsafe short TrPrintvExp(uint lFlags, byte *cpFormatString, byte *ptr)
    {
        return TrPrintv(lFlags, cpFormatString, ptr);
    }

    // MODIFIER: VarToManaged MODIFIER
    internal static short TrFalse()
    {
        return (short)0;
    }

    internal static unsafe void FreeList(void **vppRoot)
    {
        NISDocument_s* spCurrentNISDocument = GetThreadCurrentNISDocument();
        void* p;
        void* pNext;

        p = *vppRoot;
        if (p != null)
        {

            while ((void**)p != vppRoot)
            {
                pNext = *(void**)p;
                ThNSFree(spCurrentNISDocument, p, 0);
                p = pNext;
                if (pNext == null)
                    break;
            }
        }
        *vppRoot = null;
    }

    internal static unsafe void NoteMallocedAddress(void *vp)
    {
    }

    internal static unsafe short Reasonable(void *vp)
    {
        return (short)1;
    }

    internal static unsafe int CopyString128(a.ep*_Destination, byte *_Source)
    {
        return strcpy_s((byte*)_Destination, (uint)0x80, _Source);
    }

    // BEGIN FUNCTION
    internal static unsafe void DoPendingVarDirty()
    {
        uint u;
        NISDocument_s* spCurrentNISDocument = GetThreadCurrentNISDocument();

        u = (uint)(*(int*)((byte*)spCurrentNISDocument + 76));
        if (u != 0)
            gtv(spCurrentNISDocument, u);
    }

    internal static unsafe ushort GetInputLanguage()
    {
        return ThGetInputLanguage(GetThreadCurrentNISDocument());
    }

    internal static unsafe ushort GetInputLanguage(NISDocument_s *spCurrentNISDocument)
    {
        return ThGetInputLanguage(spCurrentNISDocument);
    }

    internal static unsafe uint GetVarElementCount(sVar_s *spVar)
    {
        ushort iTemp;
        ushort* upLength;
        uint iLength;
        byte cType;
        byte cBits;

        cBits = *(byte*)((byte*)spVar + 9); // Bits field
        iTemp = (ushort)((uint)cBits >> 5); // Convert to a word to avoid extra work
        iLength = 1U;
        if (iTemp > 0U)
        {
            upLength = (ushort*)((byte*)spVar + 10);
            cType = (byte)((uint)cBits & 15u);
            if (cType == 14 || cType == 13)
            {
                upLength = (ushort*)((byte*)upLength + 2);
                iTemp = (ushort)(iTemp + 65535); // iTemp-- but always keep iTemp in a ushort
            }
            if (iTemp > 0U)
            {
                do
                {
                    iLength = (uint)((uint)*(ushort*)upLength * iLength);
                    upLength = (ushort*)((byte*)upLength + 2);
                    iTemp = (ushort)(iTemp + 65535); // iTemp-- but always keep iTemp in a ushort
                }while (iTemp != 0);
            }
        }
        return iLength;
    }

    // BEGIN FUNCTION
    internal static unsafe void SetThreadCurrentNISDocument(NISDocument_s *spData)
    {
        SetTlsPointer(0, (void*)spData);
    }

    internal static unsafe bool FindSection(tagFile *fpFile, byte *cpSection, ushort *upLine, byte *cpBuffer, short iBufferSize, bool bTruncateAtDot)
    {
        byte *cpRightSection;
        byte *cpEnd;
        uint ulLength;
        uint lJunk;

        // Isolate the section name (could have trailing ".section.value" added to the end)
        for (cpEnd = cpSection; *(sbyte*)cpEnd != 0; ++cpEnd)
            ;
        ulLength = (uint)(int)cpEnd - (uint)cpSection;
        if (bTruncateAtDot)
        {
            cpRightSection = _mbschr(cpSection, 46u);
            if (cpRightSection != null)
            {
                ulLength = (uint)(int)cpRightSection - (uint)cpSection;
            }
        }

        // Find the section name
        while (NSfgets(cpBuffer, iBufferSize, fpFile) != null)
        {
            *(short*)upLine = (short)(*upLine + 1);
            if (*cpBuffer == 91)
            {
                cpRightSection = cpSection;

                // compare the two section names
                for (lJunk = ulLength; lJunk != 0; --lJunk, ++cpRightSection)
                {
                    if (cpBuffer[(cpRightSection - cpSection) + 1] != *cpRightSection)
                    {
                        break;
                    }
                }
                if (lJunk == 0 && *(byte*)((byte*)cpBuffer + (int)ulLength + 1) == 93)
                {
                    return true;
                }
            }
        }

        return false;
    }

    internal static unsafe uint NISChecksumAdd(uint lChecksum, byte *ypData, uint lLen)
    {
        byte* p;           
        uint len;
        uint chksum;

        len = lLen;
        p = ypData;
        chksum = lChecksum;
        
        if (lLen > 0)
        {
            do {
                --len;
                chksum = (byte)(*p + 69) + chksum;
                chksum = chksum * 129 + (chksum >> 25); 
                ++p;
            } while (len > 0);
        }

        return chksum;
    }

    internal static unsafe uint ThreadChecksumAdd(uint lChecksum, byte *cpData, uint lLen)
    {
        GetThreadCurrentNISDocument();
        uint len = lLen;
        byte* p = cpData;
        uint chksum = lChecksum;
        if (lLen != 0)
        {
            do
            {
                --len;
                chksum = (byte)(*p + 69) + chksum;
                chksum = chksum * 129 + (chksum >> 25);
                ++p;
            } while (len > 0);
        }
        return chksum;
    }

    internal static unsafe byte* DateString(int jDate)
    {
        byte* cpReturn = *(byte**)((byte*)GetThreadCurrentNISDocument() + 16) + 1000;
        FormatDate(cpReturn, jDate);
        return cpReturn;
    }

    internal static unsafe int ErrorMessage(byte *zpMessage, uint nTitleID, uint nType)
    {
        if (nTitleID == 0)
        {
            return InfoMessage(zpMessage, 0, (nType | 0x10));
        }
        else
        {
            return InfoMessage(zpMessage, nTitleID, (nType | 0x10));
        }
    }

    internal static unsafe int ErrorMessage(uint nMessageID, uint nTitleID, uint nType)
    {
        if (nTitleID == 0)
        {
            return InfoMessage(nMessageID, 0, (nType | 0x10));
        }
        else
        {
            return InfoMessage(nMessageID, nTitleID, (nType | 0x10));
        }
    }

    internal static unsafe byte* Deblank(byte *cpBuffer)
    {
        byte ch;
        byte* cpReturn;

        while (true)
        {
            ch = *cpBuffer;
            if (ch != 0x20 && ch != 0x09)
            {
                break;
            }
            cpBuffer = (byte*)cpBuffer + 1;
        }
        if (*cpBuffer != 0)
        {
            for (cpReturn = cpBuffer; *(sbyte*)cpReturn != 0; ++cpReturn)
            {
            }
            do {
                cpReturn = (byte*)cpReturn - 1;
                ch = *cpReturn;
            } while (ch == 32 || ch == 9);
            *((byte*)(cpReturn + 1)) = 0;
        }

        return cpBuffer;
    }

    internal static unsafe bool ValidNumber(byte *cpValue, bool bDecimalAllowed)
    {
        byte ch;
        byte* cpEnd;
        bool bFoundDigit;

        bFoundDigit = false;
        while (true)
        {
            ch = *cpValue;
            if (ch != 0x20 && ch != 0x09)
            {
                break;
            }
            cpValue = (byte*)cpValue + 1;
        }
        ch = *cpValue;
        if (ch == 0x2d || ch == 0x2b)
        {
            cpValue = (byte*)cpValue + 1;
            while (true)
            {
                ch = *cpValue;
                if (ch != 0x20 && ch != 0x09)
                {
                    break;
                }
                cpValue = (byte*)cpValue + 1;
            }
        }
        for (cpEnd = cpValue; *(sbyte*)cpEnd != 0; ++cpEnd)
        {
        }
        if ((uint)((byte*)cpEnd - (byte*)cpValue) > 31)
        {
            MessageBeep(0);
            bFoundDigit = false;
        }
        else
        {
            ch = *cpValue;
            while (ch != 0)
            {
                if (ch >= 0x30 && ch <= 0x39)
                {
                    bFoundDigit = true;
                    cpValue = (byte*)cpValue + 1;
                    ch = *cpValue;
                }
                else
                {
                    if (!bDecimalAllowed || ch != 0x2e)
                    {
                        break;
                    }
                    bDecimalAllowed = false;
                    cpValue = (byte*)cpValue + 1;
                    ch = *cpValue;
                }
            }
            while (true)
            {
                ch = *cpValue;
                if (ch != 0x20 && ch != 0x09)
                {
                    break;
                }
                cpValue = (byte*)cpValue + 1;
            }
            if (*cpValue != 0)
            {
                bFoundDigit = false;
            }
            if (!bFoundDigit)
            {
                MessageBeep(0);
            }
        }

        return bFoundDigit;
    }

    internal static unsafe bool IsFieldInList(NISDocument_s *spCurrentNISDocument, short *ipList, short iFld)
    {
        short *ipLoc;
        short ipNum;
        short ipNext;
        NISGlobals_s* spNISGlobals;

        if (ipList != null)
        {
            ipLoc = (short*)strwrd((ushort*)ipList, (ushort)iFld);
            if (ipLoc != null)
            {
                ++ipLoc;
                ipNum = *ipLoc;
                if (ipNum < 0 && ipNum != -32768)
                {
                    spNISGlobals = *(NISGlobals_s**)((byte*)spCurrentNISDocument + 16);
                    do
                    {
                        if (ipNum == -32768)
                        {
                            return false;
                        }
                        ipNext = *(short*)((byte*)ipLoc + 2);
                        if (ipNext >= 0 || ipNext == -32768)
                        {
                            return false;
                        }
                        if ((ipNum == -999 || ipNum == ~*(int*)((byte*)spNISGlobals + 68)) && (ipNext == -999 || ipNext == ~*(int*)((byte*)spNISGlobals + 64)))
                        {
                            return true;
                        }
                        ipLoc = (short*)((byte*)ipLoc + 4);
                        ipNum = *ipLoc;
                    } while (ipNum < 0);
                    return false;
                }
                return true;
            }
        }
        return false;
    }        

    internal static unsafe int FieldToVar(short iFld, byte *buffer, byte *cpIndexNumber)
    {
        return FieldToVar(GetThreadCurrentNISDocument(), iFld, buffer, cpIndexNumber);
    }

    internal static void Inspector()
    {
    }

    // BEGIN FUNCTION COMMENT
    // Function: Module1.cal2jul - convert year, month, day to a julian value
    //
    // Calculate julian value from y, m, d
    //
    // Parameters:
    //  short y; // year
    //  short m; // month
    //  short d; // day
    //  
    // Return value:
    //  iTotal - julian date
    //
    // See also:
    //  jul2cal, dayofweek
    // END FUNCTION COMMENT
    internal static int cal2jul(short y, short m, short d)
    {
        int iTotal;            // Running total
        m = (short)(m - 3);    // Make March month 0
        if (m < 0)
        {
            m = (short)(m + 12);
            y--;                // Borrow from year
        }
        iTotal = d       +
              (((y - 1900) * 1461) >> 2) +
              (m * 153 + 2) / 5 +
              y / 400 -
              y / 100 +
              14;
        return iTotal;
    } // end cal2jul

    // BEGIN FUNCTION IMPLEMENTATION
    // FUNCTION: Module1.jul2cal - converts a julian date to year, month, day
    // jul2cal( jul, &iYear, &iMonth, &iDay ) - takes
    // an (internal) julian date and returns the year, month
    // and day.
    // END FUNCTION IMPLEMENTATION
    internal static unsafe void jul2cal(int jul, short* y, short* m, short* d)
    {
        short iTemp;
        short iInc;
        short iCentury;
        int iJul;
        int iTemp2;
        short iScene;

        jul = jul + 693960;
        iCentury = (short)(jul / 146097);
        jul = iCentury * -146097 + jul;
        iInc = (short)(jul / 36524);
        if (iInc != 4)
            iScene = iInc;
        else
            iScene = 3;
        iInc = iScene;
        iTemp2 = (jul - iInc * 36524) * 4 + 3;
        iTemp = (short)(iTemp2 / 1461);
        iJul = (iTemp2 - iTemp * 1461) >> 2;
        *y = (short)((iCentury * 4 + iInc) * 100 + iTemp);
        iTemp2 = iJul * 5 + 2;
        iTemp = (short)(iTemp2 / 153);
        *m = iTemp;
        *d = (short)(((short)(iTemp2 - iTemp * 153)) / 5 + 1);
        iTemp = (short)(*m + 3);
        *m = iTemp;
        if (iTemp > 12)
        {
            *m = (short)(iTemp - 12);
            *y = (short)(*y + 1);
        }
    } // end jul2cal

    // BEGIN FUNCTION COMMENT
    // Function: Module1.jul2dayofweek - determine the day of the week
    //
    // Calculate day of the week from julian
    //
    // Parameters:
    //  int jul; // julian date
    //  
    // Return value:
    //  C-style day of week
    //
    // See also:
    //  cgdate, compdays
    // END FUNCTION COMMENT
    internal static short jul2dayofweek(int jul)
    {
        // Day 0 is Monday, Sunday is day 6
        return (short)((jul + 3) % 7);
    }

    internal static short GetDaysInMonth(short iMonth, short iYear)
    {
        short iYearNext, iMonthNext; // temporary number of months and years (to compare) 

        iYearNext = iYear;
        iMonthNext = (short)(iMonth + 1);
        // Get next year when December
        if (iMonthNext > 12)
        {
            iMonthNext = 1;
            iYearNext = (short)(iYear + 1);
        }
        return (short)(cal2jul(iYearNext, iMonthNext, 1) - cal2jul(iYear, iMonth, 1));
    } // end GetDaysInMonth()
 
    internal static unsafe byte* trimlb(byte *str)
    {
        if (str == null)
        {
            return null;
        }

        while (true)
        {
            byte ch = *str;
            if (ch != (byte)0x20 && ch != (byte)0x9)
            {
                break;
            }
            str++;
        }
        return str;
    }

    internal static unsafe void InsertPadded(byte *str, byte *sins, short pos)
    {
        byte* cpEnd;
        short iSinLen;

        // find end of sins (length of sins)
        for (cpEnd = sins; *(sbyte*)cpEnd != 0; ++cpEnd)
            ;
        iSinLen = (short)((uint)cpEnd - (uint)sins);

        // pad the space between the length of the string
        guq(str, pos, iSinLen, 32);

        _mbsnbcpy(str + pos, sins, (uint)iSinLen);
    }

    internal static unsafe int ArrayComp(double *dpArray1, double *dpArray2)
    {
        double* p;        // pointer into the second array
        uint diff;        // Bytes remaining in the arrays
        byte ch1, ch2;    // temp byte chars for faster compare

        // Initialize diff to the number of bytes in the array
        // and set p to the second comparison array
        diff = (uint)(giArraySize << 3);
        p = dpArray2;

        // Equal arrays return 0
        int iComp_ = 0;
        if (diff != 0)
        {
            ch1 = *(byte *)dpArray1;
            ch2 = *(byte *)dpArray2;

            // Assume array1 is smaller unless proven otherwise below
            iComp_ = -1;
            if (ch1 >= ch2)
            {
                // Remember pointer difference for indexing the p pointer
                int pxDiff = (int)((byte*)dpArray1 - (byte*)dpArray2);
                do {
                    if (ch1 > ch2)
                    {
                        iComp_ = 1;
                        break;
                    }

                    // Done with arrays, and they're equal
                    if (diff == 1)
                    {
                        iComp_ = 0;
                        break;
                    }
                    --diff;

                    // Update p and current bytes
                    p = (double*)((byte*)p + 1);
                    ch1 = *((byte*)p + pxDiff);
                    ch2 = *(byte*)p;
                } while (ch1 >= ch2);
            }
        }
        return iComp_;
    }

    internal static double RoundC(double dValue)
    {
        if (dValue >= 0.0)
        {
            dValue = Math.Floor(dValue * 100.00000000000011 + 0.5);
        }
        else
        {
            dValue = Math.Ceiling(dValue * 100.00000000000011 - 0.5);
            if (dValue == 0.0)
                return 0.0;
        }
        return dValue / 100.0;
    }

    internal static double RoundD(double dValue)
    {
        if (dValue >= 0.0)
        {
            return Math.Floor(dValue * 1.0000000000000011 + 0.5);
        }
        else
        {
            dValue = Math.Ceiling(dValue * 1.0000000000000011 - 0.5);
            if (dValue == 0.0)
                return 0.0;
            return dValue;
        }
    }

    internal static double CeilD(double dValue)
    {
        if (dValue >= 0.0)
        {
            return Math.Ceiling(dValue * 0.999999999999999);
        }
        else
        {
            return Math.Floor(dValue * 0.999999999999999);
        }
    }

    internal static unsafe void FillWith(double *dpArray, double dFill)
    {
        double* dp; // Current copy pointer

        short w = giArraySize; // Array size copy (avoid reloading globals)

        dp = dpArray; // Current array pointer
        if (w > 0)
        {
            do
            {
                *dp = dFill;
                --w;
                dp = (double*)dp + 1;
            } while (w > 0);
        }
    }

    internal static unsafe void ArrayAdd(double *dpSum, double *dpAddend, short iN)
    { // Count of items
        if (iN > 0)
        {
            do
            {
                *dpSum = *dpSum + *dpAddend;
                --iN;
                dpSum = (double*)dpSum + 1;
                dpAddend = (double*)dpAddend + 1;
            } while (iN > 0);
        }
        if (iN < 0)
        { // negative means subtract
            int sOff = (int)((byte*)dpAddend - (byte*)dpSum);
            do
            {
                *dpSum = *dpSum - (double)*(double*)((byte*)dpSum + sOff);
                ++iN;
                dpSum = (double*)dpSum + 1;
            } while (iN < 0);
        }
    }
}
