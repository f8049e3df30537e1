/*
 * Supplies CObject lifecycle entry points. The destructor, serialize, validity-check and dump
 * calls have empty bodies. CObjectNew and CObjectDelete forward to @new and delete. The last
 * method registers ReportsDllAtExit as an exit handler through _atexit_m.
 */
using DocumentFormat.OpenXml.Wordprocessing;
using NISetLib;
using System.Collections.Concurrent;

namespace zenravex
{
    internal unsafe partial class Module1
    {
        internal static unsafe void CObjectDestructor(CObject* pObject)
        {
        }
        internal static unsafe void CObjectSerialize(CObject* pObject, CArchive* ar)
        {
        }
        internal static unsafe void CObjectDelete(void* p)
        {
            delete(p);
        }
        internal static unsafe void* CObjectNew(uint nSize)
        {
            return @new(nSize);
        }
        internal static unsafe void CObjectAssertValid(CObject* pObject)
        {
        }
        internal static unsafe void CObjectDump(CObject* pObject, CDumpContext* dc)
        {
        }
        internal static unsafe void RegisterReportsDllExitHandler()
        {
            _atexit_m(&ReportsDllAtExit);
        }

    }

}
