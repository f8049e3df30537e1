/*
 * Forwards every call unchanged to a single Managed.IllustrationEntry held in one field. AppInit
 * creates that entry, and every other method dereferences it, so AppInit must run before them or
 * they throw NullReferenceException.
 */
using System;

namespace NorvoNo
{
  public class ConceptHost
  {
    /// <summary>
    /// Stays null until AppInit assigns it, and is then shared by every later call on this host.
    /// </summary>
    Managed.IllustrationEntry entryELROFEN;

    public void AppInit(System.String sPath)
    {
      // Calling AppInit again replaces the entry without calling AppExit on the previous one.
      entryELROFEN = new Managed.IllustrationEntry();
      // Passes the path with a constant second argument of 1, cast to Int16.
      entryELROFEN.AppInit(sPath, (Int16)1);
    }

    public System.String SessionInit()
    {
      return entryELROFEN.SessionInit();
    }

    public System.String CreateReport(byte[] bytes, System.String sContextId)
    {
      // Bytes and context id go through unchanged, and the result is returned as is, with no
      // checks here.
      return entryELROFEN.CreateReport(bytes, sContextId);
    }

    public double SolveForBankLoan(byte[] bytes, Int16 iScenario, System.String sContextId)
    {
      return entryELROFEN.SolveForBankLoan(bytes, iScenario, sContextId);
    }

    public double[] SolveForAlternateInvestmentRates(byte[] bytes, Int16 iScenario, System.String sContextId)
    {
      return entryELROFEN.SolveForAlternateInvestmentRates(bytes, iScenario, sContextId);
    }

    public double[] SolveForAlternateInvestmentDeposits(byte[] bytes, Int16 iScenario, System.String sContextId)
    {
      return entryELROFEN.SolveForAlternateInvestmentDeposits(bytes, iScenario, sContextId);
    }

    public double GetAlternateLumpSum(byte[] bytes, Int16 iScenario, System.String sContextId)
    {
      return entryELROFEN.GetAlternateLumpSum(bytes, iScenario, sContextId);
    }

    public byte[][] Calculate(byte[] bytes, System.String sContextId)
    {
      return entryELROFEN.Calculate(bytes, sContextId);
    }

    public void SessionExit(System.String sContextId)
    {
      // Only forwards the context id, and this host clears no state of its own.
      entryELROFEN.SessionExit(sContextId);
    }

    public void AppExit()
    {
      entryELROFEN.AppExit();
    }
  }
}
