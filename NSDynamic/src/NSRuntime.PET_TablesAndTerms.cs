/*
 * Builds sections of an XML report that compare insurance estate values against an alternative
 * investment, from a template node and the figures in data.AppData. Each public method deep-clones
 * its template node, sets display flags on the clone and its children from concept and product
 * codes, and fills string.Format placeholders with rates, names or IRR figures. For ledger tables,
 * it walks the template's Col children and maps each id attribute to a LedgerColumn (header text,
 * format string, data array). It then passes that list, together with durations from
 * SetLedgerDurations, to Ledger.WriteLedger. Each method returns a one-element array holding the
 * modified clone, so the template passed in is not changed.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Managed;
using NSCommon;
using NSOutput;

namespace NSDynamic
{
  public static partial class NSRuntime
  {
    public static XmlNode[] MainCPET_AlternativeInvestment(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
    {
      ParameterHelper p = data.AppParams;
      ManagedVar v = data.AppData;
      XmlNode StringTable = data.StringTable;

      XmlNode[] nodes = new XmlNode[1];
      nodes[0] = xn.Clone();

      // The whole section is shown only when mviConceptEBC is 1; its children are still filled in
      // otherwise.
      Node.SetDisplayFlag(nodes[0], v.mviConceptEBC == 1);

      // ------------------------------------- Title -----------------------------
      XmlNode sn = nodes[0].SelectSingleNode("Title");
      Node.SetDisplayFlag(sn, true);
      // string.Format substitutes mvdRate into any {0} placeholder of the title markup, so literal
      // braces in the template must be doubled or a FormatException is thrown.
      sn.InnerXml = string.Format(sn.InnerXml, v.mvdRate);

      // ------------------------------------- Ledger 1 -----------------------------
      sn = nodes[0].SelectSingleNode("Ledger1");
      XmlNode[] mod_nodes = new XmlNode[1];
      mod_nodes[0] = sn.Clone();
      // Ledger1 is shown when allocation entries 0, 1 and 3 sum to more than zero, while entry 2
      // alone controls Ledger2 below. For example, allocations {0, 0, 100, 0} hide Ledger1 and
      // show Ledger2.
      Node.SetDisplayFlag(mod_nodes[0], (v.mvdaAltInvAlloc[0] + v.mvdaAltInvAlloc[1] + v.mvdaAltInvAlloc[3]) > 0);

      XmlNodeList cols = mod_nodes[0].SelectNodes("Col");
      string columnName;
      // The column list is sized to the number of Col elements, and it ends up in the same order
      // as those elements, which WriteLedger receives side by side with cols.
      List<LedgerColumn<ParameterHelper, ManagedVar>> LedgerColumns = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cols.Count);
      // Row durations come from SetLedgerDurations with arguments 1 and v.mAge100, the same call
      // used for Ledger2 below.
      List<LedgerDuration> LedgerDurations = SetLedgerDurations(data, 1, v.mAge100);

      foreach (XmlNode cn in cols)
      {
        // The id attribute chooses the data array and format string for each column; a Col without
        // an id attribute makes the indexer return null and the .Value access throw.
        switch (columnName = cn.Attributes["id"].Value)
        {
          case "Age":
            // The Age column is shown only when mvoCovType is 0 and mvoRatedUpAge is not 1; the
            // value returned by SetDisplayFlag is what the column constructor receives first.
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoCovType == 0 && v.mvoRatedUpAge != 1), columnName, cn.InnerText, "{0}", v.mvdaAge));
            break;
          case "Year":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0}", v.mvdaYear));
            break;
          case "AnnualDeposit":
            // Deposits use "{0:C}", which keeps cents, while the balance columns use "{0:C0}",
            // which rounds to whole units. Under a dollar culture, 1234.56 prints as $1,234.56
            // here and as $1,235 in those columns.
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C}", v.mvdaAltInvAnnualDeposit));
            break;
          case "InterestDividendsRealizedGains_AnnualTaxableGrowth":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvInterest));
            break;
          case "InterestDividendsRealizedGains_AnnualTaxPayable":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvAnnualTax));
            break;
          case "InterestDividendsRealizedGains_NetInvestmentBalance":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvNonDefBalance));
            break;
          case "InterestDividendsRealizedGains_RDTOHBalance":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvRDTOH));
            break;
          case "InterestDividendsRealizedGains_CDABalance":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvCDA));
            break;
          case "NetEstateValueAllInvestments":
            // The header is the Concept child at index mviConceptEBC, so the template needs at
            // least mviConceptEBC+1 Concept children; a missing one yields null from the
            // XmlNodeList indexer and then a NullReferenceException.
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName,
              cn.SelectNodes("Concept")[v.mviConceptEBC].InnerText, "{0:C0}", v.mvdaAltInvNetBalance));
            break;
          default:
            // Any id not handled above aborts the whole section, so a Col added to the template
            // needs a matching case here.
            throw new Exception("MainCPET_AlternativeInvestment - Unknown column ID.");
        }
      }
      // WriteLedger receives the cloned ledger, its Col list and the parallel column list, and
      // fills the clone with the rows for the computed durations.
      Ledger.WriteLedger(data, mod_nodes[0], cols, LedgerColumns, LedgerDurations);
      // The filled copy is added as a new child of the section; the template Ledger1 node inside
      // it is left as it was.
      nodes[0].AppendChild(mod_nodes[0]);

      // ------------------------------------- Ledger 2 -----------------------------
      sn = nodes[0].SelectSingleNode("Ledger2");
      // The array slot is reused; Ledger1's filled copy is already attached to nodes[0], so
      // overwriting the reference does not lose it.
      mod_nodes[0] = sn.Clone();
      Node.SetDisplayFlag(mod_nodes[0], (v.mvdaAltInvAlloc[2] > 0));

      // Columns, the column list and the durations are all rebuilt from the Ledger2 copy, so
      // nothing from Ledger1's columns is carried over.
      cols = mod_nodes[0].SelectNodes("Col");
      LedgerColumns = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cols.Count);
      LedgerDurations = SetLedgerDurations(data, 1, v.mAge100);

      foreach (XmlNode cn in cols)
      {
        switch (columnName = cn.Attributes["id"].Value)
        {
          case "Age":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoCovType == 0 && v.mvoRatedUpAge != 1), columnName, cn.InnerText, "{0}", v.mvdaAge));
            break;
          case "Year":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0}", v.mvdaYear));
            break;
          case "AnnualDeposit":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C}", v.mvdaAltInvAnnualDeposit));
            break;
          case "DeferredGains_CumulativeDeferredGrowth":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvDeferredCapGainsGrowth));
            break;
          case "DeferredGains_CumulativeDeferredTaxes":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvTaxOnDeferredCapGains));
            break;
          case "DeferredGains_DeferredGainsBalance":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvDefCapGainBal));
            break;
          case "DeferredGains_RDTOHBalance":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvRDTOHonDef));
            break;
          case "DeferredGains_CDABalance":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C0}", v.mvdaAltInvCDAonDef));
            break;
          case "NetEstateValueAllInvestments":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName,
              cn.SelectNodes("Concept")[v.mviConceptEBC].InnerText, "{0:C0}", v.mvdaAltInvNetBalance));
            break;
          default:
            throw new Exception("MainPET_ComparisonValSummary - Unknown column ID.");
        }
      }
      Ledger.WriteLedger(data, mod_nodes[0], cols, LedgerColumns, LedgerDurations);
      nodes[0].AppendChild(mod_nodes[0]);

      return nodes;
    }

    /// <summary>
    /// Fills the signature block. Row r1 gets the owner name and the current agent's name, r2 is
    /// only shown, and every other TextRow is hidden.
    /// </summary>
    public static XmlNode[] MainSignatureSection(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
    {
      ParameterHelper p = data.AppParams;
      ManagedVar v = data.AppData;
      XmlNode StringTable = data.StringTable;

      XmlNode[] nodes = new XmlNode[1];
      nodes[0] = xn.Clone();

      XmlNodeList txts;
      StringBuilder owner_name = new StringBuilder(512);

      // When no owner name is set (null or empty), the first designed-for name is used instead, so
      // mvzaDesignedFor must have at least one entry in that case.
      if (string.IsNullOrEmpty(v.mvzOwnerName))
      {
        owner_name.Append(v.mvzaDesignedFor[0]);
      }
      else
      {
        owner_name.Append(v.mvzOwnerName);
      }

      txts = nodes[0].SelectNodes("TextRow");
      foreach (XmlNode tr in txts)
      {
        switch (tr.Attributes["id"].Value)
        {
          case "r1":
            Node.SetDisplayFlag(tr, true);
            // {0} in r1 becomes the owner or designed-for name and {1} becomes the agent name at
            // index mvoCurrentAgent.
            tr.InnerXml = string.Format(tr.InnerXml, owner_name.ToString(), v.mvzaAgentName[v.mvoCurrentAgent]);
            break;
          case "r2":
            Node.SetDisplayFlag(tr, true);
            break;
          // Rows with any other id are hidden rather than rejected, unlike unknown ledger columns,
          // which throw.
          default:
            Node.SetDisplayFlag(tr, false);
            break;
        }
      }

      return nodes;
    }

    /// <summary>
    /// Builds the comparative net-estate-value table and its important-info text. It is shown when
    /// either concept flag (mviConceptEBP or mviConceptEBC) is 1.
    /// </summary>
    public static XmlNode[] MainPET_ComparativeTable(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
    {
      ParameterHelper p = data.AppParams;
      ManagedVar v = data.AppData;
      XmlNode StringTable = data.StringTable;

      XmlNode[] nodes = new XmlNode[1];
      nodes[0] = xn.Clone();

      Node.SetDisplayFlag(nodes[0], v.mviConceptEBP == 1 || v.mviConceptEBC == 1);

      // ------------------------------------- Title -----------------------------
      XmlNode sn = nodes[0].SelectSingleNode("Title").SelectNodes("Concept")[v.mviConceptEBC];
      // sn is the Title's Concept child chosen by mviConceptEBC; only that child is flagged
      // visible and gets the rate formatted in.
      Node.SetDisplayFlag(sn, true);
      sn.InnerXml = string.Format(sn.InnerXml, v.mvdRate);

      // ------------------------------------- Ledger  -----------------------------
      sn = nodes[0].SelectSingleNode("Ledger");
      // Unlike the other ledgers here, this Ledger node is filled in place inside the clone rather
      // than cloned again and appended.
      Node.SetDisplayFlag(sn, true);
      XmlNodeList cols = sn.SelectNodes("Col");
      string columnName;
      List<LedgerColumn<ParameterHelper, ManagedVar>> LedgerColumns = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cols.Count);
      // SetLedgerDurations gets a fourth argument of 1 here, which the other ledgers in this file
      // do not pass.
      List<LedgerDuration> LedgerDurations = SetLedgerDurations(data, 1, v.mAge100, 1);

      foreach (XmlNode cn in cols)
      {
        switch (columnName = cn.Attributes["id"].Value)
        {
          case "Age":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoCovType == 0 && v.mvoRatedUpAge != 1), columnName, cn.InnerText, "{0}", v.mvdaAge));
            break;
          case "Year":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0}", v.mvdaYear));
            break;
          // UL columns are shown only for mvoBaseProduct 0 and WL columns only for 1, so one set
          // is always hidden. The UL headers have the rate formatted into them, while the WL
          // headers are used as written.
          case "UL_NetEV_Selected":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoBaseProduct == 0),
              columnName, string.Format(cn.InnerText, v.mvdRate), "{0:C0}", v.mvdaEstateNetOfBankLoan));
            break;
          case "UL_NetEV_AlternateRates1":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoBaseProduct == 0),
              columnName, string.Format(cn.InnerText, v.mvdRateAlt1), "{0:C0}", v.mvdaEstateNetOfBankLoanAlt1));
            break;
          case "WL_NetEV_Current":
            // The WL columns read the same estate arrays as the UL ones (base, Alt1, Alt2); only
            // the header text and the visibility differ. With mvoBaseProduct 1, the three WL
            // columns show and both UL columns are hidden.
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoBaseProduct == 1), columnName, cn.InnerText, "{0:C0}", v.mvdaEstateNetOfBankLoan));
            break;
          case "WL_NetEV_CurrentMinus1":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoBaseProduct == 1), columnName, cn.InnerText, "{0:C0}", v.mvdaEstateNetOfBankLoanAlt1));
            break;
          case "WL_NetEV_CurrentMinus2":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoBaseProduct == 1), columnName, cn.InnerText, "{0:C0}", v.mvdaEstateNetOfBankLoanAlt2));
            break;
          case "NetEV_AlternativeInvestment":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, 
              cn.InnerText, "{0:C0}", v.mvdaAltInvNetBalance));
            break;
          default:
            throw new Exception("MainPET_ComparisonValSummary - Unknown column ID.");
        }
      }
      Ledger.WriteLedger(data, sn, cols, LedgerColumns, LedgerDurations);

      // ----------------------------- Important Info section ---------------------------
      cols = nodes[0].SelectNodes("ImportantInfo/TextRow");
      foreach (XmlNode cn in cols)
      {
        switch (cn.Attributes["id"].Value)
        {
          // Row visibility follows the concept flags. With EBP=1 and EBC=0, rCommonPar1, rPETPar5,
          // rCommonPar6 and rCommonPar7 show and every rCPET row is hidden; any other id is
          // hidden.
          case "rCommonPar1":
            Node.SetDisplayFlag(cn, v.mviConceptEBP == 1 || v.mviConceptEBC == 1);
            break;
          case "rCPETPar2":
          case "rCPETPar3":
          case "rCPETPar4":
            Node.SetDisplayFlag(cn, v.mviConceptEBC == 1);
            break;
          case "rPETPar5":
            Node.SetDisplayFlag(cn, v.mviConceptEBP == 1);
            break;
          case "rCPETPar5":
          case "rCPETPar6":
          case "rCPETPar7":
          case "rCPETPar8":
            Node.SetDisplayFlag(cn, v.mviConceptEBC == 1);
            break;
          case "rCommonPar6":
          case "rCommonPar7":
            Node.SetDisplayFlag(cn, v.mviConceptEBP == 1 || v.mviConceptEBC == 1);
            break;
          default:
            Node.SetDisplayFlag(cn, false);
            break;
        }
      }

      return nodes;
    }

    /// <summary>
    /// Only sets the key-terms section's visibility: it is shown when either concept flag is 1, and
    /// its content is left untouched.
    /// </summary>
    public static XmlNode[] MainPET_KeyTerms(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
    {
      ParameterHelper p = data.AppParams;
      ManagedVar v = data.AppData;
      XmlNode StringTable = data.StringTable;

      XmlNode[] nodes = new XmlNode[1];
      nodes[0] = xn.Clone();
      Node.SetDisplayFlag(nodes[0], v.mviConceptEBP == 1 || v.mviConceptEBC == 1);

      return nodes;
    }

    /// <summary>
    /// Builds the first alternative-rate comparison. The section is shown only when a concept flag
    /// is 1 and mvoCCComparisonAlt1YN is 1.
    /// </summary>
    public static XmlNode[] MainPET_ComparisonValAlt1(ReportData<ParameterHelper, ManagedVar> data, XmlNode xn)
    {
      ParameterHelper p = data.AppParams;
      ManagedVar v = data.AppData;
      XmlNode StringTable = data.StringTable;

      XmlNode[] nodes = new XmlNode[1];
      nodes[0] = xn.Clone();

      Node.SetDisplayFlag(nodes[0], (v.mviConceptEBP == 1 || v.mviConceptEBC == 1) && v.mvoCCComparisonAlt1YN == 1);

      // ------------------------------------- Title -----------------------------
      XmlNode sn = nodes[0].SelectSingleNode("Title");
      Node.SetDisplayFlag(sn, true);
      // The Title's markup is replaced by the markup of its UL child (formatted with mvdRateAlt1)
      // or of its WL child, so the UL and WL child elements themselves are gone afterwards.
      if (v.mvoBaseProduct == 0)
      {
        sn.InnerXml = string.Format(sn.SelectSingleNode("UL").InnerXml, v.mvdRateAlt1);
      }
      else
      {
        sn.InnerXml = sn.SelectSingleNode("WL").InnerXml;
      }

      sn = nodes[0].SelectSingleNode("IRR_LifeInsurance");
      Node.SetDisplayFlag(sn, v.mviConceptEBP == 1);

      // ns is the age printed in the IRR sentences and nn is the index into the IRR arrays; both
      // come either from the comparison fields or from the life-expectancy fields, depending on
      // mvzModuleName.
      short ns;
      short nn;
      if (v.mvzModuleName == "ZENRAVEX")
      {
        ns = v.mviComparisonAge;
        nn = v.mviComparisonYear;
      }
      else
      {
        ns = v.mviLifeExpectancy;
        nn = v.mviLifeExpectancyYear;
      }
      // nn must be a valid index into mvdaIRR_EstateNetOfBankLoanAlt1; the IRR line is only
      // displayed under EBP, but it is always formatted.
      sn.InnerXml = string.Format(sn.InnerXml, ns, v.mvdaIRR_EstateNetOfBankLoanAlt1[nn]);

      sn = nodes[0].SelectSingleNode("IRR_AltInv");
      Node.SetDisplayFlag(sn, v.mviConceptEBP == 1);
      // The same ns and nn are used, so the insurance and alternative-investment IRR lines always
      // quote the same age and year.
      sn.InnerXml = string.Format(sn.InnerXml, ns, v.mvdaAltInvIRRAlt1[nn]);

      // ------------------------------------- Ledger 1 -----------------------------
      sn = nodes[0].SelectSingleNode("Ledger");
      XmlNode[] mod_nodes = new XmlNode[1];
      // The span attributes are set on the template ledger before it is cloned, so the copy
      // carries them. Both branches total 7: under EBP the two IRR columns show, and otherwise
      // TotalDeathBenefit and CDACredit show in their place.
      if (v.mviConceptEBP == 1)
      {
        Node.SetAttribute(sn, "span1", 4);
        Node.SetAttribute(sn, "span2", 3);
      }
      else
      {
        Node.SetAttribute(sn, "span1", 5);
        Node.SetAttribute(sn, "span2", 2);
      }

      mod_nodes[0] = sn.Clone();
      Node.SetDisplayFlag(mod_nodes[0], true);
      XmlNodeList cols = mod_nodes[0].SelectNodes("Col");
      string columnName;
      List<LedgerColumn<ParameterHelper, ManagedVar>> LedgerColumns = new List<LedgerColumn<ParameterHelper, ManagedVar>>(cols.Count);
      List<LedgerDuration> LedgerDurations = SetLedgerDurations(data, 1, v.mAge100);

      foreach (XmlNode cn in cols)
      {
        switch (columnName = cn.Attributes["id"].Value)
        {
          case "Age":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mvoCovType == 0 && v.mvoRatedUpAge != 1), columnName, cn.InnerText, "{0}", v.mvdaAge));
            break;
          case "Year":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0}", v.mvdaYear));
            break;
          case "YearlyPremiumDeposit":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C}", v.mvdaAnnualDepositAlt1C));
            break;
          case "CashSurrenderValue":
            // The header is taken from the Product child at index mvoBaseProduct, so the template
            // needs a Product child for each base product value used.
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.SelectNodes("Product")[v.mvoBaseProduct].InnerText, "{0:C0}", v.mvdaCashValueAlt1C));
            break;
          case "TotalDeathBenefit":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mviConceptEBC == 1), columnName, cn.InnerText, "{0:C0}", v.mvdaTotalDeathBenefitAlt1C));
            break;
          case "CDACredit":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mviConceptEBC == 1), columnName, cn.InnerText, "{0:C0}", v.mvdaCDACreditAlt1));
            break;
          case "NetEstateValue":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.SelectNodes("Concept")[v.mviConceptEBC].InnerText, "{0:C0}", v.mvdaEstateNetOfBankLoanAlt1));
            break;
          case "IRRNetEstateValue":
            // "{0:N2} %" prints the IRR with two decimals and a spaced percent sign; 5.1234
            // becomes "5.12 %".
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mviConceptEBP == 1), columnName, cn.InnerText, "{0:N2} %", v.mvdaIRR_EstateNetOfBankLoanAlt1));
            break;
          case "altinvAnnualDeposit":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.InnerText, "{0:C}", v.mvdaAltInvAnnualDepositAlt1));
            break;
          case "altinvNetEstateValue":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, true), columnName, cn.SelectNodes("Concept")[v.mviConceptEBC].InnerText, "{0:C0}", v.mvdaAltInvNetBalanceAlt1));
            break;
          case "altinvIRRNetEstateValue":
            LedgerColumns.Add(new LedgerColumn<ParameterHelper, ManagedVar>(Node.SetDisplayFlag(cn, v.mviConceptEBP == 1), columnName, cn.InnerText, "{0:N2} %", v.mvdaAltInvIRRAlt1));
            break;
          default:
            throw new Exception("MainPET_ComparisonValAlt1 - Unknown column ID.");
        }
      }
      Ledger.WriteLedger(data, mod_nodes[0], cols, LedgerColumns, LedgerDurations);
      nodes[0].AppendChild(mod_nodes[0]);

      // ----------------------------- Footnote and other footers ---------------------------
      sn = nodes[0].SelectSingleNode("Footnote1");
      Node.SetDisplayFlag(sn, true);
      sn = nodes[0].SelectSingleNode("Footnote2");
      Node.SetDisplayFlag(sn, false);

      return nodes;
    }
  }
}
