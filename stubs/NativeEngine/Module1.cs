/*
 * Stand-in for the native calculation engine (its Module1: globals, documents and entry points).
 * The engine itself is not here and is not rebuilt: this keeps each session's document, the
 * variables entered in it and the data handed to it, so that the program's requests run on the
 * input they are given; it calculates nothing and hands the data back as it was given.
 */
using System;
using System.Collections.Generic;
using NSCommon;
using NSLogging;

namespace ElroFen
{
    public static class Module1
    {
        public static int giNativeMode;
        public static int giDevelopmentMode;
        public static bool gbRestrictedTracing;
        public static bool gbEventLogTracing;

        private class NISDocument
        {
            public Dictionary<string, string> Vars = new Dictionary<string, string>();
            public byte[] Data = new byte[0];
        }

        private static readonly Dictionary<string, NISDocument> documents = new Dictionary<string, NISDocument>();
        private static NISDocument current;

        public static string DocumentOpen(string sSessionID)
        {
            current = documents[sSessionID] = new NISDocument();
            return sSessionID;
        }

        public static void DocumentClose(string sDocument)
        {
            documents.Remove(sDocument);
        }

        public static string GetSessionCurrentNISDocument(string sSessionID, string sFile)
        {
            current = documents[sSessionID];
            return sSessionID;
        }

        public static bool VarGet(string sDocument, string sVar, out string sValue)
        {
            return documents[sDocument].Vars.TryGetValue(sVar, out sValue);
        }

        public static void VarSet(string sDocument, string sVar, string sValue)
        {
            documents[sDocument].Vars[sVar] = sValue;
        }

        public static void ResetToDefaultCase(int iScenario, int iCase)
        {
            current.Vars.Clear();
            current.Data = new byte[0];
        }

        public static void ConceptToVars(byte[] bytes)
        {
            current.Data = bytes;
        }

        public static void ProductToVars(byte[] bytes)
        {
            current.Data = bytes;
        }

        public static void ProcessConceptRequest()
        {
        }

        public static void SpreadsheetLoad(bool bPrint, bool bRecalc, bool bUpdate)
        {
        }

        public static byte[] VarsToConcept()
        {
            return current.Data;
        }

        public static byte[][] VarsToProduct()
        {
            return new byte[][] { current.Data };
        }

        public static string ProcessServiceRequest(string sTXLifeIn)
        {
            return sTXLifeIn;
        }

        public static double[] SolveAltInvestmentRates(short iScenario)
        {
            return new double[0];
        }

        public static double[] SolveAltInvestmentDeposits(short iScenario)
        {
            return new double[0];
        }

        public static double SolveBankLoan(short iScenario)
        {
            return 0;
        }

        public static double GetAltLumpSum(short iScenario)
        {
            return 0;
        }

        public static string CreateReport()
        {
            return "";
        }

        public static void NISExit()
        {
            documents.Clear();
            current = null;
        }

        public static void ExploreException(int iLogType, Exception e)
        {
            for (; e != null; e = e.InnerException)
            {
                Log.WriteToEventLog(iLogType + ": " + e.Message, System.Diagnostics.EventLogEntryType.Error);
            }
        }

        public static void ExploreException(AppLogTypes eType, Exception e)
        {
            ExploreException((int)eType, e);
        }

        public static void WriteExceptionToEventLog(Exception e)
        {
            Log.WriteToEventLog(e);
        }
    }
}
